// Stand-in for the vendor's PROCNASA assembly manager (not served by any registry here): the
// feedback channel that CLS_DownloadFile_BAL and CLS_SATDocument report progress through; here it
// writes each report to the trace listeners.
namespace LORVAVEX.PROCNASA.BusinessLayer
{
    using System.Diagnostics;

    public class CLS_AssemblyManager
    {
        public class FeedBackInfo
        {
            public string Caption { get; set; }
            public string Description { get; set; }
            public int Progress { get; set; }
        }

        public class FeedBack
        {
            public void SendFeedBack(FeedBackInfo info)
            {
                Trace.WriteLine(string.Format("{0} {1} ({2}%)", info.Caption, info.Description, info.Progress));
            }
        }
    }
}
