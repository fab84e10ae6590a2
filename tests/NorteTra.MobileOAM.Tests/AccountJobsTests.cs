/*
 * Drives the app through scripted steps for the account jobs: sign-in, lockout, recovery, the
 * profile screen, account switching, editing, adding, removing and registering. Each test builds a
 * step list, passes it to Phone.Run or Phone.RunIn, and searches the returned text, either all of
 * it or the part Phone.Last picks out. YourAccount and AddAccount are shared step lists, so
 * several tests start from the same signed-in screen or fill the same account form.
 */
using System;
using System.IO;
using Xunit;

namespace NorteTra.MobileOAM.Tests
{
    public class AccountJobsTests
    {
        /// <summary>
        /// Built on Phone.SignInPostpaid, so every test using it signs in as the postpaid profile
        /// before opening Your Account.
        /// </summary>
        static readonly string[] YourAccount = Phone.With(Phone.SignInPostpaid, "tap Your Account");
        /// <summary>
        /// In the registration test these fields meet the stub's RegisterProfileV2, which accepts
        /// only when the last name equals the account owner, the zip digits start with the service
        /// address zip and the account has no online profile yet.
        /// </summary>
        static readonly string[] AddAccount = { "type First Name=John", "type Last Name=Smith", "type Phone=7135550101", "type Zip Code=77007", "type Account/Payment #=3000999909",
            "tap State", "tap Texas", "tap Utility", "tap CenterPoint Energy", "tap Commodity", "tap Electric" };

        [Fact]
        public void SignInLoadsProfileAccountAndReferralData()
        {
            // The referral data (loaded at sign-in only) shows on the Referrals row of whichever account it is offered to.
            var t = Phone.Run(Phone.With(YourAccount, "tap Select Account", "tap 7000567852", "tap OK", "back"));
            // Cuts the transcript between the "> tap Login" and "> tap Your Account" markers,
            // which is what showed after signing in; if either marker is missing, IndexOf gives -1
            // and Substring throws or takes the wrong span.
            var root = t.Substring(t.IndexOf("> tap Login"), t.IndexOf("> tap Your Account") - t.IndexOf("> tap Login"));
            Assert.Contains("<Logout>", root);
            Assert.Contains("] Your Account: 3000123451 | 1200 Main St", root);
            Assert.Contains("] Pay Current Bill | $142.37", root);
            Assert.DoesNotContain("Manage Your Account", root);
            // Searched in the whole transcript rather than in root, so it passes whether the row
            // shows before or after the account switch.
            Assert.Contains("] Referrals | You've earned $25.00 this month", t);
        }

        [Fact]
        public void WrongPasswordShowsTheLockoutChecksMessage()
        {
            // Houston#2023 is not jsmith's password (other tests use Houston#2024), so the first
            // Login is refused; lockedout is then expected to be locked, which the stub decides by
            // comparing the user's failure count with the store's LockAfterFailures.
            var t = Phone.Run("tap Manage Your Account", "type Username=jsmith", "type Password=Houston#2023", "tap Login", "tap OK",
                "type Username=lockedout", "type Password=Locked#2024", "tap Login");
            Assert.Contains("There was a problem verifying your username/password.", t);
            Assert.Contains("Your profile has been locked.", Phone.Last(t));
        }

        [Fact]
        public void RememberedUsernameIsPrefilledAtTheNextStart()
        {
            // Both runs use this one home directory, so what the first run saves is there when the
            // second run starts.
            var home = Phone.NewHome();
            Phone.RunIn(home, "tap Manage Your Account", "type Username=jsmith", "type Password=Houston#2024", "tap Remember Username", "tap Login");
            Assert.True(File.Exists(Path.Combine(home, "Documents", "app.db")));
            var login = Phone.Last(Phone.RunIn(home, "tap Manage Your Account"));
            Assert.Contains("Username: \"jsmith\"", login);
            Assert.Contains("[x] Remember Username", login);
        }

        [Fact]
        public void ForgotUsernameNeedsBothFieldsThenSends()
        {
            // The first Submit has only the e-mail and is refused by the app; after the phone is
            // added, the stub matches a user of the brand by e-mail and by the phone's digits and
            // queues a reminder in the outbox.
            var t = Phone.Run("tap Manage Your Account", "tap Forgot Username", "type Email=john.smith@example.com", "tap Submit", "tap OK",
                "type Phone=7135550101", "tap Submit", "tap OK");
            Assert.Contains("You must enter a email address and phone number to submit a username request.", t);
            Assert.Contains("The username recovery email has been sent successfully.", Phone.Last(t));
        }

        [Fact]
        public void ForgotPasswordSends()
        {
            var t = Phone.Run("tap Manage Your Account", "tap Forgot Password", "type Username=jsmith", "type Email=john.smith@example.com", "tap Submit", "tap OK");
            Assert.Contains("The password recovery email has been sent successfully.", Phone.Last(t));
        }

        [Fact]
        public void SignUpForServiceOpensTheEnrollmentSite()
        {
            Assert.Contains("sent outside the app: Intent { act=android.intent.action.VIEW dat=https://www.fcp.example/enroll }", Phone.Last(Phone.Run("tap Sign Up for Service")));
        }

        [Fact]
        public void YourAccountShowsProfileAndSwitchesAccount()
        {
            var t = Phone.Run(Phone.With(YourAccount, "tap Select Account", "tap 7000567852", "tap OK", "back", "tap Pay Current Bill", "tap Scheduled Payments"));
            Assert.Contains("] Profile: John Smith", t);
            Assert.Contains("] Account: 3000123451", t);
            Assert.Contains("[1] Account Number: 7000567852 | 88 Westheimer Rd\nHouston, TX 77006", t);
            Assert.Contains("Your account has successfully been switched.", t);
            // The selector entry tapped was 7000567852, yet the heading reads 3000567852; both
            // asserts tie these numbers to the 88 Westheimer Rd account.
            Assert.Contains("] Account: 3000567852\n  [9] Email | john.smith@example.com\n  [10] Service Address | 88 Westheimer Rd\nHouston, TX 77006\n  [11] Billing Address | PO Box 1414", t);
            Assert.Contains("] No scheduled payments were found.", Phone.Last(t));
        }

        [Fact]
        public void EditAccountSavesPhoneEmailAndBillingAddress()
        {
            // Signs out and back in before reading, so the new phone, e-mail and billing address
            // must come back from the service.
            var screen = Phone.Last(Phone.Run(Phone.With(YourAccount, "tap Edit Current Account", "type Phone=7135559999", "type Email=js@example.org",
                "type Address=5 Oak Ln", "type City=Katy", "type Zip Code=77494", "tap Update", "tap OK", "back", "tap Logout", "tap Manage Your Account",
                "type Username=jsmith", "type Password=Houston#2024", "tap Login", "tap Your Account")));
            Assert.Contains("] Phone | 7135559999", screen);
            Assert.Contains("] Email | js@example.org", screen);
            Assert.Contains("] Billing Address | 5 Oak Ln\nKaty, TX 77494", screen);
        }

        [Fact]
        public void EditAccountWithoutChangesOrWithABadZip()
        {
            // Update with nothing changed gives the no-changes message; 00000 is then refused, as
            // ValidateZipCode also refuses it in ClientTests.
            var t = Phone.Run(Phone.With(YourAccount, "tap Edit Current Account", "tap Update", "tap OK", "type Zip Code=00000", "tap Update"));
            Assert.Contains("There were no changes made to your account information.", t);
            Assert.Contains("Please enter a valid zip code.", Phone.Last(t));
        }

        [Fact]
        public void AddAccountIsReadBackThroughTheProfile()
        {
            var t = Phone.Run(Phone.With(Phone.With(YourAccount, "tap Add Account"), Phone.With(AddAccount, "tap Submit", "tap OK", "tap OK", "tap Select Account")));
            Assert.Contains("Your account addition has successfully been submitted.", t);
            Assert.Contains("Account Number: 7000999909", Phone.Last(t));
        }

        [Fact]
        public void RemoveAccountIsReadBackThroughTheProfile()
        {
            var t = Phone.Run(Phone.With(YourAccount, "tap Remove Account", "tap Remove Account", "tap OK", "tap OK"));
            Assert.Contains("The account has successfully been removed from your profile.", t);
            var screen = Phone.Last(t);
            Assert.Contains("[YourAccountActivity]", screen);
            Assert.DoesNotContain("Select Account", screen);
            Assert.DoesNotContain("Remove Account", screen);
        }

        [Fact]
        public void SignOutReturnsToTheSignedOutRootMenu()
        {
            var root = Phone.Last(Phone.Run(Phone.With(YourAccount, "tap Logout")));
            Assert.Contains("[RootNavigationActivity]", root);
            Assert.Contains("] Manage Your Account", root);
            Assert.Contains("] Sign Up for Service", root);
            Assert.DoesNotContain("<Logout>", root);
        }

        [Fact]
        public void RegistrationScreenWorksWhenItsLinkIsLaunched()
        {
            // The Register screen is opened directly with launch; the first Submit has only the
            // account fields and is dismissed, then e-mail, username and password are added and
            // the form is submitted again.
            var t = Phone.Run(Phone.With(Phone.With(new[] { "launch Register" }, AddAccount), "tap Submit", "tap OK", "type Email=js2@example.com", "type Username=jsmith2", "type Password=Heights#2024",
                "tap Submit", "tap OK", "tap Manage Your Account", "type Username=jsmith2", "type Password=Heights#2024", "tap Login"));
            Assert.Contains("[RegistrationActivity]", t);
            Assert.Contains("Thanks for registering, login to manage your account!", t);
            // The new profile signs in (this account has no referral id, so the referral notice may come first).
            Assert.Matches("Your Account: 3000999909|Login successful, but your referral information", Phone.Last(t));
        }
    }
}
