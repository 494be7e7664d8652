using System;
using System.Collections.Generic;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using LORVAVEX.PROCNASA.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegacionFiscalCore.BusinessLayer.Classes;
using NavegacionFiscalCore.EntityObjects.Procesos;
using NavegacionFiscalCore.BackgroundTask;

namespace NavegacionFiscalCore.BusinessLayer.Procesos
{
    /// <summary>
    /// Clase principal de la lógica del proceso de descarga del documentos del SAT
    /// </summary>
    public partial class CLS_DownloadFile_BAL
    {
        #region "Variables"
        /// <summary>
        /// Variable interna con la informacion del proceso que se está ejecutando
        /// </summary>
        private CLS_NasaProcess_Info mNasaProcess;
        /// <summary>
        /// Variable interna que representa la conexión con el Server0
        /// </summary>
        private CLS_ServerZeroClient mS0Client;
        /// <summary>
        /// Variable interna con los errores existentes en el proceso
        /// </summary>
        private List<string> mErrorList;
        /// <summary>
        /// Variable interna con el estatus de los errores del proceso
        /// </summary>
        private bool mHasError;
        /// <summary>
        /// Variable interna con el manejador de los hilos en background
        /// </summary>
        protected CLS_BackgroundCallBack callback;
        /// <summary>
        /// Variable publica con la descripción del proceso en curso
        /// </summary>
        public string DescripcionPaso = string.Empty;
        /// <summary>
        /// Variable publica con el número del proceso en curso
        /// </summary>
        public string NumeroPaso = string.Empty;
        /// <summary>
        /// Variable publica con el número de identificador asignado por el usuario el cual debe ser unico dentro de NassaCore Navegacion Fiscal
        /// </summary>
        public string IDProcess_ZS = string.Empty;
        /// <summary>
        /// Variable interna con el mensaje de salida hacia los proveedores de cada proceso
        /// </summary>
        private string mstrResult;
        /// <summary>
        /// Variable interna que representa los eventos de registro de información en el componente que llama esta lógica
        /// </summary>
        private CLS_AssemblyManager.FeedBack mAssemblyFeedBack;

        #endregion

        #region "Constructores"

        /// <summary>
        /// Constructor de la lógica principal
        /// </summary>
        public CLS_DownloadFile_BAL() {            
            GetProcess(string.Empty);
            SetThread();
            ConnectToServer0();
            IDProcess_ZS = string.Empty;
        }
        /// <summary>
        /// Constructor de la lógica principal con el número de identificador asignado por el usuario
        /// </summary>
        /// <param name="IDProcess"></param>
        public CLS_DownloadFile_BAL(string IDProcess)
        {
            GetProcess(IDProcess);
            SetThread();
            ConnectToServer0();
            IDProcess_ZS = IDProcess;
        }
        /// <summary>
        /// Constructor de la lógica principal  con el proceso de la aplicación, se utiliza en modo backgound
        /// </summary>
        /// <param name="_NasaProcess"></param>
        /// <param name="IDProcess"></param>
        public CLS_DownloadFile_BAL(CLS_NasaProcess_Info _NasaProcess, string IDProcess) {            
            SetProcess(_NasaProcess, IDProcess);
            SetThread();
            ConnectToServer0();
            IDProcess_ZS = IDProcess;
        }

        #endregion

        #region "Encapsuladores"

        /// <summary>
        /// Propiedad publica de la informacion del proceso que se está ejecutando
        /// </summary>
        public virtual CLS_NasaProcess_Info NasaProcess
        {
            get
            {
                return mNasaProcess;
            }
            set
            {
                mNasaProcess = value;
            }
        }
        /// <summary>
        /// Propiedad publica que representa la conexión con el Server0
        /// </summary>
        public virtual CLS_ServerZeroClient S0Client
        {
            get
            {
                return mS0Client;
            }
            set
            {
                mS0Client = value;
            }
        }
        /// <summary>
        /// Lista de errores existentes en el proceso
        /// </summary>
        public List<string> ErrorList
        {
            get
            {
                return mErrorList;
            }
            set
            {
                mErrorList = value;
            }
        }
        /// <summary>
        /// Estatus de los errores del proceso
        /// </summary>
        public virtual bool HasError
        {
            get
            {
                return mHasError;
            }
            set
            {
                mHasError = value;
            }
        }
        /// <summary>
        /// Mensaje de salida hacia los proveedores de cada proceso
        /// </summary>
        public string strResult
        {
            get
            {
                return mstrResult;
            }
            set
            {
                mstrResult = value;
            }
        }
        /// <summary>
        /// Evento de registro de información en el componente que llama esta lógica
        /// </summary>
        public CLS_AssemblyManager.FeedBack AssemblyFeedBack
        {
            get
            {
                return mAssemblyFeedBack;
            }
            set
            {
                mAssemblyFeedBack = value;
            }
        }

        #endregion

        #region "Eventos"
        /// <summary>
        /// Delegado para el evento del callback
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void Callback(object sender, CLS_BackgroundResponseInfo e);
        /// <summary>
        /// Delegado para el evento de documento completado del navegador
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected delegate void SATWebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e);
        /// <summary>
        /// Evento del callback
        /// </summary>
        public event Callback OnCallback;
        #endregion

        #region "Generales"
        /// <summary>
        /// Metodo que intercepta las solicitudes provenientes del Server0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="request"></param>
        private void S0Client_OnResquest(CLS_ServerZeroClient sender, CLS_ServerZeroClient.Request request)
        {
            try
            {
                CLS_ServerZeroClient.Response _Response = new CLS_ServerZeroClient.Response(request.Id);
                switch (request.ResquestType)
                {
                    case CLS_ServerZeroClient.eRequestType.ProcessInfo:
                        _Response.OK = true;
                        _Response.Description = NumeroPaso + PAL.DownloadFileConstants.DownloadFile_BAL_Separator + DescripcionPaso;
                        break;
                    case CLS_ServerZeroClient.eRequestType.Starts:
                        _Response.OK = true;
                        _Response.Description = PAL.DownloadFileConstants.DownloadFile_BAL_Starts;
                        break;
                    case CLS_ServerZeroClient.eRequestType.Closing:
                        _Response.OK = true;
                        _Response.Description = PAL.DownloadFileConstants.DownloadFile_BAL_Stop;
                        break;
                    case CLS_ServerZeroClient.eRequestType.Trace:
                        _Response.OK = true;
                        _Response.Description = PAL.DownloadFileConstants.DownloadFile_BAL_NoIdentifier;
                        break;
                    default:
                        break;
                }
                sender.SendResponse(_Response);
            }
            catch { }
        }
        /// <summary>
        /// Metodo para Conectarse al Server0
        /// </summary>
        public virtual void ConnectToServer0()
        {
            try
            {
                if (NasaProcess != null && NasaProcess.SERVER0)
                {
                    CLS_ServerZeroClient.Client_Info _Client = new CLS_ServerZeroClient.Client_Info();
                    {
                        _Client.Id = NasaProcess.PROCESSID;
                        _Client.Module = NasaProcess.MODULE;
                        _Client.Name = NasaProcess.NAME;
                        _Client.Description = NasaProcess.DESCRIPTION;
                    }
                    S0Client = new CLS_ServerZeroClient(_Client);
                    S0Client.OnResquest += new CLS_ServerZeroClient.ServerZeroRequestHandler(S0Client_OnResquest);
                    S0Client.Connect(PAL.DownloadFileConstants.DownloadFile_BAL_Server0_IP, 3578, 1000);
                }
            }
            catch (Exception ex)
            {
                this.AddError(string.Format(PAL.DownloadFileConstants.DownloadFile_BAL_StopError1, ex.Message));
                this.StopByError();
            }
        }
        /// <summary>
        /// Metodo para traer la información con indpendencia de si el usuario ya la definio mediante el SetProcess
        /// </summary>
        /// <param name="IDProcess"></param>
        public virtual void GetProcess(string IDProcess)
        {
            try
            {
                if (this.NasaProcess == null)
                {
                    new NasaProcessService();
                    NasaProcess = new CLS_NasaProcess_Info
                    {
                        Id = 1,
                        PROCESSID = string.IsNullOrEmpty(IDProcess) ? PAL.DownloadFileConstants.DownloadFile_BAL_PROCESSID : IDProcess,
                        MODULE = PAL.DownloadFileConstants.DownloadFile_BAL_MODULE,
                        NAME = PAL.DownloadFileConstants.DownloadFile_BAL_NAME,
                        DESCRIPTION = PAL.DownloadFileConstants.DownloadFile_BAL_DESCRIPTION,
                        ISAUTO = true,
                        SERVER0 = (string.IsNullOrEmpty(IDProcess)) ? false : true,
                        FORM = false,
                        SERVER0IP = PAL.DownloadFileConstants.DownloadFile_BAL_Server0_IP,
                        SERVER0PORT = 3578
                    };
                }
            }
            catch (Exception ex)
            {
                AddError(string.Format(PAL.DownloadFileConstants.DownloadFile_BAL_ErrorGetProcess, ex.Message));
                this.StopByError();
            }
        }
        /// <summary>
        /// Metodo para inicializar la informacion del proceso
        /// </summary>
        /// <param name="_NasaProcess"></param>
        /// <param name="IDProcess"></param>
        public virtual void SetProcess(CLS_NasaProcess_Info _NasaProcess, string IDProcess)
        {
            if (NasaProcess == null)
            {
                NasaProcess = new CLS_NasaProcess_Info();
            }
            if (_NasaProcess != null)
            {
                NasaProcess.Id = _NasaProcess.Id;
                NasaProcess.PROCESSID = string.IsNullOrEmpty(IDProcess) ? _NasaProcess.PROCESSID : IDProcess;
                NasaProcess.MODULE = _NasaProcess.MODULE;
                NasaProcess.NAME = _NasaProcess.NAME;
                NasaProcess.DESCRIPTION = _NasaProcess.DESCRIPTION;
                NasaProcess.ISAUTO = _NasaProcess.ISAUTO;
                NasaProcess.SERVER0 = string.IsNullOrEmpty(IDProcess) ? _NasaProcess.SERVER0 : true;
                NasaProcess.FORM = _NasaProcess.FORM;
                NasaProcess.SERVER0IP = _NasaProcess.SERVER0IP;
                NasaProcess.SERVER0PORT = _NasaProcess.SERVER0PORT;
            }
        }
        /// <summary>
        /// Metodo para inicializar la informacion del proceso
        /// </summary>
        /// <param name="_NasaProcess"></param>
        public virtual void SetProcess(CLS_NasaProcess_Info _NasaProcess)
        {
            if (NasaProcess == null)
            {
                NasaProcess = new CLS_NasaProcess_Info();
            }
            if (_NasaProcess != null)
            {
                NasaProcess.Id = _NasaProcess.Id;
                NasaProcess.PROCESSID = _NasaProcess.PROCESSID;
                NasaProcess.MODULE = _NasaProcess.MODULE;
                NasaProcess.NAME = _NasaProcess.NAME;
                NasaProcess.DESCRIPTION = _NasaProcess.DESCRIPTION;
                NasaProcess.ISAUTO = _NasaProcess.ISAUTO;
                NasaProcess.SERVER0 = _NasaProcess.SERVER0;
                NasaProcess.FORM = _NasaProcess.FORM;
                NasaProcess.SERVER0IP = _NasaProcess.SERVER0IP;
                NasaProcess.SERVER0PORT = _NasaProcess.SERVER0PORT;
            }
        }
        /// <summary>
        /// Metodo para inicializar los hilos en caso de que se levante un proceso en background
        /// </summary>
        public virtual void SetThread()
        {
            callback = new CLS_BackgroundCallBack();
            callback.GralCallBack += new EventHandler<CLS_BackgroundResponse>(callback_GralCallBack);
        }
        /// <summary>
        /// Metodo para inicializar la variable auto
        /// </summary>
        /// <param name="_IsAuto"></param>
        public virtual void SetIsAuto(bool _IsAuto)
        {
            if (NasaProcess != null)
            {
                NasaProcess.ISAUTO = _IsAuto;
            }
        }
        /// <summary>
        /// Metodo para inicializar la variable server0
        /// </summary>
        /// <param name="_Withserver0"></param>
        public virtual void SetWithServer0(bool _Withserver0)
        {
            if (NasaProcess != null)
            {
                NasaProcess.SERVER0 = _Withserver0;
            }
        }
        /// <summary>
        /// Metodo para inicializar la variable de formulario
        /// </summary>
        /// <param name="_WithForm"></param>
        public virtual void SetWithForm(bool _WithForm)
        {
            if (NasaProcess != null)
            {
                NasaProcess.FORM = _WithForm;
            }
        }
        /// <summary>
        /// Metodo para agregar errores a la lista
        /// </summary>
        /// <param name="_error"></param>
        public virtual void AddError(string _error)
        {
            if (this.ErrorList == null)
            {
                this.ErrorList = new List<string>() { };
            }
            this.ErrorList.Add(_error);
            this.HasError = true;
        }
        /// <summary>
        /// Metodo para limpiar informacion de hilos
        /// </summary>
        public virtual void StopByError()
        {
            if (this.ErrorList == null)
            {
                this.ErrorList = new List<string>() { };
            }
            if (S0Client != null && NasaProcess.SERVER0)
            {
                S0Client.Disconnect();
            }
            BackgroundTask.CLS_BackgroundResponseInfo _Response = new CLS_BackgroundResponseInfo()
            {
                StepCustom = PAL.DownloadFileConstants.DownloadFile_BAL_StopByError
            };
            callback.FireEvent(_Response);
            BackgroundTask.CLS_BackgroundResponseInfo _Response2 = new CLS_BackgroundResponseInfo()
            {
                StepCustom = PAL.DownloadFileConstants.DownloadFile_BAL_StopError2,
                MssgGral = string.Concat(ErrorList.ToArray())
            };
            callback.FireEvent(_Response2);
        }
        /// <summary>
        /// Metodo para indicar que el proceso ha concluido
        /// </summary>
        /// <param name="_mssg"></param>
        public virtual void Finish(string _mssg)
        {
            if (this.S0Client != null && NasaProcess.SERVER0)
            {
                S0Client.Disconnect();
            }
            BackgroundTask.CLS_BackgroundResponseInfo _Response = new CLS_BackgroundResponseInfo()
            {
                StepCustom = PAL.DownloadFileConstants.DownloadFile_BAL_StopByError
            };
            callback.FireEvent(_Response);
            BackgroundTask.CLS_BackgroundResponseInfo _Response2 = new CLS_BackgroundResponseInfo()
            {
                StepCustom = PAL.DownloadFileConstants.DownloadFile_BAL_Finish,
                MssgGral = _mssg
            };
            callback.FireEvent(_Response2);
        }
        #endregion

        #region "Feedback"

        /// <summary>
        /// Metodo para enviar información al log de Nasa Core
        /// </summary>
        /// <param name="description"></param>
        public void SendFeedBackToServerZero(string description)
        {
            if (AssemblyFeedBack != null)
            {
                CLS_AssemblyManager.FeedBackInfo _feedBack = new CLS_AssemblyManager.FeedBackInfo()
                {
                    Description = description
                };
                AssemblyFeedBack.SendFeedBack(_feedBack);
            }
        }
        /// <summary>
        /// Metodo para enviar información con titulo y avance al log de Nasa Core
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="description"></param>
        /// <param name="progress"></param>
        private void SendFeedBack(string caption, string description, int progress)
        {
            if (AssemblyFeedBack != null)
            {
                CLS_AssemblyManager.FeedBackInfo _feedBack = new CLS_AssemblyManager.FeedBackInfo()
                {
                    Caption = caption,
                    Description = description,
                    Progress = progress
                };
                AssemblyFeedBack.SendFeedBack(_feedBack);
            }
        }

        #endregion

        #region "Proceso de Descarga de archivos"
        /// <summary>
        /// Metodo para inicializar el proceso de descarga de documentos
        /// </summary>
        public virtual void Start(CLS_Enums_Info.DocumentSAT DocumentSAT, string FullPath, CLS_Enums_Info.SendEmail SendEmail, CLS_Enums_Info.DeleteDocument DeleteDocument, bool SessionStarted, string RFC, string RazonSocial)
        {
            if (NasaProcess != null)
            {
                if (NasaProcess.FORM)
                {
                    callback.RunMethod(new Thread(() => DownloadFile(DocumentSAT, FullPath, SendEmail, DeleteDocument, SessionStarted, RFC, RazonSocial)), CLS_Enums_Info.ApartmentState.STA);
                }
                else
                {
                    DownloadFile(DocumentSAT, FullPath, SendEmail, DeleteDocument, SessionStarted, RFC, RazonSocial);
                    strResult = string.Format(PAL.DownloadFileConstants.DownloadFile_BAL_strResult, 0, (HasError == true ? PAL.DownloadFileConstants.DownloadFile_BAL_HasError : PAL.DownloadFileConstants.DownloadFile_BAL_HasNoError), (HasError == true ? string.Concat(ErrorList.ToArray()) : PAL.DownloadFileConstants.DownloadFile_BAL_Successful));
                }
                if (this.ErrorList != null && this.ErrorList.Count > 0)
                {
                    this.ErrorList = new List<string>() { };
                    this.HasError = false;
                }
            }
        }
        /// <summary>
        /// Metodo para aplicar la lógica de la descarga del documento el cual se envia a la subrutina Load en la cual se atrapan los errores de la descarga del documento
        /// </summary>
        public virtual void DownloadFile(CLS_Enums_Info.DocumentSAT DocumentSAT, string FullPath, CLS_Enums_Info.SendEmail SendEmail, CLS_Enums_Info.DeleteDocument DeleteFile, bool SessionStarted, string RFC, string RazonSocial)
        {
            bool _result = true;
            string NewFullPath = string.Empty;
            try
            {
                Load(DocumentSAT, FullPath, SendEmail, DeleteFile, ref SessionStarted, ref _result, ref NewFullPath, RFC, RazonSocial);
                if (_result == false)
                {
                    throw new Exception();
                }
                BackgroundTask.CLS_BackgroundResponseInfo _Response = new CLS_BackgroundResponseInfo()
                {
                    StepCustom = PAL.DownloadFileConstants.DownloadFile_BAL_DownloadFile,
                    StrValue = NewFullPath
                };
                callback.FireEvent(_Response);
                BackgroundTask.CLS_BackgroundResponseInfo _Response2 = new CLS_BackgroundResponseInfo()
                {
                    StepCustom = PAL.DownloadFileConstants.DownloadFile_BAL_SessionStarted,
                    BoolValue = SessionStarted
                };
                callback.FireEvent(_Response2);
                BackgroundTask.CLS_BackgroundResponseInfo _Response3 = new CLS_BackgroundResponseInfo()
                {
                    StepCustom = PAL.DownloadFileConstants.DownloadFile_BAL_StopByError
                };
                callback.FireEvent(_Response3);
                Finish(PAL.DownloadFileConstants.DownloadFile_BAL_Finish_DownloadFile);
            }
            catch (Exception)
            {
                BackgroundTask.CLS_BackgroundResponseInfo _Response = new CLS_BackgroundResponseInfo()
                {
                    StepCustom = PAL.DownloadFileConstants.DownloadFile_BAL_SessionStarted,
                    BoolValue = SessionStarted
                };
                callback.FireEvent(_Response);
                HasError = true;
            }
            finally
            {
                if (HasError)
                {
                    StopByError();
                }
            }
        }
        /// <summary>
        /// Metodo para aplicar la lógica necesaria y usar el componente de navegacion y posterior descarga del documento
        /// </summary>
        public void Load(CLS_Enums_Info.DocumentSAT DocumentSAT, string FullPath, CLS_Enums_Info.SendEmail SendMail, CLS_Enums_Info.DeleteDocument DeleteDoc, ref bool SessionStarted, ref bool _result, ref string NewFullPath, string RFC, string RazonSocial)
        {
            CLS_BitacoraOpinionCumplimiento_Info.SyncProcessType SyncProcessType = CLS_BitacoraOpinionCumplimiento_Info.SyncProcessType.None;
            if (DocumentSAT == CLS_Enums_Info.DocumentSAT.Constancia_de_Situacion_Fiscal)
            {
                SyncProcessType = CLS_BitacoraOpinionCumplimiento_Info.SyncProcessType.ConstanciaSituacionFiscal;
            }
            else
            {
                SyncProcessType = CLS_BitacoraOpinionCumplimiento_Info.SyncProcessType.OpinionCumplimiento;
            }
            CLS_SATDocument _SATDocument = new CLS_SATDocument()
            {
                SyncProcess = SyncProcessType
            };
            try
            {
                _SATDocument.CurrentProcess = DocumentSAT;
                _SATDocument.FullPath = FullPath;
                _SATDocument.callback = callback;
                _SATDocument.SessionStarted = SessionStarted;
                if (NasaProcess.FORM == false)
                {
                    _SATDocument.LogOut = true;
                }
                else
                {
                    _SATDocument.LogOut = false;
                }
                _SATDocument.TimeOut = 1000;
                _SATDocument.SendMail = SendMail;
                _SATDocument.DeleteDoc = DeleteDoc;
                _SATDocument.RFC = RFC;
                _SATDocument.RazonSocial = RazonSocial;
                _SATDocument.AssemblyFeedBack = AssemblyFeedBack;
                _SATDocument.Start();
                NewFullPath = _SATDocument._fileFullPath;
                SessionStarted = _SATDocument.SessionStarted;
                _result = true;
            }
            catch (Exception ex)
            {
                SessionStarted = _SATDocument.SessionStarted;
                _result = false;
                this.AddError(PAL.DownloadFileConstants.DownloadFile_BAL_AddErrorLoad + ex.Message);
            }
        }
        #endregion

        #region "Proceso de envio de correo"
        /// <summary>
        /// Metodo para inicializar el proceso de envio de correo
        /// </summary>
        public virtual void StartSendMail(CLS_Enums_Info.DocumentSAT DocumentSAT, string FullPath, CLS_Enums_Info.DeleteDocument DeleteFile)
        {
            if (this.NasaProcess != null)
            {
                if (NasaProcess.FORM)
                {
                    callback.RunMethod(new Thread(() => SendMail(DocumentSAT, FullPath, DeleteFile)));
                }
                else
                {
                    SendMail(DocumentSAT, FullPath, DeleteFile);
                    strResult = string.Format(PAL.DownloadFileConstants.DownloadFile_BAL_strResult, 0, (HasError == true ? PAL.DownloadFileConstants.DownloadFile_BAL_HasError : PAL.DownloadFileConstants.DownloadFile_BAL_HasNoError), (HasError == true ? string.Concat(ErrorList.ToArray()) : PAL.DownloadFileConstants.DownloadFile_BAL_Successful));
                }
            }
        }
        /// <summary>
        /// Metodo que aplica la lógica del proceso de envio del correo del documento para que la subrutina Load atrape errores del proceso del envio del mismo
        /// </summary>
        public virtual void SendMail(CLS_Enums_Info.DocumentSAT DocumentSAT, string FullPath, CLS_Enums_Info.DeleteDocument DeleteFile)
        {
            try
            {
                bool _result = true;
                BackgroundTask.CLS_BackgroundResponseInfo _Response = new CLS_BackgroundResponseInfo()
                {
                    StepCustom = PAL.DownloadFileConstants.DownloadFile_BAL_SendMail,
                    MssgDet = PAL.DownloadFileConstants.DownloadFile_BAL_Step207,
                    MssgGral = PAL.DownloadFileConstants.DownloadFile_BAL_Step200
                };
                callback.FireEvent(_Response);
                SendMail(DocumentSAT, FullPath, DeleteFile, ref _result);
                if (_result == false)
                {
                    throw new Exception();
                }
                BackgroundTask.CLS_BackgroundResponseInfo _Response2 = new CLS_BackgroundResponseInfo()
                {
                    StepCustom = PAL.DownloadFileConstants.DownloadFile_BAL_SendMail208
                };
                callback.FireEvent(_Response2);
                Finish(PAL.DownloadFileConstants.DownloadFile_BAL_SendMail_Finish);
            }
            catch (Exception)
            {
                StopByError();
            }
            finally
            {
                BackgroundTask.CLS_BackgroundResponseInfo _Response = new CLS_BackgroundResponseInfo()
                {
                    StepCustom = PAL.DownloadFileConstants.DownloadFile_BAL_StopByError
                };
                callback.FireEvent(_Response);
            }
        }
        #endregion

        #region "Generales"

        #region "PDF file"

        /// <summary>
        /// Metodo que valida el documento PDF con informacion para proceder con la descarga
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private bool ValidatePDF(string FileName)
        {
            try
            {
                bool _result = false;                                
                using (var pdfDocumentProcessor1 = new DevExpress.Pdf.PdfDocumentProcessor())
                {
                    pdfDocumentProcessor1.LoadDocument(FileName);
                    if (pdfDocumentProcessor1.FindText(PAL.DownloadFileConstants.DownloadFile_BAL_SearchTextOk1).Status == DevExpress.Pdf.PdfTextSearchStatus.Found)
                    {
                        _result = true;
                    }
                    else if (pdfDocumentProcessor1.FindText(PAL.DownloadFileConstants.DownloadFile_BAL_SearchTextOk3).Status == DevExpress.Pdf.PdfTextSearchStatus.Found)
                    {
                        _result = false;
                    }                    
                    pdfDocumentProcessor1.CloseDocument();
                }
                return _result;
            }
            catch (Exception ex)
            {
                throw new Exception(PAL.DownloadFileConstants.DownloadFile_BAL_ValidatePDF + ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Metodo que se lanza con el callback para todo el proceso de navegación y descarga
        /// </summary>
        private void callback_GralCallBack(object sender, CLS_BackgroundResponse e)
        {
            if (PAL.DownloadFileConstants.DownloadFile_BAL_ProcessID.ToString() != e.Response.StepCustom &&
                NasaProcess != null && NasaProcess.FORM)
            {
                OnCallback(this, e.Response);
            }
        }
        /// <summary>
        /// Metodo que se lanza con el callback cuando ocurre un error en el Server0
        /// </summary>
        /// <param name="requestStatus"></param>
        private void Server0Connection(CLS_ServerZeroClient.ConnectionStatus requestStatus)
        {
            if (requestStatus.IsConnected == false)
            {
                this.AddError(PAL.DownloadFileConstants.DownloadFile_BAL_Request);
                StopByError();
            }
        }
        #endregion
    }
}
