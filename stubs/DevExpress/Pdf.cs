// Stand-in for DevExpress WinForms (not served by any registry here): DevExpress.Pdf. The text of
// the loaded document's pages is read by PdfPig. Written from its one caller.
using System;
using System.Linq;
using UglyToad.PdfPig;

namespace DevExpress.Pdf
{
    public enum PdfTextSearchStatus { NotFound, Found }

    public class PdfTextSearchResults
    {
        public PdfTextSearchStatus Status { get; internal set; }
    }

    public class PdfDocumentProcessor : IDisposable
    {
        private PdfDocument _document;

        public void LoadDocument(string path)
        {
            CloseDocument();
            _document = PdfDocument.Open(path);
        }

        /// <summary>Found when a page of the loaded document holds the text.</summary>
        public PdfTextSearchResults FindText(string text) => new PdfTextSearchResults
        {
            Status = _document != null && _document.GetPages().Any(page => page.Text.Contains(text)) ? PdfTextSearchStatus.Found : PdfTextSearchStatus.NotFound
        };

        public void CloseDocument()
        {
            _document?.Dispose();
            _document = null;
        }

        public void Dispose() => CloseDocument();
    }
}
