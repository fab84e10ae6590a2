/*
 * Lets the user edit account contact and billing details. The view model supplies the title and
 * nine fields: a contact header with email and phone, a billing header with address, city, state
 * and zip, then the update button. The form is invalidated again each time the activity resumes.
 */
namespace NorteTra.MobileOAM.Client.Android.Activities
{
	using Dialogs;
	using Navigation;
	using ViewModels;
	using Views;
	using global::Android.App;
	using global::Android.Content;
	using global::Android.Content.PM;
	using global::Android.OS;

	[Activity(Label = "Edit Account", ScreenOrientation = ScreenOrientation.Portrait)]
	internal class EditAccountActivity : BaseFormActivity
	{
		public EditAccountActivity()
            : this(ClientBootstrapper.ResolveFromContainer<EditAccountView>())
		{
		}

        private EditAccountActivity(EditAccountView view)
            : base(view.ViewModel, new FormFields.BaseFormField[]
                { 
                    view.ViewModel.ContactInfoHeader, 
                    view.ViewModel.EmailField,
                    view.ViewModel.PhoneField,
                    view.ViewModel.BillingInfoHeader,
                    view.ViewModel.AddressField,
                    view.ViewModel.CityField,
                    view.ViewModel.StateField,
                    view.ViewModel.ZipCodeField,
                    view.ViewModel.UpdateButton,
                })
		{
			Title = view.ViewModel.Title;
            view.Register(this);
		}

        /// <summary>
        /// Invalidate runs on every resume, including returns from other screens, not only after
        /// creation. It follows base.OnResume, so the base activity has finished resuming first.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            Invalidate();
        }
	}
}
