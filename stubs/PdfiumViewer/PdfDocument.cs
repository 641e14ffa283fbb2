// Stand-in for PdfiumViewer (a PDF renderer built on the native pdfium library, not served here).
// PdfDocument.Load reads a PDF file and counts its pages ("/Type /Page" objects); its print document
// prints one page per PDF page, each with a line of text naming the file and the page, so the program's
// PDF print path runs to a real printer.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace PdfiumViewer
{
    public class PdfDocument : IDisposable
    {
        private static readonly Regex PageObject = new Regex(@"/Type\s*/Page(?![A-Za-z])");

        private PdfDocument(string fileName, int pageCount)
        {
            FileName = fileName;
            PageCount = pageCount;
        }

        public string FileName { get; private set; }

        public int PageCount { get; private set; }

        public static PdfDocument Load(string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            // Latin-1 keeps one char per byte, so the PDF keywords can be searched as text.
            string text = Encoding.GetEncoding(28591).GetString(bytes);
            if (!text.StartsWith("%PDF-", StringComparison.Ordinal))
            {
                throw new IOException("Not a PDF file: " + path);
            }
            return new PdfDocument(Path.GetFileName(path), Math.Max(1, PageObject.Matches(text).Count));
        }

        public PrintDocument CreatePrintDocument()
        {
            return new PdfPrintDocument(this);
        }

        public void Dispose()
        {
        }

        private class PdfPrintDocument : PrintDocument
        {
            private readonly PdfDocument _document;
            private int _page;

            public PdfPrintDocument(PdfDocument document)
            {
                _document = document;
            }

            protected override void OnBeginPrint(PrintEventArgs e)
            {
                _page = 0;
                base.OnBeginPrint(e);
            }

            protected override void OnPrintPage(PrintPageEventArgs e)
            {
                _page++;
                using (var font = new Font(FontFamily.GenericSansSerif, 12))
                {
                    string line = string.Format("{0} - page {1} of {2}", _document.FileName, _page, _document.PageCount);
                    e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top);
                }
                e.HasMorePages = _page < _document.PageCount;
                base.OnPrintPage(e);
            }
        }
    }
}
