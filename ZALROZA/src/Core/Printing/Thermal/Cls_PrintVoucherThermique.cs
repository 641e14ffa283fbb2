/*
 * Lays out a tax-free voucher for a thermal printer, or shows it in a print preview dialog. The
 * constructor binds a PrintDocument and hooks its print events. Setting BufferVoucherXML
 * deserializes the voucher and splits its print lines into pages, and this must happen before
 * Preview. Preview either shows the first page in the dialog or prints every page as its own print
 * job. In both cases the PrintPage handler draws _CurrentPage line by line through printLine,
 * carrying the vertical position from one line to the next, and each line's two-character prefix
 * selects its font, alignment and any barcode, QR code or logo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Xml.Serialization;
using ZALROZA.Core.PI.XSD.Classes; 
using ZXing; 

namespace ZALROZA.Core.Printing.Thermal
{
    class Cls_PrintVoucherThermique
    {
        #region "Private Membeur"
            #region "Variable Local"
            private bool _LaserMode;
            private bool _UsePrePrinted;
            private bool _PrintView; 
            private Image _VelvivelLogo;
            private Image _EtfLogo;
            private string _printerName = "";
            private PaperSize _printerPaperSize = new PaperSize("ThermalVoucher", 330, 12598);
            
            /// <summary>
            /// Each StringCollection is one page of raw voucher lines, still carrying their
            /// two-character format prefix.
            /// </summary>
            private List<StringCollection> Pages= new List<StringCollection>();
            private PrintPreviewDialog ppd;
            private PrintDocument PrintDoc;
            /// <summary>
            /// Holds the page the PrintPage handler will draw; Preview sets it before each print or
            /// dialog.
            /// </summary>
            private StringCollection _CurrentPage;
            private taxfree_voucher_data ThermalVoucher;
            #endregion

            #region "Public Membeur"
            #endregion

            #region "Methode"

        /// <summary>
        /// Without the flag, the voucher prints directly and no preview dialog is created.
        /// </summary>
        public Cls_PrintVoucherThermique(PrintDocument MyPreview) 
        { 
            PrintVoucher(MyPreview, false); 
        }

        public Cls_PrintVoucherThermique(PrintDocument MyPreview, bool Preview) 
        { 
            PrintVoucher(MyPreview, Preview); 
        }

        /// <summary>
        /// Both constructors end here, so PrintDoc is always set before any later PrinterName
        /// assignment calls SetPrinter.
        /// </summary>
        private void PrintVoucher(PrintDocument MyPreview, bool Preview) 
        { 
            _PrintView = Preview;

            if(Preview) 
            {
                PrintDoc = MyPreview;
                ppd = new PrintPreviewDialog();
                ppd.Document= MyPreview;
            }
            else
            {
                PrintDoc = MyPreview;
            } 
            // Hooks the PrintPage, BeginPrint and EndPrint events to this object, so printing
            // MyPreview draws the voucher.
            Add_Event(MyPreview);
        }
        #endregion
        #endregion "Mon propre code"

        #region "propriété"

        private void SetPrinter()
        {
            // This needs PrintDoc to be already assigned, which the constructors guarantee.
            PrintDoc.PrinterSettings.PrinterName = PrinterName;
            PrintDoc.PrinterSettings.DefaultPageSettings.PaperSize = new PaperSize("ThermalVoucher", 340, 12000);
        }

        public bool LaserMode
        {
            get
            {
                return _LaserMode;
            }
            set
            {
                _LaserMode = value;
            }
        }

        public bool UsePrePrinted
        {
            get
            {
                return _UsePrePrinted;
            }
            set
            {
                _UsePrePrinted = value;
            }
        }

        public bool PrintView
        {
            get
            {
                return _PrintView;
            }
            set
            {
                _PrintView = value;
            }
        }

        public string PrinterName
        {
            get
            {
                return _printerName;
            }
            set
            {
                _printerName = value;
                // Assigning a name pushes it, together with the thermal paper size, into the
                // document's printer settings straight away.
                SetPrinter();
            }
        }

        public Image VelvivelLogo
        {
            set
            {
                _VelvivelLogo = value;
            }
        }
        
        public Image EtfLogo
        {
            set
            {
                _EtfLogo = value;
            }
        }

        public Image MerchantLogo { get; set; }

        public Image PabloLogo { get; set; }


        public string BufferVoucherXML
        {

            set
            {
                // Page splitting runs on every assignment, so loading a new voucher replaces the
                // old pages.
                ThermalVoucher = Utilities.DeserializeData<taxfree_voucher_data>(value);
                InitializePrintPages();
            }

        }

        #endregion

        #region "Methode Public"

        #region "Utilitaire"

        /// <summary>
        /// Pages must already be filled through BufferVoucherXML, because both branches read it.
        /// </summary>
        public void Preview()
        {
            if (_PrintView)
            {
                ppd.Text = "Previsualisation du bordereau de détaxe pour test";
                ppd.Document.PrinterSettings.PrinterName = PrinterName;
                ppd.Document.DefaultPageSettings.PaperSize = new PaperSize("ThermalVoucher", 340, 12000);
                // In preview mode only the first page is shown.
                _CurrentPage = Pages[0];
                ppd.ShowDialog();
            }
            else
            {
                try
                {
                    // Each page is sent as a separate Print call, since the PrintPage handler
                    // always reports that no more pages follow.
                    foreach (StringCollection sc in Pages)
                    {
                        _CurrentPage = sc;

                        PrintDoc.OriginAtMargins = false;
                        // Uses the first resolution whose kind is High; if there is none, the
                        // default resolution stays in place.
                        foreach (PrinterResolution resolution in PrintDoc.DefaultPageSettings.PrinterSettings.PrinterResolutions)
                        {
                            resolution.ToString();
                            if (resolution.Kind == PrinterResolutionKind.High)
                            {
                                PrintDoc.DefaultPageSettings.PrinterResolution = resolution;
                                break;
                            }
                        }
                        PrintDoc.Print();
                    }

                }
                catch (Exception ex)
                {
                    // A printing failure is shown to the user and stops any pages that remain.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private Int32 NbPage()
        {
            return Pages.Count;
        }

        private void Add_Event(PrintDocument MyPreview)
        {
            MyPreview.PrintPage += new PrintPageEventHandler(PrintVoucher);
            MyPreview.EndPrint += new PrintEventHandler(EndVoucher);
            MyPreview.BeginPrint += new PrintEventHandler(BeginVoucher);
        }

        public void BeginVoucher(Object sender, PrintEventArgs e)
        { }
        public void EndVoucher(Object sender, PrintEventArgs e)
        { }

        /// <summary>
        /// Draws _CurrentPage from the top-left corner, feeding each line's prefix to the format
        /// lookup and the rest of the line to printLine as text.
        /// </summary>
        public void PrintVoucher(object sender, PrintPageEventArgs e)
       {
            PrintingHelper ph = new PrintingHelper();
            e.Graphics.Clear(Color.White);
            Point pos = new Point(0,0);
            // With no pages, for example a voucher with no non-empty lines, nothing is drawn.
            if (Pages.Count == 0)
            {
                e.HasMorePages = false;
                return;
            }

            foreach (String line in _CurrentPage) 
            {
                pos = printLine(line.Substring(2), e.Graphics, getPrintLineFormat(line.Substring(0, 2)), pos);
            }
           e.HasMorePages = false; 
       }

        /// <summary>
        /// Splits the voucher lines on break markers. A break only opens a new page when the
        /// current page already has lines, so repeated breaks never create empty pages in the
        /// middle. Example: lines A, 13.., B, 13.. give pages [A], [B], [] and then the trailing
        /// empty page is dropped, leaving two pages.
        /// </summary>
        private void InitializePrintPages()
        {
            List<string> lines = ThermalVoucher.voucher_lines.print_line.ToList();
            int j = 0;
            Pages.Clear();
            Pages.Add(new StringCollection());

            foreach (string line in lines)
            {
                // Null or empty lines are skipped.
                if (!string.IsNullOrEmpty(line))
                {
                    // The break line itself is not stored on any page.
                    if (line.Trim().Substring(0, 2).Equals("13")) //Couper la page
                    {
                        if (Pages[j].Count > 0)
                        {
                            Pages.Add(new StringCollection());
                            j++;
                        }
                    }
                    else
                    {
                        Pages[j].Add(line);
                    }
                }
            }
            //Enlevé la dernière page vide parceque il y a un coupe papier à la fin du bordereau
            if(Pages[Pages.Count-1].Count <= 0) Pages.RemoveAt(Pages.Count - 1);

        }

        private PrintLineFormat getPrintLineFormat(string cmd)
        {
            return PrintLineFormatting.GetPrintLineFormat(cmd);
        }

        /// <summary>
        /// Returns the position for the next line. The step starts at 11 and grows with the format
        /// flags; for example, Bold with Centered gives 11 + 1 + 2 = 14. Images are drawn centred
        /// in a 300-unit width, and pos moves below each image before the text is drawn.
        /// </summary>
        private Point printLine(string txtLine, Graphics gp, PrintLineFormat plf, Point pos)
        {
            string fontName = "Lucida sans Typewriter";
            float fontSize = 8;
            FontStyle style = FontStyle.Regular;
            // The layout box comes from the incoming position, so aligned text uses the position
            // the line started at.
            Rectangle rect = new Rectangle(pos, new System.Drawing.Size(300, 20));

            StringFormat format = new StringFormat();
            bool isformatted = false;
            int posYstep = 11;

            if ((plf & PrintLineFormat.Bold) == PrintLineFormat.Bold) { style |= FontStyle.Bold; posYstep += 1; }
            if ((plf & PrintLineFormat.UnderLine) == PrintLineFormat.UnderLine) { style |= FontStyle.Underline; posYstep += 1; }
            if ((plf & PrintLineFormat.NewLine) == PrintLineFormat.NewLine) { posYstep += 2; }
            // Large raises the font from 8 to 12 points and adds 2 to the step.
            if ((plf & PrintLineFormat.Large) == PrintLineFormat.Large) { fontSize = 12; posYstep += 2; }
            if ((plf & PrintLineFormat.Centered) == PrintLineFormat.Centered) 
            { 
                format.Alignment = StringAlignment.Center; 
                format.LineAlignment = StringAlignment.Center;
                isformatted = true; 
                posYstep += 2;
            }

            // If both Centered and RightSided are set, this block overrides the alignment and the
            // step grows by 2 twice.
            if ((plf & PrintLineFormat.RightSided) == PrintLineFormat.RightSided) 
            { 
                format.Alignment = StringAlignment.Far; 
                format.LineAlignment = StringAlignment.Far; 
                isformatted = true; 
                posYstep += 2;
            }

            /* Impression du code-barres si présent */
            if ((plf & PrintLineFormat.PrintBarcode) == PrintLineFormat.PrintBarcode)
            {
                var Writer = new ZXing.BarcodeWriter();
                Writer.Options = new ZXing.Common.EncodingOptions()
                {
                    Height = 50,
                    Width = 40,
                    PureBarcode = false
                };

                // A barcode_type of 22 selects ITF; every other value selects CODE_128.
                Writer.Format = (ThermalVoucher.voucher_data.barcode_type == 22) ? BarcodeFormat.ITF  : 
                    BarcodeFormat.CODE_128;
                
                System.Drawing.Bitmap choBmp = Writer.Write(txtLine);
                pos.Y = pos.Y + 12;
                // Centres the image: a bitmap 200 units wide gives X = (300 - 200) / 2 = 50.
                pos.X = (300 - choBmp.Width) / 2; 
                gp.DrawImage(choBmp, pos);
                // The line's text was consumed as barcode data, so the DrawString call further
                // down draws an empty string.
                txtLine = "";
                pos.X = 0;
                pos.Y = pos.Y + choBmp.Height;
              }

            /* Impression du logo officiel des douanes */
            if ((plf & PrintLineFormat.PrintCustomsLogo) == PrintLineFormat.PrintCustomsLogo && _EtfLogo != null)
            {
                System.Drawing.Bitmap etfBmp = new System.Drawing.Bitmap(_EtfLogo);
                pos.Y = pos.Y + 12;
                pos.X = (300 - etfBmp.Width) / 2;
                gp.DrawImage(etfBmp, pos);
                pos.X = 0;
                pos.Y = pos.Y + etfBmp.Height+2;
            }

            // Impression du QrCode si présent 
            if ((plf & PrintLineFormat.PrintQRcode) == PrintLineFormat.PrintQRcode)
                {
                    var Writer = new ZXing.BarcodeWriter();
                    Writer.Format = ZXing.BarcodeFormat.QR_CODE;
                    Writer.Options = new ZXing.QrCode.QrCodeEncodingOptions
                    {
                        Height = 260,
                        Width = 260,
                        Margin = 2,
                        QrVersion = 14,
                        ErrorCorrection = ZXing.QrCode.Internal.ErrorCorrectionLevel.M,
                        PureBarcode = true
                    };
                    // As with the barcode, the line text becomes the QR payload and is then
                    // cleared.
                    System.Drawing.Bitmap choBmp = Writer.Write(txtLine);
                    pos.Y = pos.Y + 10;
                    pos.X = (300 - choBmp.Width) / 2;
                    gp.DrawImage(choBmp, pos);
                    txtLine = "";
                    pos.X = 0;
                    pos.Y = pos.Y + choBmp.Height + 2;
                }

            // Impression du logo VELVIVEL 
            if ((plf & PrintLineFormat.PrintVELVIVELLogo) == PrintLineFormat.PrintVELVIVELLogo && _VelvivelLogo != null)
            {
                System.Drawing.Bitmap velvivelBmp = new System.Drawing.Bitmap(_VelvivelLogo);
                pos.Y = pos.Y + 10;
                pos.X = (300 - velvivelBmp.Width) / 2;
                gp.DrawImage(velvivelBmp, pos);
                pos.X = 0;
                pos.Y = pos.Y + velvivelBmp.Height + 2;
            }

            /*          Impression du logo du commercant  */
            if ((plf & PrintLineFormat.PrintMerchantLogo) == PrintLineFormat.PrintMerchantLogo && MerchantLogo != null)
            {
                // Unlike the other images, the merchant logo gets no gap above or below; Y
                // advances by exactly its height.
                pos.X = (300 - MerchantLogo.Width) / 2;
                System.Drawing.Bitmap MerchantBmp = new System.Drawing.Bitmap(MerchantLogo);
                gp.DrawImage(MerchantBmp, pos);
                pos.X = 0;
                pos.Y = pos.Y + MerchantLogo.Height;
            }

            Font f = new Font(fontName, fontSize, style);

            if (isformatted)
            {
                gp.DrawString(txtLine, f, Brushes.Black, rect, format);
            }
            else
            {
                gp.DrawString(txtLine, f, Brushes.Black, pos);
            }

            // The base step is added even after an image, so image lines also leave the usual
            // text-line gap.
            pos.Y = pos.Y + posYstep;
            return pos;
        }

    /// <summary>
    /// Returns the barcode data of the loaded voucher, or an empty string when no voucher is
    /// loaded.
    /// </summary>
    public String Get_VoucherNumber
    {
        get
        {
            if (ThermalVoucher == null)  return String.Empty;
            return ThermalVoucher.voucher_data.barcode_data;
        }
    }

    #endregion
    #endregion
}

}
