/*
 * End-to-end tests that drive the device program through Phone.Run or Phone.RunIn with scripted
 * command lines, then search the returned transcript for expected screen text, outgoing intents
 * and dialogs. Phone.Run starts each process in a new temporary home, so those tests share no
 * state. The review-prompt test instead reuses one home across several runs and edits the app's
 * SQLite database between them to move time forward. Phone.Last narrows an assertion to the final
 * screen, and t.Remove(t.LastIndexOf(...)) first cuts the transcript before a later command so
 * that Last yields an earlier screen.
 */
using System;
using System.IO;
using Xunit;

namespace NorteTra.MobileOAM.Tests
{
    public class ServiceJobsTests
    {
        /// <summary>
        /// Prefixes the given commands with the postpaid sign-in sequence and runs them in a fresh
        /// home, so the transcript starts from a signed-in session.
        /// </summary>
        static string SignedIn(params string[] then)
        {
            return Phone.Run(Phone.With(Phone.SignInPostpaid, then));
        }

        /// <summary>The phone's clock moves a month on: the first launch the counters keep lies further back.</summary>
        static void MonthPasses(string home)
        {
            // Opens the same app.db the device uses under the home's Documents folder; it is
            // called only between RunIn calls, after each device process has exited.
            using (var db = new SQLite.SQLiteConnection(Path.Combine(home, "Documents", "app.db")))
            {
                // Subtracts 31 days of ticks (26,784,000,000,000) from FirstLaunch in every row,
                // so the first launch the counters keep appears a month older.
                db.Execute("UPDATE ReviewModel SET FirstLaunch = FirstLaunch - ?", TimeSpan.FromDays(31).Ticks);
            }
        }

        [Fact]
        public void PaymentLocationsByAddressNearestFirstWithDetailsAndMap()
        {
            // Searches by street address, opens the second result's details, places a call,
            // returns, and opens the map to pick a marker; every screen is appended to t.
            var t = Phone.Run("tap Payment Locations", "type Search=1400 Westheimer Rd Houston TX 77006", "tap Search", "tap #2", "tap Call", "back", "tap View Map", "marker Downtown Payment Center");
            // Results are expected nearest first: the kiosk row at 0.5 miles is directly followed
            // by the next location.
            Assert.Contains("[2] Montrose Grocery Kiosk | 1440 Westheimer Rd\nCash - 0.5 miles\n  [3] Downtown Payment Center", t);
            Assert.Contains("[1] Hours | Daily 7am-11pm", t);
            Assert.Contains("dat=tel:7135550122", t);
            // The map also carries a pin for the searched address itself, with its coordinates.
            Assert.Contains("pin: Searched location | 1400 Westheimer Rd Houston TX 77006 (29.741, -95.391)", t);
            // Only the final screen, after tapping the marker, must carry the geo intent for that
            // location.
            Assert.Contains("dat=geo:29.7575,-95.3637?q=Downtown Payment Center", Phone.Last(t));
        }

        [Fact]
        public void PaymentLocationsByDeviceLocationAndEmptySearch()
        {
            // Covers the empty-search dialog, a current-location search while offline, and two
            // current-location searches from different device fixes.
            var t = Phone.Run("tap Payment Locations", "send Search", "tap OK", "offline", "tap Search using current location", "tap OK", "online",
                "location 29.7725 -95.4110", "tap Search using current location", "back", "location 29.308 -94.793", "tap Search using current location");
            Assert.Contains("You must enter at least a complete street address or zip code.", t);
            Assert.Contains("Connection Error", t);
            // Cutting the transcript before the last back makes Last return the screen of the
            // first location search, not the later one.
            Assert.Contains("near your current location\n  [2] Heights Pharmacy | 1001 Studewood St\nCash - 1.8 miles", Phone.Last(t.Remove(t.LastIndexOf("\n> back"))));
            // After the device moves, the newer fix of the same accuracy is searched.
            Assert.Contains("near your current location\n  [2] Galveston Island Payment Center | 2228 Mechanic St", Phone.Last(t));
        }

        [Fact]
        public void HomeServicesByTypeWithDetailsAndMap()
        {
            // Searching before any service is chosen raises a validation dialog; the two taps then
            // choose two service types, so the results header names both.
            var t = Phone.Run("tap Home Services", "send Search", "tap OK", "tap One Hour", "tap Benjamin Franklin", "type Search=77006", "send Search",
                "tap #2", "tap Directions", "back", "tap View Map", "marker One Hour");
            Assert.Contains("You must select a service to find.", t);
            Assert.Contains("Results for the nearest heating & air conditioning and plumber home services near 77006", t);
            // Row 3 of the detail screen holds the address and distance; tapping it sends the geo
            // intent checked next.
            Assert.Contains("[3] Directions | 5800 Richmond Ave\nHouston, TX 77057\n5 miles", t);
            Assert.Contains("dat=geo:29.731,-95.486?q=5800 Richmond Ave", t);
            Assert.Contains("pin: Benjamin Franklin | (713) 555-0203", t);
            Assert.Contains("dat=tel:(713) 555-0205", Phone.Last(t));
        }

        [Fact]
        public void ReferralStatusAndProgramInfoFromSignIn()
        {
            // Opens the snapshot, goes back, then opens the program info, which must be the last
            // screen.
            var t = SignedIn("tap Referrals", "tap Your Referrals Snapshot", "back", "tap Referral Program Info");
            Assert.Contains("Referrals | You've earned $25.00 this month", t);
            Assert.Contains("[0] Referral ID | RAF100200\n  [1] This Month | $25.00\n  [2] This Year | $150.00", t);
            Assert.Contains("Refer your friends to FCP", Phone.Last(t));
        }

        [Fact]
        public void ReferralsSentByEmailAndFromContacts()
        {
            // Adds two device contacts, only the first with a phone number, then tries an empty
            // email, an incomplete one and a complete one before referring a contact; the OK taps
            // close the dialogs in between.
            var t = SignedIn("contact Amy Lee amy@example.com 7135550300", "contact Bob Ray bob@example.com", "tap Referrals",
                "tap Refer by Email Address", "tap Send Referral Emails", "tap OK", "type Email=carl", "tap Send Referral Emails", "tap OK", "tap OK",
                "type Email=carl@example.com", "tap Send Referral Emails", "tap OK", "tap OK", "tap Refer Contacts", "tap Amy Lee", "tap Send Referral Emails", "tap OK");
            Assert.Contains("Provide an email to send a referral", t);
            Assert.Contains("Referrals Not Sent", t);
            Assert.Contains("Referrals Sent", t);
            // The contact saved without a phone number is expected to be absent from the contact
            // list.
            Assert.DoesNotContain("Bob Ray |", t);
            // The last screen shows the chosen contact ticked, with the success dialog over it.
            Assert.Contains("[0] Amy Lee | amy@example.com | [x] ON\n  -- dialog  --\n    Referrals Sent", Phone.Last(t));
        }

        [Fact]
        public void RenewalPlansDetailsAndRenewedState()
        {
            // Renews a plan, then logs out and signs in again with the same account, so the final
            // screen shows the renewed state as read back on a fresh sign-in.
            var t = SignedIn("tap Your Plan Expires Soon", "tap Houston Saver 24", "tap Electricity Facts Label", "back", "tap Renew", "tap OK", "tap OK",
                "tap Logout", "tap Manage Your Account", "type Username=jsmith", "type Password=Houston#2024", "tap Login");
            Assert.Contains("[2] Houston Saver 24 | 10.6¢ at 2000 kWh, with a term of 24 months", t);
            Assert.Contains("[2] Contract Length | 24 months\n  [3] Rate | 10.6¢", t);
            // The facts label PDF is expected to open through a viewer URL that embeds the
            // document's address.
            Assert.Contains("page given: http://docs.google.com/viewer?embedded=true&url=https://docs.example/fcp/efl-saver-24.pdf", t);
            Assert.Contains("Renewal Completed", t);
            Assert.Contains("[0] Your plan has been renewed, please check your e-mail for confirmation", t);
            Assert.Contains("[0] Your Account: 3000123451", Phone.Last(t));
        }

        [Fact]
        public void ContactUsMoreAndTheWebScreen()
        {
            // Phone and email contact each send an intent outside the app; the privacy page is
            // then followed to a second page so that the web screen's Back and Forward states can
            // be checked.
            var t = SignedIn("tap Contact Us", "tap Contact Us by Phone", "tap Contact Us by Email", "back", "tap More", "tap About Us", "back",
                "tap Privacy Policy", "tap Click here", "follow https://www.fcp.example/privacy/cookies", "tap Back", "tap Forward");
            Assert.Contains("act=android.intent.action.DIAL dat=tel:1-800-555-0116", t);
            Assert.Contains("android.intent.extra.EMAIL=[texascare@fcp.example], android.intent.extra.SUBJECT=Question Regarding Account 3000123451", t);
            Assert.Contains("[2] FCP\n500 Main Street, Suite 1200", t);
            // On the first page Back is disabled; after following a link and tapping Back then
            // Forward, Forward is the disabled one.
            Assert.Contains("web: https://www.fcp.example/privacy\n  <Back> (disabled)\n  <Forward>\n", t);
            Assert.Contains("web: https://www.fcp.example/privacy/cookies\n  <Back>\n  <Forward> (disabled)", Phone.Last(t));
        }

        [Fact]
        public void PushMessageOpensItsScreenAndTagsFollowTheAccount()
        {
            // Signing in with the prepaid account registers push with tags taken from that
            // account, and opening the posted notification shows its message screen.
            var t = Phone.Run(Phone.With(Phone.SignInPrepaid, "push Your balance is low", "open notification"));
            Assert.Contains("push registration: on, tags: Prepaid, ONCOR, TX", t);
            Assert.Contains("status bar: FCP: Your balance is low", t);
            Assert.Contains("== Push Notification Message [PushNotificationActivity] ==\n  Push Notification Message\n  <Logout>\n  [0] Your balance is low", Phone.Last(t));
        }

        [Fact]
        public void AppSettingsTurnsPushOffAndOn()
        {
            var t = Phone.Run("tap App Settings", "tap Push Notifications", "push Outage nearby", "tap Push Notifications", "push Outage restored");
            Assert.Contains("== Settings [SettingsActivity] ==\n  Settings\n  [0] [x] Push Notifications\n>", t);
            Assert.Contains("[0] [ ] Push Notifications\n  push registration: off", t);
            // Searches only after the 20-character echo of "> push Outage nearby", so a message
            // pushed while registration is off must never reach the transcript.
            Assert.DoesNotContain("Outage nearby", t.Substring(t.IndexOf("> push Outage nearby") + 20));
            Assert.Contains("[0] [x] Push Notifications\n  push registration: on", t);
            Assert.Contains("status bar: FCP: Outage restored", Phone.Last(t));
        }

        [Fact]
        public void ReviewPromptAtSignOutAndAnswersAreKept()
        {
            // One home is reused across runs, so the app database, and with it the launch counts
            // and review answers, persists between them.
            var home = Phone.NewHome();
            Phone.RunIn(home, "tap More", "tap About Us", "back", "tap Privacy Policy", "tap Click here", "back", "back", "back", "tap Notifications", "back", "tap Contact Us");
            // Two runs with no commands add launches without visiting screens.
            Phone.RunIn(home);
            Phone.RunIn(home);
            MonthPasses(home);
            var signOut = Phone.With(Phone.SignInPostpaid, "tap Logout");
            // After a simulated month the prompt appears at sign-out, and choosing to write a
            // review sends a market intent.
            var t = Phone.RunIn(home, Phone.With(signOut, "tap I'll write a review!"));
            Assert.Contains("Like the app?", t);
            Assert.Contains("dat=market://details?id=", Phone.Last(t));
            // Straight after that answer, the next sign-out shows no prompt.
            Assert.DoesNotContain("Like the app?", Phone.RunIn(home, signOut));
            MonthPasses(home);
            // A month later it appears again, and this time it is declined.
            Assert.Contains("Like the app?", Phone.RunIn(home, Phone.With(signOut, "tap No thanks")));
            MonthPasses(home);
            // After declining, even another month does not bring the prompt back.
            Assert.DoesNotContain("Like the app?", Phone.RunIn(home, signOut));
        }

        [Fact]
        public void ScreenViewsAndACrashReachTheTracker()
        {
            var t = SignedIn("tap Usage", "follow showdetailatindex:///99", "hits");
            Assert.Contains("the app has stopped: Index was outside the bounds of the array.", t);
            Assert.Contains("hit: GOOGLE_TRACKING_ID appview: Login\n   hit: GOOGLE_TRACKING_ID appview: FCP\n   hit: GOOGLE_TRACKING_ID appview: Usage\n", t);
            Assert.Contains("hit: GOOGLE_TRACKING_ID exception: Index was outside the bounds of the array. at ", t);
        }
    }
}
