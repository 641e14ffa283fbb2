/*
 * Converts a server_invoice_data response into the local Invoice model with its customer, line
 * items and voucher. GetZALROZAInvoice is the entry point. It maps the header and customer,
 * converts each server line item through GetLineItemInfo in list order, and calls
 * GetZALROZAVoucher last for the voucher header. The voucher takes its VAT number and merchant ID
 * from SettingManager.Instance.Local rather than from the response.
 */
using ZALROZA.Core.PI.XSD.Classes;
using ZALROZA.Core.Configuration;
using System;
using System.Linq;

namespace ZALROZA.Core.PI.Helper
{
    static class GetInvoiceData
    {
        /// <summary>
        /// Builds the voucher header of a retrieved invoice. Missing voucher, customer or line-item
        /// data throws ZalrozaException with RETRIEVE_VOUCHER_ERROR, so callers never receive a partial
        /// voucher. merchant_data is read without a check.
        /// </summary>
        public static Voucher GetZALROZAVoucher(this server_invoice_data retrieveResponse)
        {
            // The line-item list is checked here even though this method never reads it, so a
            // response without line items is rejected the same way as a missing voucher.
            if (retrieveResponse.voucher_data == null || retrieveResponse.customer_data == null ||
                retrieveResponse.invoice_line_items == null)
            {
                throw new ZalrozaException("Voucher not found !", ZalrozaErrorCode.RETRIEVE_VOUCHER_ERROR, "");
            }
            Voucher res = new Voucher();
            // IsNew is false for every voucher built from a response.
            res.IsNew = false;
            res.Barcode = retrieveResponse.voucher_data.barcode;
            res.Number = retrieveResponse.voucher_data.number;
            // This VAT number and the ID set two lines below come from local settings, so they
            // describe the configured merchant whatever store_id the response carries.
            res.MerchantVatNumber = SettingManager.Instance.Local.VatNumber;
            res.RetailerShopId = retrieveResponse.merchant_data.store_id;
            res.VelvivelShopNumber = SettingManager.Instance.Local.MerchandID;

            return res;
        }

        /// <summary>
        /// Converts a retrieved invoice into a local invoice. Both dates fall back to the current
        /// local time when voucher_data or its date is null. transaction_header, the customer name
        /// and address, and the three country objects are dereferenced unchecked, so a null one
        /// throws NullReferenceException. Each country lookup matches by ISO code in the configured
        /// list: the first match wins, and an unlisted code yields null. The voucher is built last,
        /// and GetZALROZAVoucher throws if required sections are missing.
        /// </summary>
        public static Invoice GetZALROZAInvoice(this server_invoice_data sid)
        {
            // Initializer members are evaluated in written order. A null customer_data or
            // invoice_line_items therefore fails with NullReferenceException or
            // ArgumentNullException before GetZALROZAVoucher can raise its ZalrozaException. When
            // the voucher date is missing, the two dates read DateTime.Now separately and can
            // differ slightly.
            return new Invoice()
            {
                BarCode = sid.transaction_header.barcode_data,
                Number = sid.transaction_header.invoice_number,
                IsAddedPI = true,
                AddedDatetime = sid.voucher_data?.voucher_date ?? DateTime.Now,
                InvoiceDateTime = sid.voucher_data?.voucher_date ?? DateTime.Now,
                Customer = new Customer()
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
                    CountryOfOrigin = SettingManager.Instance.CountryList.Countries.Where(
                        ct => ct.Iso == sid.customer_data.country_of_origin.iso).FirstOrDefault(),
                    Nationality = SettingManager.Instance.CountryList.Countries.Where(
                        ct => ct.Iso == sid.customer_data.nationality.iso).FirstOrDefault(),
                    CountryOfBirth = SettingManager.Instance.CountryList.Countries.Where(
                        ct => ct.Iso == sid.customer_data.country_of_birth.iso).FirstOrDefault(),
                },
                LineItems = sid.invoice_line_items.Select(li => GetLineItemInfo(li)).ToList(),
                Voucher = GetZALROZAVoucher(sid),
            };
        }

        /// <summary>
        /// Copies one server line item into a LineItem. extra_information is optional; when present
        /// it fills the merchandising fields below, and family and brand are each optional inside
        /// it.
        /// </summary>
        private static LineItem GetLineItemInfo(server_invoice_dataLine_item sdl)
        {
            LineItem res = new LineItem()
            {
                Number = sdl.item_number,
                GrossAmount = sdl.item_gross_amount,
                NetAmount = sdl.item_net_amount,
                VatAmount = sdl.item_vat_amount,
                VatRate = sdl.item_vat_rate,
                IndividualItemValue = sdl.individual_item_value,
                Quantity = Convert.ToInt32(sdl.item_quantity),
                DepartmentID = string.Empty,
                DepartmentName = string.Empty,
                Eligible = sdl.line_item_eligible,
                Description = sdl.item_description,
                MerchandiseGroup = sdl.merchandise_group,
                HasExtraInformation = sdl.extra_information != null
            };

            // HasExtraInformation comes from the null test above, so every dereference of
            // extra_information in this block is guarded. A line without it keeps LineItem's
            // defaults for these fields.
            if (res.HasExtraInformation)
            {
                res.ArticleCode = sdl.extra_information.article_code;
                // A missing family or brand gives empty strings for both its code and its
                // description.
                res.FamilyCode = sdl.extra_information.family != null ? sdl.extra_information.family.code : string.Empty;
                res.FamilyDescription = sdl.extra_information.family != null ? sdl.extra_information.family.description : string.Empty;
                res.BrandCode = sdl.extra_information.brand != null ? sdl.extra_information.brand.code : string.Empty;
                res.BrandDescription = sdl.extra_information.brand != null ? sdl.extra_information.brand.description : string.Empty;
                res.ProductGroupCode = string.Empty;
                res.ProductGroupDescription = string.Empty;
                res.FashionDescription = sdl.extra_information.fashion_description;
                res.FashionCode = sdl.extra_information.fashion;
                res.VatCode = sdl.extra_information.vat_code;
                res.MerchandiseCategory = sdl.extra_information.merchandise_category;
                res.MerchandiseCategoryDescription = sdl.extra_information.merchandise_category_description;
                res.Salesgroup = sdl.extra_information.sales_group;
                // Markdown and discount are taken only when their Specified flag is set, and are 0
                // otherwise. Markdown is rounded to int the same way as quantity.
                res.MarkDown = sdl.extra_information.markdownSpecified ? Convert.ToInt32(sdl.extra_information.markdown) : 0;
                res.DiscountAmount = sdl.extra_information.discount_amountSpecified ? sdl.extra_information.discount_amount : 0;
            }

            return res;
        }
    }
}
