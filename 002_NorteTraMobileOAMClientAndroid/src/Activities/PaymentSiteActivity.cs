/*
 * Hosts the payment site in an ExternalSiteActivity and asks for confirmation before the back key
 * closes it. The title and icon are both "Payments", and the address comes from the payment link's
 * parameters.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using NorteTra.MobileOAM.Client.Android.Dialogs;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Payment Site", MainLauncher = false, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, Theme = "@android:style/Theme.NoTitleBar")]
	class PaymentSiteActivity : ExternalSiteActivity
	{
		public PaymentSiteActivity()
			: this(ClientBootstrapper.ResolveFromContainer<ExternalSiteView>())
		{
		}

		public PaymentSiteActivity(ExternalSiteView view)
			: base(view)
		{
		}

		public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
		{
			var exit = false;

			// Back never reaches the base handler and returns false. Finish runs only from the
			// dialog callback.
			if (keyCode == Keycode.Back)
			{
				ConfirmationDialog.Show("Leaving Payments", "Do you want to leave this payment session?", this,
					(c, i) =>
					{
						Finish();
					});
			}
			else
			{
				exit = base.OnKeyDown(keyCode, e);
			}

			return exit;
		}

		protected override void SetTitleAndIcon(string url)
		{
			const string title = "Payments";

			SetTitle(title);
			SetIcon(title);
		}

		protected override string GetUrl()
		{
			// A missing "Url" key gives an empty string. A value that is not a string would make
			// the cast throw.
			if (Navigation.Link.PaymentSiteLink.Parameters.ContainsKey("Url"))
			{
				return (string)Navigation.Link.PaymentSiteLink.Parameters["Url"];
			}
			else
			{
				return string.Empty;
			}
		}
	}
}
