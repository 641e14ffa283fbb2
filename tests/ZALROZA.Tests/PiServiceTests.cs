using System;
using Xunit;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;

namespace ZALROZA.Tests
{
    /// <summary>
    /// The PI calls as the program makes them, against the PI stand-in that build-and-test.sh starts on
    /// 127.0.0.1:8731 (the address in the shipped ZALROZA_Local.xml).
    /// </summary>
    [Collection("Core")]
    public class PiServiceTests : IClassFixture<PiConfigFixture>
    {
        static Invoice NewInvoice(params (decimal Gross, decimal Rate)[] lines)
        {
            var barcode = DateTime.Now.ToString("HHmmssfff") + new Random().Next(100000, 999999);
            var invoice = new Invoice
            {
                BarCode = barcode,
                Number = "N" + barcode,
                InvoiceDateTime = DateTime.Now,
                OperatorDetails = new Operator { ID = "7", Name = "Martin" },
                Customer = new Customer { LastName = "Smith", FirstName = "Ann", PassportNumber = "P" + barcode },
            };
            foreach (var (gross, rate) in lines)
            {
                // Splits a VAT-inclusive gross by its rate. For example, 240 at 20 % gives 240 /
                // 1.2 = 200 net and 40 VAT, and 50 at 20 % gives 41.67 net and 8.33 VAT, because
                // the net is rounded to cents first and the VAT takes the remainder.
                var net = Math.Round(gross / (1 + rate / 100), 2);
                invoice.LineItems.Add(new LineItem { Number = invoice.LineItems.Count + 1, Description = "Item", GrossAmount = gross, NetAmount = net,
                    VatAmount = gross - net, VatRate = rate, Quantity = 1, IndividualItemValue = gross, Eligible = true });
            }
            // Called only after every line is added, so anything it derives from LineItems covers
            // them all.
            invoice.RefreshAmounts(false);
            return invoice;
        }

        [Fact]
        public void InsertVoucher_CarriesItsInvoices_AndReturnsNumberAndAmounts()
        {
            var voucher = new Voucher();
            voucher.AddInvoiceToVoucher(NewInvoice((240m, 20m)));
            voucher.InsertVoucher();

            Assert.Matches("^[0-9]{12}$", voucher.Number);
            // 40 is the VAT of the 240 line as NewInvoice splits it.
            Assert.Equal(40m, voucher.VatAmount);
            Assert.Equal(32m, voucher.RefundAmount);
        }

        [Fact]
        public void InvoiceInsertedTwice_IsRefusedAsAlreadyExisting()
        {
            // The request XML is built once and sent twice, so the second call repeats the same
            // invoice exactly.
            var request = PiWebMethodHelper.GetInsertInvoiceRequestXml(NewInvoice((50m, 20m))).OuterXml;
            Assert.True(FenviRiaAPI.Instance.InsertInvoice(request));

            // The duplicate does not come back as false. It comes back as a ZalrozaException
            // carrying the already-exists code.
            var ex = Assert.Throws<ZalrozaException>(() => FenviRiaAPI.Instance.InsertInvoice(request));
            Assert.Equal(ZalrozaErrorCode.INSERT_INVOICE_INVOICE_ALREADY_EXIST, ex.ZalrozaError);
        }

        [Fact]
        public void SearchCustomer_FindsTheTravellerOfAnInsertedInvoice()
        {
            var invoice = NewInvoice((80m, 20m));
            invoice.InsertInvoice();

            // The search uses only the passport number, which NewInvoice made unique to this
            // invoice.
            var found = FenviRiaAPI.Instance.SearchCustomer(PiWebMethodHelper.GetSearchCustomerRequestXml(new Customer { PassportNumber = invoice.Customer.PassportNumber }).OuterXml);

            Assert.Equal("Smith", found.LastName);
        }

        [Theory]
        [InlineData("4111111111111111", "0000", true, true)]   // US card
        [InlineData("4111111111111111", "1001", true, false)]  // Visa card for an Amex VAT-off refund
        public void PerformBRTSearch_CardCountryAndRefundMethod(string card, string refundCode, bool countryEligible, bool refundEligible)
        {
            // The result holds card-country eligibility, refund-method eligibility and a message.
            // The message is empty when the refund method is allowed.
            var (country, refund, message) = FenviRiaAPI.Instance.PerformBRTSearch(PiWebMethodHelper.GetPerformBrtXml(card, refundCode));

            Assert.Equal(countryEligible, country);
            Assert.Equal(refundEligible, refund);
            Assert.Equal(refundEligible ? "" : "Not allowed for this refund Method", message);
        }

        [Fact]
        public void PerformCountrySearch_TravellerCountry()
        {
            Assert.True(FenviRiaAPI.Instance.PerformCountrySearch(PiWebMethodHelper.GetPerformCountrySearch(840)));
        }

        [Fact]
        public void GetStoreConfig_Forced_GivesMerchantCountriesAndVatRates_SameTextSameHash()
        {
            // Both fetches pass true to the request builder and block on the task with Result.
            var live = FenviRiaAPI.Instance.GetStoreConfigAsync(PiWebMethodHelper.GetGetStoreConfigRequest(true)).Result;
            var again = FenviRiaAPI.Instance.GetStoreConfigAsync(PiWebMethodHelper.GetGetStoreConfigRequest(true)).Result;

            // Parsing and reprinting drops leading zeros, so a MerchandID of "0012345" is compared
            // as "12345".
            Assert.Equal(int.Parse(SettingManager.Instance.Local.MerchandID).ToString(), live.VelvivelShopNumber);
            Assert.Equal(175.01m, live.MinimumAmount);
            Assert.Contains(live.Countries, c => c.Iso == 840 && c.IsEligible);
            Assert.Contains(live.Countries, c => c.Iso == 276 && !c.IsEligible);
            Assert.Contains(20m, live.VatRates);
            // Two fetches of the same configuration must give the same hash.
            Assert.Equal(live.ConfigHash, again.ConfigHash);
        }

        [Fact]
        public void ServerNotRunning_CallFailsWithWebServiceError()
        {
            var local = SettingManager.Instance.Local;
            var address = local.PiTestWebServicesAddress;
            // This address is one where the test expects no server. The call then fails at the
            // connection and is reported as PI_WS_ERROR.
            local.PiTestWebServicesAddress = "http://127.0.0.1:1/PIWebService.asmx";
            // The address is a process-wide setting, so the finally block puts it back even if an
            // assertion fails. Otherwise later tests would call the dead port.
            try
            {
                var ex = Assert.Throws<ZalrozaException>(() => FenviRiaAPI.Instance.InsertInvoice(PiWebMethodHelper.GetInsertInvoiceRequestXml(NewInvoice((50m, 20m))).OuterXml));
                Assert.Equal(ZalrozaErrorCode.PI_WS_ERROR, ex.ZalrozaError);
            }
            finally { local.PiTestWebServicesAddress = address; }
        }
    }
}
