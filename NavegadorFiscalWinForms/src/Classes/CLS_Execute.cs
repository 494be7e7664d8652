/*
 * Runs one option of the fiscal navigator program, chosen by a key that arrives either on a
 * space-separated argument string or through the public properties. ExecuteOption first validates
 * the login when no project is preselected, then applies project settings from a "ProjectId="
 * parameter, and finally switches on OptionKey to open a form, run the book-structure check or
 * update the allowed URLs. Login, project data and connection strings are kept in the shared
 * GLOBAL.CONFIG and GLOBAL.gUsuario, so later steps depend on earlier ones having filled them.
 * Failures come back as message strings, except in the pipe and console modes, which end the
 * process.
 */
using System;
using System.Collections.Generic;
using System.IO.Pipes;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LORVAVEX.MINETRA.CoreFoundation.CHK_NET.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.MINETRA.WinForms.eBook;
using LORVAVEX.EVRERA.BusinessLayer;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.DataAccess;
using LORVAVEX.EVRERA.Classes;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalWinForms.Forms;
using NavegadorFiscalWinForms.Forms.Navegador;
using NavegadorFiscalWinForms.Forms.OpinionCumplimiento;
using LORVAVEX.MINETRA.CoreFoundation.Chk_Net.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.ConsoftLicenseService;
using LORVAVEX.MINETRA.WinForms;

namespace NavegadorFiscalWinForms.Classes
{
    /// <summary>
    /// Holds the state that one ExecuteOption call reads. OptionKey and ParameterList come from the
    /// argument string or the caller, and the pipe client is used only in pipe mode.
    /// </summary>
    public class CLS_Execute
    {
        #region Properties

        private string _OptionKey;
        /// <summary>
        /// Chosen branch of the switch in ExecuteOption. It is matched exactly and
        /// case-sensitively, so "validacion" falls into the default error.
        /// </summary>
        public string OptionKey
        {
            get { return _OptionKey; }
            set { _OptionKey = value; }
        }

        private List<string> _ParameterList;
        /// <summary>
        /// Tokens after the option key, in their original order. They are only assigned when the
        /// argument string has more than three tokens, so otherwise the earlier value, possibly
        /// null, stays.
        /// </summary>
        public List<string> ParameterList
        {
            get { return _ParameterList; }
            set { _ParameterList = value; }
        }
        private String _Path;
        private String GetPath()
        {
            return _Path;
        }
        private void SetPath(String value)
        {
            _Path = value;
        }

        /// <summary>
        /// When true, ExecuteOption skips splitting the argument string and checking the login. It
        /// then relies on OptionKey and ParameterList having been set through the properties.
        /// </summary>
        private bool _ProjectSelected;
        private bool GetProjectSelected()
        {
            return _ProjectSelected;
        }
        private void SetProjectSelected(bool value)
        {
            _ProjectSelected = value;
        }

        private Form _ParentForm;
        public Form ParentForm
        {
            get
            {
                return _ParentForm;
            }
            set
            {
                _ParentForm = value;
            }
        }

        /// <summary>
        /// Opened by ExecuteBookVerificationPipe and written by SendPipeMessage, which assumes it
        /// has already been assigned.
        /// </summary>
        private NamedPipeClientStream _PipeClient;

        #endregion


        /// <summary>
        /// Returns an empty string on success or a user-facing message on failure, and sets the
        /// current user, OptionKey and ParameterList as side effects. The expected token order is
        /// user, password, option key, then parameters. For example "u p VALIDACION ProjectId=7"
        /// gives OptionKey "VALIDACION" and ParameterList ["ProjectId=7"].
        /// </summary>
        private String ValidationEncriptionAccess(String[] data, string pathInitial)
        {
            try
            {
                // The configuration is reloaded from the "Config" file under pathInitial only when
                // a config object exists but has no system connection string. The three
                // CONN_STRING values are then mirrored from the loaded connection strings.
                if (GLOBAL.CONFIG != null && String.IsNullOrEmpty(GLOBAL.CONFIG.SystemConnectionString))
                {
                    GLOBAL.CONFIG = new CLS_Config99("Config", pathInitial);
                    GLOBAL.CONFIG.Read();
                    GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;
                    GLOBAL.CONFIG.CLAVE_SISTEMA = "NavFiscA";

                }


                // The database must be reachable before the user lookup below, which queries it.
                if (!SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString))
                {
                    return String.Format("Ocurrió un error al conectar con el sistema: {0} Verifique su configuracion.", GLOBAL.CONFIG.ProjectName);
                }


                // At least two tokens, user and password, are required. Credentials that do not
                // match return a message, and GLOBAL.gUsuario is left unchanged.
                if (data.Length > 1)
                {
                    if (CLS_USUARIO.ExistUsuario_(data[0], data[1]))
                    {
                        GLOBAL.gUsuario = CLS_USUARIO.GetUsuaurioByLogin_(data[0]);
                    }
                    else
                    {
                        return "El usuario que ingreso no es correcto";
                    }
                }
                else
                {
                    return "Debe de ingresar el Usuario y la Contraseña";
                }

                // A third token, the option key, is mandatory. Parameters are optional.
                if (data.Length > 2)
                {
                    OptionKey = data[2];
                    if (data.Length > 3)
                    {
                        ParameterList = new List<string>();
                        for (int i = 3; i < data.Length; i++)
                        {
                            ParameterList.Add(data[i]);
                        }
                    }
                }
                else
                {
                    return "No esta especificado el parámetro correcto";
                }

                // An empty string is the success signal that ExecuteOption tests with
                // IsNullOrEmpty.
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Any exception, such as from configuration or database access, becomes the
                // returned message instead of propagating.
                return ex.Message;
            }

        }

        /// <summary>
        /// Entry point for callers that have already set OptionKey and ParameterList. Marking the
        /// project as selected makes the overload below skip login parsing, so its null args is
        /// never split.
        /// </summary>
        public string ExecuteOption()
        {
            SetProjectSelected(true);
            return ExecuteOption(null, null, AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>
        /// Returns an empty string when the option ran or was a recognized no-op, and otherwise
        /// returns the exception message. Validation messages are thrown and caught here so they
        /// share that one return path.
        /// </summary>
        public string ExecuteOption(String Id, String args, String path)
        {
            String error;
            try
            {
                if (!GetProjectSelected())
                {
                    // The argument string is split on single spaces, so a password or parameter
                    // that contains a space is broken into several tokens.
                    String[] data = args.Split(' ');

                    SetPath(path);
                    String Message = ValidationEncriptionAccess(data, path);
                    if (!String.IsNullOrEmpty(Message))
                    {
                        throw new Exception(Message);
                    }
                }

                // Must run before the switch, because it may replace the connection strings that
                // the chosen option later uses.
                VerificaListaLicencias(ParameterList);

                switch (OptionKey)
                {
                    case ("VALIDACION"):
                        PerformBookVerification();
                        break;
                    case ("VALIDAPIPE"):
                        ExecuteBookVerificationPipe();
                        break;
                    case ("VALIDACONSOLA"):
                        ExecuteBookVerificationConsole();
                        break;
                    case ("DESCARGAS"):
                        TaskBookDownloads();
                        break;
                    // These keys are accepted but do nothing, so ExecuteOption returns an empty
                    // string for them.
                    case ("SATCFDI"):
                        break;
                    case ("IMPORTAMASIVA"):
                        break;
                    case ("COMPARARSPDF"):
                        break;
                    case ("COMPARARSPDFCSV"):
                        break;
                    case ("COMPARARSPROF"):
                        break;
                    case ("CAPCFDI"):
                        ExecuteOptionInIt(new Forms.Configuración.BrowserPermissionsForm());
                        break;
                    case ("LIBRODOCUMENTO"):
                        ExecuteBookDocument();
                        break;
                    case ("ASISTENCIA"):
                        ExecuteOptionInIt(new UrlNavigatorForm());
                        break;
                    case ("URLPERMITIDAS"):
                        UpdateAllowedUrls();
                        break;
                    case ("IMPFIEL"):
                        FiscalNavigatorForm form_ = new FiscalNavigatorForm();
                        form_.ShowDialog();
                        break;
                    case ("DESCAREPCFDI"):
                        ExecuteReporteCFDIs(ParameterList);
                        break;
                    case ("OPINIONCUMP"):
                        ExecuteOptionInIt(new OpinionCumplimientoForm());
                        break;
                    case ("OPINIONCUMPPAC"):
                        ExecuteOptionInIt(new OpinionCumplimientoForm());
                        break;
                    case ("DATOS"):
                        ExecuteOptionInIt(new FiscalNavigatorForm());
                        break;
                    case ("EXPLOREFISCAL"):
                        // With no parameters the option returns success without opening any
                        // browser form.
                        if (ParameterList == null || ParameterList.Count <= 0)
                        {
                            break;
                        }
                        NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.NINGUNO;
                        // The first parameter selects the browser after trimming and upper-casing,
                        // so " satapp" and "SATAPP" both map to SAT_APP.
                        string KeyOption = this.ParameterList[0].Trim().ToUpper().ToString();
                        switch (KeyOption)
                        {
                            case ("BANDEJAENTRADA"):
                                Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.BANDEJA_ENTRADA;
                                break;
                            case ("BUZONTRIBUTARIO"):
                                Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.BUZON_TRIBUTARIO;
                                break;
                            case ("SATINTERNET"):
                                Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.SAT_INTERNET;
                                break;
                            case ("PRODUCTIVA"):
                                Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.PRODUCTIVA;
                                break;
                            case ("SATAPP"):
                                Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.SAT_APP;
                                break;
                            case ("CONSULTASOLICITUD"):
                                Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.CONSULTA_SOLICITUD;
                                break;
                            case ("REQUERIMIENTOS"):
                                Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.REQUERIMIENTOS;
                                break;
                            case ("SOLICITUDCONFIDENCIAL"):
                                Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.SOLICITUD_CONFIDENCIAL;
                                break;
                            case ("CFDIPLUS"):
                                Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.CFDI_PLUS;
                                break;
                            case ("ESTATUSINICIO"):
                                Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.ESTATUS_INICIO;
                                break;
                            case ("CARGADOCUMENTOS"):
                                Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.CARGA_DOCUMENTOS;
                                break;
                            case ("AVISO"):
                                Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.AVISO;
                                break;
                            // An unknown keyword still opens the browser form, with NINGUNO as its
                            // browser type.
                            default: Browser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser.NINGUNO;
                                break;
                        }
                        ExecuteOptionInIt(new BrowserForm2() { Browser = Browser });
                        break;
                    default:
                        // A null or unknown OptionKey ends here, and the caller receives this
                        // message.
                        throw new Exception(String.Format("El parámetro {0} no es correcto.", OptionKey));
                }

                error = string.Empty;
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            return error;
        }
        /// <summary>
        /// Switches GLOBAL.CONFIG to the project named by the first parameter that contains
        /// "ProjectId=". It tries local data first and then the remote service, and rebuilds all
        /// connection strings from that project. If no such parameter exists, the configuration
        /// stays as it is.
        /// </summary>
        private void VerificaListaLicencias(List<string> ParameterList)
        {
            if (ParameterList != null && ParameterList.Count > 0)
            {
                String sPath = ParameterList.Find(f => f.Contains("ProjectId="));
                if (!string.IsNullOrEmpty(sPath))
                {
                    // Only the first run of digits is taken, so "ProjectId=42" gives "42".
                    // Convert.ToInt32 below throws when no digits are present.
                    String projectId = Regex.Match(sPath, @"\d+").Value;
                    LORVAVEX.MINETRA.CoreFoundation.CHK_NET.EntityObjects.CLS_ProjectInfo project = new CLS_Project().GetProjectFromSys(Convert.ToInt32(projectId));
                    // A project missing from the local system is fetched from the remote service,
                    // which needs an authentication header set before the call.
                    if (project == null)
                    {
                        using (Service service = new Service())
                        {
                            service.AuthSoapHdValue = new AuthSoapHd();
                            service.AuthSoapHdValue.UserName = CLS_Encryption.Encrypt(CLS_Encryption.AES256_Decrypt("<ENCRYPTED_SERVICE_USER>"));
                            service.AuthSoapHdValue.Password = CLS_Encryption.Encrypt(CLS_Encryption.AES256_Decrypt("<ENCRYPTED_SERVICE_PASSWORD>"));
                            var projectInfo = service.GetProject(Convert.ToInt32(projectId));

                            // When the service also has no project, the message is shown and the
                            // whole process ends with exit code 0.
                            if (projectInfo == null)
                            {
                                System.Windows.Forms.MessageBox.Show(String.Format("Error al obtener la información del proyecto: {0}", projectId));
                                Environment.Exit(0);
                            }

                            // A project built from the service carries IdSerial 0 and an empty
                            // LicenseSerial, so LicenseCode becomes "0".
                            project = new LORVAVEX.MINETRA.CoreFoundation.CHK_NET.EntityObjects.CLS_ProjectInfo();
                            project.EstuderDatabase = projectInfo.EstuderDatabsase;
                            project.PasswordDatabase = projectInfo.PasswordDatabase;
                            project.EbookDatabase = projectInfo.EbookDatabase;
                            project.PasswordPassword = projectInfo.PasswordPassword;
                            project.ConfigurationName = projectInfo.ConfigurationName;
                            project.PasswordServer = projectInfo.PasswordServer;
                            project.PasswordUser = projectInfo.PasswordUser;
                            project.IdSerial = 0;
                            project.Id = projectInfo.Id;
                            project.LicenseObjectId = projectInfo.LicenseObjectId;
                            project.LicenseSerial = String.Empty;
                        }
                    }
                    // Every project field overwrites the shared configuration, whichever source it
                    // came from.
                    GLOBAL.CONFIG.DbEstuder = project.EstuderDatabase;
                    GLOBAL.CONFIG.DbPass = project.PasswordDatabase;
                    GLOBAL.CONFIG.DbSystem = project.EbookDatabase;
                    GLOBAL.CONFIG.Password = project.PasswordPassword;
                    GLOBAL.CONFIG.ProjectName = project.ConfigurationName;
                    GLOBAL.CONFIG.Server = project.PasswordServer;
                    GLOBAL.CONFIG.Username = project.PasswordUser;
                    GLOBAL.CONFIG.LicenseCode = project.IdSerial.ToString();
                    GLOBAL.CONFIG.ProjectCode = project.Id.ToString();
                    GLOBAL.CONFIG.LicenseObjectId = project.LicenseObjectId;
                    GLOBAL.CONFIG.LicenseSerial = project.LicenseSerial;

                    #region UPDATE CONN_STRING'S
                    // A non-empty user name selects SQL authentication with UID/PWD. Otherwise
                    // Windows integrated security is used. For example, with no user name, server
                    // "srv" and system database "bk", the system string becomes "Integrated
                    // Security=SSPI;Initial Catalog=bk;Data Source=srv".
                    if (!string.IsNullOrEmpty(GLOBAL.CONFIG.Username))
                    {
                        //Se esta utilizando autenticación de sql
                        GLOBAL.CONFIG.SystemConnectionString = String.Format("Initial Catalog={3};Data Source={0};UID={1};PWD={2}", GLOBAL.CONFIG.Server.ToString().Trim(), GLOBAL.CONFIG.Username.ToString().Trim(), GLOBAL.CONFIG.Password.ToString().Trim(), GLOBAL.CONFIG.DbSystem.ToString().Trim());
                        GLOBAL.CONFIG.PassConnectionString = String.Format("Initial Catalog={3};Data Source={0};UID={1};PWD={2}", GLOBAL.CONFIG.Server.ToString().Trim(), GLOBAL.CONFIG.Username.ToString().Trim(), GLOBAL.CONFIG.Password.ToString().Trim(), GLOBAL.CONFIG.DbPass.ToString().Trim());
                        GLOBAL.CONFIG.EstuderConnectionString = String.Format("Initial Catalog={3};Data Source={0};UID={1};PWD={2}", GLOBAL.CONFIG.Server.ToString().Trim(), GLOBAL.CONFIG.Username.ToString().Trim(), GLOBAL.CONFIG.Password.ToString().Trim(), GLOBAL.CONFIG.DbEstuder.ToString().Trim());
                    }
                    else
                    {
                        //Se esta utilizando autenticación de windows
                        GLOBAL.CONFIG.SystemConnectionString = String.Format("Integrated Security=SSPI;Initial Catalog={0};Data Source={1}", GLOBAL.CONFIG.DbSystem.ToString().Trim(), GLOBAL.CONFIG.Server.ToString().Trim());
                        GLOBAL.CONFIG.PassConnectionString = String.Format("Integrated Security=SSPI;Initial Catalog={0};Data Source={1}", GLOBAL.CONFIG.DbPass.ToString().Trim(), GLOBAL.CONFIG.Server.ToString().Trim());
                        GLOBAL.CONFIG.EstuderConnectionString = String.Format("Integrated Security=SSPI;Initial Catalog={0};Data Source={1}", GLOBAL.CONFIG.DbEstuder.ToString().Trim(), GLOBAL.CONFIG.Server.ToString().Trim());
                    }

                    // The CONN_STRING values mirror the three strings just built, using the same
                    // mapping as the configuration reload in ValidationEncriptionAccess.
                    GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;
                    GLOBAL.CONFIG.CLAVE_SISTEMA = "NavFiscA";
                    #endregion UPDATE CONN_STRING'S

                    // An unreachable project database ends the process instead of returning an
                    // error to ExecuteOption.
                    if (!SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString))
                    {
                        System.Windows.Forms.MessageBox.Show(String.Format("La conexion del proyecto: {0} no es correcta.", projectId));
                        Environment.Exit(0);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the form modally, so ExecuteOption returns only after the user closes it.
        /// </summary>
        private void ExecuteOptionInIt(Form form___)
        {
            form___.ShowDialog();
        }

        public void PerformBookVerification()
        {
            try
            {
                // The check runs only after the user confirms, and declining returns silently.
                if (MessageBox.Show("¿Desea ejecutar la estructura del libro rápido de Navegador Fiscal?", "Validar estructura libro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ChkNavegacionFiscal ChkMoldes = new ChkNavegacionFiscal();

                    // The progress form is shown non-modally around a synchronous call on the same
                    // thread, then closed. The using block disposes it even if the check throws.
                    using (LORVAVEX.MINETRA.WinForms.xFrmProgress form_ = new LORVAVEX.MINETRA.WinForms.xFrmProgress(ChkMoldes.ProgressTable))
                    {
                        form_.Show();
                        ChkMoldes.ExecuteAssemblyBookStructure();
                        form_.Close();
                    }

                    MessageBox.Show("El proceso de libro termino exitosamente.", "Proceso Completo", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception e)
            {
                // Errors are shown here and not rethrown, so ExecuteOption still reports success.
                MessageBox.Show(String.Format("Ocurrio un error al ejecutar el proceso de verificacion del libro electronico : {0} ", e.Message), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void TaskBookDownloads()
        {
        }

        private void ExecuteBookDocument()
        {
            // Any exception from the lookup or the form propagates to ExecuteOption, which returns
            // its message.
            CLS_BookInfo book = new LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.CLS_Book().GetBook("LIBRO_NAVEGADOR");
            using (xEBC110014 form_ = new xEBC110014())
            {
                form_.OnlyOneDocument = true;
                form_.BookId = book.Id;
                // The document number is one less than the book's current folio, so an ActualFolio
                // of 15 opens document 14.
                form_.DocumentNumber = book.ActualFolio - 1;
                form_.ShowDialog();
            }
        }

        private void UpdateAllowedUrls()
        {
            try
            {
                // Each answer is confirmed with a message, and errors are shown instead of being
                // rethrown.
                if (MessageBox.Show("¿Desea actualizar las URL permitidas?", "URL permitidas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    new CLS_URLPermitida_BAL().UpdateURL();
                    MessageBox.Show("Las URL permitidas se actualizaron correctamente.", "URL permitidas", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("No se actualizaron las URL permitidas.", "URL permitidas", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al actualizar las URL permitidas: " + ex.Message);
            }
        }

        private void ExecuteBookVerificationPipe()
        {
            try
            {
                // The client connects to a pipe with this name on the local machine. Connect below
                // blocks until a server end is listening.
                _PipeClient = new NamedPipeClientStream("NavegadorFiscalPipe");
                ChkNavegacionFiscal ChkMoldes = new ChkNavegacionFiscal();
                _PipeClient.Connect();
                // The progress handler is attached after the connection is made, so each progress
                // report can be written to the pipe right away.
                ChkMoldes.ProgressPercent += OnProgressPercent;
                ChkMoldes.ExecuteAssemblyBookStructure();
            }
            catch (Exception ex)
            {
                // Errors go to the pipe server as "Error: <message>" rather than to the caller.
                SendPipeMessage(String.Format("Error: {0}", ex.Message));
            }
            finally
            {
                // The process always ends here with code 0, on success or failure, so no return
                // reaches ExecuteOption.
                Environment.Exit(0);
            }
        }

        private void ExecuteBookVerificationConsole()
        {
            try
            {
                ChkNavegacionFiscal ChkMoldes = new ChkNavegacionFiscal();
                // Each progress value is written to standard output as its own line.
                ChkMoldes.ProgressPercent += Console.WriteLine;
                ChkMoldes.ExecuteAssemblyBookStructure();
            }
            catch (Exception ex)
            {
                // The rethrown message carries the full exception text, including the stack trace,
                // but the finally block below ends the process with code 0 as the exception
                // unwinds.
                throw new Exception(ex.ToString());
            }
            finally
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Sends each progress value as text, for example "Progreso:35", to the connected pipe.
        /// </summary>
        private void OnProgressPercent(int percent)
        {
            SendPipeMessage("Progreso:" + percent.ToString());
        }

        /// <summary>
        /// Writes the message as ASCII bytes with no delimiter or length prefix. Non-ASCII
        /// characters such as accents become '?' under Encoding.ASCII.
        /// </summary>
        private void SendPipeMessage(string message)
        {
            byte[] buffer = Encoding.ASCII.GetBytes(message);
            _PipeClient.Write(buffer, 0, buffer.Length);
        }

        private void ExecuteReporteCFDIs(List<string> ParameterList)
        {
            try
            {
                // Defaults apply when parameters are missing or unrecognized: received documents,
                // and the NotSAT delete mode.
                NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT DocumentSAT = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT.Received;
                NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DeleteDocument DeleteDocument = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DeleteDocument.NotSAT;
                if (ParameterList != null && ParameterList.Count > 0)
                {
                    // The first parameter picks the document direction by exact, case-sensitive
                    // match.
                    if (ParameterList[0] == "RECIBIDO")
                        DocumentSAT = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT.Received;
                    else if (ParameterList[0] == "EMITIDO")
                        DocumentSAT = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DocumentSAT.Send;
                }
                if (ParameterList != null && ParameterList.Count > 1)
                {
                    // The same keywords in the second parameter pick the delete mode: "EMITIDO"
                    // gives SAT and "RECIBIDO" gives NotSAT. For example, ["EMITIDO","EMITIDO"]
                    // gives Send and SAT.
                    if (ParameterList[1] == "RECIBIDO")
                        DeleteDocument = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DeleteDocument.NotSAT;
                    else if (ParameterList[1] == "EMITIDO")
                        DeleteDocument = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.DeleteDocument.SAT;
                }
                OpinionCumplimientoForm form_ = new OpinionCumplimientoForm();
                form_.DocumentSAT = DocumentSAT;
                form_.DeleteDocument = DeleteDocument;
                form_.ShowDialog();
            }
            catch (Exception ex)
            {
                // The exception is rewrapped with a prefix, and ExecuteOption catches it and
                // returns that text.
                throw new Exception("No Se Puede Ejecutar el Reporte CFDIs = " + ex.Message);
            }
        }
    }
}
