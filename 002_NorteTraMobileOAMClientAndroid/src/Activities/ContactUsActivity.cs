/*
 * Shows the contact form: a location picker, phone and email contact buttons and email contact
 * information are passed to the base list, and the resolved view is registered with this activity.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Contact Us", ScreenOrientation=ScreenOrientation.Portrait)]
	class ContactUsActivity : BaseFormActivity
	{
	
		public ContactUsActivity() : this(ClientBootstrapper.ResolveFromContainer<ContactUsView>())
		{
		}
	
		private ContactUsActivity(ContactUsView view) : base(
			view.ViewModel,
			view.ViewModel.LocationPicker,
			view.ViewModel.ContactViaPhoneButton,
			view.ViewModel.ContactViaEmailButton,
			view.ViewModel.ContactViaEmailInformation
		)
		{
			Title = view.ViewModel.Title;
			view.Register(this);
		}
	}
}
