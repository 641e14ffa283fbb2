namespace ZALROZA.Core
{
    /// <summary>
    /// One sale line. Refunded lines are excluded from invoice totals and discounts but are still
    /// checked by the VAT rate eligibility step.
    /// </summary>
    public class LineItem
    {
        /// <summary>
        /// Gets or sets the number of particular line
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the department ID.
        /// </summary>
        /// <value>
        /// The department ID.
        /// </value>
        public string DepartmentID { get; set; }

        /// <summary>
        /// Gets or sets the name of the department.
        /// </summary>
        /// <value>
        /// The name of the department.
        /// </value>
        public string DepartmentName { get; set; }

        /// <summary>
        /// Gets or sets the merchandise group.
        /// </summary>
        /// <value>
        /// The merchandise group.
        /// </value>
        public string MerchandiseGroup { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>
        /// The quantity.
        /// </value>
        public int Quantity { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>
        /// The quantity.
        /// </value>
        public int OriginalQuantity { get; set; }

        /// <summary>
        /// Gets or sets the gross amount.
        /// </summary>
        /// <value>
        /// The gross amount.
        /// </value>
        public decimal GrossAmount { get; set; }
        /// <summary>
        /// Gets or sets the net amount.
        /// </summary>
        /// <value>
        /// The net amount.
        /// </value>
        public decimal NetAmount { get; set; }
        /// <summary>
        /// Gets or sets the vat amount.
        /// </summary>
        /// <value>
        /// The vat amount.
        /// </value>
        public decimal VatAmount { get; set; }
        /// <summary>
        /// Gets or sets the vat rate.
        /// </summary>
        /// <value>
        /// The vat rate.
        /// </value>
        public decimal VatRate { get; set; }
        /// <summary>
        /// Gets or sets the individual item value.
        /// </summary>
        /// <value>
        /// The individual item value.
        /// </value>
        public decimal IndividualItemValue { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="LineItem"/> is eligible.
        /// </summary>
        /// <value>
        /// <c>true</c> if eligible; otherwise, <c>false</c>.
        /// </value>
        public bool Eligible { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [has extra information].
        /// </summary>
        /// <value>
        /// <c>true</c> if [has extra information]; otherwise, <c>false</c>.
        /// </value>
        public bool HasExtraInformation { get; set; }
        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        public string SerialNumber { get; set; }
        /// <summary>
        /// Gets or sets the article code.
        /// </summary>
        /// <value>
        /// The article code.
        /// </value>
        public string ArticleCode { get; set; }
        /// <summary>
        /// Gets or sets the family code.
        /// </summary>
        /// <value>
        /// The family code.
        /// </value>
        public string FamilyCode { get; set; }
        /// <summary>
        /// Gets or sets the family description.
        /// </summary>
        /// <value>
        /// The family description.
        /// </value>
        public string FamilyDescription { get; set; }
        /// <summary>
        /// Gets or sets the fashion code.
        /// </summary>
        /// <value>
        /// The fashion code.
        /// </value>
        public string FashionCode { get; set; }
        /// <summary>
        /// Gets or sets the fashion description.
        /// </summary>
        /// <value>
        /// The fashion description.
        /// </value>
        public string FashionDescription { get; set; }
        /// <summary>
        /// Gets or sets the brand code.
        /// </summary>
        /// <value>
        /// The brand code.
        /// </value>
        public string BrandCode { get; set; }
        /// <summary>
        /// Gets or sets the brand description.
        /// </summary>
        /// <value>
        /// The brand description.
        /// </value>
        public string BrandDescription { get; set; }
        /// <summary>
        /// Gets or sets the product group code.
        /// </summary>
        /// <value>
        /// The product group code.
        /// </value>
        public string ProductGroupCode { get; set; }
        /// <summary>
        /// Gets or sets the product group description.
        /// </summary>
        /// <value>
        /// The product group description.
        /// </value>
        public string ProductGroupDescription { get; set; }
        /// <summary>
        /// Gets or sets the merchandise category.
        /// </summary>
        /// <value>
        /// The merchandise category.
        /// </value>
        public string MerchandiseCategory { get; set; }
        /// <summary>
        /// Gets or sets the merchandise category description.
        /// </summary>
        /// <value>
        /// The merchandise category description.
        /// </value>
        public string MerchandiseCategoryDescription { get; set; }

        /// <summary>
        /// Gets or sets the discount amount.
        /// </summary>
        /// <value>
        /// The discount amount.
        /// </value>
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// Gets or sets the vat code.
        /// </summary>
        /// <value>
        /// The vat code.
        /// </value>
        public string VatCode { get; set; }
        /// <summary>
        /// Gets or sets the sales group.
        /// </summary>
        /// <value>
        /// The sales group.
        /// </value>
        public string Salesgroup { get; set; }
        /// <summary>
        /// Gets or sets the mark down.
        /// </summary>
        /// <value>
        /// The mark down.
        /// </value>
        public int MarkDown { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is refunded item.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is refunded item; otherwise, <c>false</c>.
        /// </value>
        public bool IsRefundedItem { get; set; }

        /// <summary>
        /// Gets or sets the global discount amount.
        /// </summary>
        /// <value>
        /// The global discount amount.
        /// </value>
        public decimal GlobalDiscountAmount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is discount line item.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is discount line item; otherwise, <c>false</c>.
        /// </value>
        public bool IsDiscounted { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is exportable.(used for global loyalty)
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is exportable; otherwise, <c>false</c>.
        /// </value>
        public bool IsExportable { get; set; } = true;

        /// <summary>
        /// New lines start with zero quantity, markdown and number and with Eligible false, so a
        /// line counts as eligible only when set explicitly.
        /// </summary>
        public LineItem()
        {
            this.MarkDown = 0;
            this.Quantity = 0;
            this.Number = 0;
        }
    }
}
