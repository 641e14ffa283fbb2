using System.Linq;
using System.Windows.Forms;
using ZALROZA.Core.Configuration;

namespace ZALROZA
{
    /// <summary>
    /// Article grid column for the product family: a drop-down of the enabled products' codes
    /// (ZALROZA_Params.xml Products). A code read from the transaction file that the list lacks
    /// is added, so every line shows its own family.
    /// </summary>
    public class DropDownColumn : DataGridViewComboBoxColumn
    {
        public DropDownColumn()
        {
            DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            FlatStyle = FlatStyle.Flat;
            var products = SettingManager.Instance.PISettings?.Products;
            if (products != null)
            {
                Items.AddRange(products.Where(p => p.IsEnabled && !string.IsNullOrEmpty(p.Code)).Select(p => (object)p.Code).Distinct().ToArray());
            }
        }

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (DataGridView != null)
            {
                DataGridView.CellFormatting += AddMissingCode;
            }
        }

        private void AddMissingCode(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == Index && e.Value is string code && !string.IsNullOrEmpty(code) && !Items.Contains(code))
            {
                Items.Add(code);
            }
        }
    }
}
