/*
 * Starts the desktop application: it installs a log of every thrown exception, loads the shared
 * configuration in GLOBAL and checks the database connection, then either opens the main navigator
 * window or, given enough command-line arguments, signs in a user and runs one option without
 * showing the window. Sign-in and option dispatch read positional arguments, and an optional
 * "path=" parameter changes the current directory before the option runs. Any failure during
 * loading shows a message and ends the process.
 */
using LORVAVEX.EVRERA;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NavegacionFiscal
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal de la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // FirstChanceException fires for each thrown exception, including ones caught later,
            // so the daily log also records handled errors.
            AppDomain.CurrentDomain.FirstChanceException += CurrentDomain_FirstChanceException;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Settings, sign-in and the option run on this thread before the window opens (under
            // Mono, forms painted from two threads at once crash); Environment.Exit in the task
            // ends the whole process.
            Task task = new Task(() => LoadMainConfiguration());
            task.RunSynchronously();
            // Reached only when the startup task did not call Environment.Exit, that is, when no
            // option was requested.
            Application.Run(new NavegadorFiscalWinForms.Forms.Navegador.FiscalNavigatorForm());
        }

        static void LoadMainConfiguration()
        {
            try
            {
                GLOBAL.SateliteProductName = "NavegadorFiscal";
                // The version is read from the file version of the running assembly's file on
                // disk.
                GLOBAL.SateliteProductVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;

                // The configuration is rebuilt only when one exists but has no system connection
                // string; otherwise the existing GLOBAL.CONFIG is used as is.
                if (GLOBAL.CONFIG != null && String.IsNullOrEmpty(GLOBAL.CONFIG.SystemConnectionString))
                {
                    GLOBAL.CONFIG = new LORVAVEX.EVRERA.BusinessLayer.CLS_Config99("Lorvavex", Environment.CurrentDirectory);
                    GLOBAL.CONFIG.Read();                    

                    GLOBAL.CONFIG.CONN_STRING_SIST = GLOBAL.CONFIG.EstuderConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_PASS = GLOBAL.CONFIG.PassConnectionString;
                    GLOBAL.CONFIG.CONN_STRING_BOOK = GLOBAL.CONFIG.SystemConnectionString;

                    GLOBAL.CONFIG.CLAVE_SISTEMA = Properties.Resources.ProgramName;
                }

                if (LORVAVEX.EVRERA.DataAccess.SqlHelper.VerifyDatabaseConnection(GLOBAL.CONFIG.SystemConnectionString))
                {
                    // Verificar si se está solicitando ejecutar una opción del Evrera
                    String[] cmdLineArgs = Environment.GetCommandLineArgs();
                    // Index 0 holds the executable path, so sign-in needs at least two more
                    // arguments: the login at index 1 and the second credential at index 2.
                    if (cmdLineArgs.Length > 2)
                    {
                        if (LORVAVEX.EVRERA.Classes.CLS_USUARIO.ExistUsuario_(cmdLineArgs[1], cmdLineArgs[2]))
                            GLOBAL.gUsuario = LORVAVEX.EVRERA.Classes.CLS_USUARIO.GetUsuaurioByLogin_(cmdLineArgs[1]);
                        else
                        {
                            MessageBox.Show("El usuario especificado no existe, favor de verificar los datos.");
                            Environment.Exit(0);
                        }

                        // A fourth argument is taken as the option key; with it the option runs
                        // and the process exits before the window opens.
                        if (cmdLineArgs.Length > 3)
                        {
                            NavegadorFiscalWinForms.Classes.CLS_Execute oSatelite = new NavegadorFiscalWinForms.Classes.CLS_Execute();

                            String gsActualOption = cmdLineArgs[3];
                            oSatelite.OptionKey = cmdLineArgs[3];

                            if (cmdLineArgs.Length > 4)
                            {
                                oSatelite.ParameterList = new System.Collections.Generic.List<string>();
                                // For example, arguments "exe user cred OPT path=D:\work x" give
                                // ParameterList ["path=D:\work", "x"].
                                for (int i = 4; i < cmdLineArgs.Length; i++)
                                    oSatelite.ParameterList.Add(cmdLineArgs[i]);
                            }
                            // Left null when there are no arguments after the option key; the
                            // null-conditional in CheckWorkingDirectory covers that case.
                            CheckWorkingDirectory(oSatelite.ParameterList);
                            oSatelite.ExecuteOption();
                            Environment.Exit(0);
                        }

                    }
                }
                else
                {
                    MessageBox.Show(String.Format("No fue posible conectarse con los datos de conexión: {0}", GLOBAL.CONFIG.ProjectName));
                    Environment.Exit(0);
                }

            }
            catch (System.Exception ex)
            {
                // Shows the failing method's name and the message separated by " ::: ".
                MessageBox.Show(String.Format("{0} ::: {1}", ex.TargetSite.Name, ex.Message));
                Environment.Exit(0);
            }

        }

        static void CheckWorkingDirectory(List<String> Parameters)
        {
            // Finds the first parameter containing "path=" anywhere in it; removing every "path="
            // then leaves the directory, so ["path=D:\work", "x"] sets D:\work and leaves ["x"].
            String workingDirectoryParam = Parameters?.Find(x => x.Contains("path="));
            if (!String.IsNullOrEmpty(workingDirectoryParam))
            {
                Environment.CurrentDirectory = workingDirectoryParam.Replace("path=", "");
                Parameters.Remove(workingDirectoryParam);
            }
        }
        static void CurrentDomain_FirstChanceException(object sender, System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs e)
        {
            try
            {
                System.Text.StringBuilder txt = new System.Text.StringBuilder();

                txt.AppendLine("--------------------------------------------------------------------");
                txt.AppendLine("Error: " + e.Exception?.Message);
                txt.AppendLine($"Función: {e.Exception?.TargetSite}");
                txt.AppendLine("StackTrace: " + e.Exception?.StackTrace);
                txt.AppendLine("--------------------------------------------------------------------");

                // The file name is relative, so the log lands in the current directory, one file
                // per day named Chk_Log-dd-MM-yyyy.txt.
                System.IO.File.AppendAllText($"{"Chk_Log-" + DateTime.Now.ToString("dd-MM-yyyy") + ".txt"}", txt.ToString());
            }
            catch (Exception)
            {
                throw;
            }
            
            
        }
    }
}
