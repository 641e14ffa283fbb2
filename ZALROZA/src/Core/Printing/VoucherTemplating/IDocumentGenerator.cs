using System.Collections.Generic;
using ZALROZA.Core.Printing.VoucherTemplating.Schema;

namespace ZALROZA.Core.Printing.VoucherTemplating
{
    /// <summary>
    /// Output device of a document: measures text and images for the layout and holds its images.
    /// </summary>
    public interface IDocumentGenerator
    {
        void SetDocumentProperties(DocumentProperties properties);

        void RegisterLayoutImages(IEnumerable<LayoutImage> images);

        LayoutSize CalulateTextSize(PrintZone pz);

        LayoutSize CalculateImageSize(PrintZone pz);

        float TextHeight(string content, Style style, float maxWidth);

        float TextWidth(string content, Style style, float maxWidth);
    }

    /// <summary>
    /// A document laid out from a template and voucher data, that can be generated and printed.
    /// </summary>
    public interface IDocumentPrinter
    {
        string GeneratePrintDocument();

        string GeneratePrintDocument(out int totalPages);

        string GenerateDocumentForCopy(LayoutCopy copy);

        void Print();
    }
}
