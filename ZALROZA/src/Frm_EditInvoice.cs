/*
 * Two modal dialogs edit a manual invoice and one of its article lines in place. Each constructor
 * copies the object's values into rows added with AddRow and finishes with AddButtons. OnOk checks
 * the inputs before it writes anything back, so a rejected OK leaves the object unchanged. Only
 * after every field is written does DialogResult become OK. The article dialog does not take VAT,
 * net amount or unit value as input; it works them out from the gross price, the rate and the
 * quantity.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ZALROZA.Controls;
using ZALROZA.Core;
using ZALROZA.Core.UI;

namespace ZALROZA
{
    /// <summary>
    /// Edits a manually entered invoice: number, barcode, date; and its fiscal number where the
    /// country's invoices carry one (the caller's flag).
    /// </summary>
    public class Frm_EditInvoice : DialogForm
    {
        private readonly Invoice _invoice;
        private readonly bool _withFiscalNumber;
        private readonly TextBox txtNumber;
        private readonly TextBox txtBarcode;
        private readonly DateTimePicker dtpDate;
        private readonly TextBox txtFiscalNumber;

        public Frm_EditInvoice(Invoice invoice, bool withFiscalNumber)
        {
            _invoice = invoice;
            _withFiscalNumber = withFiscalNumber;
            Text = "ZALROZA - Invoice";
            txtNumber = AddRow("Invoice number", new TextBox { Text = invoice.Number });
            txtBarcode = AddRow("Barcode", new TextBox { Text = invoice.BarCode });
            // DateTimePicker.Value rejects a date below the picker's minimum. An invoice date not
            // above DateTimePicker.MinimumDateTime, such as an unset DateTime, therefore opens as
            // the current time, and OK writes that time back to the invoice.
            dtpDate = AddRow("Date", new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm",
                Value = invoice.InvoiceDateTime > DateTimePicker.MinimumDateTime ? invoice.InvoiceDateTime : DateTime.Now });
            if (withFiscalNumber)
            {
                // Without the flag, txtFiscalNumber stays null. OnOk reads it only under the same
                // flag.
                txtFiscalNumber = AddRow(FormStrings.PM_FiscalNumber, new TextBox { Text = invoice.FiscalNumber });
            }
            AddButtons();
        }

        protected override void OnOk()
        {
            // A blank number fails here before the fiscal number is looked at, so the
            // mandatory-fields warning comes first.
            if (string.IsNullOrWhiteSpace(txtNumber.Text))
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_MandatoryFields);
                return;
            }
            if (_withFiscalNumber && string.IsNullOrWhiteSpace(txtFiscalNumber.Text))
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_FiscalNumberRequired);
                return;
            }
            _invoice.Number = txtNumber.Text.Trim();
            // Without a barcode the invoice number identifies the invoice.
            _invoice.BarCode = string.IsNullOrWhiteSpace(txtBarcode.Text) ? _invoice.Number : txtBarcode.Text.Trim();
            _invoice.InvoiceDateTime = dtpDate.Value;
            if (_withFiscalNumber)
            {
                _invoice.FiscalNumber = txtFiscalNumber.Text.Trim();
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Edits an article line of a manual invoice: description, code, quantity, gross price and
    /// VAT rate (net and VAT follow from them); the serial number is required where the country's
    /// articles carry one (the caller's flag).
    /// </summary>
    public class Frm_EditArticle : DialogForm
    {
        private readonly LineItem _item;
        private readonly bool _serialRequired;
        private readonly TextBox txtDescription;
        private readonly TextBox txtCode;
        private readonly NumericUpDown numQuantity;
        private readonly TextBox txtGross;
        private readonly TextBox txtVatRate;
        private readonly TextBox txtSerial;

        public Frm_EditArticle(LineItem item, bool serialRequired)
        {
            _item = item;
            _serialRequired = serialRequired;
            Text = "ZALROZA - Article";
            txtDescription = AddRow("Description", new TextBox { Text = item.Description });
            txtCode = AddRow("Article code", new TextBox { Text = item.ArticleCode });
            // The quantity stays between 1 and 9999, and a stored quantity below 1 opens as 1.
            // This also keeps the division by the quantity in OnOk away from zero.
            numQuantity = AddRow("Quantity", new NumericUpDown { Minimum = 1, Maximum = 9999, Value = Math.Max(1, item.Quantity) }, 90);
            // Both numbers are shown and later parsed in the current culture, so they round-trip.
            // For example, a gross of 12.5 shows as 12.50 (12,50 where the comma is the decimal
            // separator), and a rate of 20 shows as 20.
            txtGross = AddRow("Price incl. VAT", new TextBox { Text = item.GrossAmount.ToString("0.00", CultureInfo.CurrentCulture) }, 120);
            txtVatRate = AddRow("VAT rate (%)", new TextBox { Text = item.VatRate.ToString("0.##", CultureInfo.CurrentCulture) }, 90);
            txtSerial = AddRow("Serial number", new TextBox { Text = item.SerialNumber });
            AddButtons();
        }

        protected override void OnOk()
        {
            // NumberStyles.Number accepts a sign, a decimal separator and group separators. An
            // empty or non-numeric price or rate gives the same mandatory-fields warning as a
            // blank description.
            if (string.IsNullOrWhiteSpace(txtDescription.Text)
                || !decimal.TryParse(txtGross.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var gross)
                || !decimal.TryParse(txtVatRate.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var rate))
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_MandatoryFields);
                return;
            }
            if (_serialRequired && string.IsNullOrWhiteSpace(txtSerial.Text))
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_MandatorySerialNumber);
                return;
            }
            _item.Description = txtDescription.Text.Trim();
            _item.ArticleCode = txtCode.Text.Trim();
            _item.Quantity = (int)numQuantity.Value;
            _item.GrossAmount = gross;
            _item.VatRate = rate;
            // The price includes the VAT: VAT = gross x rate / (100 + rate).
            _item.VatAmount = Math.Round(gross * rate / (100 + rate), 2);
            // Net is gross minus the rounded VAT, so net plus VAT always equals gross. For
            // example, gross 120.00 at a rate of 20 gives VAT 120 x 20 / 120 = 20.00 and net
            // 100.00.
            _item.NetAmount = gross - _item.VatAmount;
            // The entered price is taken as the line total: 25.00 for 3 pieces gives a unit value
            // of 8.33.
            _item.IndividualItemValue = Math.Round(gross / _item.Quantity, 2);
            // The serial number is written even when it is not required, either as typed or empty.
            _item.SerialNumber = txtSerial.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
