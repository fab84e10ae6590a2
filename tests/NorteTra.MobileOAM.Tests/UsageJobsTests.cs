/*
 * Device-level tests for the usage chart, outage reporting and alerts, alert preferences,
 * notifications and the social feed; each starts from a fresh home via Phone.Run and checks the
 * transcript. Chart behaviour is verified through the javascript: URLs the app hands to its web
 * view, which appear as "page given" lines, and through showdetailatindex links typed with follow.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace NorteTra.MobileOAM.Tests
{
    /// <summary>Usage, outages, alerts, notifications and social feed, on the device.</summary>
    public class UsageJobsTests
    {
        [Fact]
        public void UsageChartGetsTheHistoryAndTheTogglesAndShowsABarsDetail()
        {
            var t = Phone.Run(Phone.With(Phone.SignInPostpaid, "tap Usage", "tap 6 Months", "tap Prior Year", "follow showdetailatindex:///0"));
            // The first script passes the history as CSV text: a header row, a literal \n, then
            // one row per month, here starting with 1180 kWh this year, 980 last year and $142.37.
            Assert.Contains("page given: javascript:Run('usage,prior,cost,temp,start,end\\n1180,980,142.37,63,", t);
            Assert.Contains("page given: javascript:PivotMonths(6)", t);
            Assert.Contains("page given: javascript:UpdatePriorYearToggle(true)", t);
            Assert.Contains("1180 kWh | $142.37", Phone.Last(t));
            Assert.Contains("Last year: 980 kWh", Phone.Last(t));
        }

        [Fact]
        public void PrepaidUsageOpensAMonthsDailyViewAndGoesBackToMonthly()
        {
            // The first OK closes a dialog raised on opening prepaid usage; the run then leaves
            // and re-enters usage, opens the daily view for bar 1, and switches back to monthly.
            var t = Phone.Run(Phone.With(Phone.SignInPrepaid, "tap Usage", "tap OK", "back", "tap Usage", "follow showdetailatindex:///1", "tap OK", "tap Monthly", "tap 6 Months"));
            Assert.Contains("page given: javascript:RunDaily('usage,prior,cost,temp,start,end\\n", t);
            // Every visit shows the same prepaid months: the one-day shift is not applied again.
            var months = Regex.Matches(t, @"javascript:Run\('[^']*'\)");
            Assert.Equal(2, months.Count);
            Assert.Equal(months[0].Value, months[1].Value);
            // A row with an unchecked box and a three-letter month with a four-digit year must
            // appear.
            Assert.Matches(new Regex(@"\[ \] [A-Z][a-z]{2} \d{4}\n"), t);
            // Cuts the transcript before the final command, so Last yields the screen reached by
            // tapping Monthly.
            var monthly = Phone.Last(t.Remove(t.LastIndexOf("\n> tap 6 Months")));
            Assert.Contains("page given: javascript:GoToDefault()", monthly);
            Assert.Contains("[ ] 6 Months", monthly);
            // Back in monthly mode, one tap sends one script.
            Assert.Single(Regex.Matches(Phone.Last(t), @"PivotMonths\(6\)"));
        }

        [Fact]
        public void ReportOutageCallsTheUtility()
        {
            // Tapping the utility on the outage screen is expected to send a dial intent outside
            // the app.
            var t = Phone.Run(Phone.With(Phone.SignInPostpaid, "tap Outages", "tap CenterPoint Energy"));
            Assert.Contains("sent outside the app: Intent { act=android.intent.action.VIEW dat=tel:18003327143 }", Phone.Last(t));
        }

        [Fact]
        public void OutageAlertsEnrollThenReadBackFromTheAccount()
        {
            // Fills the enrollment form, accepts the consent and success dialogs, then reopens
            // outages so the saved enrollment is read back.
            var t = Phone.Run(Phone.With(Phone.SignInPostpaid, "tap Outages", "type Name=John Smith", "type Phone=7135550142", "type Email=john@example.com",
                "tap Enroll", "tap OK", "tap OK", "tap Outages"));
            Assert.Contains("Please confirm that you allow CNP to contact you", t);
            Assert.Contains("Contact phone number update succeeded.", t);
            Assert.Contains("Outages | Currently enrolled for alerts", t);
            Assert.Contains("Expect to receive alerts at 7135550142 and john@example.com.", Phone.Last(t));
            Assert.Contains("<Update>", Phone.Last(t));
        }

        [Fact]
        public void OutageAlertsRefuseAPhoneMarkedInvalid()
        {
            // The phone is typed twice, the second time as a four-digit value, and the enroll
            // attempt must end on the validation message.
            var t = Phone.Run(Phone.With(Phone.SignInPostpaid, "tap Outages", "type Phone=12345", "type Name=John Smith", "type Phone=1234", "tap Enroll"));
            Assert.Contains("Please provide a valid name, phone number and/or e-mail", Phone.Last(t));
        }

        [Fact]
        public void ManageAlertsChangesSubscriptionsAndReadsThemBack()
        {
            // Changes the delivery channel and the balance-update frequency, saves, then reopens
            // the screen so the final assertions read the stored values back.
            var t = Phone.Run(Phone.With(Phone.SignInPrepaid, "tap Manage Alerts", "tap Send Updates via", "tap Email And SMS", "tap Send balance updates", "tap Daily",
                "tap Update Preferences", "tap OK", "tap Manage Alerts"));
            Assert.Contains("Alert preferences updated successfully", t);
            Assert.Contains("Manage Alerts | Your alerts are sent via Email And SMS", t);
            Assert.Contains("Send Updates via | Email And SMS", Phone.Last(t));
            Assert.Contains("Send balance updates | Daily", Phone.Last(t));
            // With a daily frequency, no weekday row is expected.
            Assert.DoesNotContain("On | Monday", Phone.Last(t));
        }

        [Fact]
        public void NotificationsSignedOutFromTheServiceAndSignedInFromTheProfile()
        {
            // The list shown while signed out comes from the service; after sign-in, the same
            // screen shows a different, account-based list.
            var t = Phone.Run(Phone.With(new[] { "tap Notifications" }, "back", "tap Manage Your Account", "type Username=jsmith", "type Password=Houston#2024", "tap Login", "tap Notifications"));
            Assert.Contains("[0] Storm season | Keep our outage line handy", t);
            Assert.Contains("[0] Holiday office hours | Our customer care center is closed on Monday", Phone.Last(t));
        }

        [Fact]
        public void SocialFeedListsTheBrandsItemsAndOpensOneInTheWebView()
        {
            // Lists the feed items, then opens item 0 in the external site screen.
            var t = Phone.Run("tap Social Feed", "tap #0");
            Assert.Contains("[2] How to read your electricity bill", t);
            Assert.DoesNotContain("Prepaid or postpaid", t);
            Assert.Contains("== Facebook Feed [ExternalSiteActivity] ==", Phone.Last(t));
            Assert.Contains("page given: https://www.facebook.com/fcp/posts/summer-bill", Phone.Last(t));
        }
    }
}
