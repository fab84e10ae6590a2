/*
 * Shows the About Us form: the public constructor resolves an AboutUsView from the container,
 * passes its information text and contact address header and details to the base form list, then
 * registers that view with this activity.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "About Us", ScreenOrientation=ScreenOrientation.Portrait)]
    class AboutUsActivity : BaseFormActivity
    {
		public AboutUsActivity() : this(ClientBootstrapper.ResolveFromContainer<AboutUsView>())
		{
		}

		private AboutUsActivity(AboutUsView view) : base(
			view.ViewModel,
			view.ViewModel.InformationTextField,
			view.ViewModel.ContactAddressHeader,
			view.ViewModel.ContactAddressInformation
		)
		{
			Title = view.ViewModel.Title;
			view.Register(this);
		}
    }
}
