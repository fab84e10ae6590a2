/*
 * Tests for the data layer: the branding tables, the translation of SOAP service objects into the
 * app's entities, the translation of payment proxy responses, and one call through DataAccess to
 * the running services. Most tests build service objects by hand and check only the translated
 * result, so they share no state. The last test starts the in-process SOAP host, which points the
 * services setting at its address before DataAccess's ServiceFactory is used, and then waits on a
 * callback that may come from another thread.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Data.Factory;
using NorteTra.MobileOAM.Data.PaymentServiceReference;
using NorteTra.MobileOAM.Data.SecureServiceReference;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Stubs.Services;
using Xunit;

namespace NorteTra.MobileOAM.Tests
{
    public class DataLayerTests
    {
        [Fact]
        public void BrandingServiceReadsItsVerbiageAndPaths()
        {
            IBrandingService branding = new FCPBrandingService();
            Assert.Equal(OAMBrandType.FCP, branding.CurrentBrand);
            Assert.False(string.IsNullOrEmpty(branding.GetBrandedVerbiage("VERBIAGE_BRAND_NAME")));
            Assert.StartsWith("http", branding.GetBrandedVerbiage("VERBIAGE_PRIVACYPOLICY_URL"));
            Assert.Equal("Branded/FCP/Logo_SplashForeground.png", branding.GetBrandedFilePath("PATH_SPLASHLOGO"));
            // A key missing from the table gives an empty string rather than an exception or null.
            Assert.Equal(string.Empty, branding.GetBrandedVerbiage("NO_SUCH_KEY"));
            // Only DER's table has a contact phone per state; the Texas-only brands have none.
            Assert.Equal(string.Empty, branding.GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONEOHIO"));
            Assert.False(string.IsNullOrEmpty(new DERBrandingService().GetBrandedVerbiage("VERBIAGE_CONTACTUS_PHONEOHIO")));
        }

        [Fact]
        public void ProfileTranslationKeepsDigitsOfPhoneAndMapsAccounts()
        {
            var address = new OAMServiceAddress { FullAddress = "1 Main St", City = "Houston", State = "TX", Zip = "77002" };
            var profile = TranslationHelper.FromService(new OAMServiceProfile
            {
                UserName = "jdoe", PhoneNumber = "(713) 555-0100", Brand = OAMBrand.CPL,
                AccountProfiles = new[] { new OAMServiceAccountProfile { AccountNumber = "DE1", UtilityAccountNumber = "U1", ServiceAddress = address } },
                Notifications = new[] { new OAMServiceNotification { Header = "Notice", Text = "Body" } }
            });
            // "(713) 555-0100" is expected to come back as its ten digits alone, with the
            // brackets, space and dash dropped.
            Assert.Equal("7135550100", profile.PhoneNumber);
            Assert.Equal(OAMBrandType.CPL, profile.Brand);
            // The service profile sets no commodity code, and the entity is expected to hold an
            // empty string for it, not null.
            Assert.Equal("", profile.AccountProfiles.Single().CommodityCode);
        }

        [Fact]
        public void AccountTranslationMapsTypeAndKeepsOnlySmsAndEmailGeneralOptions()
        {
            var general = new OAMServiceAlertSubscription
            {
                Id = "GeneralCommunication", SelectedValue = "Email",
                AlertOptions = new[] { new OAMServiceAlertSubscriptionOption { Value = "Email" }, new OAMServiceAlertSubscriptionOption { Value = "SMS" }, new OAMServiceAlertSubscriptionOption { Value = "Mail" } }
            };
            var other = new OAMServiceAlertSubscription { Id = "Balance", AlertOptions = new[] { new OAMServiceAlertSubscriptionOption { Value = "Mail" } } };
            var account = TranslationHelper.FromService(new OAMServiceAccount
            {
                AccountNumber = "A1", AccountType = OAMServiceAccountType.PrePaid, CurrentBalance = 12.5m,
                BillingAddress = new OAMServiceAddress { City = "Austin" }, ServiceAddress = new OAMServiceAddress { State = "TX" },
                UtilityInfo = new OAMServiceUtilityInfo { UtilityName = "Grid" },
                BillingHistory = new OAMServiceTransaction[0], PaymentHistory = new OAMServiceTransaction[0], UsageHistory = new OAMServiceUsageInfoItem[0],
                AlertSubscriptions = new[] { general, other }
            });
            Assert.Equal(OAMAccountType.PrePaid, account.AccountType);
            Assert.Equal(string.Empty, account.BlockingCode);
            // GeneralCommunication offers Email, SMS and Mail, and only Email and SMS are expected
            // to remain, in that order.
            Assert.Equal(new[] { "Email", "SMS" }, account.AlertSubscriptions[0].AlertOptions.Select(o => o.Value));
            // The Balance subscription keeps its lone Mail option, so the filtering is tied to the
            // GeneralCommunication id rather than to the option's value.
            Assert.Single(account.AlertSubscriptions[1].AlertOptions);
        }

        [Fact]
        public void WalletTranslationMarksChecksAndFailsWithMessage()
        {
            var ok = PaymentTranslationHelper.ToClient(new ProxyGetWalletInformationResponse
            {
                OperationResult = ProxyOperationResult.Success, WalletLookupResult = ProxyFundingSourceManagementResult.Success,
                FundingSourceTokens = new[] { new ProxyFundingSourceToken { NickName = "Visa", FundingSourceId = 1, PaymentCategory = " Check " }, new ProxyFundingSourceToken { NickName = "Card", PaymentCategory = "Credit" } }
            });
            var methods = (PPCPaymentMethod[])ok.ReturnedObject;
            Assert.True(ok.DidSucceed);
            Assert.True(methods[0].isCheck && methods[0].IsWalletItem);
            Assert.False(methods[1].isCheck);
            // With no tokens and a SessionExpired result, the response must flag the expired
            // session, fail, and still carry a message for the user.
            var failed = PaymentTranslationHelper.ToClient(new ProxyGetWalletInformationResponse { OperationResult = ProxyOperationResult.SessionExpired });
            Assert.True(failed.SessionExpired);
            Assert.False(failed.DidSucceed);
            Assert.False(string.IsNullOrEmpty(failed.Message));
        }

        [Fact]
        public void ScheduledPaymentCancelSucceedsOnlyWhenItWasCancelled()
        {
            // The operation itself succeeds here, but a NotFound schedule result must still make
            // the whole cancel fail.
            var notFound = PaymentTranslationHelper.ToClient(new ProxyCancelSchedulePaymentResponse { OperationResult = ProxyOperationResult.Success, CancelSchedulePayResult = ProxyScheduleResult.NotFound });
            Assert.False(notFound.DidSucceed);
        }

        [Fact]
        public void PaymentProcessorAvailabilityIsAnsweredOnce()
        {
            ServicesHost.Start();
            // The callback is queued so the test can wait for it with a timeout, wherever it runs.
            var answers = new BlockingCollection<bool>();
            new DataAccess(new ServiceFactory(), null, new FCPBrandingService()).isPaymentProcessorAvailable(answers.Add);
            Assert.True(answers.TryTake(out var available, 60000) && available);
            // One more second with no further answer shows the callback ran once.
            Assert.False(answers.TryTake(out _, 1000));
        }
    }
}
