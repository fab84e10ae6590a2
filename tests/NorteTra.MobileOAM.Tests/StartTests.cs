/*
 * Starts the device program with no commands and checks that the transcript reaches the signed-out
 * root menu: the root screen heading, each listed menu row, and no Logout button.
 */
using Xunit;

namespace NorteTra.MobileOAM.Tests
{
    public class StartTests
    {
        [Fact]
        public void BootsThroughSplashToSignedOutRootMenu()
        {
            var screen = Phone.Run();
            Assert.Contains("== FCP [RootNavigationActivity] ==", screen);
            foreach (var row in new[] { "Manage Your Account", "Sign Up for Service", "Payment Locations", "Notifications", "Social Feed", "Home Services", "Contact Us", "More" })
            {
                Assert.Contains("] " + row, screen);
            }
            Assert.DoesNotContain("<Logout>", screen);
        }
    }
}
