/*
 * Builds the registration form from a resolved RegistrationView: user details, account number,
 * credentials, utility and commodity pickers, a submit button and a terms link. OnCreate asks the
 * view for its options once, after base setup.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using NorteTra.MobileOAM.Client.Views;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Register", ScreenOrientation = ScreenOrientation.Portrait)]
	internal class RegistrationActivity : BaseFormActivity
	{
		private readonly RegistrationView _view;

		/// <summary>
		/// Android creates activities through this parameterless constructor. Chaining to the
		/// private one lets the single resolved view feed both the base arguments and the body.
		/// </summary>
		public RegistrationActivity() 
			: this(ClientBootstrapper.ResolveFromContainer<RegistrationView>())
		{
		}

		private RegistrationActivity(RegistrationView view)
			: base(view.ViewModel,
						view.ViewModel.UserHeader,
						((AddAccountViewModel)view.ViewModel).FirstNameField,
						((AddAccountViewModel)view.ViewModel).LastNameField,
						((AddAccountViewModel)view.ViewModel).PhoneField,
						((AddAccountViewModel)view.ViewModel).StatePicker,
						((AddAccountViewModel)view.ViewModel).ZipCodeField,
						((AddAccountViewModel)view.ViewModel).EmailField,
						view.ViewModel.AccountHeader,
						((AddAccountViewModel)view.ViewModel).AccountNumberField,
						view.ViewModel.UsernameField,
						view.ViewModel.PasswordField,
						((AddAccountViewModel)view.ViewModel).UtilityPicker,
						((AddAccountViewModel)view.ViewModel).CommodityPicker,
						((AddAccountViewModel)view.ViewModel).SubmitButton,
						view.ViewModel.TermsLink)
		{
			_view = view;
			Title = view.ViewModel.Title;

			_view.Register(this);
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			_view.GetOptions();
		}
	}
}
