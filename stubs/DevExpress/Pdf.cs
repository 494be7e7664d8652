// Stand-in for DevExpress WinForms (not served by any registry here): DevExpress.Pdf. No PDF engine
// is available, so a loaded document never contains the searched text. Written from its one caller.
using System;

namespace DevExpress.Pdf
{
    public enum PdfTextSearchStatus { NotFound, Found }

    public class PdfTextSearchResults
    {
        public PdfTextSearchStatus Status { get; internal set; }
    }

    public class PdfDocumentProcessor : IDisposable
    {
        public void LoadDocument(string path) { }
        public PdfTextSearchResults FindText(string text) => new PdfTextSearchResults { Status = PdfTextSearchStatus.NotFound };
        public void CloseDocument() { }
        public void Dispose() { }
    }
}
