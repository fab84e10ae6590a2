/*
 * Builds the forgot-username form from a resolved ForgotUsernameView. The base form receives
 * instructions, email and phone number fields and a submit button, the title comes from the view
 * model, and the view registers this activity last.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Forgot Username", ScreenOrientation = ScreenOrientation.Portrait)]
	class ForgotUsernameActivity : BaseFormActivity
	{

		public ForgotUsernameActivity()
			: this(ClientBootstrapper.ResolveFromContainer<ForgotUsernameView>())
		{
		}

		private ForgotUsernameActivity(ForgotUsernameView view)
			: base(view.ViewModel,
						 view.ViewModel.Instructions,
						 view.ViewModel.EmailField,
						 view.ViewModel.PhoneNumberField,
						 view.ViewModel.SubmitButton)
		{
			Title = view.ViewModel.Title;

			view.Register(this);
		}
	}
}
