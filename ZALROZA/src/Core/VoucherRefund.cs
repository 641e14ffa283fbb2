using ZALROZA.Core.Configuration;
using System.Collections.Generic;

namespace ZALROZA.Core
{
    /// <summary>
    /// Holds the computed refund figures for one voucher.
    /// </summary>
    public class VoucherRefund
    {
        #region Public Properties

        public RefundMethod Method { get; set; }

        public decimal RefundAmount { get; set; }

        /// <summary>
        /// The primary reund amount at the exit country
        /// </summary>
        public decimal? PrimaryRefundAmount { get; set; }

        /// <summary>
        /// The secondary refund amount at the exit country
        /// </summary>
        public decimal? SecondaryRefundAmount { get; set; }

        public decimal TotalEligibleAmount { get; set; }

        public decimal VoucherNetAmount { get; set; }

        /// <summary>
        /// A public field rather than a property, so serializers and binders that only see
        /// properties will skip it.
        /// </summary>
        public decimal AdminFees;

        /// <summary>
        /// VAT amount voucher eligible for other countries
        /// </summary>
        public decimal VoucherVatAmount { get; set; }

        /// <summary>
        /// Amount for Vatoff fees
        /// </summary>
        public decimal? VatOffServiceFees { get; set; }

        /// <summary>
        /// Amount to debit for VatOff refund
        /// </summary>
        public decimal? VatOffDebitAmount { get; set; }

        public IList<decimal> EligibleVatRates { get; set; }

        /// <summary>
        /// Tax-Free Formula rate
        /// </summary>
        public decimal? VoucherFormulaRate { get; set; }

        /// <summary>
        /// for ARS reference to the refund payment into sales file
        /// </summary>
        public string BackOfficeReference { get; set; }


        /// <summary>
        /// Whether the voucher amount met the threshold for refund eligibility.
        /// </summary>
        public bool ThresholdReached { get; set; }

        #endregion
    }
}
