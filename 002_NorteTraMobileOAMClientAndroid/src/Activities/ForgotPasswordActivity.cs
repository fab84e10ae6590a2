/*
 * Builds the forgot-password form from a resolved ForgotPasswordView. It passes instructions,
 * username and email fields and a submit button to the base form, then sets the title and
 * registers the view with this activity.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Forgot Password", ScreenOrientation = ScreenOrientation.Portrait)]
	class ForgotPasswordActivity : BaseFormActivity
	{
		public ForgotPasswordActivity() 
			: this(ClientBootstrapper.ResolveFromContainer<ForgotPasswordView>())
		{

		}

		private ForgotPasswordActivity(ForgotPasswordView view)
			: base(view.ViewModel, 
						 view.ViewModel.Instructions,
						 view.ViewModel.UsernameField,
						 view.ViewModel.EmailField,
						 view.ViewModel.SubmitButton)
		{
			Title = view.ViewModel.Title;

			view.Register(this);
		}
	}
}
