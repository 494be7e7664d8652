/*
 * Collects email recipients, subject, message and attachment name, and turns them into a
 * CLS_DownloadTask_Info that the caller reads after the form closes. On load, SetEmailAddresses
 * fills the To and CC token editors from the user table, copies NombreArchivo into the attachment
 * box and preselects the current user's address, so NombreArchivo must be set before the form is
 * shown. The ribbon button takes its caption from the selected tab and only acts while that
 * caption matches the message tab. A successful send sets ActionDialogResult to OK before closing;
 * otherwise it keeps its default value, None.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Collections.Generic;
using NavegacionFiscalCore.EntityObjects;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using LORVAVEX.PROCNASA;
using LORVAVEX.EVRERA;
using System.Net.Mail;
using LORVAVEX.MINETRA.CoreFoundation.ABCP.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.ABCP.EntityObjects;
using LORVAVEX.MINETRA.WinForms;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public partial class DownloadTaskForm : eBookGeneralRibbonForm
    {
        private List<string> _emails;
        private CLS_DownloadTask_Info _downloadTaskInfo;
        /// <summary>
        /// Stays at default(DialogResult), which is None, unless the ribbon button finishes
        /// building the email task.
        /// </summary>
        private DialogResult _actionDialogResult;
        private string _nombreArchivo;

        public DownloadTaskForm()
        {
            InitializeComponent();
        }

        #region Properties

        public CLS_DownloadTask_Info DownloadTaskInfo
        {
            get { return _downloadTaskInfo; }
            set { _downloadTaskInfo = value; }
        }

        public DialogResult ActionDialogResult
        {
            get { return _actionDialogResult; }
            set { _actionDialogResult = value; }
        }

        public string NombreArchivo
        {
            get { return _nombreArchivo; }
            set { _nombreArchivo = value; }
        }

        #endregion


        #region Events

        private void ItemTabActionClickEventEventHandler(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The caption is copied from the selected tab page, so this is true only while the
                // email tab is selected.
                if (ItemTabAction.Caption == XtraTabPageMensaje.Text)
                {
                    // Commits any text still being typed into a token, so EditValue includes it
                    // before it is checked.
                    tokenEditCorreoPara.Validate();

                    if (string.IsNullOrWhiteSpace(Convert.ToString(tokenEditCorreoPara.EditValue)))
                    {
                        MessageBox.Show("Indique al menos un destinatario de correo.");
                        return;
                    }

                    _downloadTaskInfo = new CLS_DownloadTask_Info { DownloadType = CLS_Enums_Info.DownloadType.Email, Subject = txtCorreoAsunto.Text, Message = txtMensajeCorreo.Text };

                    _nombreArchivo = txtCorreoAdjunto.Text;

                    string setToEmails = Convert.ToString(tokenEditCorreoPara.EditValue);
                    List<string> toEmails = new List<string>();

                    foreach (var item in setToEmails.Split(';'))
                    {
                        toEmails.Add(item);
                    }

                    _downloadTaskInfo.ToEmails = toEmails;

                    // CCEmails is assigned only when at least one CC token is present; otherwise
                    // the new object keeps its default for that property.
                    var setCCEmails = Convert.ToString(tokenEditCorreoCC.EditValue);

                    if (!string.IsNullOrWhiteSpace(setCCEmails))
                    {
                        List<string> ccEmails = new List<string>();

                        foreach (var item in setCCEmails.Split(';'))
                        {
                            ccEmails.Add(item);
                        }

                        _downloadTaskInfo.CCEmails = ccEmails;
                    }

                    _actionDialogResult = DialogResult.OK;

                    // The caller reads DownloadTaskInfo, NombreArchivo and ActionDialogResult
                    // after the form closes.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure leaves ActionDialogResult unchanged and keeps the form open.
                MessageBox.Show("Error al crear el correo electrónico. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void XtraTabActionSelectedPageChangedEventHandler(object sender, TabPageChangedEventArgs e)
        {
            // Keeps the ribbon button's caption and image in step with the tab, which is what the
            // caption check in ItemTabActionClickEventEventHandler depends on.
            ItemTabAction.Caption = e.Page.Text;
            ItemTabAction.ImageOptions.LargeImageIndex = e.Page.ImageOptions.ImageIndex;
        }

        private void BudgetModulePagosForm_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = Name;
                // Exceptions from SetEmailAddresses are rewrapped there and surface here as a
                // message box; the form still opens.
                SetEmailAddresses();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar la forma. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void repositoryItemButtonEditDeleteToEmailClickEventHandler(object sender, EventArgs e)
        {
            if (MessageBox.Show("Desea eliminar el correo seleccionado?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                gridViewCorreosPara.DeleteSelectedRows();
            }
        }

        private void simpleButtonUpdateCountCharsClickEventHandler(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(memoEditMensajeCorreo.Text))
            {
                // Shows the memo's length over 2000; for example, 150 characters gives "150/2000".
                LabelControlCantidadCaracteres.Text = $"{memoEditMensajeCorreo.Text.Length}/2000";
            }
            else
            {
                // Whitespace-only text is counted as 0 rather than by its length.
                LabelControlCantidadCaracteres.Text = $"0/2000";
            }
        }

        private void tokenEditCorreoPara_LostFocus(object sender, EventArgs e)
        {
            base.SetProgramMessage("Los correos se deben separar con el punto y coma (;).");
        }

        private void tokenEditCorreoPara_GotFocus(object sender, EventArgs e)
        {
            base.SetProgramMessage(string.Empty);
        }

        private void tokenEditCorreoPara_ValidateToken(object sender, TokenEditValidateTokenEventArgs e)
        {
            // A token chosen from the list carries a Value; typed text has none, so its
            // Description is checked instead.
            string tokenText = (e.Value != null) ? Convert.ToString(e.Value) : e.Description;
            e.IsValid = ValidateEmail(tokenText);
        }

        private void tokenEditCorreoCC_ValidateToken(object sender, TokenEditValidateTokenEventArgs e)
        {
            string tokenText = (e.Value != null) ? Convert.ToString(e.Value) : e.Description;
            e.IsValid = ValidateEmail(tokenText);
        }

        private void TokenEditCorreoPara_MouseDown(object sender, MouseEventArgs e)
        {
            tokenEditCorreoPara.ShowPopup();
        }

        private void tokenEditCorreoCC_MouseDown(object sender, MouseEventArgs e)
        {
            tokenEditCorreoCC.ShowPopup();
        }

        #endregion


        #region Methods

        /// <summary>
        /// Fills both token editors from the user table, then sets the attachment name and the
        /// default recipient.
        /// </summary>
        private void SetEmailAddresses()
        {
            try
            {
                #region Correo

                CLS_User userLogic = new CLS_User();

                DataTable dtTable = userLogic.GetSimpleHelpTable();

                if (dtTable != null)
                {
                    dtTable.Columns.Add("Nombre");

                    tokenEditCorreoCC.Properties.BeginUpdate();

                    foreach (DataRow row in dtTable.Rows)
                    {
                        // Each row's "Usuario" value is looked up again; rows with no matching
                        // user add no token.
                        var user = userLogic.GetUser(row["Usuario"].ToString());

                        if (user != null)
                        {
                            var key = user.Name;
                            // The token shows the user's name but stores the email, so EditValue
                            // contains addresses rather than names.
                            tokenEditCorreoCC.Properties.Tokens.AddToken(key, user.Email);
                            tokenEditCorreoPara.Properties.Tokens.AddToken(key, user.Email);
                        }
                    }

                    tokenEditCorreoCC.Properties.EndUpdate();
                }

                txtCorreoAdjunto.Text = _nombreArchivo;

                #endregion

                if (!string.IsNullOrWhiteSpace(GLOBAL.gUsuario.Correo))
                {
                    // Puts the current user's address in To by default, so the To check passes
                    // even if the user adds nobody.
                    tokenEditCorreoPara.EditValue = GLOBAL.gUsuario.Correo;
                }
            }
            catch (Exception ex)
            {
                // Only the message text of the inner exception is kept.
                throw new Exception($"Error al asignar las direcciones de correo electrónico. {ex.Message}");
            }
        }

        private bool ValidateEmail(string email)
        {
            try
            {
                // The MailAddress constructor does the parsing; the object itself is not kept.
                var mailAddress = new MailAddress(email);
                return true;
            }
            catch (FormatException)
            {
                // Only a FormatException is turned into false, which marks the token as invalid.
                return false;
            }
        }

        private void tokenEditCorreoPara_BeforeShowPopupPanel(object sender, TokenEditBeforeShowPopupPanelEventArgs e)
        {
        }

        private void tokenEditCorreoCC_BeforeShowPopupPanel(object sender, TokenEditBeforeShowPopupPanelEventArgs e)
        {
        }

        #endregion
    }
}
