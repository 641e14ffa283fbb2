/*
 * Declares the PI service calls. Each call except HelloWorld takes one request XML string and
 * returns a reply string, a parsed object, a flag or an amount, and GetStoreConfigAsync is the
 * only asynchronous one.
 */
using System;
using System.Threading.Tasks;

namespace ZALROZA.Core.PI
{
    /// <summary>
    /// Provide PI ( Premier integration API ) access
    /// </summary>
    public interface IFenviRiaAPI
    {
        string AuthorizeCreditCard(string sXml);

        string CreateVoucher(string sXml);

        Invoice GetInvoice(string sXml);

        decimal GetRefundAmount(string sXml);

        Task<LiveConfig> GetStoreConfigAsync(string sXml);

        decimal GetVatOffFee(string sxml);

        VoucherRefund GetRefundInfo(string sXml);

        string HelloWorld(int timeout = 5000, string url = "");

        bool InsertInvoice(string sXml);

        string InsertVoucher(string sXml);

        /// <summary>
        /// The tuple items carry no names, so callers read Item1 to Item3 by position and must
        /// match the implementation's order.
        /// </summary>
        Tuple<bool, bool, string> PerformBRTSearch(string sXml);

        string PerformBRTSearchForCardType(string sXml);

        bool PerformCountrySearch(string sXml);

        string ReprintVoucher(string sXml);

        Voucher RetrieveVoucher(string sXml);

        Customer SearchCustomer(string sXml);

        string VoidVoucher(string sXml);
    }
}
