using ZALROZA.Core.Configuration;
using System;
using System.Collections.Generic;

namespace ZALROZA.Core
{
    /// <summary>
    /// Plain data holder with no validation, so callers must keep the split amounts consistent with
    /// RefundAmount themselves. AdminFees is a public field rather than a property, so it will not
    /// show up where only properties are read. The nullable amounts and rates stay null until set,
    /// which lets a reader tell a value that was never computed from a real zero.
    /// </summary>
    public class VoucherRefund
    {
        /// <summary>
        /// Méthode de remboursement
        /// </summary>
        public RefundMethod Method { get; set; }

        /// <summary>
        /// Montant du remboursement TTC
        /// </summary>
        public decimal RefundAmount { get; set; }

        /// <summary>
        /// Montant du remboursement payé par le moyen de paiement principal
        /// </summary>
        public decimal? PrimaryRefundAmount { get; set; }

        /// <summary>
        /// Montant du remboursement payé par le moyen de paiement secondaire
        /// </summary>
        public decimal? SecondaryRefundAmount { get; set; }

        /// <summary>
        /// Montant des frais de gestion appliqués
        /// </summary>
        public decimal AdminFees;

        /// <summary>
        /// Montant TOTAL éligible
        /// </summary>
        public decimal TotalEligibleAmount { get; set; }

        /// <summary>
        /// Montant Total net du voucher avant application des parts éligibles
        /// aux remboursements
        /// </summary>
        public decimal VoucherNetAmount { get; set; }

        /// <summary>
        /// Montant Total TVA du voucher avant application des parts éligibles
        /// aux remboursements
        /// </summary>
        public decimal VoucherVatAmount { get; set; }

        /// <summary>
        /// TVA à appliquer sur les frais de gestion.
        /// Difference de TVA
        /// </summary>
        public decimal? VatOffServiceFees { get; set; }

        /// <summary>
        /// TVA à appliquer sur le montant du remboursement.
        /// Difference de TVA
        /// </summary>
        public decimal? VatOffDebitAmount { get; set; }

        /// <summary>
        /// Taux de TVA de chaque item éligible (HORS frais)
        /// </summary>
        public IList<decimal> EligibleVatRates { get; set; }

        /// <summary>
        /// Utilisé par la formule ( * ou /)
        /// </summary>
        public decimal? VoucherFormulaRate { get; set; }

        /// <summary>
        /// Reference utilisé par le back office
        /// </summary>
        public String BackOfficeReference { get; set; }

        /// <summary>
        /// Defaults to false, so a new instance reports the threshold as not reached until a caller
        /// sets it.
        /// </summary>
        public bool ThresholdReached { get; set; }

        /// <summary>
        /// Leaves every decimal at zero and EligibleVatRates null, so code that enumerates the
        /// rates must check for null first.
        /// </summary>
        public VoucherRefund()
        {

        }
    }
}
