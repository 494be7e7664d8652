/*
 * Edits one permitted-URL record and its list of detail rows. The caller sets IdURL before the
 * form loads: a positive id loads and edits an existing record, anything else starts a new one.
 * Load fills the editors through LoadURL and binds the detail list to the grid. The three detail
 * buttons change that in-memory list through the xNFC140010 dialog, and rows removed from it are
 * also collected in _ListaEliminar. Guardar copies the editors back into the entity and passes the
 * entity and the removed rows to the business layer together, while FormClosing uses the saved and
 * modified flags to decide whether to ask before discarding changes.
 */
using LORVAVEX.MINETRA.WinForms.Common;
using System;
using System.Windows.Forms;

using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System.Collections.Generic;

namespace NavegadorFiscalWinForms.Forms
{
    public partial class PermittedUrlForm : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {
        /// <summary>
        /// Mode chosen in Load from IdURL; FormClosing uses it to pick which unsaved-changes rule
        /// applies.
        /// </summary>
        public enum Accion
        {
            Agregar,
            Modificar
        }
        /// <summary>
        /// Read only in Load, so it must be assigned before the form is shown; values of zero or
        /// below mean a new record.
        /// </summary>
        private int _IdURL;
        /// <summary>
        /// Entity shared by every handler; its Detalles list is the grid's data source and is also
        /// handed to the detail dialog.
        /// </summary>
        private CLS_URLPermitida_Info _URLInfo;
        /// <summary>
        /// This initial instance is not attached to any view; Load replaces it with one bound to
        /// gridView1.
        /// </summary>
        GridCheckMarksSelection selection = new GridCheckMarksSelection();
        CLS_URLPermitida_BAL _URLBAL = new CLS_URLPermitida_BAL();
        Boolean _RegistroGuardado;
        Boolean _RegistroModificado;
        Accion _AccionActual;
        /// <summary>
        /// Detail rows removed from Detalles, kept so Save receives them alongside the entity.
        /// </summary>
        List<CLS_URLPermitidasDET_Info> _ListaEliminar = new List<CLS_URLPermitidasDET_Info>();
        public PermittedUrlForm()
        {
            InitializeComponent();
        }
        public int IdURL
        {
            get { return _IdURL; }
            set { _IdURL = value; }
        }
        private void xCMP110010_Load(object sender, EventArgs e)
        {
            // The bEnableEvents flag blocks re-entry while a handler runs; each guarded handler
            // clears it and restores it in finally.
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                FormNameBarStaticItem.Caption = this.Name;
                if (IdURL > 0)
                {
                    // Existing record: the Giro field is locked and the delete-detail button is
                    // hidden, so details can only be added or changed.
                    _AccionActual = Accion.Modificar;
                    txtGiro.Enabled = false;
                    _URLInfo = _URLBAL.GetEntityObject(IdURL);
                    btnEliminDetalle.Enabled = false;
                    btnEliminDetalle.Visible = false;
                    // Guarantees a non-null list for the grid binding and for the add and modify
                    // handlers.
                    if (_URLInfo.Detalles == null)
                        _URLInfo.Detalles = new List<CLS_URLPermitidasDET_Info>();
                }
                else
                {
                    _AccionActual = Accion.Agregar;
                    _URLInfo = new CLS_URLPermitida_Info();
                    _URLInfo.Detalles = new List<CLS_URLPermitidasDET_Info>();
                }
                LoadURL();
                // Created after LoadURL binds the data source, so check-mark selection works on
                // the loaded rows.
                selection = new GridCheckMarksSelection(gridView1);


            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error:\n" + ex.Message, "xCMP110010_Load", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }
        private void btnAgregarDetalle_Click(object sender, EventArgs e)
        {
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                // The dialog receives the current detail list, and the new row is read from its
                // DetInfo only when it returns OK.
                xNFC140010 frmDetalle = new xNFC140010();
                if (_URLInfo.Detalles == null)
                    _URLInfo.Detalles = new List<CLS_URLPermitidasDET_Info>();
                frmDetalle.ListDet = _URLInfo.Detalles;
                // Any result other than OK, including a plain cancel, shows the already-registered
                // message.
                if ((frmDetalle.ShowDialog()) == DialogResult.OK)
                {
                    _URLInfo.Detalles.Add(frmDetalle.DetInfo);
                    // Rebinding to the same list refreshes the grid after the in-memory add.
                    gridControl1.DataSource = _URLInfo.Detalles;
                    gridView1.BestFitColumns();
                    _RegistroModificado = true;
                }
                else
                    System.Windows.Forms.MessageBox.Show("La URL ya se encuentra registrada", "xCMP110010_Load", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error al agregar el detalle:\n" + ex.Message, "xCMP110010_Load", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }
        private void btnEliminDetalle_Click(object sender, EventArgs e)
        {
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                if (selection.SelectedCount > 0)
                {
                    if ((MessageBox.Show("¿Está seguro de eliminar los registros seleccionados?", "Eliminación de registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        for (int i = 0; i < selection.SelectedCount; i++)
                        {
                            // Removal uses reference equality, so only the exact object shown in
                            // the grid is taken out of Detalles.
                            var itemSeleccionado = (CLS_URLPermitidasDET_Info)selection.GetSelectedRow(i);
                            _URLInfo.Detalles.RemoveAll(p => p == itemSeleccionado);
                            // Recorded here so the removal reaches the business layer when Guardar
                            // calls Save.
                            _ListaEliminar.Add(itemSeleccionado);
                        }
                        // Only the grid is rebound, so the typed text fields and category keep
                        // their current values.
                        gridControl1.DataSource = _URLInfo.Detalles;
                        selection.ClearSelection();
                        _RegistroModificado = true;
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show("Debe seleccionar por lo menos un registro", "Eliminación de registro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error al eliminar el detalle:\n" + ex.Message, "xCMP110010_Load", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void btnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close still raises FormClosing, so the unsaved-changes prompt can cancel this exit.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                // Both early returns stay inside try, so finally still restores bEnableEvents and
                // the cursor.
                if (string.IsNullOrEmpty(txtGiro.Text))
                {
                    System.Windows.Forms.MessageBox.Show("Debe agregar un Giro para continuar", "Validación", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(txtURL.Text))
                {
                    System.Windows.Forms.MessageBox.Show("Debe agregar una URL para continuar", "Validación", MessageBoxButtons.OK);
                    return;
                }
                // Each of the three optional URLs falls back to the same fixed value when its box
                // is empty, so none is saved as an empty string.
                if (string.IsNullOrEmpty(txtURLFinal.Text))
                    _URLInfo.URL_FINAL = StringLookup.dy(-2073122915);
                else
                    _URLInfo.URL_FINAL = txtURLFinal.Text;
                if (string.IsNullOrEmpty(txtURLCIEC.Text))
                    _URLInfo.URL_CIEC = StringLookup.dy(-2073122915);
                else
                    _URLInfo.URL_CIEC = txtURLCIEC.Text;
                if (string.IsNullOrEmpty(txtURLFIEL.Text))
                    _URLInfo.URL_FIEL = StringLookup.dy(-2073122915);
                else
                    _URLInfo.URL_FIEL = txtURLFIEL.Text;
                _URLInfo.ACTIVIDAD = txtGiro.Text;
                _URLInfo.URL_PRINCIPAL = txtURL.Text;
                // The category is stored as the combo's display text; LoadURL maps that text back
                // to an index when the record is reopened.
                _URLInfo.Seccion = cmbCategoria.Text;
                if (_URLInfo.Detalles == null)
                    _URLInfo.Detalles = new List<CLS_URLPermitidasDET_Info>();
                // The entity and the removed detail rows go to the business layer in one call; if
                // it throws, the catch reports the error and the form stays open with its edits.
                _URLBAL.Save(_URLInfo, _ListaEliminar);
                // Set before Close so FormClosing sees the record as saved and does not prompt.
                _RegistroGuardado = true;
                System.Windows.Forms.MessageBox.Show("Registro guardado", "URLS Permitidas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.OK;
                this.Close();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error al guardar el registro:\n" + ex.Message, "Guardar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }
        private void xCMP110010_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // New record: prompt when Giro or URL has text and nothing was saved. For example,
                // typing only a URL and pressing Salir asks for confirmation.
                if (_AccionActual == Accion.Agregar)
                {
                    if ((!string.IsNullOrEmpty(txtGiro.Text) || !string.IsNullOrEmpty(txtURL.Text)) && !_RegistroGuardado)
                    {
                        if ((MessageBox.Show("¿Desea salir sin guardar los cambios?", "URLS Permitidas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                            e.Cancel = false;
                        else
                            e.Cancel = true;
                    }
                }
                else if (!_RegistroGuardado && _RegistroModificado)
                {
                    if ((MessageBox.Show("¿Desea salir sin guardar los cambios?", "URLS Permitidas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        e.Cancel = false;
                    else
                        e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error al salir:\n" + ex.Message, "URLS Permitidas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void btnModiDetall_Click(object sender, EventArgs e)
        {
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;
                // No selection returns without any message; finally still resets the flag and
                // cursor.
                if (selection.SelectedCount == 0)
                    return;
                if (selection.SelectedCount > 1)
                {
                    System.Windows.Forms.MessageBox.Show("Solo debe de seleccionar un registro para poder hacer modificciones", "URLS Permitidas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // The selected row object itself is passed to the dialog, so the dialog can change
                // it in place within Detalles.
                var detSel = (CLS_URLPermitidasDET_Info)selection.GetSelectedRow(0);
                string oldPagina = string.Empty;
                string oldURL = string.Empty;
                if (detSel != null)
                {
                    // Snapshot of the two fields the dialog may change, used to roll them back if
                    // it does not return OK.
                    oldPagina = detSel.Pagina;
                    oldURL = detSel.URL;
                }
                xNFC140010 frmDetalle = new xNFC140010();
                if (_URLInfo.Detalles == null)
                    _URLInfo.Detalles = new List<CLS_URLPermitidasDET_Info>();
                // The dialog gets the whole list, which includes detSel itself.
                frmDetalle.ListDet = _URLInfo.Detalles;
                frmDetalle.DetInfo = detSel;
                if ((frmDetalle.ShowDialog()) == DialogResult.OK)
                {
                    gridControl1.DataSource = _URLInfo.Detalles;
                    gridView1.BestFitColumns();
                    _RegistroModificado = true;
                }
                else
                {
                    // Any result other than OK puts the previous Pagina and URL back on the row
                    // before the message is shown.
                    detSel.Pagina = oldPagina;
                    detSel.URL = oldURL;
                    System.Windows.Forms.MessageBox.Show("La URL ya se encuentra registrada", "xCMP110010_Load", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Runs on both OK and non-OK paths so the next operation starts with nothing
                // checked.
                selection.ClearSelection();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error al modificar el detalle:\n" + ex.Message, "xCMP110010_Load", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Copies the entity into the editors and binds the detail list; Load calls it once after
        /// choosing or creating _URLInfo.
        /// </summary>
        public void LoadURL()
        {
            try
            {
                txtGiro.Text = _URLInfo.ACTIVIDAD;
                txtURL.Text = _URLInfo.URL_PRINCIPAL;
                txtURLFinal.Text = _URLInfo.URL_FINAL;
                txtURLCIEC.Text = _URLInfo.URL_CIEC;
                txtURLFIEL.Text = _URLInfo.URL_FIEL;
                // The combo index comes from the enum's integer value, so the enum order must
                // match the order of the combo items. If Seccion matches none of the three names,
                // the combo keeps its designer default.
                if (_URLInfo.Seccion == CLS_Enums_Info.CatalogoURL.CONCILIACIONES.ToString())
                    cmbCategoria.SelectedIndex = Convert.ToInt32(CLS_Enums_Info.CatalogoURL.CONCILIACIONES);
                if (_URLInfo.Seccion == CLS_Enums_Info.CatalogoURL.GENERALES.ToString())
                    cmbCategoria.SelectedIndex = Convert.ToInt32(CLS_Enums_Info.CatalogoURL.GENERALES);
                if (_URLInfo.Seccion == CLS_Enums_Info.CatalogoURL.OTRAS.ToString())
                    cmbCategoria.SelectedIndex = Convert.ToInt32(CLS_Enums_Info.CatalogoURL.OTRAS);
                gridControl1.DataSource = _URLInfo.Detalles;
            }
            catch (Exception ex)
            {
                // The new exception carries the original message text, and Load's catch then shows
                // it to the user.
                throw new Exception("Error al cargar las URLs permitidas:\n" + ex.Message);
            }
        }

    }
}
