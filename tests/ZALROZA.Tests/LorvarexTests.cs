/*
 * Calls the LORVAREX static API directly for threshold, refund, fee, card and country checks. Each
 * test instance calls Init with the fixture's config folder before any call. The last test points
 * the PI address at a port with no service and restores it in finally, since the setting is shared
 * by the whole process.
 */
using System;
using Xunit;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using Api = LORVAREX.LORVAREX;
using VatItem = LORVAREX.VatItem;

namespace ZALROZA.Tests
{
    /// <summary>
    /// The LORVAREX in-process API as a DLL caller uses it, against the PI stand-in that build-and-test.sh
    /// starts on 127.0.0.1:8731; thresholds and messages are those of the shipped config.
    /// </summary>
    [Collection("Core")]
    public class LorvarexTests : ShippedSettingsTest
    {
        // 250.00 at 20 % and 50.00 at 5.5 %: VAT 41.67 + 2.61, fee 20 % of it.
        static readonly VatItem[] Items = { new VatItem(20m, 250m), new VatItem(5.5m, 50m) };

        public LorvarexTests(PiConfigFixture config) : base(config)
        {
            // Runs for every test, since xUnit makes a new instance per test.
            Api.Init(config.ConfigFolder, false);
        }

        [Fact]
        public void GetTresholdAmount_AndIsTresholdReached_UseTheCountryMinimum()
        {
            Assert.Equal("175.01", Api.GetTresholdAmount());
            // The minimum is inclusive: 175.01 reaches it, 175.00 does not.
            Assert.True(Api.IsTresholdReached(175.01m));
            Assert.False(Api.IsTresholdReached(175m));
        }

        [Fact]
        public void GetRefundAmount_IsTheVatLessTheFee()
        {
            // VAT 41.67 + 2.61 = 44.28, fee 8.86, refund 44.28 - 8.86 = 35.42.
            Assert.Equal(35.42m, Api.GetRefundAmount(RefundType.NORMAL, Items));
        }

        [Fact]
        public void GetRefundAmount_UnderTheThreshold_Throws()
        {
            // 100.00 is under 175.01, so the call throws rather than returning zero.
            var ex = Assert.Throws<ZalrozaException>(() => Api.GetRefundAmount(RefundType.NORMAL, new[] { new VatItem(20m, 100m) }));
            Assert.Equal("The gross Amount is less than the threshold :[175.01]", ex.Message);
        }

        [Fact]
        public void GetVatOffFee_IsTheFee()
        {
            // 20 % of 44.28 is 8.856, rounded to 8.86.
            Assert.Equal(8.86m, Api.GetVatOffFee(Items));
        }

        [Fact]
        public void PerformBRTSearch_AnswersTheCardCountrysEligibility()
        {
            Assert.True(Api.PerformBRTSearch("411111", 250m, RefundType.NORMAL));
            Assert.False(Api.PerformBRTSearch("497010", 250m, RefundType.NORMAL));
            // A seven-digit prefix answers False, as does the French prefix 497010.
            Assert.False(Api.PerformBRTSearch("4111111", 250m, RefundType.NORMAL));
        }

        [Fact]
        public void PerformDetailedBRTSearch_AddsTheCountryMessage()
        {
            Assert.Equal("True,Eligible for tax-free shopping", Api.PerformDetailedBRTSearch("411111", 250m));
            // Below the minimum the card country is still eligible, but the message changes.
            Assert.Equal("True,Below the tax-free minimum", Api.PerformDetailedBRTSearch("411111", 150m));
            Assert.Equal("False, Invalid Card Number Format!", Api.PerformDetailedBRTSearch("41111", 250m));
        }

        [Fact]
        public void PerformCountrySearch_AnswersTheCustomerCountrysEligibility()
        {
            Assert.True(Api.PerformCountrySearch(840));
            Assert.False(Api.PerformCountrySearch(276));
        }

        [Fact]
        public void ServerDown_RefundCallsFailAsTheyReport()
        {
            var local = SettingManager.Instance.Local;
            var address = local.PiTestWebServicesAddress;
            // Port 1 on the local host has no service, so every PI call fails.
            local.PiTestWebServicesAddress = "http://127.0.0.1:1/PIWebService.asmx";
            try
            {
                Assert.Throws<ZalrozaException>(() => Api.GetRefundAmount(RefundType.NORMAL, Items));
#pragma warning disable CS0618
                // The obsolete dictionary overload reports the failure in its string, starting
                // with 0, instead of throwing.
                Assert.StartsWith("0,", Api.GetRefundAmount(new System.Collections.Generic.Dictionary<decimal, decimal> { { 20m, 250m } }));
#pragma warning restore CS0618
            }
            finally { local.PiTestWebServicesAddress = address; }
        }
    }
}
