/*
 * Converts a server_invoice_data response back into the domain Invoice, Customer, LineItem and
 * Voucher objects through extension methods. GetZALROZAInvoice builds the invoice and its
 * customer, maps every line item through GetLineItemInfo, and attaches the voucher from
 * GetZALROZAVoucher. Country ISO codes in the response are matched against the country list held
 * by SettingManager. The merchant VAT number and the shop number come from SettingManager's local
 * settings, not from the response.
 */
using System.Linq;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI.XSD.Classes;

namespace ZALROZA.Core.PI.Helper
{
    internal static class GetInvoiceData
    {

        /// <summary>
        /// Gets the zalroza voucher.
        /// </summary>
        /// <param name="retrieveResponse">The retrieve response.</param>
        /// <exception cref="ZalrozaException">Voucher not found !</exception>
        public static Voucher GetZALROZAVoucher(this server_invoice_data retrieveResponse)
        {
            // If any of these three sections is missing, a ZalrozaException with
            // RETRIEVE_VOUCHER_ERROR is thrown instead of returning a partly filled voucher.
            if (retrieveResponse.voucher_data == null || retrieveResponse.customer_data == null || retrieveResponse.invoice_line_items == null)
                throw new ZalrozaException("Voucher not found !", ZalrozaErrorCode.RETRIEVE_VOUCHER_ERROR, "");

            // The voucher is marked as not new. Only the barcode, number and store id are taken
            // from the response.
            var voucher = new Voucher
            {
                IsNew = false,
                Barcode = retrieveResponse.voucher_data.barcode,
                Number = retrieveResponse.voucher_data.number,
                MerchantVatNumber = SettingManager.Instance.Local.VatNumber,
                RetailerShopId = retrieveResponse.merchant_data.store_id,
                VelvivelShopNumber = SettingManager.Instance.Local.MerchandID,
            };

            return voucher;
        }

        /// <summary>
        /// Gets the zalroza invoice.
        /// </summary>
        /// <param name="sid">The sid.</param>
        public static Invoice GetZALROZAInvoice(this server_invoice_data sid)
        {
            // AddedDatetime and InvoiceDateTime both take the voucher date, and both fall back to
            // the current local time when voucher_data is absent. Each country lookup keeps the
            // first list entry whose Iso matches. When nothing matches it yields null, which the
            // voucher data mappers then send as ISO 0 with a false Specified flag, or leave out.
            var invoice = new Invoice
            {
                BarCode = sid.transaction_header.barcode_data,
                Number = sid.transaction_header.invoice_number,
                IsAddedPI = true,
                AddedDatetime = sid.voucher_data != null ? sid.voucher_data.voucher_date : System.DateTime.Now,
                InvoiceDateTime = sid.voucher_data != null ? sid.voucher_data.voucher_date : System.DateTime.Now,
                Customer = new Customer
                {
                    ID = sid.customer_data.id,
                    Title = sid.customer_data.name.title,
                    FirstName = sid.customer_data.name.first_name,
                    LastName = sid.customer_data.name.last_name,
                    Gender = sid.customer_data.gender,
                    AddressLine1 = sid.customer_data.address.line_one,
                    AddressLine2 = sid.customer_data.address.line_two,
                    AddressLine3 = sid.customer_data.address.line_three,
                    AddressLine4 = sid.customer_data.address.line_four,
                    AddressLine5 = sid.customer_data.address.line_five,
                    AddressLine6 = sid.customer_data.address.line_six,
                    MobileNumber = sid.customer_data.mobile_no,
                    Email = sid.customer_data.email,
                    PassportNumber = sid.customer_data.passport_number,
                    FiscalCode = sid.customer_data.fiscal_code,
                    CityOfBirth = sid.customer_data.city_of_birth,
                    DateOfBirth = sid.customer_data.date_of_birth,
                    CountryOfOrigin = ZALROZA.Core.Configuration.SettingManager.Instance.CountryList.Countries
                        .Where(ct => ct.Iso == sid.customer_data.country_of_origin.iso)
                        .FirstOrDefault(),

                    Nationality = ZALROZA.Core.Configuration.SettingManager.Instance.CountryList.Countries
                        .Where(ct => ct.Iso == sid.customer_data.nationality.iso)
                        .FirstOrDefault(),

                    CountryOfBirth = ZALROZA.Core.Configuration.SettingManager.Instance.CountryList.Countries
                        .Where(ct => ct.Iso == sid.customer_data.country_of_birth.iso)
                        .FirstOrDefault(),
                },
                LineItems = sid.invoice_line_items.Select(li => GetLineItemInfo(li)).ToList(),
                Voucher = sid.GetZALROZAVoucher(),
            };
            return invoice;
        }

        /// <summary>
        /// Gets the line item info.
        /// </summary>
        /// <param name="sdl">The SDL.</param>
        private static LineItem GetLineItemInfo(server_invoice_dataLine_item sdl)
        {
            // Department ID and name are set to empty strings because the response line item
            // supplies neither. HasExtraInformation records whether the optional extra block
            // exists, and the copying below depends on it.
            var li = new LineItem()
            {
                Number = sdl.item_number,
                GrossAmount = sdl.item_gross_amount,
                NetAmount = sdl.item_net_amount,
                VatAmount = sdl.item_vat_amount,
                VatRate = sdl.item_vat_rate,
                IndividualItemValue = sdl.individual_item_value,
                Quantity = System.Convert.ToInt32(sdl.item_quantity),
                DepartmentID = string.Empty,
                DepartmentName = string.Empty,
                Eligible = sdl.line_item_eligible,
                Description = sdl.item_description,
                MerchandiseGroup = sdl.merchandise_group,
                HasExtraInformation = sdl.extra_information != null
            };
            // This guard keeps the reads of extra_information below from running on a null block.
            // Items without the block leave these fields unassigned.
            if (li.HasExtraInformation)
            {
                li.ArticleCode = sdl.extra_information.article_code;
                // Family and brand are optional inside the extra block, so each code and
                // description becomes an empty string when its parent is null.
                li.FamilyCode = sdl.extra_information.family != null ? sdl.extra_information.family.code : string.Empty;
                li.FamilyDescription = sdl.extra_information.family != null ? sdl.extra_information.family.description : string.Empty;
                li.BrandCode = sdl.extra_information.brand != null ? sdl.extra_information.brand.code : string.Empty;
                li.BrandDescription = sdl.extra_information.brand != null ? sdl.extra_information.brand.description : string.Empty;
                // Product group code and description are always blank, whatever the response
                // holds.
                li.ProductGroupCode = string.Empty;
                li.ProductGroupDescription = string.Empty;
                li.FashionDescription = sdl.extra_information.fashion_description;
                li.FashionCode = sdl.extra_information.fashion;
                li.VatCode = sdl.extra_information.vat_code;
                li.MerchandiseCategory = sdl.extra_information.merchandise_category;
                li.MerchandiseCategoryDescription = sdl.extra_information.merchandise_category_description;
                li.Salesgroup = sdl.extra_information.sales_group;
                // Markdown and discount are read only when their Specified flag is set; otherwise
                // 0 is stored, so after this an absent value and a real zero look the same.
                li.MarkDown = sdl.extra_information.markdownSpecified ? System.Convert.ToInt32(sdl.extra_information.markdown) : 0;
                li.DiscountAmount = sdl.extra_information.discount_amountSpecified ? sdl.extra_information.discount_amount : 0;
            }
            return li;
        }
    }
}
