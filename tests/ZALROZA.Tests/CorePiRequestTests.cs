/*
 * Builds the PI insert-invoice request from an in-memory invoice and reads it back through the
 * generated transaction schema class, checking which invoice values reach the XML. The static
 * constructor registers a setting manager with local terminal values once per process, and only
 * when none is registered yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;
using ZALROZA.Core.PI.XSD.Classes;

namespace ZALROZA.Tests
{
    public class CorePiRequestTests
    {
        /// <summary>
        /// CoreSettings runs this constructor by reflection before registering its own, so these
        /// values win whenever this class's tests share the process with it.
        /// </summary>
        static CorePiRequestTests()
        {
            // The request builders read the terminal settings; without a config folder they come from here.
            if (!SimpleIocContainer.Instance.IsRegistered<ISettingManager>())
                SimpleIocContainer.Instance.Register<ISettingManager>(new SettingManager(false)
                {
                    Local = new LocalSetting { MerchandID = "0042", VatNumber = "FR12345678901", Country_Code = "250", TerminalID = "7", SiteID = "1" },
                    Country = new CountrySetting(), CountryList = new CountryCodes(), PISettings = new PISettingData()
                });
        }

        [Fact]
        public void InsertInvoiceRequestDeserialisesBackWithTheInvoiceValues()
        {
            // Two lines, the second marked not eligible, to show which lines the request carries.
            var invoice = new Invoice
            {
                BarCode = "2024051700001",
                Number = "INV-1",
                InvoiceDateTime = new DateTime(2024, 5, 17, 14, 30, 0),
                NumberOfLineItems = 2,
                GrossAmount = 121m, NetAmount = 100m, VatAmount = 21m,
                OperatorDetails = new Operator { ID = "9", FirstName = "Ann", Name = "Lee" },
                Customer = new Customer
                {
                    ID = "C1", LastName = "Smith",
                    CountryOfOrigin = new Country { Iso = 124, Name = "CANADA" },
                    CountryOfBirth = new Country { Iso = 840, Name = "UNITED STATES" }
                },
                LineItems = new List<LineItem>
                {
                    new LineItem { Number = 1, Description = "Coat", Quantity = 1, GrossAmount = 121m, NetAmount = 100m, VatAmount = 21m, VatRate = 21m, Eligible = true },
                    new LineItem { Number = 2, Description = "Gift card", Quantity = 1, GrossAmount = 50m, NetAmount = 50m, Eligible = false }
                },
                PaymentDetails = new List<PaymentDetail> { new PaymentDetail { Method = 3, Amount = 121m } }
            };

            var xml = PiWebMethodHelper.GetInsertInvoiceXml(invoice).OuterXml;
            // Round trip: the built XML must deserialize into the schema type, or the request
            // would not match it.
            var back = Utilities.DeserializeData<taxfree_transaction_data>(xml);

            // Read from whichever manager is registered; parsing to int drops leading zeros, so
            // "0042" becomes "42".
            Assert.Equal(int.Parse(SettingManager.Instance.Local.MerchandID).ToString(), back.merchant_data.merchant_id);
            Assert.Equal("2024051700001", back.transaction_header.barcode_data);
            Assert.Equal("INV-1", back.transaction_header.invoice_number);
            // Only the date part of the invoice time survives.
            Assert.Equal(new DateTime(2024, 5, 17), back.transaction_header.transaction_date);
            // The non-eligible gift card line is left out, so a single line comes back.
            var line = Assert.Single(back.invoice_line_items);
            Assert.Equal("Coat", line.item_description);
            Assert.Equal(121m, line.item_gross_amount);
            Assert.Equal(21m, line.item_vat_amount);
            Assert.Equal(121m, back.transaction_totals.transaction_gross_amount);
            Assert.Equal(3, back.payment_method_details.Single().payment_method);
            Assert.Equal("9", back.operator_info.operator_id);
            Assert.Equal("CANADA", back.customer_data.country_of_origin);
            Assert.Equal("UNITED STATES", back.customer_data.country_of_birth);
            // The birth country goes out both as a name and as its numeric ISO code.
            Assert.Equal(840, back.customer_data.iso_country_of_birth);
        }
    }
}
