using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using LORVAVEX.EVRERA.DataAccess;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegacionFiscalCore.EntityObjecs;
using NavegadorFiscalWinForms.Forms;
using NavegadorFiscalWinForms.Forms.Configuración;
using Xunit;

namespace NavegacionFiscal.Tests
{
    /// <summary>
    /// The URL catalogue and permission screens through their own handlers. Catalogue
    /// rows of section SAT are made with the business layer (the SAT tab lists them); each test
    /// deletes the rows it made.
    /// </summary>
    [Collection("Database")]
    public class UrlPermissionFormsTests
    {
        private readonly string marca = "url-" + Guid.NewGuid().ToString("N").Substring(0, 10);

        private static string Conexion => LORVAVEX.EVRERA.GLOBAL.CONFIG.SystemConnectionString;

        private static object Campo(object form, string nombre) =>
            form.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static void Llamar(object form, string handler, object e = null) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { null, e });

        /// <summary>Checks the tree node of the catalogue URL id.</summary>
        private static TreeListNode Marcar(TreeList tree, int id)
        {
            TreeListNode node = tree.GetNodeList().First(n => Convert.ToInt32(tree.GetDataRow(n.Id)["iIdUrl"]) == id);
            node.Checked = true;
            return node;
        }

        /// <summary>
        /// Fill callback for ModalDialogs: fills the dialog and runs its own save handler there,
        /// answering OK to the message box that handler shows.
        /// </summary>
        private static Action<Form> Guardar<T>(Action<T> llenar, string handler) where T : Form
        {
            bool hecho = false;
            return form =>
            {
                if (!(form is T dialogo) || hecho) return;
                hecho = true;
                llenar(dialogo);
                ModalDialogs.Answer(() => Llamar(dialogo, handler), DialogResult.OK, f =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                        if (box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null) box.DialogResult = DialogResult.OK;
                });
            };
        }

        private static void Borrar(string book, string columna, params int[] ids)
        {
            string tabla = new CLS_MAESTRA { ConnectionString = Conexion }.GetHeaderTableName(book);
            foreach (int id in ids)
                SqlHelper.ExecuteNonQuery("DELETE FROM " + tabla + " WHERE ABS(" + columna + ") = @id", Conexion, new SqlParameter("@id", id));
        }

        private int Url(string nombre) => new CLS_URLNavegador_BAL().Save(new CLS_URLNavegador_Info { Nombre = marca + nombre, URLPrincipal = "https://" + marca + "/" + nombre, Seccion = "SAT" });

        private static DataRow[] Filas(int id) => new CLS_URLNavegador_BAL().GetUrlNavegadorWitRelation().Select("iIdUrl = " + id);

        [Fact]
        public void Catalogo_agrega_una_hija_edita_y_elimina()
        {
            CLS_URLNavegador_BAL bal = new CLS_URLNavegador_BAL();
            int padre = Url("padre"), otra = Url("otra");
            List<int> hechas = new List<int> { padre, otra };
            UrlNavigatorForm form = new UrlNavigatorForm();
            try
            {
                form.Show();
                TreeList sat = (TreeList)Campo(form, "satTree");

                Marcar(sat, padre);
                ModalDialogs.Answer(() => Llamar(form, "AddUrlBarItem_ItemClick"), DialogResult.OK, Guardar<UrlEditForm>(f =>
                {
                    ((Control)Campo(f, "TXTURLName")).Text = marca + "hija";
                    ((Control)Campo(f, "TXTURLPrincipal")).Text = "https://" + marca + "/hija";
                }, "barButtonItemGuardar_ItemClick"));
                CLS_URLNavegador_Info hija = bal.GetEntityObjects().Single(u => u.Nombre == marca + "hija");
                hechas.Add(hija.Id);
                Assert.Equal("N/A", hija.URLFinal);
                Assert.Equal(padre, Convert.ToInt32(Filas(hija.Id).Single()["iIdUrlRelacion"]));

                Marcar(sat, otra);
                ModalDialogs.Answer(() => Llamar(form, "EditUrlBarItem_ItemClick"), DialogResult.OK, Guardar<UrlEditForm>(f =>
                    ((Control)Campo(f, "TXTURLPrincipal")).Text = "https://" + marca + "/editada", "barButtonItemGuardar_ItemClick"));
                Assert.Equal("https://" + marca + "/editada", bal.GetEntityObject(otra).URLPrincipal);

                Marcar(sat, padre);
                ModalDialogs.Answer(() => Llamar(form, "DeleteUrlBarItem_ItemClick"), DialogResult.Yes);
                Assert.Null(bal.GetEntityObject(padre));
                Assert.Equal(0, Convert.ToInt32(Filas(hija.Id).Single()["iIdUrlRelacion"]));
            }
            finally
            {
                form.Dispose();
                foreach (int id in hechas)
                    SqlHelper.ExecuteNonQuery("DELETE FROM URLRelacionNavegador_ENC WHERE idURL = @id OR idURLPadre = @id", Conexion, new SqlParameter("@id", id));
                Borrar("URLNavegador", "NUM_DOC", hechas.ToArray());
            }
        }

        [Fact]
        public void Cada_pestana_del_catalogo_lista_las_URL_de_su_seccion()
        {
            int notaria = new CLS_URLNavegador_BAL().Save(new CLS_URLNavegador_Info { Nombre = marca + "notaria", URLPrincipal = "https://" + marca + "/notaria", Seccion = "Notarias" });
            UrlNavigatorForm form = new UrlNavigatorForm();
            try
            {
                form.Show();
                DevExpress.XtraBars.Navigation.TabNavigationPage pagina = ((Control)Campo(form, "tabPane")).Controls
                    .OfType<DevExpress.XtraBars.Navigation.TabNavigationPage>().Single(p => p.Caption == "Notarias");
                TreeList arbol = pagina.Controls.OfType<TreeList>().Single();
                Assert.Contains(notaria, arbol.GetNodeList().Select(n => Convert.ToInt32(arbol.GetDataRow(n.Id)["iIdUrl"])));
            }
            finally
            {
                form.Dispose();
                Borrar("URLNavegador", "NUM_DOC", notaria);
            }
        }

        [Fact]
        public void Catalogo_pone_y_quita_una_relacion()
        {
            int padre = Url("padre"), hija = Url("hija");
            UrlNavigatorForm form = new UrlNavigatorForm();
            try
            {
                form.Show();
                TreeList sat = (TreeList)Campo(form, "satTree");

                Marcar(sat, hija);
                ModalDialogs.Answer(() => Llamar(form, "EditRelationButton_Click", EventArgs.Empty), DialogResult.OK, Guardar<UrlRelationNavigatorForm>(f =>
                {
                    CheckedListBox lista = (CheckedListBox)Campo(f, "lstUrls");
                    lista.SetItemChecked(lista.Items.IndexOf(marca + "padre"), true);
                }, "btnGuardar_Click"));
                Assert.Equal(padre, Convert.ToInt32(Filas(hija).Single()["iIdUrlRelacion"]));
                Assert.Equal(sat.GetNodeList().First(n => Convert.ToInt32(sat.GetDataRow(n.Id)["iIdUrl"]) == padre), Marcar(sat, hija).ParentNode);

                ModalDialogs.Answer(() => Llamar(form, "DeleteRelationButton_Click", EventArgs.Empty), DialogResult.Yes);
                Assert.Equal(0, Convert.ToInt32(Filas(hija).Single()["iIdUrlRelacion"]));
            }
            finally
            {
                form.Dispose();
                SqlHelper.ExecuteNonQuery("DELETE FROM URLRelacionNavegador_ENC WHERE idURL = @id", Conexion, new SqlParameter("@id", hija));
                Borrar("URLNavegador", "NUM_DOC", padre, hija);
            }
        }

        [Fact]
        public void Permisos_del_usuario_se_guardan_y_se_leen()
        {
            // The test deletes the user's permission record at the end, so it must not exist before.
            Assert.Null(new CLS_PermisosNavegador_BAL().GetEntityObject("Administrador"));
            int credencial = new CLS_CredencialesInfonavit_BAL().Save(new CLS_CredencialesInfonavit_Info { NumeroDeRegistro = marca, CorreoElectronico = "permisos@localhost", Password = "x" });
            BrowserPermissionsForm form = new BrowserPermissionsForm();
            try
            {
                form.Show();
                DevExpress.XtraWizard.WizardControl wizard = (DevExpress.XtraWizard.WizardControl)Campo(form, "wizControlConfig");
                wizard.SetNextPage();
                // The vendor help lists the users; the sample user is chosen.
                ModalDialogs.Answer(() => Llamar(form, "TxtSelectPermi_Click", EventArgs.Empty), DialogResult.OK, f =>
                {
                    DataGridView grid = f.Controls.OfType<DataGridView>().Single();
                    DataGridViewRow fila = grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["Usuario"].ToString() == "admin");
                    grid.CurrentCell = fila.Cells[0];
                });
                ((DevExpress.XtraEditors.CheckEdit)Campo(form, "chkTieneAcceso")).Checked = true;
                Llamar(form, "wizControlConfig_NextClick", new DevExpress.XtraWizard.WizardCommandButtonClickEventArgs(wizard.SelectedPage));
                Assert.Same(Campo(form, "wizPageConfig"), wizard.SelectedPage);

                DevExpress.XtraGrid.Views.Grid.GridView creds = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(form, "gvCredsInfonavit");
                int renglon = Enumerable.Range(0, creds.RowCount).Single(i => Convert.ToInt32(creds.GetRowCellValue(i, "ID_NumeroRepatronal")) == credencial);
                ((LORVAVEX.MINETRA.WinForms.Common.GridCheckMarksSelection)Campo(form, "_gridCheckMarksSelection")).SelectRow(renglon, true);
                ModalDialogs.Answer(() =>
                {
                    wizard.SetNextPage();
                    for (int i = 0; i < 200 && wizard.SelectedPage != Campo(form, "wizPageFin"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
                }, DialogResult.Yes);
                Assert.Same(Campo(form, "wizPageFin"), wizard.SelectedPage);

                CLS_PermisosNavegador_Info permiso = new CLS_PermisosNavegador_BAL().GetEntityObject("Administrador");
                Assert.Equal(new[] { "1", "ADM", "Usuario", "S" }, new[] { permiso._Id, permiso.Clave, permiso.Tipo, permiso.Permiso });
                DataTable infonavit = new CLS_PermisosNavegadorInfonavit_BAL().GetPermisoById(1, "SELECT_ID_CredInfonavit");
                Assert.True((bool)infonavit.Select("id = " + credencial).Single()["Permiso"]);
            }
            finally
            {
                form.Dispose();
                SqlHelper.ExecuteNonQuery("DELETE FROM PermisosNavegador_ENC WHERE Nombre = 'Administrador'", Conexion);
                SqlHelper.ExecuteNonQuery("DELETE FROM PermisosNavegadorInfonavit_ENC WHERE idNumRegPatronal = @id", Conexion, new SqlParameter("@id", credencial));
                Borrar("CredencialesInfonavit", "NUM_DOC", credencial);
            }
        }

        [Fact]
        public void Permisos_marcar_la_unica_hija_marca_al_padre_y_desmarcarla_lo_desmarca()
        {
            BrowserPermissionsForm form = new BrowserPermissionsForm();
            try
            {
                form.Show();
                TreeList arbol = (TreeList)Campo(form, "tlHistorial");
                DataTable urls = new DataTable();
                urls.Columns.Add("ID", typeof(int));
                urls.Columns.Add("ID_Padre", typeof(int));
                urls.Columns.Add("Permiso", typeof(bool));
                urls.Rows.Add(1, 0, false);
                urls.Rows.Add(2, 1, false);
                arbol.DataSource = urls;
                TreeListNode hija = arbol.GetNodeList()[1];
                // A click as the tree makes it: BeforeCheckNode while the node keeps its old state, then the flip.
                Action clic = () => { Llamar(form, "TreeList_BeforeCheckNode", new CheckNodeEventArgs(hija)); hija.Checked = !hija.Checked; };

                clic();
                Assert.True((bool)urls.Rows[0]["Permiso"]);
                clic();
                Assert.False((bool)urls.Rows[0]["Permiso"]);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void Url_permitida_se_guarda_con_una_pagina_agregada_y_otra_quitada()
        {
            PermittedUrlForm form = new PermittedUrlForm();
            int id = 0;
            try
            {
                form.Show();
                foreach (string pagina in new[] { "uno", "dos" })
                    ModalDialogs.Answer(() => Llamar(form, "btnAgregarDetalle_Click", EventArgs.Empty), DialogResult.OK, f =>
                    {
                        ((Control)Campo(f, "txtPagina")).Text = pagina;
                        ((Control)Campo(f, "txtURL")).Text = "https://" + marca + "/" + pagina;
                        Llamar(f, "btnAceptar_Click", EventArgs.Empty);
                    });
                DevExpress.XtraGrid.Views.Grid.GridView paginas = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(form, "gridView1");
                Assert.Equal(2, paginas.RowCount);
                // The record's fields are typed before a page is removed, and the removal keeps them.
                ((Control)Campo(form, "txtGiro")).Text = marca;
                ((Control)Campo(form, "txtURL")).Text = "https://" + marca + "/";
                ((LORVAVEX.MINETRA.WinForms.Common.GridCheckMarksSelection)Campo(form, "selection")).SelectRow(1, true);
                ModalDialogs.Answer(() => Llamar(form, "btnEliminDetalle_Click", EventArgs.Empty), DialogResult.Yes);
                ModalDialogs.Answer(() => Llamar(form, "btnGuardar_ItemClick"));

                CLS_URLPermitida_BAL bal = new CLS_URLPermitida_BAL();
                id = Convert.ToInt32(bal.GetEntityObjectTable().Select("ACTIVIDAD = '" + marca + "'").Single()["NUM_DOC"]);
                CLS_URLPermitidasDET_Info queda = bal.GetEntityObject(id).Detalles.Single();
                Assert.Equal(new[] { "uno", "https://" + marca + "/uno" }, new[] { queda.Pagina, queda.URL });
            }
            finally
            {
                form.Dispose();
                CLS_MAESTRA maestra = new CLS_MAESTRA { ConnectionString = Conexion };
                SqlHelper.ExecuteNonQuery("DELETE FROM " + maestra.GetDetailTableName("URLPermitidas") + " WHERE ABS(NUM_DOC) = @id", Conexion, new SqlParameter("@id", id));
                Borrar("URLPermitidas", "NUM_DOC", id);
            }
        }
    }
}
