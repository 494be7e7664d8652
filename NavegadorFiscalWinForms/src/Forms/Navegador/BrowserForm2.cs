/*
 * Hosts an EO WebView inside a DevExpress ribbon form and drives it through a portal-specific
 * helper chosen from the Browser property. On load the form creates the view, picks a
 * CLS_WebBrowser* subclass, shows that portal's logo and starts Browser_Context_Data on a
 * background thread. That thread reports progress as CLS_BackgroundResponseInfo records, and the
 * second Form_Load overload dispatches on their StepCustom string to update the splash, the
 * credential lookup or the tab title, or to close or reinitialize the form. The login button may
 * first ask the user to pick a row from the helper's table, then attaches the view and calls
 * Ingresar. Downloads and prints are redirected into the helper's TempDownload folder, described
 * through DownloadTaskForm, and finished by the helper's Download; the Metodos flag is shared by
 * the handlers as a busy guard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Threading;
using DevExpress.Utils;
using LORVAVEX.EVRERA;
using LORVAVEX.PROCNASA;
using NavegacionFiscalCore.BackgroundTask;
using DevExpress.XtraLayout.Utils;
using EO.WebBrowser;
using System.IO;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalCore.Classes;
using NavegadorFiscalWinForms.Controls;
using NavegadorFiscalWinForms.Forms.Navegador;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public class BrowserForm2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Atributos

        /// <summary>
        /// Splash overlay shown during page loads, downloads and prints; it is created in
        /// Form_Load, so handlers that use it depend on the form having loaded.
        /// </summary>
        CTRL_LoadingSplash ctrlSplash;
        /// <summary>
        /// Channel between the background thread and this form: FireEvent on one side, the
        /// GralCallBack subscription to the background Form_Load overload on the other.
        /// </summary>
        CLS_BackgroundCallBack cLS_BackgroundCallBack;
        /// <summary>
        /// The single WebView used for every navigation; Init_Browser creates it and wires its
        /// download, print and new-window events.
        /// </summary>
        WebView wvEmbed;
        /// <summary>
        /// Portal-specific helper selected in Form_Load; navigation, login, download handling and
        /// closing all delegate to it.
        /// </summary>
        CLS_WebBrowserBase browserBase;
        Classes.CLS_EOBROWSERLICENSES cLS_EOBROWSERLICENSES = null;
        
        /// <summary>
        /// Exposed through ViewProcess; in the ERROR step it only changes which console line is
        /// written.
        /// </summary>
        bool viewProcess = false;

        /// <summary>
        /// Busy flag: false while a guarded handler runs, true when it is free; Form_Load and
        /// wvEmbed_NewWindow return at once while it is false, and background steps set and clear
        /// it too.
        /// </summary>
        bool Metodos = true;

        CLS_Enums_Info.TypeBrowser tipoBrowser;

        #endregion

        #region Controles

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgNavegacion;
        private DevExpress.XtraBars.BarButtonItem biInicio;
        private DevExpress.XtraBars.BarButtonItem biAtras;
        private DevExpress.XtraBars.BarButtonItem biRecargar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgOpciones;
        private DevExpress.XtraBars.BarButtonItem biMinimizar;
        private DevExpress.XtraBars.BarButtonItem biCerrar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgEnlaces;
        private DevExpress.XtraBars.BarButtonItem biInitPage;
        private DevExpress.XtraBars.BarButtonItem biGoBack;
        private DevExpress.XtraBars.BarButtonItem biReload;
        private DevExpress.XtraBars.BarButtonItem biEnlace;
        private DevExpress.XtraBars.BarButtonItem biFuncPublica;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonStatusBar;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private System.Windows.Forms.TabControl xtabNavegador;
        private System.Windows.Forms.TabPage xtpgEmbebido;
        private EO.WinForm.WebControl webControl;
        private DevExpress.XtraEditors.SimpleButton btnIngresar;
        private DevExpress.XtraEditors.LookUpEdit leTipoCredito;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlItem lciTipoCredito;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciIngresar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciNavegador;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraBars.BarButtonItem biFirmado;
        private DevExpress.XtraBars.BarButtonItem biOptEnlaces;

        #endregion

        #region Propiedades

        public bool ViewProcess { get => viewProcess; set => viewProcess = value; }

        /// <summary>
        /// Must be set before the form loads, because Form_Load, Init_Browser, Load_Logo and the
        /// login handler all branch on it.
        /// </summary>
        public CLS_Enums_Info.TypeBrowser Browser { get => tipoBrowser; set => tipoBrowser = value; }

        #endregion

        public BrowserForm2()
        {
            // Runs first so ribbonStatusBar and the other designer controls exist before
            // MinimizeChanged is attached.
            InitializeComponent();

            this.ribbonStatusBar.MinimizedChanged += MinimizeChanged;

            // Obtener las licencias para utilizar el navegador FrameWork EO
            // y asignar a este navegador la licencia.
            cLS_EOBROWSERLICENSES = new Classes.CLS_EOBROWSERLICENSES();
            // Registers the EO license here, before Form_Load creates any WebView; the call is
            // skipped when no license text was found.
            cLS_EOBROWSERLICENSES.GetLicences();

            // Asignar la licencia
            if (!string.IsNullOrWhiteSpace(cLS_EOBROWSERLICENSES.License))
                Runtime.AddLicense(cLS_EOBROWSERLICENSES.License);

        }

        #region Eventos

        /// <summary>
        /// Load-time setup, also reached again if Load fires while Metodos is true; the overload
        /// taking CLS_BackgroundResponse is the background dispatcher, and C# overload resolution
        /// picks it for the GralCallBack subscription.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            if (!Metodos) return;

            try
            {
                Metodos = false;
                this.Cursor = Cursors.WaitCursor;
                this.Text = Browser + "     [ IXLATRO CORP S.A. DE C.V. ]";

                // The splash is bound to this form and to the current Browser value.
                ctrlSplash = new Controls.CTRL_LoadingSplash(this, HorzAlignment.Default, Browser) { };

                cLS_BackgroundCallBack = new CLS_BackgroundCallBack();
                // A new callback object is created on every load, so the subscription is made on
                // that fresh instance only.
                cLS_BackgroundCallBack.GralCallBack += Form_Load;

                // The view must exist before the switch below, because every helper receives
                // wvEmbed in its constructor.
                Init_Browser();

                // Inicializar Browser.
                switch (Browser)
                {
                    // Each case pairs one TypeBrowser value with its helper; unlisted values fall
                    // to the default branch and get the SAT helper.
                    case CLS_Enums_Info.TypeBrowser.SAT:
                        browserBase = new CLS_WebBrowserSAT(wvEmbed, cLS_BackgroundCallBack);
                        break;

                    case CLS_Enums_Info.TypeBrowser.IMSS:
                        browserBase = new CLS_WebBrowserIMSS(wvEmbed, cLS_BackgroundCallBack);
                        break;

                    case CLS_Enums_Info.TypeBrowser.INFONAVIT:
                        browserBase = new CLS_WebBrowserINFONAVIT(wvEmbed, cLS_BackgroundCallBack);
                        break;

                    case CLS_Enums_Info.TypeBrowser.COFEPRIS:

                        browserBase = new CLS_WebBrowserCOFEPRIS(wvEmbed, cLS_BackgroundCallBack);
                        break;

                    case CLS_Enums_Info.TypeBrowser.SIPREDI:

                        browserBase = new CLS_WebBrowserSIPREDI(wvEmbed, cLS_BackgroundCallBack);
                        break;

                    case CLS_Enums_Info.TypeBrowser.Procura:

                        browserBase = new CLS_WebBrowserProcura(wvEmbed, cLS_BackgroundCallBack);
                        break;
                    case CLS_Enums_Info.TypeBrowser.VUCEM:

                        browserBase = new CLS_WebBrowserVUCEM(wvEmbed, cLS_BackgroundCallBack);
                        break;

                    case CLS_Enums_Info.TypeBrowser.FUNCIONPUBLICA:

                        browserBase = new CLS_WebBrowserFUNCIONPUBLICA(wvEmbed, cLS_BackgroundCallBack);

                        // Only the FUNCIONPUBLICA portal reveals the biFirmado button, which the
                        // designer creates hidden.
                        biFirmado.Visibility = BarItemVisibility.Always;
                        break;
                    case CLS_Enums_Info.TypeBrowser.SISCON:
                        browserBase = new CLS_WebBrowserSISCON(wvEmbed, cLS_BackgroundCallBack);
                        break;

                    case CLS_Enums_Info.TypeBrowser.Compranet:
                        browserBase = new CLS_WebBrowserCompranet(wvEmbed, cLS_BackgroundCallBack);
                        break;
                    case CLS_Enums_Info.TypeBrowser.PEMEX:
                        browserBase = new CLS_WebBrowserPEMEX1(wvEmbed, cLS_BackgroundCallBack);

                        break;
                    // Secciones del portal del SAT (EXPLOREFISCAL).
                    default: browserBase = new CLS_WebBrowserSAT(wvEmbed, cLS_BackgroundCallBack);
                        break;
                }

                Load_Logo(Browser);

                // Browser_Context_Data runs on a new thread; its results come back only through
                // the background Form_Load handler.
                cLS_BackgroundCallBack.RunMethod(new Thread(Browser_Context_Data));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, GralInf.IND_NavegadorFiscal,
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // Runs on success and failure alike, so a failed load still leaves the form free
                // for later handlers.
                Metodos = true;
                this.Cursor = Cursors.Default;
            }


        }

        /// <summary>
        /// Shared by biInicio and biInitPage; before the first login the view has no URL, so the
        /// portal logo is shown again instead of navigating.
        /// </summary>
        private void biInitPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // An empty or whitespace Url means nothing has been loaded yet, and the helper's
                // Home would have no page to act on.
                if (string.IsNullOrWhiteSpace(wvEmbed.Url))
                    Load_Logo(Browser);
                else
                    browserBase.Home();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shared by biAtras and biGoBack; uses the same no-URL test to fall back to the logo.
        /// </summary>
        private void biGoBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(wvEmbed.Url))
                    Load_Logo(Browser);
                else
                    browserBase.GoBack();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shared by biRecargar and biReload; same fallback as the other navigation buttons.
        /// </summary>
        private void biReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(wvEmbed.Url))
                    Load_Logo(Browser);
                else
                    browserBase.Reload();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Cargar URL
        /// </summary>
        /// <param name="sender">   .</param>
        /// <param name="e">        .</param>
        private void btnLoadURL_Click(object sender, EventArgs e)
        {
            // Wired to btnIngresar and also reached through PerformClick in the REINITIALIZE step.
            // Any early return still passes through finally, which restores Metodos and the
            // cursor.
            try
            {
                this.Metodos = false;
                this.Cursor = Cursors.WaitCursor;

                //Buscar las listas de ayuda
                if (this.Browser == CLS_Enums_Info.TypeBrowser.INFONAVIT)
                {
                    // The as-cast matches the helper created in Form_Load for this Browser value;
                    // Showhelp decides whether the user must pick a credit first.
                    CLS_WebBrowserINFONAVIT cLS = this.browserBase as CLS_WebBrowserINFONAVIT;

                    if (cLS.Showhelp)
                    {

                        // The INFONAVIT table is read by position: column 0 is shown as the NRP, 1
                        // as the credit number, 2 as the name, and the "Crédito Número:" label
                        // makes Ayuda_x4 use the grid dialog.
                        DataRow drAyudaCredito = Ayuda_x4(
                                                cLS.dtCredInfonavit, string.Empty,
                                                "Crédito Número:",
                                                cLS.dtCredInfonavit.Columns[0].ColumnName, "No.NRP",
                                                cLS.dtCredInfonavit.Columns[1].ColumnName, "Número de crédito",
                                                cLS.dtCredInfonavit.Columns[2].ColumnName, "Nombre");

                        if (drAyudaCredito != null)
                        {
                            // The first column of the chosen row is parsed as an int; a value such
                            // as "12345" gives IdNRP 12345, while a non-numeric value throws and
                            // lands in the catch below.
                            cLS.IdNRP = Convert.ToInt32(drAyudaCredito[cLS.dtCredInfonavit.Columns[0].ColumnName].ToString());
                        }
                        else
                        {
                            // A closed dialog or a failed lookup yields null, and login is
                            // abandoned before the splash is shown.
                            MessageBox.Show("No se Seleccionó ningún Crédito!\n\rDebe seleccionar almenos un crédito", GralInf.IND_NavegadorFiscal,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }

                if (this.Browser == CLS_Enums_Info.TypeBrowser.SIPREDI)
                {
                    CLS_WebBrowserSIPREDI cLS = this.browserBase as CLS_WebBrowserSIPREDI;

                    if (cLS.Showhelp)
                    {

                        // SIPREDI shows two columns and uses the "Usuario:" label, which sends
                        // Ayuda_x4 to the list dialog.
                        DataRow drAyudaCredito = Ayuda_x4(
                                                cLS.dtCredSIPREDI, string.Empty,
                                                "Usuario:",
                                                cLS.dtCredSIPREDI.Columns[0].ColumnName, "No.NRP",
                                                cLS.dtCredSIPREDI.Columns[1].ColumnName, "RFC");

                        if (drAyudaCredito != null)
                        {
                            cLS.IdNRP = Convert.ToInt32(drAyudaCredito[cLS.dtCredSIPREDI.Columns[0].ColumnName].ToString());
                        }
                        else
                        {
                            MessageBox.Show("No se Seleccionó ningún Crédito!\n\rDebe seleccionar almenos un crédito", GralInf.IND_NavegadorFiscal,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }

                if (this.Browser == CLS_Enums_Info.TypeBrowser.FUNCIONPUBLICA)
                {
                    CLS_WebBrowserFUNCIONPUBLICA cLS = this.browserBase as CLS_WebBrowserFUNCIONPUBLICA;

                    if (cLS.Showhelp)
                    {

                        // FUNCIONPUBLICA shows three columns with the "Usuario:" label; the first
                        // column is stored in IdRFC rather than IdNRP.
                        DataRow drAyudaCredito = Ayuda_x4(
                                                cLS.dtCredFuncionPublica, string.Empty,
                                                "Usuario:",
                                                cLS.dtCredFuncionPublica.Columns[0].ColumnName, "No.NRP",
                                                cLS.dtCredFuncionPublica.Columns[1].ColumnName, "Nombre",
                                                cLS.dtCredFuncionPublica.Columns[2].ColumnName, "Puesto");

                        if (drAyudaCredito != null)
                        {
                            cLS.IdRFC = Convert.ToInt32(drAyudaCredito[cLS.dtCredFuncionPublica.Columns[0].ColumnName].ToString());
                        }
                        else
                        {
                            MessageBox.Show("No se Seleccionó ningún Crédito!\n\rDebe seleccionar almenos un crédito", GralInf.IND_NavegadorFiscal,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }

                if (this.Browser == CLS_Enums_Info.TypeBrowser.PEMEX)
                {
                    CLS_WebBrowserPEMEX1 cLS = this.browserBase as CLS_WebBrowserPEMEX1;

                    if (cLS.Showhelp)
                    {

                        // PEMEX passes the "Credencial:" label to Ayuda_x4.
                        DataRow drAyudaCredito = Ayuda_x4(
                                                cLS.dtCredPEMEX, string.Empty,
                                                "Credencial:",
                                                cLS.dtCredPEMEX.Columns[0].ColumnName, "No.NRP",
                                                cLS.dtCredPEMEX.Columns[1].ColumnName, "Nombre");

                        if (drAyudaCredito != null)
                        {
                            cLS.IdNRP = Convert.ToInt32(drAyudaCredito[cLS.dtCredPEMEX.Columns[0].ColumnName].ToString());
                        }
                        else
                        {
                            MessageBox.Show("No se Seleccionó ningún Crédito!\n\rDebe seleccionar almenos un crédito", GralInf.IND_NavegadorFiscal,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }

                // From here on login goes ahead; the splash stays up until a background step such
                // as BARSTATUS or EXCEPTION_BACKGROUND hides it.
                ctrlSplash.Show("Cargando página...", "Espere un momento por favor...");

                Thread.Sleep(10);

                // Attaching the view to the WebControl replaces the logo background with the live
                // page.
                webControl.WebView = wvEmbed;

                // EditValue is the NUM_DOC of the selected credential, bound in the OBJCOMBOCRED
                // step; a null EditValue converts to 0.
                browserBase.Ingresar(Convert.ToInt32(leTipoCredito.EditValue));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al Ingresar: " + ex.Message, GralInf.IND_NavegadorFiscal,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                this.Metodos = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// For PEMEX the helper's isForClosing flag decides the close: when it is true the close is
        /// cancelled and the helper's Closing runs instead. Other portals leave e.Cancel untouched.
        /// </summary>
        private void BrowserForm2_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (Browser == CLS_Enums_Info.TypeBrowser.PEMEX)
            {
                if (((CLS_WebBrowserPEMEX1)browserBase).isForClosing)
                {
                    e.Cancel = true;
                    ((CLS_WebBrowserPEMEX1)browserBase).Closing();
                }
                else
                    e.Cancel = false;
            }

        }

        /// <summary>
        /// Runs after closing was allowed, letting the helper release its resources.
        /// </summary>
        private void Form_Closed(object sender, FormClosedEventArgs e)
        {
            browserBase.Close();
        }

        /// <summary>
        /// Pop-up windows are not opened: the target URL is loaded into the same view and the new
        /// window is refused.
        /// </summary>
        private void wvEmbed_NewWindow(object sender, NewWindowEventArgs e)
        {
            // Skipped while another guarded action runs, so a pop-up raised during loading is
            // ignored.
            if (Metodos == false) return;

            try
            {
                Metodos = false;
                this.Cursor = Cursors.WaitCursor;

                if (wvEmbed != null)
                {
                    //Redirijir a la misma URL
                    wvEmbed.LoadUrl(e.TargetUrl);
                    // Setting Accepted to false tells EO not to create the separate window.
                    e.Accepted = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, GralInf.IND_NavegadorFiscal,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                Metodos = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void MinimizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Descaga de Archivo. PDF, XLM, CBB, etc.
        /// </summary>
        /// <param name="sender">   .</param>
        /// <param name="e">        .</param>
        private void wvEmbed_DownloadCompleted(object sender, DownloadEventArgs e)
        {
            if (e.Item.State != DownloadState.Complete)
            {
                MessageBox.Show("No fue posible Descargar el archivo!", GralInf.IND_NavegadorFiscal,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ctrlSplash.Show("Descargando...", "Descargando archivo...");

            // Download works on the DownloadTaskInfo stored in wvEmbed_BeforeDownload; true gives
            // the success message, false the error one.
            if (browserBase.Download())
            {
                MessageBox.Show("Proceso Finalizado!", GralInf.IND_NavegadorFiscal,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Error o No hay archivo disponible para descargar!", GralInf.IND_NavegadorFiscal,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // The splash may already be hidden, so it is checked before hiding.
            if (ctrlSplash.Visible) ctrlSplash.Hide();
        }

        /// <summary>
        /// Descarga de Archivo. PDF, XLM, CBB, etc.
        /// </summary>
        /// <param name="sender">   .</param>
        /// <param name="e">        .</param>
        private void wvEmbed_BeforeDownload(object sender, BeforeDownloadEventArgs e)
        {
            // Only the file name is kept from the engine's proposed path; the folder is always
            // switched to the helper's TempDownload.
            var fileInfo = new FileInfo(e.FilePath);

            e.FilePath = Path.Combine(browserBase.TempDownload, fileInfo.Name);
            // Suppresses EO's save dialog; DownloadTaskForm below replaces it.
            e.ShowDialog = false;

            var nameFile = Path.GetFileNameWithoutExtension(fileInfo.Name);

            Forms.Navegador.DownloadTaskForm frm = new DownloadTaskForm { NombreArchivo = nameFile };
            frm.ShowDialog();

            // Any result other than OK cancels the download item, and DownloadTaskInfo is left as
            // it was.
            if (frm.ActionDialogResult != System.Windows.Forms.DialogResult.OK)
            {
                e.Item.Cancel();
                return;
            }

            // Only PDFs are renamed to the name typed in the dialog. For example
            // "C:\tmp\acuse.pdf" first becomes TempDownload\acuse.pdf; typing "recibo" gives
            // TempDownload\recibo.pdf, and leaving it blank keeps acuse.pdf.
            if (e.Item.MimeType == "application/pdf")
                e.FilePath = Path.Combine(browserBase.TempDownload, (string.IsNullOrWhiteSpace(frm.NombreArchivo) ? nameFile : frm.NombreArchivo) + ".pdf");

            // asigar paralos eventos después de la descarga.
            browserBase.DownloadTaskInfo = frm.DownloadTaskInfo;
            // Crear Path del archivo a descargar
            browserBase.DownloadTaskInfo.File = e.FilePath;

            // The splash stays visible until wvEmbed_DownloadCompleted hides it.
            ctrlSplash.Show("Descargando...", "Download...");
        }

        /// <summary>
        /// Forza o no la descarga de Archivo. PDF, XLM, CBB, etc.
        /// </summary>
        /// <param name="sender">   .</param>
        /// <param name="e">        .</param>
        private void wvEmbed_ShouldForceDownload(object sender, ShouldForceDownloadEventArgs e)
        {
            // PDFs are always downloaded rather than shown inline, which routes them through
            // wvEmbed_BeforeDownload; every other MIME type is displayed normally.
            e.ForceDownload = e.MimeType == "application/pdf";
        }

        /// <summary>
        /// Imprimir documento
        /// </summary>
        /// <param name="sender">   .</param>
        /// <param name="e">        .</param>
        private void wvEmbed_BeforePrint(object sender, BeforePrintEventArgs e)
        {
            // Cleared first, so a cancelled dialog leaves no stale download info from an earlier
            // task.
            browserBase.DownloadTaskInfo = null;

            // Characters that are invalid in file names are removed by splitting on them and
            // joining the pieces, then any extension is dropped; a title "Acuse: 2020/01" becomes
            // "Acuse 202001", and a null title becomes "".
            var fName = Path.GetFileNameWithoutExtension(string.Concat((wvEmbed.Title ?? string.Empty).Split(Path.GetInvalidFileNameChars())));
            // The timestamp, to the second, keeps repeated prints of one page apart, for example
            // "Acuse_impreso_20240105143000.pdf".
            var fileNamePrinter = Path.Combine(browserBase.TempDownload, fName + "_impreso_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");

            // Sends the job to a file through the print-to-PDF printer named below instead of to
            // paper.
            e.PrinterSettings.PrintToFile = true;
            e.PrinterSettings.PrintFileName = fileNamePrinter;
            e.PrinterSettings.PrinterName = "Microsoft Print to PDF";

            Forms.Navegador.DownloadTaskForm frm = new DownloadTaskForm();
            frm.ShowDialog();

            // Declining the dialog cancels the print itself.
            if (frm.ActionDialogResult != System.Windows.Forms.DialogResult.OK)
            {
                e.Cancel();
                return;
            }

            // asigar paralos eventos después de la descarga.
            browserBase.DownloadTaskInfo = frm.DownloadTaskInfo;
            // Crear Path del archivo a descargar
            browserBase.DownloadTaskInfo.File = fileNamePrinter;

            // Lets the print proceed with the file settings fixed above.
            e.Continue(false);

            ctrlSplash.Show("Descargando...", "Download...");
        }

        /// <summary>
        /// Después de intentar imprimir
        /// </summary>
        /// <param name="sender">   .</param>
        /// <param name="e">        .</param>
        private void wvEmbed_AfterPrint(object sender, AfterPrintEventArgs e)
        {
            if (e.Result != PrintResult.Default)
            {
                MessageBox.Show("No fue posible Descargar el archivo!", GralInf.IND_NavegadorFiscal,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ctrlSplash.Show("Descargando...", "Descargando archivo...");

            // Proceso en segundo plano
            WebView.DoEvents();
            // Pumps pending messages and then waits two seconds, so the print file can be written
            // before Download reads DownloadTaskInfo.File.
            Thread.Sleep(2000);

            // Descargar el archivo.
            if (browserBase.Download())
            {
                MessageBox.Show("Proceso Finalizado!", GralInf.IND_NavegadorFiscal,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Error o No hay archivo disponible para descargar!", GralInf.IND_NavegadorFiscal,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            if (ctrlSplash.Visible) ctrlSplash.Hide();
        }

        private void biCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shared by biCerrar and biFuncPublica; the normal closing events, including the PEMEX
            // check, still run.
            this.Close();
        }

        /// <summary>
        /// Wired to biFirmado and biOptEnlaces; the helper's Firmado does the work.
        /// </summary>
        private void biEnlace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            browserBase.Firmado();
        }

        #endregion

        #region Backgroud

        /// <summary>
        /// Dispatcher for background responses: each StepCustom string selects one UI reaction,
        /// unknown steps are ignored, and any exception becomes a warning box instead of escaping.
        /// </summary>
        private void Form_Load(object sender, CLS_BackgroundResponse e)
        {
            try
            {
                switch (e.Response.StepCustom)
                {
                    // Fin del proceso
                    case "End":

                        // Marks the process as finished by leaving Metodos false, which blocks the
                        // guarded handlers until a later step sets it back.
                        Metodos = false;

                        break;

                    // Aplicado al error general
                    case "ERROR":

                        // Either the response's BoolValue or ViewProcess chooses the "End" console
                        // line; no UI changes in this step.
                        if (e.Response.BoolValue || ViewProcess)
                        {
                            Console.WriteLine(@"Browser End: True");
                        }
                        else
                        {
                            Console.WriteLine(@"Error in Browser; Step Number: False");
                        }
                        break;
                    // Aplicado al error general
                    case "EXCEPTION_BACKGROUND":

                        // After a background failure the form is made usable again and the
                        // helper's StepNumber restarts at 0, so the next attempt begins from the
                        // first step.
                        this.Metodos = true;

                        // Reiniciar paso del proceso
                        browserBase.StepNumber = 0;

                        if (ctrlSplash.Visible) ctrlSplash.Hide();

                        MessageBox.Show(string.Format("Error en el proceso;\n\nPosible causa:\n  {0}", e.Response.MssgError),
                        GralInf.IND_NavegadorFiscal,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        break;

                    // Mesaje general
                    case "MSSGGRAL":

                        MessageBox.Show(e.Response.MssgGral,
                            GralInf.IND_NavegadorFiscal,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        break;
                    // A second step name, read from StringLookup, is handled exactly like
                    // BARSTATUS.
                    case string _ when e.Response.StepCustom == StringLookup.Get(-2073119492):
                    case "BARSTATUS":

                        // Esta linea contrala al navegador, para que no entré en un loop infinito.
                        Metodos = true;

                        // Closes the splash opened by login or by the first background step.
                        if (ctrlSplash.Visible) ctrlSplash.Hide();

                        break;
                    case "DOCUMENTDOWNLOADCOMPLETED":

                        // Despite its name, this step shows the splash with the text sent from the
                        // background thread; Browser_Context_Data uses it to announce loading.
                        ctrlSplash.Show(e.Response.MssgGral, e.Response.MssgDet);

                        break;
                    // Aplicado al evento DocumentComplete
                    case "DOCUMENTCOMPLETED":
                        // Mostrar el título de la pagina actual.
                        xtpgEmbebido.Text = e.Response.StrValue;

                        // Pages whose title contains "Ubicación" have both the view title and the
                        // tab caption blanked; the null check covers responses without a title.
                        if (e.Response.StrValue != null && e.Response.StrValue.Contains("Ubicación"))
                        {
                            wvEmbed.Title = String.Empty;
                            xtpgEmbebido.Text = String.Empty;
                        }
                        break;

                    // Aplicado al evento WebBrowserContext_Data; Cuando el usuario cierra la página actual
                    case "REINITIALIZE":

                        // Tears down the current view before logging in again through the Ingresar
                        // button handler.
                        wvEmbed.Destroy();
                        wvEmbed.Dispose();
                        GC.Collect();

                        btnIngresar.PerformClick();

                        break;

                    // Aplicado al evento WebBrowserContext_Data; Aplicado desde Metodos_Nucleo()
                    case "CLOSEHOST":

                        this.Close();
                        break;

                    // Aplicado al evento WebBrowserContext_Data;  combobox Credenciales
                    case "OBJCOMBOCRED":

                        // Binds the credential table to the lookup: "Nombre" is shown, "NUM_DOC"
                        // is the value later passed to Ingresar, and the first row is preselected.
                        leTipoCredito.Properties.DataSource = e.Response.TableValue;
                        leTipoCredito.Properties.DisplayMember = "Nombre";
                        leTipoCredito.Properties.ValueMember = "NUM_DOC";
                        leTipoCredito.ItemIndex = 0;

                        break;

                    // Vuelve a mostrar el logo del navegador.
                    case "RELOADINFO":

                        Load_Logo(Browser);

                        break;

                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Error backgrount;\n\nPosible causa:\n  {0}", ex.Message), "ADVERTENCIA",
                System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Cargar logo o información
        /// </summary>
        /// <param name="tipoBrowser">  .</param>
        private void Load_Logo(CLS_Enums_Info.TypeBrowser tipoBrowser)
        {
            switch (Browser)
            {
                case CLS_Enums_Info.TypeBrowser.SAT:
                    webControl.BackgroundImage = ImageResources.LOGOD_SAT;
                    break;
                case CLS_Enums_Info.TypeBrowser.IMSS:
                    webControl.BackgroundImage = ImageResources.LOGOD_IMSS;
                    break;
                case CLS_Enums_Info.TypeBrowser.INFONAVIT:
                    webControl.BackgroundImage = ImageResources.LOGOD_INFONAVIT;
                    break;
                case CLS_Enums_Info.TypeBrowser.COFEPRIS:
                    webControl.BackgroundImage = ImageResources.LOGOD_COFEPRIS;
                    break;
                case CLS_Enums_Info.TypeBrowser.SIPREDI:
                    webControl.BackgroundImage = ImageResources.LOGOD_SIPREDI;
                    break;
                case CLS_Enums_Info.TypeBrowser.Procura:
                    webControl.BackgroundImage = ImageResources.LOGOD_DGIAIM;
                    break;
                case CLS_Enums_Info.TypeBrowser.FUNCIONPUBLICA:
                    webControl.BackgroundImage = ImageResources.LOGOD_CONSOFT;
                    break;
                case CLS_Enums_Info.TypeBrowser.Compranet:
                    webControl.BackgroundImage = ImageResources.LOGOD_DGIAIM;
                    break;

                case CLS_Enums_Info.TypeBrowser.PEMEX:
                    webControl.BackgroundImage = ImageResources.LOGOD_PEMEX;
                    break;
                
                case CLS_Enums_Info.TypeBrowser.SISCON:
                    webControl.BackgroundImage = ImageResources.LOGOD_SISCON;
                    break;

                case CLS_Enums_Info.TypeBrowser.VUCEM:
                    webControl.BackgroundImage = ImageResources.LOGOD_VUCEM;
                    break;
            }
        }

        /// <summary>
        /// Builds a fresh WebView and subscribes the form's download, print and new-window
        /// handlers; wrapper errors surface in Form_Load's message box.
        /// </summary>
        private void Init_Browser()
        {
            try
            {
                wvEmbed = new WebView();
                // For FUNCIONPUBLICA the engine-wide default view options are changed to allow
                // JavaScript and turn off web security; other portals keep the defaults.
                if (Browser == CLS_Enums_Info.TypeBrowser.FUNCIONPUBLICA)
                {
                    EO.WebEngine.WebViewOptions webViewOptions = new EO.WebEngine.WebViewOptions();

                    webViewOptions.AllowJavaScript = true;
                    webViewOptions.EnableWebSecurity = false;

                    EO.WebEngine.EngineOptions.Default.SetDefaultWebViewOptions(webViewOptions);
                }

                // Resets input filter, scripting object and title on the new view.
                wvEmbed.InputMsgFilter = null;
                wvEmbed.ObjectForScripting = null;
                wvEmbed.Title = null;

                // Eventos
                wvEmbed.BeforeDownload += wvEmbed_BeforeDownload;
                wvEmbed.DownloadCompleted += wvEmbed_DownloadCompleted;
                wvEmbed.NewWindow += wvEmbed_NewWindow;
                wvEmbed.BeforePrint += wvEmbed_BeforePrint;
                wvEmbed.AfterPrint += wvEmbed_AfterPrint;
                wvEmbed.ShouldForceDownload += wvEmbed_ShouldForceDownload;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the thread started from Form_Load and talks to the UI only through FireEvent: a
        /// loading splash, then the credential table from the helper's LoadDataURL, then BARSTATUS
        /// to hide the splash and free Metodos.
        /// </summary>
        private void Browser_Context_Data()
        {
            try
            {
                cLS_BackgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "DOCUMENTDOWNLOADCOMPLETED",
                    MssgGral = "Cargando página...",
                    MssgDet = "Espere por favor..."
                });

                // LoadDataURL runs inside this background thread while the object initializer is
                // built, so a slow query does not hold up the UI thread.
                cLS_BackgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "OBJCOMBOCRED",
                    // CallBack para llenar los cbs en un hilo externo.
                    TableValue = browserBase.LoadDataURL()
                });

                cLS_BackgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "BARSTATUS",
                });
            }
            catch (Exception ex)
            {
                // Any failure is reported as EXCEPTION_BACKGROUND, which resets the helper's step
                // counter and shows the error message.
                cLS_BackgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "EXCEPTION_BACKGROUND",
                    MssgError = ex.Message
                });
            }


        }

        /// <summary>
        /// Minimizar o Maximizar cinta de opciones
        /// </summary>
        /// <param name="sender">   .</param>
        /// <param name="e">        .</param>
        private void MinimizeRibbon(object sender, ItemClickEventArgs e)
        {
            // Visibility is worked out from the state before the toggle: collapsing an expanded
            // ribbon shows the quick-toolbar buttons (Always), and expanding a minimized one hides
            // them again (Never).
            DevExpress.XtraBars.BarItemVisibility visiblityState = ribbonStatusBar.Minimized ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            ribbonStatusBar.Minimized = !ribbonStatusBar.Minimized;

            biInitPage.Visibility = visiblityState;
            biGoBack.Visibility = visiblityState;
            biReload.Visibility = visiblityState;
            biEnlace.Visibility = visiblityState;
            biFuncPublica.Visibility = visiblityState;

            // biOptEnlaces follows the other buttons only for FUNCIONPUBLICA; for other portals it
            // stays hidden.
            if (Browser == CLS_Enums_Info.TypeBrowser.FUNCIONPUBLICA)
                biOptEnlaces.Visibility = visiblityState;
        }

        #endregion

        /// <summary>
        /// Metodo para buscar los créditos en el navegador!.
        /// </summary>
        public DataRow Ayuda_x4(DataTable dtAyuda, string FiltroAyuda, string NombreAyuda, string FieldName1 = "", string Caption1 = "", string FieldName2 = "", string Caption2 = "",
                                string FieldName3 = "", string Caption3 = "", string FieldName4 = "", string Caption4 = "")
        {
            // The NombreAyuda label picks the dialog: "Crédito Número:" opens the grid dialog,
            // "Usuario:" the list dialog, and any other label returns null without showing
            // anything. Errors also return null.
            try
            {
                if (NombreAyuda == "Crédito Número:")
                {
                    Forms.Navegador.HelpGridDialog Ayuda = new HelpGridDialog()
                    {
                        dt = dtAyuda,
                        FiltroAyuda = FiltroAyuda,
                        NombreAyuda = NombreAyuda,
                        FieldName1 = FieldName1,
                        Caption1 = Caption1,
                        FieldName2 = FieldName2,
                        Caption2 = Caption2,
                        FieldName3 = FieldName3,
                        Caption3 = Caption3,
                        FieldName4 = FieldName4,
                        Caption4 = Caption4
                    };
                    // ShowDialog blocks until the user closes the grid; drRes holds the chosen
                    // row, or whatever the dialog left when nothing was chosen.
                    Ayuda.ShowDialog();
                    var drTemp = Ayuda.drRes;
                    var TipoSelec = Ayuda.TipoSelec;
                    return drTemp;
                }
                else if (NombreAyuda == "Usuario:")
                {
                    Forms.Navegador.HelpListDialog Ayuda = new HelpListDialog()
                    {
                        dt = dtAyuda,
                        FiltroAyuda = FiltroAyuda,
                        NombreAyuda = NombreAyuda,
                        FieldName1 = FieldName1,
                        Caption1 = Caption1,
                        FieldName2 = FieldName2,
                        Caption2 = Caption2,
                        FieldName3 = FieldName3,
                        Caption3 = Caption3,
                        FieldName4 = FieldName4,
                        Caption4 = Caption4
                    };
                    // Same flow as the grid branch but with the list dialog.
                    Ayuda.ShowDialog();
                    var drTemp = Ayuda.drRes;
                    var TipoSelec = Ayuda.TipoSelec;
                    return drTemp;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #region Diseñador

        /// <summary>
        /// Disposes only the designer container's components; the WebView and the helper are
        /// released elsewhere, in REINITIALIZE and Form_Closed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a ribbon tooltip with four entries in order: title, body text, a separator and a
        /// footer whose text comes from StringLookup.
        /// </summary>
        private static DevExpress.Utils.SuperToolTip CrearSuperTip(string titulo, string texto)
        {
            DevExpress.Utils.SuperToolTip superTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem tituloItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem textoItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem pieItem = new DevExpress.Utils.ToolTipTitleItem();

            tituloItem.Text = titulo;
            textoItem.Text = texto;
            pieItem.Text = StringLookup.Get(-2073119085);

            superTip.Items.Add(tituloItem);
            superTip.Items.Add(textoItem);
            superTip.Items.Add(new DevExpress.Utils.ToolTipSeparatorItem());
            superTip.Items.Add(pieItem);
            return superTip;
        }

        /// <summary>
        /// Designer layout: one ribbon page with navigation, link and option groups, a quick
        /// toolbar of buttons hidden by default, and below it the credential lookup, the login
        /// button and a tab holding the WebControl. It also wires the button, load and closing
        /// events used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserForm2));
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.biInicio = new DevExpress.XtraBars.BarButtonItem();
            this.biAtras = new DevExpress.XtraBars.BarButtonItem();
            this.biRecargar = new DevExpress.XtraBars.BarButtonItem();
            this.rpgEnlaces = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.biFirmado = new DevExpress.XtraBars.BarButtonItem();
            this.rpgOpciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.biMinimizar = new DevExpress.XtraBars.BarButtonItem();
            this.biCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.biInitPage = new DevExpress.XtraBars.BarButtonItem();
            this.biGoBack = new DevExpress.XtraBars.BarButtonItem();
            this.biReload = new DevExpress.XtraBars.BarButtonItem();
            this.biEnlace = new DevExpress.XtraBars.BarButtonItem();
            this.biFuncPublica = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.biOptEnlaces = new DevExpress.XtraBars.BarButtonItem();
            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.xtabNavegador = new System.Windows.Forms.TabControl();
            this.xtpgEmbebido = new System.Windows.Forms.TabPage();
            this.webControl = new EO.WinForm.WebControl();
            this.btnIngresar = new DevExpress.XtraEditors.SimpleButton();
            this.leTipoCredito = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTipoCredito = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciIngresar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciNavegador = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            this.xtabNavegador.SuspendLayout();
            this.xtpgEmbebido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leTipoCredito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIngresar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNavegador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgNavegacion,
            this.rpgEnlaces,
            this.rpgOpciones});
            this.ribbonPage.Name = StringLookup.Get(-2073126258);
            this.ribbonPage.Text = StringLookup.Get(-2073126224);
            // 
            // rpgNavegacion
            // 
            this.rpgNavegacion.ItemLinks.Add(this.biInicio);
            this.rpgNavegacion.ItemLinks.Add(this.biAtras);
            this.rpgNavegacion.ItemLinks.Add(this.biRecargar);
            this.rpgNavegacion.Name = StringLookup.Get(-2073126226);
            this.rpgNavegacion.Text = StringLookup.Get(-2073126059);
            // 
            // biInicio
            // 
            this.biInicio.Caption = StringLookup.Get(-2073113868);
            this.biInicio.Id = 1;
            this.biInicio.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073112062));
            this.biInicio.Name = StringLookup.Get(-2073111852);
            this.biInicio.SuperTip = CrearSuperTip(StringLookup.Get(-2073113868), StringLookup.Get(-2073113957));
            this.biInicio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biInitPage_ItemClick);
            // 
            // biAtras
            // 
            this.biAtras.Caption = StringLookup.Get(-2073113762);
            this.biAtras.Id = 3;
            this.biAtras.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073111834));
            this.biAtras.Name = StringLookup.Get(-2073125874);
            this.biAtras.SuperTip = CrearSuperTip(StringLookup.Get(-2073113762), StringLookup.Get(-2073113788));
            this.biAtras.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biGoBack_ItemClick);
            // 
            // biRecargar
            // 
            this.biRecargar.Caption = StringLookup.Get(-2073113828);
            this.biRecargar.Id = 2;
            this.biRecargar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073111718));
            this.biRecargar.Name = StringLookup.Get(-2073111701);
            this.biRecargar.SuperTip = CrearSuperTip(StringLookup.Get(-2073113828), StringLookup.Get(-2073113854));
            this.biRecargar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biReload_ItemClick);
            // 
            // rpgEnlaces
            // 
            this.rpgEnlaces.ItemLinks.Add(this.biFirmado);
            this.rpgEnlaces.Name = StringLookup.Get(-2073109872);
            this.rpgEnlaces.Text = StringLookup.Get(-2073113823);
            // 
            // biFirmado
            // 
            this.biFirmado.Caption = StringLookup.Get(-2073113642);
            this.biFirmado.Id = 246;
            this.biFirmado.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073113662));
            this.biFirmado.Name = StringLookup.Get(-2073113720);
            this.biFirmado.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.biFirmado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biEnlace_ItemClick);
            // 
            // rpgOpciones
            // 
            this.rpgOpciones.ItemLinks.Add(this.biMinimizar);
            this.rpgOpciones.ItemLinks.Add(this.biCerrar);
            this.rpgOpciones.Name = StringLookup.Get(-2073110136);
            // 
            // biMinimizar
            // 
            this.biMinimizar.Caption = StringLookup.Get(-2073113688);
            this.biMinimizar.Id = 244;
            this.biMinimizar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073113507));
            this.biMinimizar.Name = StringLookup.Get(-2073113489);
            this.biMinimizar.SuperTip = CrearSuperTip(StringLookup.Get(-2073113688), StringLookup.Get(-2073113589));
            this.biMinimizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MinimizeRibbon);
            // 
            // biCerrar
            // 
            this.biCerrar.Caption = StringLookup.Get(-2073125798);
            this.biCerrar.Id = 238;
            this.biCerrar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073125802));
            this.biCerrar.Name = StringLookup.Get(-2073125787);
            this.biCerrar.SuperTip = CrearSuperTip(StringLookup.Get(-2073125798), StringLookup.Get(-2073113386));
            this.biCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biCerrar_ItemClick);
            // 
            // biInitPage
            // 
            this.biInitPage.Caption = StringLookup.Get(-2073113355);
            this.biInitPage.Id = 233;
            this.biInitPage.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073113376));
            this.biInitPage.Name = StringLookup.Get(-2073113410);
            this.biInitPage.SuperTip = CrearSuperTip(StringLookup.Get(-2073113868), StringLookup.Get(-2073113957));
            this.biInitPage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.biInitPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biInitPage_ItemClick);
            // 
            // biGoBack
            // 
            this.biGoBack.Caption = StringLookup.Get(-2073113434);
            this.biGoBack.Id = 234;
            this.biGoBack.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073113263));
            this.biGoBack.Name = StringLookup.Get(-2073113233);
            this.biGoBack.SuperTip = CrearSuperTip(StringLookup.Get(-2073113762), StringLookup.Get(-2073113788));
            this.biGoBack.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.biGoBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biGoBack_ItemClick);
            // 
            // biReload
            // 
            this.biReload.Caption = StringLookup.Get(-2073113321);
            this.biReload.Id = 235;
            this.biReload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073113340));
            this.biReload.Name = StringLookup.Get(-2073113132);
            this.biReload.SuperTip = CrearSuperTip(StringLookup.Get(-2073113828), StringLookup.Get(-2073113854));
            this.biReload.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.biReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biReload_ItemClick);
            // 
            // biEnlace
            // 
            this.biEnlace.Caption = StringLookup.Get(-2073113090);
            this.biEnlace.Id = 236;
            this.biEnlace.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073113105));
            this.biEnlace.Name = StringLookup.Get(-2073113165);
            this.biEnlace.SuperTip = CrearSuperTip(StringLookup.Get(-2073113007), StringLookup.Get(-2073113018));
            this.biEnlace.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.biEnlace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MinimizeRibbon);
            // 
            // biFuncPublica
            // 
            this.biFuncPublica.Caption = StringLookup.Get(-2073125798);
            this.biFuncPublica.Id = 237;
            this.biFuncPublica.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073113088));
            this.biFuncPublica.Name = StringLookup.Get(-2073112865);
            this.biFuncPublica.SuperTip = CrearSuperTip(StringLookup.Get(-2073125798), StringLookup.Get(-2073113386));
            this.biFuncPublica.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.biFuncPublica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biCerrar_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = StringLookup.Get(-2073112840);
            this.barStaticItem1.Id = 239;
            this.barStaticItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073112841));
            this.barStaticItem1.Name = StringLookup.Get(-2073112903);
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = StringLookup.Get(-2073112923);
            this.barStaticItem2.Id = 240;
            this.barStaticItem2.Name = StringLookup.Get(-2073112759);
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = StringLookup.Get(-2073112716);
            this.barStaticItem3.Id = 241;
            this.barStaticItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073112733));
            this.barStaticItem3.Name = StringLookup.Get(-2073112779);
            this.barStaticItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = StringLookup.Get(-2073112623);
            this.barStaticItem4.Id = 242;
            this.barStaticItem4.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073112640));
            this.barStaticItem4.Name = StringLookup.Get(-2073112685);
            this.barStaticItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = StringLookup.Get(-2073112656);
            this.barStaticItem5.Id = 243;
            this.barStaticItem5.Name = StringLookup.Get(-2073112667);
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.AllowKeyTips = false;
            this.ribbonStatusBar.AutoHideEmptyItems = true;
            this.ribbonStatusBar.AutoSizeItems = true;
            this.ribbonStatusBar.ButtonGroupsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.ribbonStatusBar.ExpandCollapseItem.Id = 0;
            this.ribbonStatusBar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonStatusBar.ExpandCollapseItem,
            this.ribbonStatusBar.SearchEditItem,
            this.biInicio,
            this.biRecargar,
            this.biAtras,
            this.biInitPage,
            this.biGoBack,
            this.biReload,
            this.biEnlace,
            this.biFuncPublica,
            this.biCerrar,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barStaticItem4,
            this.barStaticItem5,
            this.biMinimizar,
            this.biFirmado,
            this.biOptEnlaces});
            this.ribbonStatusBar.ItemsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 0);
            this.ribbonStatusBar.MaxItemId = 248;
            this.ribbonStatusBar.Name = StringLookup.Get(-2073116601);
            this.ribbonStatusBar.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonStatusBar.QuickToolbarItemLinks.Add(this.biInitPage);
            this.ribbonStatusBar.QuickToolbarItemLinks.Add(this.biGoBack);
            this.ribbonStatusBar.QuickToolbarItemLinks.Add(this.biReload);
            this.ribbonStatusBar.QuickToolbarItemLinks.Add(this.biEnlace);
            this.ribbonStatusBar.QuickToolbarItemLinks.Add(this.biOptEnlaces);
            this.ribbonStatusBar.QuickToolbarItemLinks.Add(this.biFuncPublica);
            this.ribbonStatusBar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbonStatusBar.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonStatusBar.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonStatusBar.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonStatusBar.ShowToolbarCustomizeItem = false;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1172, 141);
            this.ribbonStatusBar.Toolbar.ShowCustomizeItem = false;
            this.ribbonStatusBar.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // biOptEnlaces
            // 
            this.biOptEnlaces.Caption = StringLookup.Get(-2073116564);
            this.biOptEnlaces.Id = 247;
            this.biOptEnlaces.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(StringLookup.Get(-2073116647));
            this.biOptEnlaces.Name = StringLookup.Get(-2073116631);
            this.biOptEnlaces.SuperTip = CrearSuperTip(StringLookup.Get(-2073116564), StringLookup.Get(-2073116461));
            this.biOptEnlaces.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.biOptEnlaces.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biEnlace_ItemClick);
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.Controls.Add(this.xtabNavegador);
            this.dataLayoutControl.Controls.Add(this.btnIngresar);
            this.dataLayoutControl.Controls.Add(this.leTipoCredito);
            this.dataLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl.Location = new System.Drawing.Point(2, 2);
            this.dataLayoutControl.Name = StringLookup.Get(-2073116423);
            this.dataLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2474, 129, 650, 400);
            this.dataLayoutControl.Root = this.layoutControlGroupRoot;
            this.dataLayoutControl.Size = new System.Drawing.Size(1168, 648);
            this.dataLayoutControl.TabIndex = 0;
            this.dataLayoutControl.Text = StringLookup.Get(-2073116423);
            // 
            // xtabNavegador
            // 
            this.xtabNavegador.Controls.Add(this.xtpgEmbebido);
            this.xtabNavegador.Location = new System.Drawing.Point(12, 38);
            this.xtabNavegador.Name = StringLookup.Get(-2073111143);
            this.xtabNavegador.SelectedIndex = 0;
            this.xtabNavegador.Size = new System.Drawing.Size(1144, 598);
            this.xtabNavegador.TabIndex = 8;
            this.xtabNavegador.TabStop = false;
            // 
            // xtpgEmbebido
            // 
            this.xtpgEmbebido.Controls.Add(this.webControl);
            this.xtpgEmbebido.Location = new System.Drawing.Point(4, 22);
            this.xtpgEmbebido.Name = StringLookup.Get(-2073111167);
            this.xtpgEmbebido.Padding = new System.Windows.Forms.Padding(3);
            this.xtpgEmbebido.Size = new System.Drawing.Size(1136, 572);
            this.xtpgEmbebido.TabIndex = 0;
            this.xtpgEmbebido.UseVisualStyleBackColor = true;
            // 
            // webControl
            // 
            this.webControl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.webControl.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringLookup.Get(-2073116446));
            this.webControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.webControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webControl.Location = new System.Drawing.Point(3, 3);
            this.webControl.Name = StringLookup.Get(-2073111114);
            this.webControl.Size = new System.Drawing.Size(1130, 566);
            this.webControl.TabIndex = 0;
            this.webControl.Text = StringLookup.Get(-2073110949);
            // 
            // btnIngresar
            // 
            this.btnIngresar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIngresar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject(StringLookup.Get(-2073110963));
            this.btnIngresar.Location = new System.Drawing.Point(474, 12);
            this.btnIngresar.MaximumSize = new System.Drawing.Size(70, 26);
            this.btnIngresar.Name = StringLookup.Get(-2073111013);
            this.btnIngresar.Size = new System.Drawing.Size(69, 22);
            this.btnIngresar.StyleController = this.dataLayoutControl;
            this.btnIngresar.TabIndex = 6;
            this.btnIngresar.Text = StringLookup.Get(-2073111034);
            this.btnIngresar.Click += new System.EventHandler(this.btnLoadURL_Click);
            // 
            // leTipoCredito
            // 
            this.leTipoCredito.Location = new System.Drawing.Point(51, 12);
            this.leTipoCredito.Name = StringLookup.Get(-2073110987);
            this.leTipoCredito.Properties.Appearance.Font = new System.Drawing.Font(StringLookup.Get(-2073116905), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.leTipoCredito.Properties.Appearance.Options.UseFont = true;
            this.leTipoCredito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leTipoCredito.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Usuario", StringLookup.Get(-2073120119)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdContribuyente", StringLookup.Get(-2073119642), 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leTipoCredito.Properties.DropDownRows = 10;
            this.leTipoCredito.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.leTipoCredito.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.leTipoCredito.Size = new System.Drawing.Size(409, 20);
            this.leTipoCredito.StyleController = this.dataLayoutControl;
            this.leTipoCredito.TabIndex = 4;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTipoCredito,
            this.emptySpaceItem1,
            this.lciIngresar,
            this.emptySpaceItem2,
            this.lciNavegador});
            this.layoutControlGroupRoot.Name = StringLookup.Get(-2073122698);
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(1168, 648);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // lciTipoCredito
            // 
            this.lciTipoCredito.Control = this.leTipoCredito;
            this.lciTipoCredito.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTipoCredito.CustomizationFormText = StringLookup.Get(-2073110803);
            this.lciTipoCredito.Location = new System.Drawing.Point(0, 0);
            this.lciTipoCredito.MaxSize = new System.Drawing.Size(452, 24);
            this.lciTipoCredito.MinSize = new System.Drawing.Size(452, 24);
            this.lciTipoCredito.Name = StringLookup.Get(-2073120612);
            this.lciTipoCredito.Size = new System.Drawing.Size(452, 26);
            this.lciTipoCredito.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTipoCredito.Text = StringLookup.Get(-2073110803);
            this.lciTipoCredito.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciTipoCredito.TextSize = new System.Drawing.Size(36, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(452, 0);
            this.emptySpaceItem1.Name = StringLookup.Get(-2073116768);
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciIngresar
            // 
            this.lciIngresar.Control = this.btnIngresar;
            this.lciIngresar.Location = new System.Drawing.Point(462, 0);
            this.lciIngresar.Name = StringLookup.Get(-2073120682);
            this.lciIngresar.Size = new System.Drawing.Size(73, 26);
            this.lciIngresar.TextSize = new System.Drawing.Size(0, 0);
            this.lciIngresar.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(535, 0);
            this.emptySpaceItem2.Name = StringLookup.Get(-2073120641);
            this.emptySpaceItem2.Size = new System.Drawing.Size(613, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciNavegador
            // 
            this.lciNavegador.Control = this.xtabNavegador;
            this.lciNavegador.Location = new System.Drawing.Point(0, 26);
            this.lciNavegador.Name = StringLookup.Get(-2073121701);
            this.lciNavegador.Size = new System.Drawing.Size(1148, 602);
            this.lciNavegador.TextSize = new System.Drawing.Size(0, 0);
            this.lciNavegador.TextVisible = false;
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.dataLayoutControl);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(0, 141);
            this.groupControl.Name = StringLookup.Get(-2073116537);
            this.groupControl.ShowCaption = false;
            this.groupControl.Size = new System.Drawing.Size(1172, 652);
            this.groupControl.TabIndex = 1;
            this.groupControl.Text = StringLookup.Get(-2073116537);
            // 
            // BrowserForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1172, 793);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.IconOptions.ShowIcon = false;
            this.Name = StringLookup.Get(-2073116494);
            this.Ribbon = this.ribbonStatusBar;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringLookup.Get(-2073116494);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BrowserForm2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Closed);
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            this.xtabNavegador.ResumeLayout(false);
            this.xtpgEmbebido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leTipoCredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipoCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIngresar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNavegador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
