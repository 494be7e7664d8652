// Stand-in for the vendor's SAT document download (the SAT portal cannot be reached from here):
// Start() writes the run to the compliance log (book BitacoraOpinionCumplimiento, as not
// executed) and throws as an unreachable portal would, so CLS_DownloadFile_BAL.Load records the
// message in its error list and the form shows it. Members typed with project types (the callback,
// the project enums) are object here, because this library cannot reference the project.
namespace LORVAVEX.PROCNASA.BusinessLayer
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
    using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;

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
            DateTime inicio = DateTime.Now;
            SessionStarted = false;
            WebException error = new WebException("No es posible conectar con el portal del SAT.", WebExceptionStatus.ConnectFailure);
            Functions.InsertinBook("BitacoraOpinionCumplimiento", new List<CLS_FieldValues>
            {
                new CLS_FieldValues("InitialDate", inicio, ModEnums.FieldType.DATETIME),
                new CLS_FieldValues("EndDate", DateTime.Now, ModEnums.FieldType.DATETIME),
                new CLS_FieldValues("OkExecuted", false, ModEnums.FieldType.BIT),
                new CLS_FieldValues("SyncProcess", Convert.ToInt32(SyncProcess), ModEnums.FieldType.NUMERIC),
                new CLS_FieldValues("Observation", FullPath + " - " + error.Message)
            }, null, LORVAVEX.EVRERA.GLOBAL.CONFIG.SystemConnectionString);
            throw error;
        }
    }
}
