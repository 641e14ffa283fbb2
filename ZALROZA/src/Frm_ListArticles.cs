/*
 * Shows the line items of a list of invoices as rows of one grid and lets the user tick lines,
 * edit family codes and serial numbers, and add, edit or delete invoices and articles.
 * SetDataSource turns the invoices into a flat BindingList of ArticleDetailsRow that the grid
 * binds to. The paint, click and key handlers look rows up in that list by grid row index, so the
 * grid order must match the list order. Manual edits change the invoices first, then
 * RefreshArticlesGrid brings the row list back in line with them. Bt_Valid_Click copies the edited
 * row values back into the line items before closing with OK.
 */
using ZALROZA.Controls;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZALROZA
{
    public partial class Frm_ListArticles : Form
    {
        /// <summary>
        /// The caller's list, held by reference, so invoices added or removed through the manual
        /// entry buttons also change the caller's list.
        /// </summary>
        private List<Invoice> _invoices;
        /// <summary>
        /// One entry per grid row, including summary and blank rows. Because it is a BindingList,
        /// the Add, Insert and Remove calls in RefreshArticlesGrid show up in the bound grid
        /// without rebinding.
        /// </summary>
        private BindingList<ArticleDetailsRow> _linesItemsDetails;

        /// <summary>
        /// Set from SetDataSource's canCheckState. It gates toggling ticks by click, editing serial
        /// numbers, copying edits back on validation, and whether the manual entry panel is shown.
        /// </summary>
        public bool EnableChekEligibility { get; set; }

        internal ISettingManager Settings => SettingManager.Instance;

        /// <summary>
        /// Copied into the header label in the Load handler, so it must be assigned before the form
        /// is shown.
        /// </summary>
        public string softInfo = "";

        public Frm_ListArticles()
        {
            InitializeComponent();
            // Under Mono a row's inherited style lacks the grid's default font, which the row
            // painting reads (InheritedRowStyle.Font); the row styles are given it.
            DGviewLstTicket.RowsDefaultCellStyle.Font = DGviewLstTicket.RowsDefaultCellStyle.Font ?? DGviewLstTicket.DefaultCellStyle.Font;
            DGviewLstTicket.AlternatingRowsDefaultCellStyle.Font = DGviewLstTicket.AlternatingRowsDefaultCellStyle.Font ?? DGviewLstTicket.DefaultCellStyle.Font;
            DGviewLstTicket.RowTemplate.DefaultCellStyle.Font = DGviewLstTicket.RowTemplate.DefaultCellStyle.Font ?? DGviewLstTicket.DefaultCellStyle.Font;
            // Mono does not size new rows by AutoSizeRowsMode (AllCells); bound rows get at least
            // the height of a line of that font.
            DGviewLstTicket.DataBindingComplete += (s, e) =>
            {
                // The designer sets RowTemplate.Height to 6, so without this floor the rows would
                // stay that short. With a font height of 16, each row is at least 24 pixels.
                foreach (DataGridViewRow row in DGviewLstTicket.Rows)
                    row.MinimumHeight = DGviewLstTicket.DefaultCellStyle.Font.Height + 8;
            };
        }

        private void Frm_ListArticles_Load(object sender, EventArgs e)
        {
            DGviewLstTicket.AllowUserToOrderColumns = false;
            // The grid starts with eight columns. When this setting is on, the grid becomes
            // editable and index 0 (FamilyCode) is removed. Otherwise index 1 (ArticleCode) is
            // removed. Either way seven columns remain, with LineIsChecked at index 6.
            bool _canmanageSerialNumber = SettingManager.Instance.Country.DivaSetup;
            DGviewLstTicket.ReadOnly = !_canmanageSerialNumber;
            if (_canmanageSerialNumber)
                DGviewLstTicket.Columns.RemoveAt(0);
            else
                DGviewLstTicket.Columns.RemoveAt(1);
            // EnableChekEligibility is read here at load time, so SetDataSource has to run before
            // the dialog is shown for the panel to appear.
            pnlManualEntry.Visible = SettingManager.Instance.Local.ManualInvoiceEntry && EnableChekEligibility;

            LoadMerchantLogo();

            txtSoftInfo.Text = softInfo;
        }

        private void LoadMerchantLogo()
        {
            // The logo file name from the local settings is looked up in the Logo subfolder of the
            // configuration folder. When GetLogo returns null, pbLogo keeps whatever image its
            // resources gave it.
            var logo = Utilities.GetLogo($"{SettingManager.CONFIG_FOLDER_PATH}/Logo/" + Settings.Local.MerchantLogoPath);
            if (logo != null)
            {
                pbLogo.Image = logo;
            }
        }

        private void Bt_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Bt_Valid_Click(object sender, EventArgs e)
        {
            // Row edits reach the line items only when both conditions hold. Otherwise the values
            // typed into FamilyCode or SerialNumber stay on the rows and are not copied.
            if (EnableChekEligibility && Settings.Country.DivaSetup)
            {
                foreach (var line in _linesItemsDetails)
                {
                    // Summary and blank rows have no item to write into, so only item lines are
                    // copied.
                    if (line.LineType == ArticleDetailRowtype.ItemLine)
                    {
                        line.Item.FamilyCode = line.FamilyCode;
                        line.Item.SerialNumber = line.SerialNumber;
                    }
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Handles each cell's painting. Header cells (row -1) are skipped, and item lines keep the
        /// grid's default painting.
        /// </summary>
        private void CheckIconRefund(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                var lstReceipt = _linesItemsDetails.ElementAtOrDefault(e.RowIndex);
                if (lstReceipt == null)
                {
                    return;
                }
                switch (lstReceipt.LineType)
                {
                    case ArticleDetailRowtype.ItemLine:
                        break;
                    case ArticleDetailRowtype.Blank:
                        // Marked handled without drawing anything, so the grid paints nothing for
                        // blank-row cells.
                        e.Handled = true;
                        break;
                    case ArticleDetailRowtype.Disabled:
                        // Not marked handled, so the grid still paints the cell after this fill.
                        e.Graphics.FillRectangle(Brushes.WhiteSmoke, e.CellBounds);
                        break;
                    case ArticleDetailRowtype.RowTopSummary:
                        e.Graphics.FillRectangle(Brushes.LightGray, e.CellBounds);
                        // The summary cells are filled and their content is suppressed, because
                        // RowPostPaint then writes one text across the whole row.
                        e.Handled = true;
                        break;
                    case ArticleDetailRowtype.RowTotalSummary:
                        e.Graphics.FillRectangle(Brushes.Gray, e.CellBounds);
                        e.Handled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs after a row's cells are painted and draws the invoice header text and the
        /// checked-items total over summary rows.
        /// </summary>
        private void DGviewLstTicket_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                var articleRowDetail = _linesItemsDetails.ElementAtOrDefault(e.RowIndex);
                if (articleRowDetail != null)
                {
                    var drawFormat = new StringFormat();
                    // The count and sum for a total row only include ticked item lines that have
                    // the same invoice number as that summary row. With ticked prices 10 and 5.5,
                    // the row shows a count of 2 and a total of 15.5.
                    var checkedItemsPrice = _linesItemsDetails
                        .Where(ld => ld.LineType == ArticleDetailRowtype.ItemLine && ld.IsChecked && ld.InvoiceNumber == articleRowDetail.InvoiceNumber)
                        .Select(ld => ld.Price);

                    // The current row may be of any type. Its invoice decides which pair of
                    // summary rows is drawn highlighted in DarkSlateBlue.
                    var selectedRowDetail = DGviewLstTicket.CurrentRow?.DataBoundItem as ArticleDetailsRow;
                    var selectedInvoice = selectedRowDetail?.Invoice;

                    var foreColor = Brushes.Black;
                    var backColor = Brushes.LightGray;

                    switch (articleRowDetail.LineType)
                    {
                        case ArticleDetailRowtype.RowTopSummary:
                            if (selectedInvoice != null && articleRowDetail.Invoice == selectedInvoice)
                            {
                                foreColor = Brushes.White;
                                backColor = Brushes.DarkSlateBlue;
                            }

                            drawFormat.Alignment = StringAlignment.Center;
                            drawFormat.LineAlignment = StringAlignment.Center;
                            e.Graphics.FillRectangle(backColor, e.RowBounds);
                            e.Graphics.DrawString(string.Format(FormStrings.GDV_H_NoTicket, articleRowDetail.InvoiceNumber), e.InheritedRowStyle.Font, foreColor, e.RowBounds, drawFormat);
                            break;
                        case ArticleDetailRowtype.RowTotalSummary:
                            if (selectedInvoice != null && articleRowDetail.Invoice == selectedInvoice)
                            {
                                foreColor = Brushes.White;
                                backColor = Brushes.DarkSlateBlue;
                            }

                            drawFormat.Alignment = StringAlignment.Near;
                            drawFormat.LineAlignment = StringAlignment.Center;
                            e.Graphics.FillRectangle(backColor, e.RowBounds);
                            e.Graphics.DrawString(string.Format(FormStrings.GDV_CheckedItems, checkedItemsPrice.Count()), e.InheritedRowStyle.Font, foreColor, e.RowBounds, drawFormat);
                            // The same StringFormat is reused for a second string. The count is
                            // aligned left and the total right on the same row bounds.
                            drawFormat.Alignment = StringAlignment.Far;
                            e.Graphics.DrawString(string.Format(FormStrings.GDV_ItemsTotal, checkedItemsPrice.Sum().ToCulturedCurrencyString(true)), e.InheritedRowStyle.Font, foreColor, e.RowBounds, drawFormat);
                            break;
                    }
                }
            }

        }

        private void DGviewLstTicket_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
               // manage comboBox on one click to change value
               if(DGviewLstTicket.Columns[e.ColumnIndex].Name == "FamilyCode")
                {
                    if (EnableChekEligibility && Settings.Country.DivaSetup)
                    {
                        DGviewLstTicket.BeginEdit(true);
                    }
                    return; 
                }
               else
                {
                    ArticleDetailsRow lineitem = _linesItemsDetails.ElementAtOrDefault(e.RowIndex);
                    // Index 6 is LineIsChecked, because Load has already removed one of the first
                    // two columns. Only item lines can be ticked.
                    if (EnableChekEligibility && e.ColumnIndex == 6 && lineitem != null && lineitem.LineType == ArticleDetailRowtype.ItemLine)
                    {
                        lineitem.IsChecked = !lineitem.IsChecked;
                        DGviewLstTicket.Invalidate();
                    }
                    // Setting the whole LineSN column back to read-only undoes any cell that a
                    // double-click unlocked, as soon as another column of an item line is clicked.
                    if (e.ColumnIndex != DGviewLstTicket.Columns["LineSN"].Index && lineitem != null && lineitem.LineType == ArticleDetailRowtype.ItemLine)
                    {
                        DGviewLstTicket.Columns["LineSN"].ReadOnly = true;
                    }
                }
            }
        }

        private void DGviewLstTicket_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (DGviewLstTicket.Columns[e.ColumnIndex].Name == "FamilyCode")
                {
                    if (EnableChekEligibility && Settings.Country.DivaSetup)
                    {
                        DGviewLstTicket.BeginEdit(true);
                    }
                    return;
                }
                else
                {
                    ArticleDetailsRow lineitem = _linesItemsDetails.ElementAtOrDefault(e.RowIndex);
                    if (EnableChekEligibility && e.ColumnIndex == DGviewLstTicket.Columns["LineSN"].Index && lineitem != null && lineitem.LineType == ArticleDetailRowtype.ItemLine)
                    {
                        // A serial number can only be entered on a line whose quantity is exactly
                        // 1. The cast expects the LineQuantity cell to hold an int.
                        if ((int)DGviewLstTicket.Rows[e.RowIndex].Cells["LineQuantity"].Value == 1)
                        {
                            DGviewLstTicket.Rows[e.RowIndex].Cells["LineSN"].ReadOnly = false;
                            DGviewLstTicket.Refresh();
                            // The target cell is made current before BeginEdit(true), so the edit
                            // opens on LineSN with its text selected.
                            DGviewLstTicket.CurrentCell = (DGviewLstTicket.Rows[e.RowIndex].Cells["LineSN"]);
                            DGviewLstTicket.BeginEdit(true);
                        }
                    }
                    else if (e.ColumnIndex != DGviewLstTicket.Columns["LineSN"].Index && lineitem != null && lineitem.LineType == ArticleDetailRowtype.ItemLine)
                    {
                        DGviewLstTicket.Columns["LineSN"].ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gives callers the same row list, for example to read which lines are ticked after the
        /// dialog closes.
        /// </summary>
        public IEnumerable<ArticleDetailsRow> LinesItemsDetails
        {
            get
            {
                return _linesItemsDetails;
            }
        }

        /// <summary>
        /// Must be called before the form is shown. canCheckState defaults to true, and every call
        /// replaces the bound row list.
        /// </summary>
        public void SetDataSource(List<Invoice> invoices, bool canCheckState = true)
        {
            EnableChekEligibility = canCheckState;
            _invoices = invoices;
            var articleDetails = ArticleDetailsRow.CreateArticleDetailsList(invoices);
            _linesItemsDetails = new BindingList<ArticleDetailsRow>(articleDetails.ToList());
            DGviewLstTicket.DataSource = _linesItemsDetails;
        }

        public void UpdateLineItemsStatus()
        {
            // Only item lines carry an eligibility state, so summary and blank rows are skipped.
            foreach (var line in LinesItemsDetails.Where(l => l.LineType == ArticleDetailRowtype.ItemLine))
            {
                line.UpdateLineEligibility();
            }
        }

        private void DGviewLstTicket_KeyPress(object sender, KeyPressEventArgs e)
        {
            var lineitem = DGviewLstTicket.CurrentRow?.DataBoundItem as ArticleDetailsRow;
            // The space bar toggles the tick of the current item line. Unlike the click path, this
            // does not look at EnableChekEligibility.
            if (e.KeyChar == ' ' && lineitem != null && lineitem.LineType == ArticleDetailRowtype.ItemLine)
            {
                lineitem.IsChecked = !lineitem.IsChecked;
                DGviewLstTicket.Invalidate();
            }
        }

        private void DGviewLstTicket_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var l = _linesItemsDetails.ElementAtOrDefault(e.RowIndex);
            // Cancels editing on every row that is not an item line, so summary and blank rows
            // never enter edit mode.
            e.Cancel = l.LineType != ArticleDetailRowtype.ItemLine;
        }

        private void btnNewInvoice_Click(object sender, EventArgs e)
        {
            // With EnableCIVA on, at most one invoice is allowed, so the button stops with a
            // warning once any invoice exists.
            if (Settings.Country.EnableCIVA && _invoices.Count > 0)
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.ZALROZAMessage_MaxOneInvoicePerVoucher, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return;
            }
            var invoice = new Invoice { InvoiceDateTime = System.DateTime.Now };
            // If the invoice dialog is accepted, the invoice is kept even if the article dialog is
            // then cancelled. The grid is refreshed in both cases.
            if (EditInvoice(invoice))
            {
                _invoices.Add(invoice);
                // A new article starts as eligible, with quantity 1 and gross amount 1.0, before
                // the user edits it.
                var lineItem = new LineItem { Eligible = true, Quantity = 1, GrossAmount = 1.0M };
                if (EditArticle(lineItem))
                {
                    invoice.LineItems.Add(lineItem);
                    invoice.RefreshAmounts(false);
                }

                RefreshArticlesGrid();
            }
        }

        private void btnNewArticle_Click(object sender, EventArgs e)
        {
            var selectedRowDetail = DGviewLstTicket.CurrentRow?.DataBoundItem as ArticleDetailsRow;
            var selectedInvoice = selectedRowDetail?.Invoice;
            // With no current row, a new invoice is created first. Cancelling its dialog adds
            // nothing.
            if (selectedInvoice == null)
            {
                selectedInvoice = new Invoice { InvoiceDateTime = DateTime.Now };
                if (!EditInvoice(selectedInvoice))
                {
                    return;
                }
                _invoices.Add(selectedInvoice);
            }
            var lineItem = new LineItem { Eligible = true, Quantity = 1, GrossAmount = 1.0M };
            if (EditArticle(lineItem))
            {
                selectedInvoice.LineItems.Add(lineItem);
                selectedInvoice.RefreshAmounts(false);
            }

            // The grid is refreshed even when the article dialog is cancelled, because a new
            // invoice may already have been added.
            RefreshArticlesGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            var selectedRowDetail = DGviewLstTicket.CurrentRow?.DataBoundItem as ArticleDetailsRow;

            if (selectedRowDetail == null)
            {
                return;
            }

            // Called before either dialog opens.
            selectedRowDetail.UpdateLineItem();

            // A row without an Item stands for the invoice itself, so the invoice dialog opens.
            // Otherwise the article dialog opens. Cancelling either leaves the row unchanged.
            if ((selectedRowDetail.Item == null && !EditInvoice(selectedRowDetail.Invoice)) ||
                (selectedRowDetail.Item != null && !EditArticle(selectedRowDetail.Item)))
            {
                return;
            }

            if (selectedRowDetail.Item != null)
            {
                selectedRowDetail.Invoice.RefreshAmounts(false);
            }

            selectedRowDetail.UpdateRow();
            // Passes null rather than a property name, then repaints so the summary rows show the
            // new amounts.
            selectedRowDetail.RaiseEventPropertyChanged(null);
            DGviewLstTicket.Invalidate();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var r = DGviewLstTicket.CurrentRow?.DataBoundItem as ArticleDetailsRow;

            if (r == null)
            {
                return;
            }

            // A row with an Item removes just that article and recomputes the invoice amounts. Any
            // other row removes its whole invoice. Both confirmations default to No (Button2).
            if (r.Item != null)
            {
                if (MessageBoxHelper.ShowWarningMessage(string.Format(FormStrings.PM_ConfirmDeleteArticle, r.Description), MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    r.Invoice.LineItems.Remove(r.Item);
                    r.Invoice.RefreshAmounts(false);
                    RefreshArticlesGrid();
                }
            }
            else
            {
                if (MessageBoxHelper.ShowWarningMessage(string.Format(FormStrings.PM_ConfirmDeleteInvoice, r.InvoiceNumber), MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    _invoices.Remove(r.Invoice);
                    RefreshArticlesGrid();
                }
            }
        }

        private bool EditInvoice(Invoice inv)
        {
            var country = Settings.Local.Country_Code.Trim();
            // The flag is true only for country code 620.
            var isRussie = country.Equals("620");
            return new Frm_EditInvoice(inv, isRussie).ShowDialog(this) == DialogResult.OK;
        }

        private bool EditArticle(LineItem item)
        {
            var country = Settings.Local.Country_Code.Trim();
            // Unlike EditInvoice, the flag here is also true for country code 724.
            var isRussie = country.Equals("620") || country.Equals("724");
            return new Frm_EditArticle(item, isRussie).ShowDialog(this) == DialogResult.OK;
        }

        private void RefreshArticlesGrid()
        {
            // GroupBy is deferred. Each group is built when the loop starts, so rows removed
            // inside the loop do not disturb the groups being read. The later FirstOrDefault over
            // groupped rebuilds them from the list as it is at that point.
            var groupped = _linesItemsDetails.GroupBy(r => r.Invoice);
            foreach (var invGrp in groupped)
            {
                if (_invoices.Contains(invGrp.Key))
                {
                    var inv = invGrp.Key;
                    foreach (var line in invGrp)
                    {
                        // Removes rows whose article has been taken out of the invoice.
                        if (line.Item != null && !inv.LineItems.Contains(line.Item))
                        {
                            _linesItemsDetails.Remove(line);
                        }
                    }
                    // New articles go in before the group's last row. For example, rows [top, A,
                    // B, total] at indices 0 to 3 plus a new item C give [top, A, B, C, total].
                    var invTotal = invGrp.ElementAt(invGrp.Count() - 1);
                    var invTotalIdx = _linesItemsDetails.IndexOf(invTotal);

                    foreach (var item in inv.LineItems)
                    {
                        if (invGrp.FirstOrDefault(r => r.Item == item) == null)
                        {
                            _linesItemsDetails.Insert(invTotalIdx, ArticleDetailsRow.CreateArticleRow(inv, item));
                            // The index is moved past each inserted row so that several new items
                            // keep the invoice's own order.
                            invTotalIdx++;
                        }
                    }
                }
                else
                {
                    // The invoice has left _invoices, so all of its rows are removed.
                    foreach (var line in invGrp)
                    {
                        _linesItemsDetails.Remove(line);
                    }
                }
            }
            foreach (var inv in _invoices)
            {
                // Invoices that have no rows yet get a full new set of rows, appended at the end
                // of the list.
                if (groupped.FirstOrDefault(r => r.Key == inv) == null)
                {
                    foreach (var vrow in ArticleDetailsRow.CreateInvoiceRows(inv))
                    {
                        _linesItemsDetails.Add(vrow);
                    }
                }
            }
        }

        private void DGviewLstTicket_SelectionChanged(object sender, EventArgs e)
        {
            // Repaints the whole grid so the summary-row highlight follows the newly selected
            // invoice.
            DGviewLstTicket.Invalidate();
        }
    }
}
