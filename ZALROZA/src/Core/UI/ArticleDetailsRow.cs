/*
 * Turns invoices into a flat list of grid rows. Each invoice gives a top summary row, one row per
 * line item and a closing total row, and every row keeps a reference to its invoice. The editable
 * fields (serial number, family code and checked state) are copied onto the wrapped line item by
 * UpdateLineItem and copied back by UpdateRow, so row and item only agree after one of those
 * calls. The read-only columns read straight from the line item and give empty or zero on summary
 * rows. RaiseEventPropertyChanged then tells a bound view which columns to refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;

namespace ZALROZA.Core.UI
{
    public class ArticleDetailsRow : INotifyPropertyChanged
    {
        /// <summary>
        /// Built once in the static constructor and shared by every row; CheckedImage chooses among
        /// them.
        /// </summary>
        private static Image _isChecked = null;
        private static Image _isUnChecked = null;
        private static Image _isDisabled = null;
        /// <summary>
        /// Names raised when RaiseEventPropertyChanged gets no single name; a property left out of
        /// this list is not refreshed by the all-columns call.
        /// </summary>
        protected static string[] propNames;

        static ArticleDetailsRow()
        {
            _isChecked = GraphicsUtilities.GetArticleCheckedImage(Brushes.DarkSeaGreen, Pens.DarkGreen);
            _isUnChecked = GraphicsUtilities.GetArticleCheckedImage(Brushes.IndianRed, Pens.DarkRed);
            _isDisabled = GraphicsUtilities.GetArticleCheckedImage(Brushes.SlateGray, Pens.DimGray);

            propNames = new string[] { "InvoiceNumber", "Description", "ArticleCode", "FamilyCode", "SerialNumber", "Quantity", "Vat", "Price", "IsChecked", "CheckedImage", "SummaryText" };
        }

        /// <summary>
        /// Deferred: rows are produced only as the caller enumerates, with invoices in their given
        /// order.
        /// </summary>
        public static IEnumerable<ArticleDetailsRow> CreateArticleDetailsList(IEnumerable<Invoice> invoices)
        {
            foreach (var inv in invoices)
            {
                foreach (var row in CreateInvoiceRows(inv))
                {
                    yield return row;
                }
            }
        }

        /// <summary>
        /// An invoice with 3 line items yields 5 rows in this order: top summary, three article
        /// rows, total summary.
        /// </summary>
        public static IEnumerable<ArticleDetailsRow> CreateInvoiceRows(Invoice inv)
        {
            yield return CreateTopSummaryRow(inv);
            foreach (var line in inv.LineItems)
            {
                yield return CreateArticleRow(inv, line);
            }
            yield return CreateTotalSummaryRow(inv);
        }

        /// <summary>
        /// Invoice top summary line...
        /// </summary>
        public static ArticleDetailsRow CreateTopSummaryRow(Invoice inv)
        {
            return new ArticleDetailsRow()
                       {
                           LineType = ArticleDetailRowtype.RowTopSummary,
                           Invoice = inv,
                           InvoiceNumber = inv.Number,
                           SummaryText = "Text",
                           FamilyCode = "",
                           SerialNumber = ""
                       };
        }

        /// <summary>
        /// Invoice bottom total summary
        /// </summary>
        public static ArticleDetailsRow CreateTotalSummaryRow(Invoice inv)
        {
            return new ArticleDetailsRow()
                       {
                           LineType = ArticleDetailRowtype.RowTotalSummary,
                           Invoice = inv,
                           InvoiceNumber = inv.Number,
                           SummaryText = "Text Total",
                           FamilyCode = "",
                           SerialNumber = ""
                       };
        }

        public static ArticleDetailsRow CreateArticleRow(Invoice inv, LineItem line)
        {
            // The row type follows the line's IsExportable flag and the check state starts from
            // Eligible; summary rows leave Item null, which makes the computed columns return
            // empty or zero.
            return new ArticleDetailsRow()
                       {
                           LineType = line.IsExportable ? ArticleDetailRowtype.RowExportable : ArticleDetailRowtype.RowNonExportable,
                           Invoice = inv,
                           InvoiceNumber = inv.Number,
                           IsChecked = line.Eligible,
                           FamilyCode = line.FamilyCode,
                           SerialNumber = line.SerialNumber,
                           Item = line
                       };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ArticleDetailsRow() { }

        public void UpdateLineEligibility()
        {
            // Needs Item to be set, so call it only on article rows; unlike UpdateLineItem there
            // is no null check here.
            this.Item.Eligible = this.IsChecked;
        }

        /// <summary>
        /// Takes the values of this row and update the line items with it.
        /// </summary>
        public void UpdateLineItem()
        {
            // Summary rows have no item and are skipped, so only article rows write back.
            if (this.Item != null)
            {
                this.Item.SerialNumber = this.SerialNumber;
                this.Item.FamilyCode = this.FamilyCode;
                this.Item.Eligible = this.IsChecked;
            }
        }

        /// <summary>
        /// Update the values of the row with the associated line items.
        /// </summary>
        public void UpdateRow()
        {
            // Runs for every row type because summary rows also show the invoice number; Invoice
            // must be set.
            this.InvoiceNumber = Invoice.Number;
            if (this.Item != null)
            {
                this.SerialNumber = this.Item.SerialNumber;
                this.FamilyCode = this.Item.FamilyCode;
                this.IsChecked = this.Item.Eligible;
            }
        }

        /// <summary>
        /// A null or whitespace name raises one event per entry in propNames (11 events). This lets
        /// a view refresh the whole row, for example after UpdateRow.
        /// </summary>
        public void RaiseEventPropertyChanged(string propName = null)
        {
            if (this.PropertyChanged != null)
            {
                if (!String.IsNullOrWhiteSpace(propName))
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propName));
                }
                else
                {
                    foreach (var name in propNames)

                    {
                        PropertyChanged(this, new PropertyChangedEventArgs(name));
                    }
                }
            }
        }

        [Browsable(false)]
        public ArticleDetailRowtype LineType { get; set; }
        [Browsable(false)]
        public string InvoiceNumber { get; set; }
        [Browsable(false)]
        public string SummaryText { get; set; }
        /// <summary>
        /// Computed columns have no setter, so after Item changes, the only way to update their
        /// display is a PropertyChanged event for them.
        /// </summary>
        public string ArticleCode { get { return (isLineItem) ? this.Item.ArticleCode : String.Empty; } }
        public string FamilyCode { get; set; }
        public string Description { get { return (isLineItem) ? this.Item.Description : String.Empty; } }
        public string SerialNumber { get; set; }
        [Browsable(false)]
        public string categorie { get { return (isLineItem) ? this.Item.BrandDescription : String.Empty; } }
        public int Quantity { get { return (isLineItem) ? this.Item.Quantity : 0; } }
        public decimal Vat { get { return (isLineItem) ? this.Item.VatRate.ToDecimalTwoPlaces() : decimal.Zero; } }
        public decimal Price { get { return (isLineItem) ? this.Item.GrossAmount.ToDecimalTwoPlaces() : decimal.Zero; } }
        [Browsable(false)]
        public bool IsChecked { get; set; }
        /// <summary>
        /// CheckedImage depends on IsChecked and LineType, so changing either also needs an event
        /// for "CheckedImage".
        /// </summary>
        public Image CheckedImage
        {
            get
            {
                // A Disabled row always shows the gray image whatever IsChecked holds; any other
                // row shows green when checked and red when not.
                if (this.LineType != ArticleDetailRowtype.Disabled)
                    return (this.IsChecked) ? _isChecked : _isUnChecked;
                else
                    return _isDisabled;
            }
        }

        [Browsable(false)]
        private bool isLineItem { get { return this.Item != null; } }
        [Browsable(false)]
        public LineItem Item { get; set; }
        [Browsable(false)]
        public Invoice Invoice { get; set; }
    }
}
