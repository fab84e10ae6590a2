/*
 * Login screen: Android creates it through the parameterless constructor, which resolves a
 * LoginView and passes its view model and fields, from logo down to registration link, to
 * BaseFormActivity in display order. Back calls ContextLogout on the view model before the usual
 * back handling.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Login", ScreenOrientation = ScreenOrientation.Portrait)]
    class LoginActivity : BaseFormActivity
    {
        private readonly LoginViewModel _viewModel;

        public LoginActivity()
            : this(ClientBootstrapper.ResolveFromContainer<LoginView>())
        {
        }

        private LoginActivity(LoginView view)
            : base(view.ViewModel, view.ViewModel.Logo, view.ViewModel.UsernameField, view.ViewModel.PasswordField, view.ViewModel.RememberUsernameField, view.ViewModel.LoginButton, view.ViewModel.ForgotUsernameLink, view.ViewModel.ForgotPasswordLink, view.ViewModel.RegistrationLink)
        {
            _viewModel = view.ViewModel;
            Title = _viewModel.Title;
            view.Register(this);
        }

        public override void OnBackPressed()
        {
            _viewModel.ContextLogout();
            base.OnBackPressed();
        }
    }
}
