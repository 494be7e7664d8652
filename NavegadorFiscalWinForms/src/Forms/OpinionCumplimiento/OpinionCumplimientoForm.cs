/*
 * Lets the user pick a document type and a target folder, download the document, and then email
 * the downloaded file. On load the form creates one process description and one
 * CLS_DownloadFile_BAL, subscribes Callback to its OnCallback event, fills the document list, and
 * works out the company RFC, the company name and a default folder. The download button disables
 * both ribbon buttons and calls Start. Callback then receives step names that drive the splash,
 * turn the buttons back on, and store the resulting file path. Sending mail is allowed only after
 * a "UpdatePath" step has marked the download as done.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms.OpinionCumplimiento
{
	/// <summary>
	/// Descarga de la Opinión de Cumplimiento
	/// </summary>
	public partial class OpinionCumplimientoForm : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
	{
		#region Fields (12) 

		/// <summary>
		/// Source of the active company's RFC and name, read once in the Load handler.
		/// </summary>
		LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.DefaultBooks.CLS_CompaniaBAL businessCompania = new LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.DefaultBooks.CLS_CompaniaBAL();
		/// <summary>
		/// Created in the Load handler; Callback uses it for every splash step, so Callback needs
		/// Load to have finished.
		/// </summary>
		NavegadorFiscalWinForms.Controls.CTRL_LoadingSplash loadingSplash;

		/// <summary>
		/// Created in the Load handler; every button handler uses it, so a failed Load leaves it
		/// null and the handlers report the error through their catch blocks.
		/// </summary>
		NavegacionFiscalCore.BusinessLayer.Procesos.CLS_DownloadFile_BAL BAL;
		NavegacionFiscalCore.EntityObjects.Procesos.CLS_NasaProcess_Info processInfo;
		/// <summary>
		/// Full path of the downloaded file, set only by the "UpdatePath" callback step; it is what
		/// StartSendMail sends.
		/// </summary>
		string filePath = string.Empty;
		string pRazonSocial = string.Empty;
		string pRfc = string.Empty;
		LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.DefaultBooks.CLS_CompaniaInfo info = null;
		/// <summary>
		/// Cleared when a download starts and set by "UpdatePath"; btnSendMail_ItemClick refuses to
		/// run while it is false.
		/// </summary>
		bool bDownloaded = false;
		/// <summary>
		/// Comes from the "UpdateOpenProcess" callback step and is passed back into the next Start
		/// call.
		/// </summary>
		bool bAutoSaveFile = false;
		private NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT documentSAT;
		private NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DeleteDocument deleteDocument;
		#endregion Fields 

		#region Constructors (1) 

		/// <summary>
		/// Constructor de la clase
		/// </summary>
		public OpinionCumplimientoForm()
		{
			InitializeComponent();
		}

		#endregion Constructors 

		#region Properties (2) 

		/// <summary>
		/// Tipo de Documento que se descargará.  SAT_OpinionCumplimiento para la Opinión de Cumplmiento de Obligaciones
		/// </summary>
		public NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT DocumentSAT
		{
			get { return this.documentSAT; }
			set { this.documentSAT = value; }
		}

		/// <summary>
		/// Eliminar el documento despues de adquirirlo
		/// </summary>
		public NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DeleteDocument DeleteDocument
		{
			get { return this.deleteDocument; }
			set { this.deleteDocument = value; }
		}
		#endregion Properties 

		#region Methods (9) 

		// Private Methods (9) 

		/// <summary>
		/// Seleccionar la ruta destino
		/// </summary>
		private string BrowsePath()
		{
			try
			{
				// Returns the chosen folder only on OK; Cancel gives an empty string, which the
				// caller treats as "keep the current path".
				if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
					return folderBrowserDialog.SelectedPath;
				return string.Empty;
			}
			catch (Exception _Excepcion)
			{
				MessageBox.Show(_Excepcion.Message + Environment.NewLine + _Excepcion.StackTrace, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			// Reached only after the exception message has been shown, so a failure also leaves
			// the path unchanged.
			return string.Empty;
		}

		/// <summary>
		/// Generar procesInfo
		/// </summary>
		private NavegacionFiscalCore.EntityObjects.Procesos.CLS_NasaProcess_Info InitializePackage()
		{
			// A new GUID on each call, but the Load handler calls this only once, so each form
			// instance has a single PROCESSID.
			Guid _guid = Guid.NewGuid();
			return new NavegacionFiscalCore.EntityObjects.Procesos.CLS_NasaProcess_Info()
			{
				Id = 1,
				PROCESSID = _guid.ToString(),
				MODULE = "OpinionCumplimiento",
				NAME = "Obtener todas las facturas del día",
				DESCRIPTION = "Proceso para obtener todas las facturas del día",
				ISAUTO = false,
				SERVER0 = false,
				FORM = true,
				SERVER0IP = "127.0.0.1",
				SERVER0PORT = 3578
			};
		}

		/// <summary>
		/// Iniciar carga de formulario
		/// </summary>
		private void OpinionCumplimientoForm_Load(object sender, EventArgs e)
		{
			try
			{
				//Actualizar título del nombre del formulario
				this.FormNameBarStaticItem.Caption = this.Name;

				this.loadingSplash = new NavegadorFiscalWinForms.Controls.CTRL_LoadingSplash(this);

				//Datos del proceso
				this.processInfo = InitializePackage();

				//Inicializar Clase
				this.BAL = new NavegacionFiscalCore.BusinessLayer.Procesos.CLS_DownloadFile_BAL(this.processInfo, string.Empty);
				// From here on, BAL progress reaches the form only through Callback.
				BAL.OnCallback += new NavegacionFiscalCore.BusinessLayer.Procesos.CLS_DownloadFile_BAL.Callback(this.Callback);


				// Items are added in Enum.GetNames order. The button handlers compare
				// SelectedIndex with each enum value, which works only while each value equals its
				// position in the enum.
				foreach (string _item in Enum.GetNames(typeof(NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT)))
                {
					// Underscores become spaces for display, e.g. "Constancia_de_Situacion_Fiscal"
					// shows as "Constancia de Situacion Fiscal".
					this.comboBoxDocSAT.Properties.Items.Add(_item.Replace('_', ' '));
                }

				#region Obtener los datos de la Compañia Activa
				info = businessCompania.GetCompaniaInfo();
				if (info != null)
				{
					this.pRazonSocial = info.RazonSocial;
					this.pRfc = info.Rfc;
				}
				else
				{
					// Without an active company, fixed fallback values are used so the path and
					// the Start call still receive an RFC and a name.
					this.pRazonSocial = "Compañía Demo";
					this.pRfc = "XAXX010101000";
				}
				#endregion

				// Set after the items exist; an empty list would make this assignment throw, and
				// the catch block would show the load error.
				this.comboBoxDocSAT.SelectedIndex = 0;
				this.buttonEditPath.Text = Environment.CurrentDirectory + "\\Descargas\\" + this.pRfc + "\\" + LORVAVEX.EVRERA.GLOBAL.gUsuario.Login + "\\";
			}
			catch (Exception _Excepcion)
			{
				MessageBox.Show("Ocurrió un error al cargar el proceso: " + _Excepcion.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Llamada a thread
		/// </summary>
		private void Callback(object sender, NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo e)
		{
			try
			{
				// Step names unknown to this switch are ignored.
				switch (e.StepCustom)
				{
					case "GetPackage":
						// bEnableEvents stays false from the start of "GetPackage" until an
						// "Enable" step sets it back and hides the splash.
						bEnableEvents = false;
						this.loadingSplash.Show(e.MssgGral, e.MssgDet);
						break;
					case "GetPackageFinal":
						this.loadingSplash.SetProgressValue(100);
						this.loadingSplash.Refresh();
						// Blocks the calling thread for one second with the bar at 100 before the
						// success message appears.
						System.Threading.Thread.Sleep(1000);
						MessageBox.Show("Se ha procesado descargado satisfactoriamente.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Information);
						this.btnReadCDF.Enabled = true;
						break;
					case "Enable":
						bEnableEvents = true;
						this.loadingSplash.Hide();
						break;
					case "ShowMessage":
						MessageBox.Show(e.MssgGral, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Information);
						break;
					case "ShowError":
						MessageBox.Show(e.MssgGral, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
						// After an error both ribbon buttons are turned back on, so the user can
						// retry or send mail.
						this.btnReadCDF.Enabled = true;
						this.btnSendMail.Enabled = true;
						break;
					case "UpdatePath":
						this.filePath = e.StrValue;
						this.btnReadCDF.Enabled = true;
						this.btnSendMail.Enabled = true;
						// Only this step enables sending mail, because it both stores filePath and
						// sets bDownloaded.
						this.bDownloaded = true;
						break;
					case "EnableStopService":
						this.btnSendMail.Enabled = true;
						break;
					case "UpdateOpenProcess":
						this.bAutoSaveFile = e.BoolValue;
						break;
				}
			}
			catch (Exception _Excepcion)
			{
				MessageBox.Show(_Excepcion.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Botón para iniciar la descarga.
		/// </summary>
		private void btnReadCDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// If neither comparison matches, DocumentSAT keeps its previous value; on the
				// first click that is the enum's default.
				if (this.comboBoxDocSAT.SelectedIndex == Convert.ToInt32(NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales))
					DocumentSAT = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales;
				if (this.comboBoxDocSAT.SelectedIndex == Convert.ToInt32(NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal))
					DocumentSAT = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal;

				this.BAL.SetIsAuto(false);
				this.BAL.SetWithForm(true);
				this.BAL.SetWithServer0(false);
				// Both buttons stay disabled until a callback step ("GetPackageFinal",
				// "ShowError", "UpdatePath" or "EnableStopService") turns them back on.
				this.btnReadCDF.Enabled = false;
				this.btnSendMail.Enabled = false;
				this.bDownloaded = false;
				// Mail is always off for the download itself; DeleteDocument is whatever the
				// checkbox handler or the property last set.
				this.BAL.Start(this.DocumentSAT, this.buttonEditPath.Text, NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.SendEmail.No, this.DeleteDocument, this.bAutoSaveFile, this.pRfc, this.pRazonSocial);
			}
			catch (Exception _Excepcion)
			{
				MessageBox.Show("Ocurrió un error al procesar la operación: " + _Excepcion.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Botón para enviar por correo el archivo descargado.
		/// </summary>
		private void btnSendMail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// Guards against sending before a completed download; filePath may still hold the
				// path from an earlier run.
				if (!this.bDownloaded)
				{
					MessageBox.Show("Se requiere que el archivo se haya descargado", "Advertencia", MessageBoxButtons.OK);
					return;
				}

				if (this.comboBoxDocSAT.SelectedIndex == Convert.ToInt32(NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales))
					DocumentSAT = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT.Opinion_de_Cumplimiento_de_obligaciones_Fiscales;
				if (this.comboBoxDocSAT.SelectedIndex == Convert.ToInt32(NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal))
					DocumentSAT = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal;


				this.BAL.SetIsAuto(false);
				this.BAL.SetWithForm(true);
				this.BAL.SetWithServer0(false);
				this.btnSendMail.Enabled = false;

				// Read again here so the choice on screen at the moment of sending wins, whether
				// or not CheckedChanged fired.
				if (chkDeleteFile.Checked)
					deleteDocument = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DeleteDocument.Si;
				else deleteDocument = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DeleteDocument.No;

				// Only btnSendMail is disabled here; the callback steps "ShowError", "UpdatePath"
				// or "EnableStopService" turn it back on.
				this.BAL.StartSendMail(this.DocumentSAT, this.filePath, this.deleteDocument);
			}
			catch (Exception _Excepcion)
			{
				MessageBox.Show("Ocurrió un error al procesar la operación: " + _Excepcion.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Seleccionar directorio
		/// </summary>
		private void buttonEditPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				string _pathSelected = this.BrowsePath();
				// An empty result from BrowsePath (cancel or error) leaves the current text as it
				// is.
				if (!string.IsNullOrEmpty(_pathSelected))
					this.buttonEditPath.Text = _pathSelected;
			}
			catch (Exception _Excepcion)
			{
				MessageBox.Show("Ocurrió un error al seleccionar el directorio destino: " + _Excepcion.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Keeps deleteDocument in step with the checkbox, so the value passed to Start matches
		/// what is on screen.
		/// </summary>
		private void chkDeleteFile_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chkDeleteFile.Checked)
					deleteDocument = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DeleteDocument.Si;
				else deleteDocument = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DeleteDocument.No;
			}
			catch (Exception _Excepcion)
			{
				MessageBox.Show("Ocurrió un error al mostrar PDF: " + _Excepcion.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Botón para abrir la carpeta del archivo a mandar por correo
		/// </summary>
		private void btnSelectFileSendMail_Click(object sender, EventArgs e)
		{
			try
			{
				FileInfo _file = null;

				if (string.IsNullOrEmpty(this.filePath))
					_file = new FileInfo(this.buttonEditPath.Text);
				else _file = new FileInfo(this.filePath);

				if (_file != null)
				{
					// The folder is handed to Process.Start only if it exists; otherwise the user
					// is told the path is unavailable.
					if (System.IO.Directory.Exists(_file.DirectoryName))
						System.Diagnostics.Process.Start(_file.DirectoryName);
					else MessageBox.Show("La ruta no se encuentra disponible, verifique.", "Advertencia", MessageBoxButtons.OK);
				}
			}
			catch (Exception _Excepcion)
			{
				MessageBox.Show("Ocurrió un error al seleccionar el archivo a mandar por correo: " + _Excepcion.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion Methods 
	}
}
