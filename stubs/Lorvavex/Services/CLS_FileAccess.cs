// Stand-in for the vendor's WinForms common classes (not served by any registry here):
// CLS_FileAccess.GetFileAsByteArray, which the FIEL data layers call (they write it under
// NASA.PROCNASA.BusinessLayer). PerformOpenFileDialog of the same class lives in another file.
namespace LORVAVEX.MINETRA.WinForms.Common.Classes
{
    using System.IO;

    public static partial class CLS_FileAccess
    {
        public static byte[] GetFileAsByteArray(string fileName)
        {
            return File.ReadAllBytes(fileName);
        }
    }
}
