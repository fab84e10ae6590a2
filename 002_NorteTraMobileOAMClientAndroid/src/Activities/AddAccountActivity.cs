/*
 * Hosts the add-account form. The note, name, phone, zip code, account number, email info, state,
 * utility and commodity pickers and the submit button become list rows in that order, and the view
 * is asked for its options once the form has been created.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Add Account", ScreenOrientation= ScreenOrientation.Portrait)]
	class AddAccountActivity : BaseFormActivity
	{
		private readonly AddAccountView _view;

		public AddAccountActivity() : this(ClientBootstrapper.ResolveFromContainer<AddAccountView>())
		{
		}

		private AddAccountActivity(AddAccountView view) : base(
			view.ViewModel,
			view.ViewModel.NoteInformation,
			view.ViewModel.FirstNameField,
			view.ViewModel.LastNameField,
			view.ViewModel.PhoneField,
			view.ViewModel.ZipCodeField,
			view.ViewModel.AccountNumberField,
			view.ViewModel.EmailInfo,
			view.ViewModel.StatePicker,
			view.ViewModel.UtilityPicker,
			view.ViewModel.CommodityPicker,
			view.ViewModel.SubmitButton
		)
		{
			_view = view;
			Title = view.ViewModel.Title;
			_view.Register(this);
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			// Runs after base.OnCreate, so the form list and its adapters already exist when the
			// options are requested.
			_view.GetOptions();
		}
	}
}
