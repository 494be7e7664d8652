// Stand-in for the vendor's SAT document download (the SAT portal cannot be reached from here):
// Start() throws as an unreachable portal would, so CLS_DownloadFile_BAL.Load records the message
// in its error list and the form shows it. Members typed with project types (the callback, the
// project enums) are object here, because this library cannot reference the project.
namespace LORVAVEX.PROCNASA.BusinessLayer
{
    using System.Net;

    public class CLS_SATDocument
    {
        public string _fileFullPath = string.Empty;

        public CLS_AssemblyManager.FeedBack AssemblyFeedBack { get; set; }
        public object callback { get; set; }
        public object CurrentProcess { get; set; }
        public object SyncProcess { get; set; }
        public object SendMail { get; set; }
        public object DeleteDoc { get; set; }
        public string FullPath { get; set; }
        public string RFC { get; set; }
        public string RazonSocial { get; set; }
        public bool SessionStarted { get; set; }
        public bool LogOut { get; set; }
        public int TimeOut { get; set; }

        public void Start()
        {
            SessionStarted = false;
            throw new WebException("No es posible conectar con el portal del SAT.", WebExceptionStatus.ConnectFailure);
        }
    }
}
