/*
 * Shows one saved payment method for editing. Eight fields from the view model go to the base
 * form: nickname, card update info, expiration, CCV and zip code, the update and delete buttons,
 * and a terms link. The view is registered after the title is set.
 */
namespace NorteTra.MobileOAM.Client.Android.Activities
{
	using Dialogs;
    using ViewModels;
	using Views;
	using global::Android.App;
	using global::Android.Content.PM;
	using global::Android.OS;
    using Services;
    using FormFields;
    using NorteTra.MobileOAM.Client.Navigation;

	[Activity(Label = "Payment Method Details", ScreenOrientation = ScreenOrientation.Portrait)]
	internal class PaymentMethodDetailsActivity : BaseFormActivity
	{
        private PaymentMethodDetailsViewModel _viewModel;
        private PaymentMethodDetailsView _view;

		public PaymentMethodDetailsActivity()
            : this(ClientBootstrapper.ResolveFromContainer<PaymentMethodDetailsView>())
		{
		}


        public PaymentMethodDetailsActivity(PaymentMethodDetailsView view)
            : base(view.ViewModel, new BaseFormField[] { view.ViewModel.NickNameField, view.ViewModel.UpdateCCInfoField, view.ViewModel.CreditCardExpirationField, view.ViewModel.CreditCardCCVField, view.ViewModel.CreditCardZipCodeField, view.ViewModel.UpdateButton, view.ViewModel.DeleteButton, view.ViewModel.TermsStaticLink })
        {
            _view = view;
            _viewModel = view.ViewModel;
            Title = _viewModel.Title;
            _view.Register(this);
        }
	}
}
