/*
 * Prints a tax-free voucher from a layout by drawing its zones with GDI+. The constructor picks
 * the printer and sets zero page margins, then moves the layout's margins into the printable area.
 * It converts the voucher data and passes layout, data and a PrintDocumentGenerator to a
 * DocumentBuilder. At the start of each print run, OnBeginPrint builds every page into a queue.
 * Each OnPrintPage call dequeues one page and draws its zones in a fixed order: background,
 * content, nested zones, then borders. The same page settings are supplied for every page.
 * VoucherPrintDocumentUtilities builds fonts and measures wrapped text for the generator.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.Printing.VoucherTemplating.Schema;
using ZALROZA.Core.Printing.VoucherTemplating.TfvDataHelper;

namespace ZALROZA.Core.Printing.VoucherTemplating
{
    public class VoucherPrintDocument : PrintDocument, IDocumentPrinter
    {
        public DocumentBuilder DocBuilder { get; }
        /// <summary>
        /// OnBeginPrint fills this queue, and each OnPrintPage call takes exactly one page from it.
        /// </summary>
        public Queue<IEnumerable<PrintZone>> Pages { get; set; }

        /// <summary>
        /// Images are drawn through this generator, so barcodes come from the same cache that was
        /// filled while measuring.
        /// </summary>
        private PrintDocumentGenerator docGen;

        private PageSettings pageSettings;

        public VoucherPrintDocument(object vData, Layout layout)
        {
            // The generator is created before the printer name is set, so its measurement Graphics
            // reflects the settings at this moment until SetDocumentProperties rebuilds it.
            docGen = new PrintDocumentGenerator(this);
            PrinterSettings.PrinterName = GetDefaultPrinterName();
            // These page settings must exist before FixLayoutMargins, which reads their printable
            // area.
            pageSettings = CreateDocumentPageSettings();
            FixLayoutMargins(layout);
            var taxFreeVoucherData = new TaxfreeVoucherData();
            // The data is converted, restructured and given its individual net amounts before the
            // builder sees it.
            taxFreeVoucherData.Assign(vData, TfvDataHelper.Utils.GetCustomsConversion());
            TfvDataHelper.Utils.UpdateTaxFreeVoucherDataStructure(taxFreeVoucherData);
            TfvDataHelper.Utils.AddIndividualValueNetAmount(taxFreeVoucherData);
            this.DocBuilder = new DocumentBuilder(layout, taxFreeVoucherData, docGen);
            // With OriginAtMargins set, drawing coordinates start at the page margins, which are
            // zero here.
            OriginAtMargins = true;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            // The pages are rebuilt at every print start, so calling Print again works from a
            // fresh queue.
            this.Pages = new Queue<IEnumerable<PrintZone>>(DocBuilder.GeneratePages());
            base.OnBeginPrint(e);
        }
		
        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            // DefaultPageSettings is used if no document page settings were created.
            e.PageSettings = pageSettings ?? DefaultPageSettings;
            base.OnQueryPageSettings(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            // Mono's print graphics place text in points whatever the page unit (and clip it at the
            // other scale, which hides it); in points, zones, images and text line up.
            if (Type.GetType("Mono.Runtime") != null) e.Graphics.PageUnit = GraphicsUnit.Point;

            IEnumerable<PrintZone> pageContents = Pages.Dequeue();
            // A null page is printed blank but still counts as a page.
            if (pageContents != null)
            {
                // Zones whose CanGenerate is false are skipped.
                foreach (var pz in pageContents.Where(p => p.CanGenerate))
                {
                    DrawPrintZone(e.Graphics, pz);
                }
            }
            // Printing stops once the queue is empty.
            e.HasMorePages = Pages.Count > 0;
        }
        
        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);
        }

        /// <summary>
        /// The returned settings and the document's defaults get the same printer and zero margins,
        /// so either one can serve OnQueryPageSettings.
        /// </summary>
        private PageSettings CreateDocumentPageSettings()
        {
            PageSettings ps = new PageSettings();
            ps.PrinterSettings.PrinterName = GetDefaultPrinterName();
            ps.Margins = new Margins(0, 0, 0, 0);

            DefaultPageSettings.PrinterSettings.PrinterName = GetDefaultPrinterName();
            DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            return ps;
        }

        protected string GetDefaultPrinterName()
        {
            // The thermal printer named in the country settings wins, and when it is empty a new
            // PrinterSettings gives the system's default printer name.
            return String.IsNullOrEmpty(SettingManager.Instance.Country.Thermal_PrinterName) ? new PrinterSettings().PrinterName : SettingManager.Instance.Country.Thermal_PrinterName;
        }

        /// <summary>
        /// Validate runs before the margins are read. A left or top margin outside the printable
        /// area moves to one unit inside it, so a printable left of 4 with a margin of 2 becomes 5.
        /// Right and bottom margins are not changed.
        /// </summary>
        private void FixLayoutMargins(Layout layout)
        {
            layout.Validate();
            var mrg = layout.GetMargins();
            if (mrg.Left < pageSettings.PrintableArea.Left)
            {
                layout.Style.MarginLeft = pageSettings.PrintableArea.Left + 1;
            }
            if (mrg.Top < pageSettings.PrintableArea.Top)
            {
                layout.Style.MarginTop = pageSettings.PrintableArea.Top + 1;
            }
        }

        /// <summary>
        /// The background goes first so content covers it, nested zones draw after their parent's
        /// content, and borders go last over everything.
        /// </summary>
        protected void DrawPrintZone(Graphics canvas, PrintZone pz)
        {
            FillBackGround(canvas, pz);
            switch (pz.Type)
            {
                case ContentType.Text:
                    this.DrawString(canvas, pz);
                    break;
                case ContentType.Image:
                case ContentType.Barcode:
                    this.DrawImage(canvas, pz);
                    break;
            }

            if (pz.IsPrintZoneBag)
            {
                foreach (var bagPZ in pz.PrintZones)
                {
                    DrawPrintZone(canvas, bagPZ);
                }
            }
            DrawBorders(canvas, pz);
        }

        private void DrawString(Graphics canvas, PrintZone pz)
        {
            using (var font = pz.Style.GetFont())
            {
                using (var brush = CreateZoneBrush(pz.Style))
                {
                    using (var format = CreateStringFormat(pz.Style))
                    {
                        string content = pz.Content;
                        if (pz.Contents?.Count > 0)
                        {
                            // When Contents is present it replaces Content, one entry per line.
                            content = string.Join("\n", pz.Contents.ToArray());
                        }
                        var left = pz.Location.Left + pz.Style.PaddingLeft;
                        var top = pz.Location.Top + pz.Style.PaddingTop;
                        // The origin is shifted by the padding, but the rectangle keeps the full
                        // zone size, and every value is rounded by ToPrinterUnit.
                        Rectangle zone = new Rectangle(left.ToPrinterUnit(), top.ToPrinterUnit(), pz.Size.Width.ToPrinterUnit(), pz.Size.Height.ToPrinterUnit());
                        canvas.DrawString(content, font, brush, zone, format);
                    }
                }
            }
        }

        protected void FillBackGround(Graphics canvas, PrintZone pz)
        {
            // An empty colour or "White" in any case needs no fill.
            if (String.IsNullOrEmpty(pz.Style.BgColor) || pz.Style.BgColor.Equals("White", StringComparison.InvariantCultureIgnoreCase))
                return;
            using (var brush = CreateBackGroundBrush(pz.Style))
            {
                canvas.FillRectangle(brush, CreateZoneBounds(pz));
            }
        }

        private void DrawBorders(Graphics canvas, PrintZone pz)
        {
            var borders = pz.GetZoneBorders();
            // A zone with no borders returns before any pen is created.
            if (borders.Left == null && borders.Top == null && borders.Bottom == null && borders.Right == null) { return; }
            Action<LayoutBorder> drawLine = (border) =>
            {
                if (border != null)
                {
                    using (var pen = CreateBorderPen(border))
                    {
                        canvas.DrawLine(pen, border.From.Left.ToPrinterUnit(), border.From.Top.ToPrinterUnit(), border.To.Left.ToPrinterUnit(), border.To.Top.ToPrinterUnit());
                    }
                }
            };
            // A full border draws a single rectangle with the left border's pen instead of four
            // lines.
            if (pz.Style.HasFullBorder())
            {
                using (var pen = CreateBorderPen(borders.Left))
                {
                    canvas.DrawRectangle(pen, CreateZoneBounds(pz));
                }
            }
            else
            {
                drawLine(borders.Left);
                drawLine(borders.Top);
                drawLine(borders.Bottom);
                drawLine(borders.Right);
            }
        }

        private void DrawImage(Graphics canvas, PrintZone pz)
        {
            Image img = this.docGen.GetImage(pz);
            int left = (pz.Location.Left + pz.Style.PaddingLeft).ToPrinterUnit();
            int top = (pz.Location.Top + pz.Style.PaddingTop).ToPrinterUnit();
            // The image is scaled to the zone's ContentSize rather than drawn at its own pixel
            // size, and a null image draws nothing.
            float width = pz.ContentSize.Width.ToPrinterUnit();
            float height = pz.ContentSize.Height.ToPrinterUnit();
            if (img != null)
            {
                canvas.DrawImage(img, left, top, width, height);
            }
        }

        protected Rectangle CreateZoneBounds(PrintZone pz)
        {
            float left = pz.Location.Left;
            float top = pz.Location.Top;
            // These bounds cover the whole zone and ignore padding, unlike the text and image
            // origins.
            return new Rectangle(left.ToPrinterUnit(), top.ToPrinterUnit(), pz.Size.Width.ToPrinterUnit(), pz.Size.Height.ToPrinterUnit());
        }

        protected StringFormat CreateStringFormat(Style style)
        {
            StringFormat format = new StringFormat();
            // Matching is exact and lowercase. Any other value keeps StringFormat's default near
            // alignment, and "justify" is drawn left-aligned.
            switch (style.Align)
            {
                case "left":
                    format.Alignment = StringAlignment.Near;
                    break;
                case "right":
                    format.Alignment = StringAlignment.Far;
                    break;
                case "center":
                    format.Alignment = StringAlignment.Center;
                    break;
                case "justify":
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Near;
                    break;
            }
            return format;
        }

        protected Color GetColor(string sColor)
        {
            Color col = ColorTranslator.FromHtml(sColor);
            // A colour that FromHtml turns into Color.Empty is tried again as a known colour name.
            col = (col == Color.Empty) ? Color.FromName(sColor) : col;
            return col;
        }

        protected Brush CreateZoneBrush(Style style)
        {
            return new SolidBrush(GetColor(style.Color));
        }

        protected Pen CreateBorderPen(LayoutBorder border)
        {
            // LineHeight sets the pen width.
            var pen = new Pen(GetColor(border.Color), border.LineHeight);
            switch (border.Style)
            {
                case "dashed":
                    pen.DashStyle = DashStyle.Dash;
                    break;
                case "dashed-long":
                    // DashPattern lengths are multiples of the pen width, so this draws dashes 10
                    // widths long with gaps of 2 widths.
                    var allStroke = new float[] { 10f, 2f };
                    pen.DashPattern = allStroke;
                    break;
                case "dotted":
                    pen.DashStyle = DashStyle.Dot;
                    break;
                case "solid":
                default:
                    pen.DashStyle = DashStyle.Solid;
                    break;
            }
            return pen;
        }

        protected Brush CreateBackGroundBrush(Style style)
        {
            string sColor = String.IsNullOrEmpty(style.BgColor) ? "White" : style.BgColor;
            return new SolidBrush(GetColor(sColor));
        }

        public string GeneratePrintDocument()
        {
            throw new NotSupportedException();
        }

        public string GeneratePrintDocument(out int totalPages)
        {
            throw new NotSupportedException();
        }

        public string GenerateDocumentForCopy(LayoutCopy copy)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// PrintDocument.Print raises the begin, page and end events handled above.
        /// </summary>
        void IDocumentPrinter.Print()
        {
            this.Print();
        }
    }

    internal static class VoucherPrintDocumentUtilities
    {
        public static Font GetFont(this Style style)
        {
            // Only the exact value "Bold" gives bold. Underline, italic and strikeout are then
            // added as flags, so a Bold style with Italic set gives Bold | Italic.
            Func<FontStyle> GetFontStyle = () =>
            {
                FontStyle fs = FontStyle.Regular;
                switch (style.FontStyle)
                {
                    case "Bold":
                        fs = FontStyle.Bold;
                        break;
                    default:
                        fs = FontStyle.Regular;
                        break;
                }
                fs = style.UnderLine ? fs | FontStyle.Underline : fs;
                fs = style.Italic ? fs | FontStyle.Italic : fs;
                fs = style.StrikeOut ? fs | FontStyle.Strikeout : fs;
                return fs;
            };
            // The caller owns the new Font, and the callers in these files dispose it with using.
            return new Font(style.FontFamily, style.FontSize, GetFontStyle());
        }

        public static IList<TResult> ListFor<TResult>(params TResult[] values)
        {
            return values.ToList();
        }

        public static SizeF MeasureStringExact(this Graphics gfx, string content, Font font, float maxWidth)
        {
            // Empty lines are kept, so "a\n\nb" yields three lines, and "\r\n" is matched as a
            // single break.
            string[] contentLines = content.Split(ListFor(new[] { "\n", "\r\n" }).ToArray(), StringSplitOptions.None);

            Func<string, Font, SizeF> measPdfSharp = (ct, ft) =>
            {
                // Each line is measured, then the font's extra leading is added: line spacing
                // minus ascent and descent, scaled to the font height. For example, a spacing of
                // 1200, ascent of 900, descent of 200 and height of 12 add 12 × 100 / 1200 = 1.
                SizeF measure = gfx.MeasureString(ct, ft);
                float lineHeight = font.GetHeight();
                var lineSpacingFactor = font.FontFamily.GetLineSpacing(ft.Style);
                var deltaFactor = lineSpacingFactor - font.FontFamily.GetCellAscent(ft.Style) - font.FontFamily.GetCellDescent(ft.Style);
                var deltaHeight = lineHeight * deltaFactor / lineSpacingFactor;
                measure.Height += deltaHeight;
                // A line wider than maxWidth takes its height from the word-wrapped line count,
                // and its width is clamped to maxWidth.
                if (measure.Width > maxWidth)
                {
                    var splittedLineCount = gfx.GetSplittedLineCount(ct, ft, maxWidth);
                    measure.Height = (splittedLineCount * lineHeight) + deltaHeight; ;
                    measure.Width = maxWidth;
                }
                return measure;
            };

            // Select is lazy, so Max and Sum each run the measurement again.
            var lines = contentLines.Select(c => measPdfSharp(c, font));

            // The result is the widest line's width and the sum of all line heights.
            return new SizeF(lines.Max(w => w.Width), lines.Sum(h => h.Height));
        }

        private static int GetSplittedLineCount(this Graphics gfx, string content, Font font, double maxWidth)
        {
            Func<string, bool> isNullOrEmpty = string.IsNullOrEmpty;
            Func<string, string> fallbackToSpace = str => isNullOrEmpty(str) ? " " : str;
            Func<string, string, bool> canFitText = (s1, s2) =>
            {
                return gfx.MeasureString((isNullOrEmpty(s1) ? "" : s1 + " ") + fallbackToSpace(s2), font).Width <= maxWidth;
            };
            Func<IList<string>, string, IList<string>> appendtoLast = (list, val) =>
            {
                return list.Take(list.Count - 1).Concat(ListFor((isNullOrEmpty(list.Last()) ? "" : list.Last() + " ") + fallbackToSpace(val))).ToList();
            };
            // Wraps greedily: words split on spaces are appended to the last line while line,
            // space and word still fit, and otherwise start a new line. For example, "aa bb cc"
            // with room for two words gives ["aa bb", "cc"], a count of 2.
            return content.Split(' ')
                          .Aggregate(ListFor(""), (lfeed, next) =>
                            {
                                if (!canFitText(lfeed.Last(), next))
                                {
                                    return lfeed.Concat(ListFor(next)).ToList();
                                }
                                return appendtoLast(lfeed, next);
                            }, list => list.Count());
        }
    }
}
