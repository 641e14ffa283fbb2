/*
 * Drives the main form's traveller-data panel and voucher output. EnsureDisplayMandatoryFields
 * reads the app field settings and shows only the inputs marked mandatory, shifting the rows when
 * an extra field is added, and then sizes the payment and voucher-formula panels. PopulateComboxes
 * binds every drop-down to lists from the settings, each with a blank first entry. PrintVoucher
 * sends a voucher to the laser and/or thermal outputs set for the country, then either ends the
 * process for a POS caller or resets the form for the next voucher. GetLastPrintedVoucherInfo
 * reads today's newest saved voucher so CheckIfInvoiceIsInLastVoucher can refuse an invoice
 * barcode that was just used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using ZALROZA.Controls;
using ZALROZA.Core;
using System.Diagnostics;
using ZALROZA.Core.Configuration;
using System.Linq;
using System.Drawing.Printing;
using System.Drawing;
using ZALROZA.Properties;
using ZALROZA.Core.PI.Helper;
using System.Data;
using ZALROZA.Core.UI;
using ZALROZA.Core.PI.XSD.Classes;
using ZALROZA.Core.Pluggin;
using ZALROZA.Core.Printing;
using Microsoft.PointOfService;
using Newtonsoft.Json;
using System.Drawing.Text;
using ZALROZA.Core.Misc;
using ZALROZA.Core.Printing.Thermal;
using PdfiumViewer;
using ZALROZA.Core.Printing.VoucherTemplating;
using ZALROZA.Core.Printing.VoucherTemplating.Schema;

namespace ZALROZA
{
    public partial class Frm_Main : BaseForm
    {
        private void EnsureDisplayMandatoryFields()
        {
            // A missing field definition counts as not mandatory, so both the label and its input
            // stay hidden; the input always follows its label's visibility.
            Field sexField = Field.GetAppField("Sex", null);
            lbl_sex.Visible = sexField?.IsMandatory ?? false;
            Input_Sex.Visible = lbl_sex.Visible;

            Field countryOfBirthField = Field.GetAppField("CountryOfBirth", null);
            lbl_countrybirth.Visible = countryOfBirthField?.IsMandatory ?? false;
            Input_CountryOfBirth.Visible = lbl_countrybirth.Visible;

            Field passportExpField = Field.GetAppField("PassportExpirationDate", null);
            if (passportExpField?.IsMandatory ?? false)
            {
                lbl_passportExpirationDate.Visible = true;
                input_PassportExpirationDate.Visible = lbl_passportExpirationDate.Visible;

                // The flag stays set after the first shift, so later calls never move the rows a
                // second time.
                if (!passportExpiryLocationFlag)
                {
                    passportExpiryLocationFlag = true;
                    // Each control takes the old Top of the control in the next row up before that
                    // control moves itself, so the order of these assignments matters. Passport
                    // expiry takes the title row, title and sex share the old name row, and so on
                    // down to departure date, which lands on the country-of-birth row.
                    lbl_passportExpirationDate.Top = lbl_title.Top;
                    input_PassportExpirationDate.Top = lbl_title.Top;

                    lbl_title.Top = lbl_name.Top;
                    InputTitles.Top = Input_Name.Top;

                    lbl_sex.Top = lbl_name.Top;
                    Input_Sex.Top = Input_Name.Top;

                    lbl_name.Top = lbl_fname.Top;
                    Input_Name.Top = Input_FirstName.Top;

                    lbl_fname.Top = lbl_address.Top;
                    Input_FirstName.Top = Input_Addre1.Top;

                    // Address is placed 23 pixels above the old zip row instead of taking a row
                    // Top directly.
                    lbl_address.Top = lbl_zipcode.Top - 23;
                    Input_Addre1.Top = Input_Zip.Top - 23;

                    // Zip and city both land on the old country row, so they share one line.
                    lbl_zipcode.Top = lbl_country.Top;
                    Input_Zip.Top = Input_Country.Top;

                    lbl_city.Top = lbl_country.Top;
                    Input_City.Top = Input_Country.Top;

                    lbl_country.Top = lnl_nationality.Top;
                    Input_Country.Top = Input_Nationality.Top;

                    lnl_nationality.Top = lbl_email.Top;
                    Input_Nationality.Top = Input_Email.Top;

                    lbl_email.Top = lbl_Mobile.Top;
                    Input_Email.Top = input_Mobile.Top;

                    lbl_Mobile.Top = lbl_DepartureDate.Top;
                    lbl_MobileTitle.Top = input_DepartureDate.Top;
                    input_MobileCountryCode.Top = input_DepartureDate.Top;
                    input_Mobile.Top = input_DepartureDate.Top;

                    lbl_DepartureDate.Top = lbl_countrybirth.Top;
                    input_DepartureDate.Top = Input_CountryOfBirth.Top;
                }
            }

            if (Settings.Country.EnableCIVA)
            {
                lbl_fiscalcode.Visible = true;
                Input_FiscalCode.Visible = true;
                Input_CityOfBirth.Visible = false;
                Input_FiscalCode.Width = Input_CountryOfBirth.Width;
                Input_FiscalCode.Left = Input_CountryOfBirth.Left;
            }
            else
            {
                Field fiscalCodeField = Field.GetAppField("FiscalCode", null);
                if (fiscalCodeField?.IsMandatory ?? false)
                {
                    lbl_fiscalcode.Visible = true;
                    Input_FiscalCode.Visible = true;
                }
            }

            // When country of birth is hidden, the fiscal code moves up into its free row.
            if (!Input_CountryOfBirth.Visible && Input_FiscalCode.Visible)
            {
                lbl_fiscalcode.Top = lbl_countrybirth.Top;
                Input_FiscalCode.Top = Input_CountryOfBirth.Top;
            }



            Field paymentMethodField = Field.GetAppField("PaymentMethod", null);
            ShowHidePaymentList(paymentMethodField?.IsMandatory ?? false);

            ShowHideVoucherFormula(Settings.Local.UseVoucherFormula);
        }

        void ShowHideVoucherFormula(bool show)
        {
            // Both layouts end at the same bottom edge: 50 + 150 = 200 when the formula panel is
            // shown, and 20 + 180 = 200 when it is hidden. The panel only gains or loses the space
            // above it.
            if (show)
            {
                refundOptsFlowPanel.Size = new Size(refundOptsFlowPanel.Size.Width, 150);
                refundOptsFlowPanel.Location = new Point(refundOptsFlowPanel.Location.X, 50);
                pnlVoucherFormula.Focus();
            }
            else
            {
                refundOptsFlowPanel.Size = new Size(refundOptsFlowPanel.Size.Width, 180);
                refundOptsFlowPanel.Location = new Point(refundOptsFlowPanel.Location.X, 20);
            }
            pnlVoucherFormula.Visible = show;
        }

        void ShowHidePaymentList(bool show)
        {
            // As with the formula panel, the grid's bottom stays at 267 (95 + 172 or 66 + 201).
            // Only the top moves down to make room for the payment panel.
            if (show)
            {
                DGviewLstTicket.Size = new Size(323, 172);
                DGviewLstTicket.Location = new Point(8, 95);
                pnlPaymentMethod.Visible = true;
                pnlPaymentMethod.Focus();
            }
            else
            {
                DGviewLstTicket.Size = new Size(323, 201);
                DGviewLstTicket.Location = new Point(8, 66);
                pnlPaymentMethod.Visible = false;
            }
        }

        void SetPassportButtonOption()
        {
            // The three buttons are always made visible. Each device button is enabled only when
            // its plugin is listed in the local settings and its interface is also registered in
            // the IoC container.
            btnSwipeCard.Visible = true;
            btnSwipePassport.Visible = true;
            btnSearchP.Visible = true;

            btnSwipePassport.Enabled = Settings.Local.Pluggins.HasPluggin("ZALROZA.Core.Pluggin.ISwipePassport") && SimpleIocContainer.Instance.IsRegistered<ISwipePassport>();
            btnSwipeCard.Enabled = Settings.Local.Pluggins.HasPluggin("ZALROZA.Core.Pluggin.ISwipeCreditCard") && SimpleIocContainer.Instance.IsRegistered<ISwipeCreditCard>();
            btnScanPPID.Enabled = Settings.Local.Pluggins.HasPluggin("ZALROZA.Core.Pluggin.IScanPremierPass") && SimpleIocContainer.Instance.IsRegistered<IScanPremierPass>();
        }

        // -------------------------------------------------> Printing Voucher routines

        void PrintVoucher(string tfdData, bool isThermal, bool isPDF)
        {
            bool printVoucherPrinter = true;

            // The printer counts as set when the voucher's own kind has an output: laser output
            // for a non-thermal voucher, ticket output for a thermal one.
            printVoucherPrinter = (!isThermal && Settings.Country.PrintMode_Laser != (int)VelvivelLaserOutput.NONE) ||
                (isThermal && Settings.Country.PrintMode_Ticket != (int)VelvivelThermalOutput.NONE);

            // The printing-mismatch warning shows only when that output is NONE. Answering No
            // copies the print modes (afterwards both hold the ticket mode's prior value) and
            // prints anyway. Answering Yes skips all printing, but the form still closes or resets
            // below.
            if (!printVoucherPrinter && MessageBoxHelper.ShowWarningMessage(string.Format(FormStrings.PM_VoucherPrintingMismatch, VoucherData.Barcode, Environment.NewLine), MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1) == DialogResult.No)//if user selects voucher type but other printer doesnt output a value
            {
                Settings.Country.PrintMode_Laser = Settings.Country.PrintMode_Ticket; //if user picked a printer where no output assigned, transfer the value
                Settings.Country.PrintMode_Ticket = Settings.Country.PrintMode_Laser;
                printVoucherPrinter = true;
            }


            if (printVoucherPrinter)
            {
                //Create the image printer
                Image velvivelBitmap = GetVELVIVELVoucherLogo();

                // The merchant logo file name comes from local settings and is looked up under the
                // config folder's Logo subfolder.
                Image customLogo = Utilities.GetLogo(string.Format(@"{0}/Logo/{1}", SettingManager.CONFIG_FOLDER_PATH, Settings.Local.VoucherLogoPath));

                Bitmap customsLogo = Resources.EtfLogo;

                // The laser and ticket blocks each check only their own print mode, not isThermal,
                // so one call can print on both outputs.
                if (Settings.Country.PrintMode_Laser != (int)VelvivelLaserOutput.NONE)
                {
                    if (isPDF)
                    {
                        var voucherDoc = Utilities.DeserializeData<TaxFreeVoucherDocument>(tfdData);
                        try
                        {
                            ZalrozaLogger.Instance.LogMessage("Pdf printing of voucher started.");
                            // The PDF arrives as base64 in the voucher form data and is decoded to
                            // raw bytes before being written to disk.
                            var voucherFormData = Convert.FromBase64String(voucherDoc.VoucherForm.FormData);
                            ZalrozaLogger.Instance.LogMessage("Starting to delete old voucher pdf files.");
                            // Temp PDFs left by earlier vouchers are removed first. Any file
                            // another process still has locked is kept and left for a later call.
                            var tempFolderFiles = Directory.GetFiles(Path.GetTempPath(), "*temp_voucher_*.pdf");

                            foreach (string tf in tempFolderFiles)
                            {
                                if (!FileSystemManager.Instance.IsFileLocked(tf))
                                {
                                    File.Delete(tf);
                                    ZalrozaLogger.Instance.LogMessage(tf + " deleted.");
                                }
                            }
                            // The temp file is named after the voucher barcode, which matches the
                            // pattern used in the cleanup above.
                            var pdfFile = Path.Combine(Path.GetTempPath(), "temp_voucher_" + voucherDoc.VoucherData.BarcodeData + ".pdf");
                            File.WriteAllBytes(pdfFile, voucherFormData);
                            ZalrozaLogger.Instance.LogMessage("Voucher pdf file saved to " + pdfFile + ".");
                            using (var document = PdfDocument.Load(pdfFile))
                            {
                                using (var pconfig = document.CreatePrintDocument())
                                {
                                    pconfig.PrinterSettings.PrintFileName = "temp_voucher_" + voucherDoc.VoucherData.BarcodeData + ".pdf";
                                    pconfig.PrinterSettings.PrinterName = GetDefaultPrinterName();
                                    pconfig.DocumentName = "temp_voucher_" + voucherDoc.VoucherData.BarcodeData + ".pdf";
                                    // StandardPrintController prints without the progress dialog
                                    // that the default controller shows.
                                    pconfig.PrintController = new StandardPrintController();//silently printing
                                    ZalrozaLogger.Instance.LogMessage("Voucher pdf printing started.");
                                    pconfig.Print();
                                    ZalrozaLogger.Instance.LogMessage("Voucher pdf printing completed.");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure from decoding to printing is logged and reported to the
                            // user, and the rest of PrintVoucher continues.
                            ZalrozaLogger.Instance.LogException(ex);
                            MessageBoxHelper.ShowWarningMessage("PDF printing Failed!", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        var voucherDoc = Utilities.DeserializeData<TaxfreeVoucherData>(tfdData);
                        // The deserialized voucher data is adjusted in place, and net amounts per
                        // value are added, before it is bound to the template.
                        Core.PI.Helper.MiscData.UpdateTaxFreeVoucherDataStructure(voucherDoc);
                        Core.PI.Helper.MiscData.AddIndividualValueNetAmount(voucherDoc);
                        try
                        {
                            // The layout JSON is parsed into the schema Layout that
                            // VoucherPrintDocument uses to place the voucher fields.
                            var layout = Newtonsoft.Json.JsonConvert.DeserializeObject<Layout>(GetJSONLayoutContent(false));
                            // The customer signature is captured in a modal Frm_WaitData dialog.
                            // If the dialog closes with anything but OK, the voucher goes out
                            // without a signature.
                            if (SimpleIocContainer.Instance.IsRegistered<ISign>() && Settings.Local.EnableCustomerSignature)
                            {
                                using (Frm_WaitData wait = new Frm_WaitData(false, false, true, false, false))
                                {
                                    wait.ShowDialog(this);
                                    if (wait.DialogResult == DialogResult.OK)
                                    {
                                        //Customer Signature
                                        voucherDoc.CustomerSignature = "data:image/bmp;base64," + TemplateUtilities.ImageToBase64(wait.GetSignature());
                                    }
                                }
                            }

                            if (SimpleIocContainer.Instance.IsRegistered<ISign>() && Settings.Local.EnableMerchantSignature)
                            {
                                // A saved Signature.png in the Logo folder is used as the merchant
                                // signature when present. Only when it is missing is the merchant
                                // asked to sign in the dialog.
                                string merchantSigFolderPath = string.Format(@"{0}/Logo/{1}", SettingManager.CONFIG_FOLDER_PATH, "Signature.png");

                                if (System.IO.File.Exists(merchantSigFolderPath))
                                {
                                    //Merchant Signature
                                    voucherDoc.MerchantSignature = "data:image/bmp;base64," + TemplateUtilities.ImageToBase64(Utilities.GetLogo(merchantSigFolderPath));
                                }
                                else
                                {
                                    using (Frm_WaitData wait = new Frm_WaitData(false, false, true, false, false))
                                    {
                                        wait.ShowDialog(this);
                                        if (wait.DialogResult == DialogResult.OK)
                                        {
                                            //Merchant Signature
                                            voucherDoc.MerchantSignature = "data:image/bmp;base64," + TemplateUtilities.ImageToBase64(wait.GetSignature());
                                        }
                                    }
                                }
                            }

                            if (customLogo != null)
                            {
                                //Merchant Logo
                                voucherDoc.MerchantLogo = "data:image/bmp;base64," + TemplateUtilities.ImageToBase64(customLogo);
                            }



                            var templatePrintDoc = new VoucherPrintDocument(voucherDoc, layout);
                            templatePrintDoc.Print();
                        }
                        catch (Exception ex)
                        {
                            // A template printing error is logged and shown to the user, as for the
                            // PDF output.
                            ZalrozaLogger.Instance.LogException(ex);
                            MessageBoxHelper.ShowWarningMessage("Voucher printing Failed!", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                        }
                    }
                }


                //// Print physical voucher without preview
                if (Settings.Country.PrintMode_Ticket != (int)VelvivelThermalOutput.NONE)
                {
                    // Thermal output uses one of three paths: OPOS, a text file written to the
                    // printing folder, or the GDI printer class bound to printDocument1.
                    if (Settings.Country.UseOposPrinting)
                    {
                        // The using block disposes the OPOS print document after printing, even if
                        // Print throws.
                        using (ThermalPrinter thermalPrinter = OposPrinter.WorkingInstance.CreateThermalPrintDocument(tfdData))
                        {
                            thermalPrinter.VelvivelLogo = (Bitmap)velvivelBitmap;
                            thermalPrinter.CustomsLogo = customsLogo;
                            thermalPrinter.MerchantLogo = (Bitmap)customLogo;
                            try
                            {
                                thermalPrinter.Print();//silently printing
                            }
                            catch (Exception ex)
                            {
                                MessageBoxHelper.ShowWarningMessage(ex.StackTrace, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                            }
                        }
                        // The OPOS path records no spooled voucher number, so the last number is
                        // cleared.
                        _lastSpoolVoucherNumber = "";
                    }
                    else if (Settings.Country.UseTextFilePrinting)
                    {
                        VoucherPrintTextFile thermalPrinter = new VoucherPrintTextFile(tfdData, Settings.Country.PrintingFolder, Settings.Local.VELVIVELLogoPath);
                        thermalPrinter.Print();
                    }
                    else
                    {
                        Cls_PrintVoucherThermique thermalPrinter = default(Cls_PrintVoucherThermique);
                        // In test mode the one-argument constructor is used. Otherwise false is
                        // passed as the second argument.
                        if (Settings.Local.TestMode)
                        {
                            thermalPrinter = new Cls_PrintVoucherThermique(printDocument1);
                        }
                        else
                        {
                            thermalPrinter = new Cls_PrintVoucherThermique(printDocument1, false);
                        }


                        thermalPrinter.VelvivelLogo = velvivelBitmap;
                        thermalPrinter.EtfLogo = Resources.EtfLogo;
                        thermalPrinter.MerchantLogo = customLogo != null ? customLogo : null;
                        thermalPrinter.PrinterName = GetDefaultPrinterName();
                        thermalPrinter.BufferVoucherXML = tfdData;
                        thermalPrinter.Preview();
                        // After Preview, the voucher number read by the printer class is kept as
                        // the last spooled voucher.
                        _lastSpoolVoucherNumber = thermalPrinter.Get_VoucherNumber;
                    }
                }
            }

            // A POS caller or a single-instance run gets the voucher number on standard output and
            // in the log, exit code 0, and a closed form. Otherwise the form stays open with
            // reprint enabled and is cleared for the next voucher.
            if (Options.IsExecByPos || Settings.Local.CheckSingleInstanceApp)
            {
                Console.Write(VoucherData.Number);
                ZalrozaLogger.Instance.LogMessage(VoucherData.Number);
                ZalrozaLogger.Instance.LogMessage($"Voucher printed correctly. VoucherNumber : {VoucherData.Number}");
                Environment.ExitCode = 0;
                this.Close();
            }
            else
            {
                btnReprintLast.Visible = true;
                ClearVoucherData();
                DisplayLoader(false, "");
            }
        }

        /// <summary>
        /// The selector decides which field of the stored voucher is returned. The result is an
        /// empty string whenever no voucher from today is found.
        /// </summary>
        string GetLastPrintedVoucherInfo(Func<Voucher, string> voucherInfo)
        {
            string result = string.Empty;
            var voucherFilePath = Path.GetFullPath(Settings.Country.Voucher_Folder);

            // Voucher_Folder can name a single file (it has an extension) or a folder of XML
            // vouchers.
            if (Path.HasExtension(voucherFilePath))
            {
                if (File.Exists(voucherFilePath))
                {
                    var voucherFile = new FileInfo(voucherFilePath);

                    // Only a file written since midnight today counts. A file written yesterday at
                    // 23:59 gives an empty result.
                    if (voucherFile.LastWriteTime >= DateTime.Today)
                    {
                        var voucher = Utilities.DeserializeFile<Voucher>(voucherFile.FullName);
                        result = voucherInfo(voucher);
                    }
                }
            }
            else
            {
                DirectoryInfo invoiceFolder = new DirectoryInfo(voucherFilePath);
                FileInfo lastVoucher = null;


                if (invoiceFolder.Exists)
                {
                    // The newest XML file by write time wins. Because the test is strictly
                    // less-than, the first file found wins when two share the same time.
                    foreach (var file in invoiceFolder.GetFiles("*.xml"))
                    {
                        if (lastVoucher == null) { lastVoucher = file; }
                        if (lastVoucher.LastWriteTime < file.LastWriteTime) { lastVoucher = file; }
                    }
                    // Files whose names contain "Unknown" or "VOIDED" are not read, even when they
                    // are the newest, so the result is empty rather than falling back to an older
                    // file.
                    if (lastVoucher != null && lastVoucher.LastWriteTime >= DateTime.Today
                        && !lastVoucher.Name.Contains("Unknown") && !lastVoucher.Name.Contains("VOIDED"))
                    {
                        var lastVoucherData = Utilities.DeserializeFile<Voucher>(lastVoucher.FullName);
                        result = voucherInfo(lastVoucherData);
                    }
                }
            }
            return result;
        }

        bool CheckIfInvoiceIsInLastVoucher()
        {
            // The check runs only for the ARS_TAXFREE transaction format. Every other format
            // passes.
            if (!Options.TransactionFormat.Equals(TransactionFileFormat.ARS_TAXFREE))
                return false;
            // Only the first invoice is checked. First throws if the voucher has no invoices.
            Invoice tempInvoice = VoucherData.Invoices.First();
            var tempBarcode = tempInvoice.BarCode;

            // The stored barcode carries the merchant ID as a prefix. With MerchandID "M1" and
            // barcode "123", a stored "M1123" is a match.
            var lastBarcode = GetLastPrintedVoucherInfo(v => v.InvoicesBarcodes.FirstOrDefault());
            //Compare Barcode
            if (!string.IsNullOrEmpty(lastBarcode) && lastBarcode.Equals(Settings.Local.MerchandID + tempBarcode))
            {
                // The voucher file is read a second time to get the number shown in the message.
                var lastVoucherNumber = GetLastPrintedVoucherInfo(v => v.Number);
                MessageBoxHelper.ShowMessage(string.Format(FormStrings.PM_InvoiceUsedInLastVoucher, tempBarcode, lastVoucherNumber));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fails only when the departure date box has text but the bound voucher's DepartureDate is
        /// null or empty. Every other combination passes.
        /// </summary>
        bool AdhocErrorsPassed()
        {
            if (string.IsNullOrEmpty(boundVoucher.DepartureDate) && !string.IsNullOrEmpty(input_DepartureDate.Text))
                return false;
            return true;
        }

        void PopulateComboxes()
        {
            //Insert 0 to represent nothing chosen. This saves reselecting the same country in dropdown to reset.
            var countries = Settings.CountryList.Countries.Where(p => ZalrozaCountryInfo.CheckCountryEligibility(int.Parse(Settings.Local.Country_Code), p.Iso)).OrderBy(c => c.Name)
                .ToList().InsertDummy(new Country { Iso = 0, Name = "" });

            // The country list only holds countries that pass the eligibility check against the
            // local country code. int.Parse throws if that code is not numeric.
            Input_Country.DataSource = countries;
            Input_Country.DisplayMember = "NAME";
            Input_Country.ValueMember = "ISO";

            // Document types come from a JSON resource string. If the helper yields null, a
            // three-entry default list with a blank first entry is used.
            var docTypeArray = Utilities._neverThrows(() => JsonConvert.DeserializeObject<List<NameValue>>(FormStrings.SD_DocumentType), null) ?? new List<NameValue>() { new NameValue("Doc. Type", ""), new NameValue("Passport", "PA"), new NameValue("Identity card", "IC") };
            var documentTypeObjects = docTypeArray;
            // Removing index 0 drops the blank "Doc. Type" entry of the default list, so selection
            // index 0 below becomes Passport.
            if (Settings.Country.EnforceOtelloDefault) { documentTypeObjects.RemoveAt(0); }//Always start with Passport if set to true


            Input_DocumentType.DataSource = documentTypeObjects;
            Input_DocumentType.DisplayMember = "Name";
            Input_DocumentType.ValueMember = "Value";
            Input_DocumentType.SelectedIndex = 0;

            // Nationality and country of birth use every country, not only the eligible ones used
            // for the residence country.
            var nationalityOptions = Settings.CountryList.Countries.OrderBy(c => c.Name)
                .ToList().InsertDummy(new Country { Iso = 0, Name = "" });
            Input_Nationality.DataSource = nationalityOptions;
            Input_Nationality.DisplayMember = "NAME";
            Input_Nationality.ValueMember = "ISO";

            // Each combo gets its own copy of the list: one list shared through the form's binding
            // context would tie their selections together.
            cbAltCountry_RefundOption.DataSource = nationalityOptions.ToList();
            cbAltCountry_RefundOption.DisplayMember = "NAME";
            cbAltCountry_RefundOption.ValueMember = "ISO";

            Input_CountryOfBirth.DataSource = nationalityOptions.ToList();
            Input_CountryOfBirth.DisplayMember = "NAME";
            Input_CountryOfBirth.ValueMember = "ISO";


            // Each refund combo shows only enabled options whose code starts with its own prefix:
            // "08" or "18" here, "02" for checks, "01" plus IsCard for cards, and "20" for instant
            // refund. Each list starts with a blank entry.
            ComboCenter_RefundOption.DataSource = Settings.PISettings.RefundOptions
                .Where(r => (r.RefundCode.StartsWith("08") || r.RefundCode.StartsWith("18")) && r.IsEnabled).ToList()
                .InsertDummy(new RefundOptionType() { UIName = "" });
            ComboCenter_RefundOption.ValueMember = "RefundCode";
            ComboCenter_RefundOption.DisplayMember = "UIName";

            cbChecks_RefundOption.DataSource = Settings.PISettings.RefundOptions.Where(r => r.RefundCode.StartsWith("02") && r.IsEnabled).ToList()
                .InsertDummy(new RefundOptionType() { UIName = "" });
            cbChecks_RefundOption.ValueMember = "RefundCode";
            cbChecks_RefundOption.DisplayMember = "UIName";


            // Titles come from a comma-separated resource string, with an empty string first.
            InputTitles.DataSource = FormStrings.SD_TitleList.Split(',').ToList().InsertDummy(string.Empty);

            // Here the value and display members are set before the data source. Each enabled
            // payment type becomes a PaymentDetail whose card type is the payment type ID cast to
            // a byte.
            Input_PaymentMethods.ValueMember = "Method";
            Input_PaymentMethods.DisplayMember = "Name";
            Input_PaymentMethods.DataSource = Settings.PISettings.PaymentTypes.Where(p => p.IsEnabled).
                    Select(p => new PaymentDetail() { Name = p.UIName, Method = p.MethodID, CardType = (byte)(p.PaymentTypeID) }).
                    ToList().InsertDummy(new PaymentDetail() { Name = "" });


            ComboCB_RefundOption.DataSource = Settings.PISettings.RefundOptions.Where(r => r.IsCard && r.IsEnabled && r.RefundCode.StartsWith("01")).ToList()
                .InsertDummy(new RefundOptionType() { UIName = "" });
            ComboCB_RefundOption.ValueMember = "RefundCode";
            ComboCB_RefundOption.DisplayMember = "UIName";

            combo_InstantRefund.DataSource = Settings.PISettings.RefundOptions.Where(r => r.IsEnabled && r.RefundCode.StartsWith("20")).ToList()
                .InsertDummy(new RefundOptionType() { UIName = "" });
            combo_InstantRefund.ValueMember = "RefundCode";
            combo_InstantRefund.DisplayMember = "UIName";

            // The blank formula entry is marked enabled like the real ones, and its empty Code
            // stands for no formula chosen.
            comboVoucherFormulas.DataSource = Settings.PISettings.VoucherFormulas.Where(vf => vf.IsEnabled).ToList()
                .InsertDummy(new VoucherFormula() { Code = "", IsEnabled = true, UIName = "" });
            comboVoucherFormulas.ValueMember = "Code";
            comboVoucherFormulas.DisplayMember = "UIName";
        }


    }
}
