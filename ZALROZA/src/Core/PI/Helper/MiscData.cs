/*
 * Maps data back from received records and adjusts voucher data in place. GetCustomerData turns a
 * received customer record into the local Customer, resolving countries by ISO code through the
 * shared SettingManager country list. Two extension methods change a TaxfreeVoucherData: one fills
 * a missing amount to pay and distributes flat line items into their invoices, the other stores a
 * per-unit net value on each line. GetCustomsConversion supplies conversion delegates keyed by
 * source and target type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI.XSD.Classes;

namespace ZALROZA.Core.PI.Helper
{
    /// <summary>
    /// Declared static so the voucher helpers can be called as extension methods on
    /// TaxfreeVoucherData.
    /// </summary>
    public static class MiscData
    {
        #region Get Customer Data

        /// <summary>
        /// To map CS customer data to local customer
        /// </summary>
        /// <param name="cust"></param>
        /// <returns></returns>
        public static Customer GetCustomerData(cs_sc_customer_details cust)
        {
            // Unset optional dates become null; an unset country is looked up with ISO -1, which
            // yields null unless the country list holds that code. The nested customer_data, name
            // and address objects must be present or this initializer throws.
            Customer customer = new Customer
            {
                ID = cust.customer_data.customer_id,
                LastName = cust.customer_data.customer_name.customer_last_name,
                FirstName = cust.customer_data.customer_name.customer_first_name,
                Title = cust.customer_data.customer_name.customer_title,
                AddressLine1 = cust.customer_data.customer_address.customer_address_line_one,
                AddressLine2 = cust.customer_data.customer_address.customer_address_line_two,
                AddressLine3 = cust.customer_data.customer_address.customer_address_line_three,
                AddressLine4 = cust.customer_data.customer_address.customer_address_line_four,
                AddressLine5 = cust.customer_data.customer_address.customer_address_line_five,
                AddressLine6 = cust.customer_data.customer_address.customer_address_line_six,
                DateOfBirth = cust.customer_data.date_of_birthSpecified ? cust.customer_data.date_of_birth : (DateTime?)null,
                PassportExpirationDate = cust.customer_data.passport_expiration_dateSpecified ? cust.customer_data.passport_expiration_date : (DateTime?)null,
                Email = cust.customer_data.email,
                CountryOfOrigin = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == (cust.customer_data.iso_country_of_originSpecified ? cust.customer_data.iso_country_of_origin : -1)).FirstOrDefault(),
                Nationality = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == (cust.customer_data.nationalitySpecified ? cust.customer_data.nationality : -1)).FirstOrDefault(),
                ZipCode = cust.customer_data.zip_code,
                PassportNumber = cust.customer_data.passport_number,
                PassportIssuedBy = cust.customer_data.issued_by_government,
                PremierPassId = cust.customer_data.premier_pass_id,
                TouristDocument = cust.customer_data.tourist_document,
                FiscalCode = cust.customer_data.fiscal_code
            };
            return customer;
        }

        #endregion Get Customer Data

        #region Voucher Data structure update

        public static void UpdateTaxFreeVoucherDataStructure(this TaxfreeVoucherData tfvData)
        {
            // A refund whose amount to pay is zero or less gets PriceInclVat minus the refund
            // amount, e.g. 120.00 - 18.00 = 102.00; a positive amount is kept.
            if (tfvData.VoucherData.RefundData != null && tfvData.VoucherData.RefundData.AmountToPay <= 0)
            {
                tfvData.VoucherData.RefundData.AmountToPay = (tfvData.VoucherData.PriceInclVat - tfvData.VoucherData.RefundData.Amount);
            }
            if (tfvData.VoucherData.LineItems != null && tfvData.VoucherData.LineItems.Any())
            {
                // Each invoice's LineItems array is rebuilt from the flat list by matching invoice
                // number, replacing what it held; items whose number matches no invoice stay only
                // in the flat list, and invoices are left unchanged when the flat list is null or
                // empty.
                foreach (TaxfreeVoucherDataVoucherDataInvoices inv in tfvData.VoucherData.Invoices)
                {
                    var lineItems = tfvData.VoucherData.LineItems.Where(li => li.InvoiceNumber == inv.Number).ToList();
                    inv.LineItems = new TaxfreeVoucherDataVoucherDataLineItems[lineItems.Count()];

                    for (int count = 0; count < inv.LineItems.Count(); count++)
                    {
                        inv.LineItems[count] = lineItems[count];
                    }
                }
            }
        }

        #endregion Voucher Data structure update

        #region AddIndividualValueNetAmount

        public static void AddIndividualValueNetAmount(this TaxfreeVoucherData tfvData)
        {
            if (tfvData != null &&
                    tfvData.VoucherData != null &&
                    tfvData.VoucherData.LineItems != null &&
                    tfvData.VoucherData.LineItems.Any())
            {
                foreach (TaxfreeVoucherDataVoucherDataLineItems lineItem in tfvData?.VoucherData?.LineItems)
                {
                    // Net amount per unit, rounded to two places with Math.Round's default to-even
                    // rule, so 10.00 over 3 gives 3.33; a zero quantity gives 0 instead of
                    // dividing by zero.
                    lineItem.IndividualNetAmountValue = lineItem.Quantity == 0 ? 0 : Math.Round(lineItem.NetAmount / lineItem.Quantity, 2);
                }
            }
        }

        #endregion AddIndividualValueNetAmount

        #region GetCustomsConversion

        /// <summary>
        /// A Method to Get Customer Conversion
        /// </summary>
        /// <returns></returns>
        public static IDictionary<Tuple<Type, Type>, Func<object, object>> GetCustomsConversion()
        {
            Dictionary<Tuple<Type, Type>, Func<object, object>> customConversions =
                                    new Dictionary<Tuple<Type, Type>, Func<object, object>>();

            // Text is parsed only in the exact day/month/year forms, with or without a 24-hour
            // time, using the invariant culture; null, other layouts or invalid values become
            // default(DateTime).
            customConversions[Tuple.Create(typeof(string), typeof(DateTime))] = (dte) => DateTime.TryParseExact(
                                    (dte ?? string.Empty).ToString(),
                                    new string[] { "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss" },
                                    System.Globalization.CultureInfo.InvariantCulture,
                                    System.Globalization.DateTimeStyles.None, out var date) ? date : default(DateTime);
            // A boxed short becomes its text; any other value is returned unchanged.
            customConversions[Tuple.Create(typeof(short), typeof(string))] = (nbc) => nbc is short cnbc ? cnbc.ToString() : nbc;

            return customConversions;
        }

        #endregion GetCustomsConversion
    }
}
