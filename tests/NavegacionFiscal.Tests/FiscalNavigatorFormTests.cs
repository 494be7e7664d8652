using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.BusinessLayer;
using LORVAVEX.EVRERA.DataAccess;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.BusinessLayer;
using NavegadorFiscalWinForms.Forms.Navegador;
using Xunit;

namespace NavegacionFiscal.Tests
{
    /// <summary>
    /// The main window's jobs against MariaDB, driven through its own controls (the
    /// handlers its designer part wires). Each test removes the rows it made.
    /// </summary>
    [Collection("Database")]
    public class FiscalNavigatorFormTests
    {
        private readonly string run = Guid.NewGuid().ToString("N").Substring(0, 8);

        private static T Get<T>(FiscalNavigatorForm form, string name)
        {
            return (T)typeof(FiscalNavigatorForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Processes the form's messages (its background steps are posted to them) until done or the time is up.</summary>
        private static void Pump(Func<bool> done, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        /// <summary>Opens the window as Program.cs does; its Load (OnFormLoad) loads everything stored.</summary>
        private static FiscalNavigatorForm Open()
        {
            FiscalNavigatorForm form = new FiscalNavigatorForm();
            form.Show();
            Pump(() => false, 1000);
            return form;
        }

        private static void Click(FiscalNavigatorForm form, string tab, string button)
        {
            Get<XtraTabControl>(form, "mainTabControl").SelectedTabPage = Get<XtraTabPage>(form, tab);
            Get<SimpleButton>(form, button).PerformClick();
        }

        private static int Row(GridView view, string field, string value)
        {
            for (int i = 0; i < view.RowCount; i++) if (Convert.ToString(view.GetRowCellValue(i, field)) == value) return i;
            return -1;
        }

        private static object Scalar(string sql, string value)
        {
            return SqlHelper.ExecuteScalar(sql, GLOBAL.CONFIG.SystemConnectionString, new SqlParameter("@v", value));
        }

        [Fact]
        public void Sipredi_SavedEncryptedListedAtOpenAndDeleted()
        {
            string user = "sip" + run;
            FiscalNavigatorForm form = Open();
            try
            {
                Click(form, "xtraTabPage3", "siprediNewButton");
                Get<TextEdit>(form, "sipredUserEdit").Text = user;
                Get<TextEdit>(form, "siprediPasswordEdit").Text = "clave" + run;
                ModalDialogs.Answer(() => Click(form, "xtraTabPage3", "simpleButton1"));
                Assert.True(Row(Get<GridView>(form, "siprediGridView"), "User", user) >= 0);
                string stored = Convert.ToString(Scalar("SELECT Password FROM CredencialesSIPREDI_ENC WHERE User = @v", user));
                Assert.NotEqual("clave" + run, stored);
                Assert.Equal("clave" + run, CLS_Encryption.AES256_Decrypt(stored));
                form.Close();

                form = Open();
                GridView view = Get<GridView>(form, "siprediGridView");
                view.FocusedRowHandle = Row(view, "User", user);
                Assert.Equal(user, view.GetFocusedRowCellValue("User"));
                ModalDialogs.Answer(() => Click(form, "xtraTabPage3", "siprediCancelButton"), DialogResult.OK);
                Assert.Equal(-1, Row(view, "User", user));
                Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM CredencialesSIPREDI_ENC WHERE User = @v AND NUM_DOC > 0", user)));
            }
            finally
            {
                form.Close();
                Scalar("DELETE FROM CredencialesSIPREDI_ENC WHERE User = @v", user);
            }
        }

        /// <summary>
        /// Uploads a FIEL pair made here through the SAT FIEL group and returns the messages shown,
        /// after removing what the upload stored (the FIEL row and the files attached to its slot).
        /// </summary>
        private List<string> UploadFiel(string keyPassword, string givenPassword, Action<FiscalNavigatorForm, string> check)
        {
            string folder = Path.Combine(Path.GetTempPath(), "fiel-" + run);
            FielCertificateTests.WritePair(folder, DateTime.Today.AddDays(-10), DateTime.Today.AddYears(1), keyPassword, out string cer, out string key);
            int slot = new CLS_FielTemporal_Navegador_BAL().GetNexId();
            const string files = "FROM LV_ARCHIVO_ADJUNTO WHERE SECCION = 'SAT' AND NUM_DOC = @v";
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) " + files, slot.ToString())));
            FiscalNavigatorForm form = Open();
            try
            {
                Click(form, "xtraTabPage1", "clearSipredButton");
                Get<ButtonEdit>(form, "infonavitCertificateEdit").Text = cer;
                Get<ButtonEdit>(form, "infonavitKeyEdit").Text = key;
                Get<TextEdit>(form, "imssPasswordEdit").Text = givenPassword;
                List<string> shown = ModalDialogs.Answer(() =>
                {
                    Click(form, "xtraTabPage1", "saveInfonavitButton");
                    Pump(() => !Get<CLS_BackgroundCallBack>(form, "backgroundCallBack").ThreadToRun.IsAlive, 20000);
                    Pump(() => false, 1000);
                });
                check(form, cer);
                return shown;
            }
            finally
            {
                form.Close();
                Scalar("DELETE FROM FielTemporal_Navegador WHERE RUTA_CERTIFICADO = @v", cer);
                Scalar("DELETE " + files, slot.ToString());
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void Fiel_UploadedToBookSatAndListedWithItsDates()
        {
            List<string> shown = UploadFiel("clave123", "clave123", (form, cer) =>
            {
                GridView view = Get<GridView>(form, "firstGridView");
                int row = Row(view, "RUTA_CERTIFICADO", cer);
                Assert.True(row >= 0);
                Assert.Equal(DateTime.Today.AddDays(-10), Convert.ToDateTime(view.GetRowCellValue(row, "VALIDO_DE")).Date);
                Assert.Equal(DateTime.Today.AddYears(1), Convert.ToDateTime(view.GetRowCellValue(row, "VALIDO_HASTA")).Date);
                Assert.Equal("SAT", Scalar("SELECT TIPO FROM FielTemporal_Navegador WHERE RUTA_CERTIFICADO = @v", cer));
            });
            Assert.Empty(shown);
        }

        [Fact]
        public void Fiel_WrongKeyPasswordIsRefused()
        {
            List<string> shown = UploadFiel("clave123", "otra", (form, cer) =>
                Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM FielTemporal_Navegador WHERE RUTA_CERTIFICADO = @v", cer))));
            Assert.Equal(new[] { "La clave del certificado es incorrecto" }, shown);
        }
    }
}
