/*
 * Account screen: the parameterless constructor resolves a YourAccountView and shows profile
 * details, account management links with a profile picker, and the current account's email and
 * addresses. On each resume it refreshes the view's options and invalidates the list, so changes
 * made on other screens show when the user returns.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Your Account", ScreenOrientation = ScreenOrientation.Portrait)]
    class YourAccountActivity : BaseFormActivity
    {
        private YourAccountView _view;
        
        public YourAccountActivity()
            : this(ClientBootstrapper.ResolveFromContainer<YourAccountView>())
        {
        }

        /// <summary>
        /// The fields are passed in display order: profile header, email and phone; the
        /// manage-accounts header, edit link, picker, add and remove links; then the
        /// current-account header, email and the two address fields.
        /// </summary>
        private YourAccountActivity(YourAccountView view)
            : base(view.ViewModel, view.ViewModel.ProfileInformationHeader, 
                                    view.ViewModel.ProfileEmail, 
                                    view.ViewModel.ProfilePhone,
                                    view.ViewModel.ManageAccountsHeader,
                                    view.ViewModel.EditAccountLink,
                                    view.ViewModel.AccountProfilePicker, 
                                    view.ViewModel.AddAccountLink,
                                    view.ViewModel.RemoveAccountLink,
                                    view.ViewModel.CurrentAccountHeader, 
                                    view.ViewModel.AccountEmail, 
                                    view.ViewModel.ServiceAddressNoLink, 
                                    view.ViewModel.BillingAddressNoLink)
            
        {
            _view = view;
            Title = view.ViewModel.Title;
            view.Register(this);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // SetOptions refreshes the view's options before Invalidate rebuilds the list. Both
            // run after base.OnResume, which has already refreshed the sign-out button.
            _view.SetOptions();
            Invalidate();
        }
    }
}
