/*
 * Measures text and supplies images for the voucher layout, using GDI+ on a measurement Graphics
 * taken from the printer settings. Text size comes from MeasureStringExact, which wraps each line
 * at the zone width and adds the heights. Images come from three sources, checked in this order:
 * barcodes drawn by ZXing and cached by content, base64 data URIs decoded on each request, and
 * named layout images registered up front. All three share the layoutImages cache.
 * TemplateUtilities supplies number parsing, rounding to printer units and base64 image conversion
 * for both this generator and the printing document.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using ZALROZA.Core.Printing.VoucherTemplating.Schema;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.QrCode.Internal;
using System.Text.RegularExpressions;
using System.IO;
using System.Drawing.Imaging;
using ZALROZA.Core.Configuration;

namespace ZALROZA.Core.Printing.VoucherTemplating
{
    public class PrintDocumentGenerator : IDocumentGenerator
    {
        public PrintDocument Document { get; private set; }

        private DocumentProperties docProps;
        /// <summary>
        /// Only SetDocumentProperties sets this flag, and subclasses can only read it through
        /// DocumentPropertiesAreSet.
        /// </summary>
        private bool docPropAreSet;

        protected bool DocumentPropertiesAreSet => docPropAreSet;

        private Graphics graphics;

        public bool CanHandleBarcode => true;

        public bool CanHandleImages => true;

        public bool CanLoadBase64EncodedImages => true;

        /// <summary>
        /// Holds layout images under their Name and barcodes under a key of the form "_|content|_".
        /// RegisterLayoutImages and CreateBarcode fill it, and GetImage reads it by the zone's
        /// Content.
        /// </summary>
        private Dictionary<string, Image> layoutImages = new Dictionary<string, Image>();

        public PrintDocumentGenerator(PrintDocument printDoc)
        {
            Document = printDoc;
            // Every text measurement in CalulateTextSize runs on this Graphics, so sizes follow
            // the resolution of the printer as it is set at construction.
            graphics = CreateMeasurementGraphics(printDoc.PrinterSettings);
        }

        /// <summary>
        /// The printer's measurement graphics; where the runtime has none (Mono), a 100 dpi bitmap's
        /// graphics, whose pixel is the printer page's 1/100 inch display unit.
        /// </summary>
        private static Graphics CreateMeasurementGraphics(PrinterSettings settings)
        {
            try
            {
                return settings.CreateMeasurementGraphics();
            }
            catch (NotImplementedException)
            {
                // Only the resolution of this bitmap matters for measuring, so a single pixel is
                // enough.
                var bitmap = new Bitmap(1, 1);
                bitmap.SetResolution(100, 100);
                return Graphics.FromImage(bitmap);
            }
        }

        public LayoutSize CalulateTextSize(PrintZone pz)
        {
            // A missing zone or style measures as 0 x 0 rather than throwing.
            if (pz == null || pz.Style == null)
            {
                return new LayoutSize(0, 0);
            }
            using (var font = pz.Style.GetFont())
            {
                using (StringFormat sfTypo = (StringFormat)StringFormat.GenericTypographic.Clone())
                {
                    sfTypo.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;

                    // This width is where lines wrap, and 1024 is used when the zone has no size.
                    float width = pz.Size?.Width ?? 1024;
                    // Contents takes precedence over Content, and each empty entry becomes a
                    // single space so it still takes a line's height. For example, ["A", "", "B"]
                    // becomes "A\n \nB", which measures as three lines.
                    string content = pz.Contents.IsEmpty() ? 
                        String.IsNullOrEmpty(pz.Content) ? " " : pz.Content : 
                        string.Join("\n", pz.Contents.Select(c => string.IsNullOrEmpty(c) ? " " : c));
                    SizeF size = graphics.MeasureStringExact(content, font, width);
                    return new LayoutSize(size.Width, size.Height);
                }
            }
        }

        public void SetDocumentProperties(DocumentProperties properties)
        {
            this.docProps = properties;
            this.docPropAreSet = true;
            // The measurement Graphics is rebuilt so that measurements made after this call use
            // the printer settings as they stand now.
            this.graphics = CreateMeasurementGraphics(Document.PrinterSettings);
        }

        public float TextHeight(string content, Style style, float maxWidth)
        {
            // The temporary zone only carries the wrap width, and its height of 0 plays no part in
            // the measurement.
            PrintZone pz = new PrintZone()
            {
                Content = content,
                Style = style,
                Size = new LayoutSize(maxWidth, 0)
            };
            var size = CalulateTextSize(pz);
            return size.Height;
        }

        public float TextWidth(string content, Style style, float maxWidth)
        {
            PrintZone pz = new PrintZone()
            {
                Content = content,
                Style = style,
                Size = new LayoutSize(maxWidth, 0)
            };
            var size = CalulateTextSize(pz);
            return size.Width;
        }

        public Image CreateBarcode(PrintZone printZone)
        {
            // Blank content yields no image, and nothing is cached for it.
            if (string.IsNullOrWhiteSpace(printZone.Content))
            {
                return null;
            }
            // The key holds only the content, so a second zone with the same text reuses the first
            // image whatever its style or size.
            string imgKey = $"_|{printZone.Content}|_";
            if (layoutImages.ContainsKey(imgKey))
            {
                return layoutImages[imgKey];
            }
            // FontSize sets the barcode's height in pixels and also the QR code's width, with 30
            // used when there is no style.
            int barcodeSize = printZone.Style?.FontSize ?? 30;
            // Barcode.Type is preferred over the older BarcodeType, and if both are null the
            // format falls through to CODE_128.
            string barcodeType = (printZone.Style?.Barcode?.Type ?? printZone.Style?.BarcodeType);
            int version = printZone.Style?.Barcode?.Version ?? 0;
            // Only the first letter counts, uppercased, so "high" becomes "H" and an empty value
            // becomes "L".
            string errCorrection = string.IsNullOrEmpty(printZone.Style?.Barcode?.Correction) ? "L" : printZone.Style.Barcode.Correction.ToUpper().Substring(0, 1);

            BarcodeWriter writer = new BarcodeWriter();
            // Only a QR code with version above 1 gets QrCodeEncodingOptions. For a linear code
            // the width is the zone width minus both paddings minus 5, so a width of 200 with 10
            // of padding on each side gives 175, and a zone with no size gives 0.
            writer.Options = barcodeType != "QRCODE" || version <= 1 ?
                new EncodingOptions
                {
                    Height = barcodeSize,
                    Width = barcodeType == "QRCODE" ? barcodeSize : (printZone.Size == null ? 0 : (printZone.Size.Width - (printZone.Style?.PaddingLeft ?? 0) - (printZone.Style?.PaddingRight ?? 0) - 5).ToPrinterUnit()),
                    Margin = 0,
                    PureBarcode = !(printZone.Style?.Barcode?.ShowTextUnder ?? false)
                } :
                new QrCodeEncodingOptions
                {
                    Height = barcodeSize,
                    Width = barcodeSize,
                    Margin = 0,
                    QrVersion = version,
                    ErrorCorrection = errCorrection == "H" ? ErrorCorrectionLevel.H : (errCorrection == "M" ? ErrorCorrectionLevel.M : (errCorrection == "Q" ? ErrorCorrectionLevel.Q : ErrorCorrectionLevel.L)),
                    PureBarcode = true
                };
            writer.Format = barcodeType == "ITF" ? BarcodeFormat.ITF : (barcodeType == "QRCODE" ? BarcodeFormat.QR_CODE : BarcodeFormat.CODE_128);
            var bcImage = writer.Write(printZone.Content);
            // Caching the barcode lets measurement and drawing of the same zone reuse one
            // generated image.
            this.RegisterImage(imgKey, bcImage);
            return bcImage;
        }

        public void RegisterLayoutImages(IEnumerable<LayoutImage> images)
        {
            // Vector images are skipped. A decode failure is logged and skipped, so one bad image
            // does not stop the rest. Data that is not a data URI decodes to null and is
            // registered as a null entry.
            foreach (var img in images.Where(i => i.Type != ImageType.VECTOR))
            {
                try
                {
                    var image = TemplateUtilities.Base64ToImage(img.Data);
                    this.RegisterImage(img.Name, image);
                }
                catch (Exception ex)
                {
                    ZalrozaLogger.Instance.LogException(ex);
                }
            }
        }

        protected void RegisterImage(string imgKey, Image image)
        {
            // Re-registering a key replaces the earlier image instead of throwing as
            // Dictionary.Add would.
            if (layoutImages.ContainsKey(imgKey))
            {
                layoutImages[imgKey] = image;
            }
            else
            {
                layoutImages.Add(imgKey, image);
            }
        }

        public Image GetImage(PrintZone pz)
        {
            if (pz.Type == ContentType.Barcode)
            {
                return CreateBarcode(pz);
            }
            // A data URI is decoded again on every call and is not cached. If decoding fails, the
            // lookup falls through to the registered names.
            if (TemplateUtilities.IsBase64EncodedImage(pz.Content))
            {
                try
                {
                    return TemplateUtilities.Base64ToImage(pz.Content);
                }
                catch (Exception ex)
                {
                    ZalrozaLogger.Instance.LogException(ex);
                }
            }
            if (layoutImages.ContainsKey(pz.Content))
            {
                return layoutImages[pz.Content];
            }
            return null;
        }

        public LayoutSize CalculateImageSize(PrintZone pz)
        {
            // Images are measured in pixels, and a missing image gives null rather than the 0 x 0
            // that text measuring returns.
            var image = GetImage(pz);
            if (image != null)
            {
                return new LayoutSize(image.Width, image.Height);
            }
            return null;
        }
    }

    internal static class TemplateUtilities
    {
        
        /// <summary>
        /// Group 1 captures everything after ";base64," in a data URI.
        /// </summary>
        const string BASE64IMAGEREGEX = @"^data:.+;base64,(.*)$";

        internal static float? GetNumericSize(this string size, bool allowPercentage = false)
        {
            // The percent sign is removed only when allowPercentage is true, so "50%" then parses
            // as 50. Parsing uses the invariant culture, so "1.5" reads as 1.5 under any machine
            // locale. Text that cannot be parsed yields null.
            size = size?.Contains("%") == true && allowPercentage ? size?.Replace("%", "") ?? "" : size;
            float numSize = -1f;
            if (float.TryParse(size, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out numSize))
            {
                return numSize;
            }
            return null;
        }

        internal static int ToPrinterUnit(this float size)
        {
            // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            return Convert.ToInt32(size);
        }

        internal static int ToPrinterUnitImage(this float size)
        {
            return Convert.ToInt32(size * 1.38889);
        }

        internal static int PostScriptPointToPixel(this float psPoint)
        {
            throw new NotSupportedException();
        }

        internal static bool IsBase64EncodedImage(string image)
        {
            return Regex.IsMatch(image, BASE64IMAGEREGEX);
        }

        /// <summary>
        /// The output is bare base64 of a BMP with no "data:" prefix, so IsBase64EncodedImage
        /// rejects it.
        /// </summary>
        public static string ImageToBase64(Image image)
        {
            if (image == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Bmp);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static Image Base64ToImage(string base64String)
        {
            byte[] imageBytes;
            // Anything that is not a data URI returns null instead of throwing.
            if (!IsBase64EncodedImage(base64String))
            {
                return null;
            }
            base64String = GetRawBase64(base64String);
            imageBytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
            ms.Write(imageBytes, 0, imageBytes.Length);
            // The stream stays open because GDI+ needs the source stream for as long as the image
            // is alive.
            return Image.FromStream(ms, true);
        }

        private static string GetRawBase64(string base64String)
        {
            var match = Regex.Match(base64String, BASE64IMAGEREGEX);
            // ex: data:image/png;base64,i%2e%2e%2e
            if (match != null)
            {
                return match.Groups[1].Value;
            }
            return base64String;
        }
    }
}
