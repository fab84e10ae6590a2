/*
 * Drives the app through the payment jobs: paying the current bill by card or by phone,
 * scheduling, editing and cancelling payments, bill history, e-bill, AutoPay and the saved payment
 * methods. The shared step lists start tests from a signed-in postpaid screen or fill a new card.
 * Several tests sign out and back in, or reopen a screen, before asserting, so the values checked
 * are those read back rather than those left on screen.
 */
using System;
using System.Globalization;
using Xunit;

namespace NorteTra.MobileOAM.Tests
{
    public class PaymentJobsTests
    {
        /// <summary>
        /// PayOnline and Billing build on SignInPostpaid; only the AutoPay change tests sign in as
        /// the prepaid profile.
        /// </summary>
        static readonly string[] PayOnline = Phone.With(Phone.SignInPostpaid, "tap Pay Current Bill", "tap Pay Online");
        static readonly string[] NewCard = { "tap Payment Method", "tap Credit/Debit Card", "type Card #=4111111111111111", "type Security Code=123", "type Zip Code=77002" };
        static readonly string[] Billing = Phone.With(Phone.SignInPostpaid, "tap Billing & Payment Info");

        [Fact]
        public void PayNowHubShowsTheBillAndPaysByPhone()
        {
            // Pay by Phone leaves the app, so the check is the tel: VIEW intent next to the
            // balance and account number.
            var screen = Phone.Last(Phone.Run(Phone.With(Phone.SignInPostpaid, "tap Pay Current Bill", "tap Pay by Phone")));
            Assert.Contains("] Current Balance Due | $142.37", screen);
            Assert.Contains("] Account Number | 3000123451", screen);
            Assert.Contains("sent outside the app: Intent { act=android.intent.action.VIEW dat=tel:18005550120 }", screen);
        }

        [Fact]
        public void CardPaymentIsAuthorizedAndChangesBalanceAndHistory()
        {
            // The payment is 50 and the donation field gets a lone "."; after signing in again the
            // root must show 142.37 - 50 = 92.37 due and today's $50.00 payment.
            var t = Phone.Run(Phone.With(Phone.With(PayOnline, NewCard), "type Payment ($)=50", "type Donation ($) =.", "tap Submit Payment", "tap OK", "tap OK", "tap Logout",
                "tap Manage Your Account", "type Username=jsmith", "type Password=Houston#2024", "tap Login"));
            Assert.Contains("Payment Received", t);
            var root = Phone.Last(t);
            Assert.Contains("] Pay Current Bill | $92.37 due", root);
            // The expected date uses the current culture's month name, so it matches only if the
            // app formats it in the same culture.
            Assert.Contains(string.Format("] Billing & Payment Info | $50.00 paid on {0:MMM d, yyyy}", DateTime.Today), root);
        }

        [Fact]
        public void AmountOutOfRangeIsRefused()
        {
            // 50000 fails the amount check, so the form is refused before the confirmation
            // question appears; ClientTests show 4999.50 still passes for postpaid.
            var screen = Phone.Last(Phone.Run(Phone.With(Phone.With(PayOnline, NewCard), "type Payment ($)=50000", "tap Submit Payment")));
            Assert.Contains("One or more form entries is incorrect.", screen);
            Assert.DoesNotContain("Are you sure you want to submit this payment?", screen);
        }

        [Fact]
        public void PaymentScheduledForALaterDateIsListed()
        {
            var date = DateTime.Today.AddDays(10);
            var screen = Phone.Last(Phone.Run(Phone.With(PayOnline, "tap Payment Date", "date " + date.ToString("yyyy-MM-dd"), "tap Payment Method", "tap Saved Payment Methods",
                "type Payment ($)=40", "tap Submit Payment", "tap OK", "tap OK", "tap Pay Current Bill", "tap Scheduled Payments")));
            // The new date is expected as M/d/yyyy in the invariant culture, followed by a
            // reference number; the $60.00 entry is not made by these steps.
            Assert.Contains("] $40.00 scheduled on " + date.ToString("M/d/yyyy", CultureInfo.InvariantCulture) + " (Ref#", screen);
            Assert.Contains("] $60.00 scheduled on", screen);
        }

        [Fact]
        public void ScheduledPaymentIsUpdatedThenCancelled()
        {
            // Opens the first entry of the scheduled list; the same steps reach it again for the
            // delete.
            string[] open = { "tap Pay Current Bill", "tap Scheduled Payments", "tap #0" };
            var t = Phone.Run(Phone.With(Phone.With(Phone.With(Phone.SignInPostpaid, open), "type Payment ($)=75", "tap Edit scheduled payment", "tap OK", "tap OK"),
                Phone.With(open, "tap Delete scheduled payment", "tap OK", "tap OK", "tap Pay Current Bill", "tap Scheduled Payments")));
            // The reference number and the reopened amount of 75.00 show the update held; the
            // empty list at the end shows the delete.
            Assert.Contains("] Reference# | 7001", t);
            Assert.Contains("The scheduled payment has been successfully updated.", t);
            Assert.Contains("] Payment ($): \"75.00\"", t);
            Assert.Contains("] No scheduled payments were found.", Phone.Last(t));
        }

        [Fact]
        public void HistoryListsBillsAndPaymentsNewestFirst()
        {
            var screen = Phone.Last(Phone.Run(Phone.With(Billing, "tap Billing & Payment History")));
            // Index 0 is the balance row, then the rows run newest first: the bill, then a
            // payment.
            Assert.Contains("[0] Current Balance Due | $142.37", screen);
            Assert.Contains("[1] Billed $142.37 on", screen);
            Assert.Contains("[2] Paid $113.20 on", screen);
        }

        [Fact]
        public void EBillEnrolmentWithItsTermsThenOptOut()
        {
            // The terms are opened and left with back before enrolling; the preferences screen is
            // then reopened to show the enrolled text and to opt out.
            var t = Phone.Run(Phone.With(Billing, "tap E-Bill Preferences", "tap View Terms of Use", "back", "tap Sign Up for E-Bill", "tap OK", "tap OK",
                "tap E-Bill Preferences", "tap Opt Out of E-Bill", "tap OK"));
            Assert.Contains("EBILL TERMS OF USE", t);
            Assert.Contains("Enrollment was successful.", t);
            Assert.Contains("You are currently enrolled in the E-Bill program.", t);
            Assert.Contains("Opt out was successful.", Phone.Last(t));
        }

        [Fact]
        public void PaymentTermsScreenShowsTheTerms()
        {
            var screen = Phone.Last(Phone.Run(Phone.With(PayOnline, "tap Payment Method", "tap Credit/Debit Card", "tap Terms & Conditions")));
            Assert.Contains("[FiservTermsActivity]", screen);
            Assert.Contains("TERMS & CONDITIONS", screen);
        }

        [Fact]
        public void AutoPayMethodChangedThenCancelled()
        {
            string[] open = { "tap Payment Info", "tap AutoPay Preferences" };
            // The prepaid profile starts on Mastercard 4444; the new card is then named by brand
            // and last four digits, VISA 1881.
            var t = Phone.Run(Phone.With(Phone.With(Phone.With(Phone.SignInPrepaid, open), "tap Payment Method", "tap Credit/Debit Card", "type Card #=4012888888881881",
                "type Security Code=321", "type Zip Code=77007", "tap Save AutoPay", "tap OK"), Phone.With(open, "tap Cancel AutoPay", "tap OK", "tap Payment Info")));
            Assert.Contains("AutoPay currently uses Mastercard 4444 as your payment method.", t);
            Assert.Contains("AutoPay currently uses VISA 1881 as your payment method.", t);
            Assert.Contains("AutoPay Canceled", t);
            Assert.Contains("] AutoPay Preferences | Not Enrolled in AutoPay", Phone.Last(t));
        }

        [Fact]
        public void CardAddedUpdatedAndRemovedFromTheWallet()
        {
            string[] methods = { "tap Billing & Payment Info", "tap Payment Methods" };
            // Adds a card nicknamed Travel, renames it Trips, then deletes it, reopening Payment
            // Methods between the steps so each starts from the list.
            var t = Phone.Run(Phone.With(Phone.With(Phone.With(Billing, "tap Payment Methods", "tap Add New Credit/Debit Card", "type Nickname=Travel", "type Card #=4012888888881881",
                "tap Exp. Date", "date 2030-05-01", "type Security Code=321", "type Zip Code=77002", "tap Save", "tap OK", "tap OK"),
                Phone.With(methods, "tap Travel", "type Nickname=Trips", "tap Edit Payment Method", "tap OK", "tap OK")),
                Phone.With(methods, "tap Trips", "tap Delete Payment Method", "tap OK", "tap OK", "tap Billing & Payment Info", "tap Payment Methods")));
            Assert.Contains("The payment method has been successfully saved.", t);
            Assert.Contains("== Trips [PaymentMethodDetailsActivity] ==", t);
            Assert.Contains("The payment method has been successfully removed.", t);
            var list = Phone.Last(t);
            Assert.Contains("] Visa 1111", list);
            Assert.DoesNotContain("Trips", list);
        }

        [Fact]
        public void AutoPayEnrolmentWithASavedMethod()
        {
            // Success is judged by the Not Enrolled text leaving Billing & Payment Info.
            var t = Phone.Run(Phone.With(Billing, "tap AutoPay Preferences", "tap Payment Method", "tap Saved Payment Methods", "tap Sign Up", "tap OK", "tap OK", "tap Billing & Payment Info"));
            Assert.Contains("Your AutoPay preferences have been updated successfully.", t);
            Assert.DoesNotContain("Not Enrolled in AutoPay", Phone.Last(t));
        }

        [Fact]
        public void BankAccountAddedToTheWallet()
        {
            var t = Phone.Run(Phone.With(Billing, "tap Payment Methods", "tap Add New Bank Account", "type Nickname=Checking", "type Routing #=111000025", "type Account #=123456789",
                "type First Name=John", "type Last Name=Smith", "tap Save", "tap OK", "tap OK", "tap Billing & Payment Info", "tap Payment Methods"));
            Assert.Contains("The payment method has been successfully saved.", t);
            Assert.Contains("] Checking", Phone.Last(t));
        }

        [Fact]
        public void ScreensNothingLinksToOpenWhenTheirLinkIsLaunched()
        {
            var t = Phone.Run(Phone.With(Phone.SignInPostpaid, "launch DonationInfo", "back", "launch PaymentSiteLink", "back"));
            Assert.Contains("[DonationInfoActivity] ==", t);
            Assert.Contains("== Payments [PaymentSiteActivity] ==", t);
            Assert.Contains("Do you want to leave this payment session?", Phone.Last(t));
        }

        [Fact]
        public void AutoPayAmountChangedIsReadBackAtNextSignIn()
        {
            string[] open = { "tap Payment Info", "tap AutoPay Preferences" };
            var change = Phone.With(Phone.With(Phone.SignInPrepaid, open), "tap Amount", "tap $50", "tap Payment Method", "tap Saved Payment Methods", "tap Save AutoPay", "tap OK");
            // Sets the prepaid AutoPay amount to $50, reopens the screen in the same session,
            // signs out, then signs in and reopens it; the $30 check matches the screen before the
            // change.
            var t = Phone.Run(Phone.With(Phone.With(Phone.With(change, open), "tap Logout"), Phone.With(Phone.SignInPrepaid, open)));
            Assert.Contains("] Amount | $30", t);
            // Opened again in the same session, the screen holds the amount just saved.
            var reopened = t.Substring(t.IndexOf("> tap AutoPay Preferences", t.IndexOf("> tap Save AutoPay")));
            Assert.Contains("] Amount | $50", reopened.Substring(0, reopened.IndexOf("> tap Logout")));
            // The last screen follows the second sign-in, so $50 there comes back from the
            // service.
            Assert.Contains("] Amount | $50", Phone.Last(t));
        }
    }
}
