using Xunit;

namespace NorteTra.MobileOAM.Tests
{
    public class ServiceJobsTests
    {
        static string SignedIn(params string[] then)
        {
            return Phone.Run(Phone.With(Phone.SignInPostpaid, then));
        }

        [Fact]
        public void PaymentLocationsByAddressNearestFirstWithDetailsAndMap()
        {
            var t = Phone.Run("tap Payment Locations", "type Search=1400 Westheimer Rd Houston TX 77006", "tap Search", "tap #2", "tap Call", "back", "tap View Map", "marker Downtown Payment Center");
            Assert.Contains("[2] Montrose Grocery Kiosk | 1440 Westheimer Rd\nCash - 0.5 miles\n  [3] Downtown Payment Center", t);
            Assert.Contains("[1] Hours | Daily 7am-11pm", t);
            Assert.Contains("dat=tel:7135550122", t);
            Assert.Contains("pin: Searched location | 1400 Westheimer Rd Houston TX 77006 (29.741, -95.391)", t);
            Assert.Contains("dat=geo:29.7575,-95.3637?q=Downtown Payment Center", Phone.Last(t));
        }

        [Fact]
        public void PaymentLocationsByDeviceLocationAndEmptySearch()
        {
            var t = Phone.Run("tap Payment Locations", "send Search", "tap OK", "location 29.7725 -95.4110", "tap Search using current location");
            Assert.Contains("You must enter at least a complete street address or zip code.", t);
            Assert.Contains("near your current location\n  [2] Heights Pharmacy | 1001 Studewood St\nCash - 1.8 miles", Phone.Last(t));
        }

        [Fact]
        public void HomeServicesByTypeWithDetailsAndMap()
        {
            var t = Phone.Run("tap Home Services", "send Search", "tap OK", "tap One Hour", "tap Benjamin Franklin", "type Search=77006", "send Search",
                "tap #2", "tap Directions", "back", "tap View Map", "marker One Hour");
            Assert.Contains("You must select a service to find.", t);
            Assert.Contains("Results for the nearest heating & air conditioning and plumber home services near 77006", t);
            Assert.Contains("[3] Directions | 5800 Richmond Ave\nHouston, TX 77057\n5 miles", t);
            Assert.Contains("dat=geo:29.731,-95.486?q=5800 Richmond Ave", t);
            Assert.Contains("pin: Benjamin Franklin | (713) 555-0203", t);
            Assert.Contains("dat=tel:(713) 555-0205", Phone.Last(t));
        }

        [Fact]
        public void ReferralStatusAndProgramInfoFromSignIn()
        {
            var t = SignedIn("tap Referrals", "tap Your Referrals Snapshot", "back", "tap Referral Program Info");
            Assert.Contains("Referrals | You've earned $25.00 this month", t);
            Assert.Contains("[0] Referral ID | RAF100200\n  [1] This Month | $25.00\n  [2] This Year | $150.00", t);
            Assert.Contains("Refer your friends to FCP", Phone.Last(t));
        }

        [Fact]
        public void ReferralsSentByEmailAndFromContacts()
        {
            var t = SignedIn("contact Amy Lee amy@example.com 7135550300", "contact Bob Ray bob@example.com", "tap Referrals",
                "tap Refer by Email Address", "tap Send Referral Emails", "tap OK", "type Email=carl", "tap Send Referral Emails", "tap OK", "tap OK",
                "type Email=carl@example.com", "tap Send Referral Emails", "tap OK", "tap OK", "tap Refer Contacts", "tap Amy Lee", "tap Send Referral Emails", "tap OK");
            Assert.Contains("Provide an email to send a referral", t);
            Assert.Contains("Referrals Not Sent", t);
            Assert.Contains("Referrals Sent", t);
            Assert.DoesNotContain("Bob Ray |", t);
            Assert.Contains("[0] Amy Lee | amy@example.com | [x] ON\n  -- dialog  --\n    Referrals Sent", Phone.Last(t));
        }
    }
}
