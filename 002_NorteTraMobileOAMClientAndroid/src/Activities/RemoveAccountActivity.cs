/*
 * Builds the remove-account form from a resolved RemoveAccountView: an information field, an
 * account picker, number and address info for a single eligible account, and a remove button.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Remove Account", ScreenOrientation = ScreenOrientation.Portrait)]
	class RemoveAccountActivity : BaseFormActivity
	{
        private RemoveAccountView _view;

		public RemoveAccountActivity() 
			: this(ClientBootstrapper.ResolveFromContainer<RemoveAccountView>())
		{
        }

		private RemoveAccountActivity(RemoveAccountView view)
			: base(view.ViewModel, 
						 view.ViewModel.RemoveAccountInformation,
                         view.ViewModel.AccountProfilePicker,
                         view.ViewModel.SingleEligibleAccountNumberInfo,
                         view.ViewModel.SingleEligibleAccountAddressInfo,
						 view.ViewModel.RemoveAccountButton)
		{
            _view = view;
			Title = view.ViewModel.Title;

			view.Register(this);
        }

		protected override void OnResume()
		{
			base.OnResume();

            // Runs after base.OnResume on every resume, not only the first, so SetOptions is
            // called again each time the screen comes back.
            _view.SetOptions();
        }
	}
}
