/*
 * Builds the scheduled payment form from a resolved ScheduledPaymentView. In order, the base form
 * receives a block reason, minimum amount info, payment and donation fields, date and cut-off
 * info, payment method and wallet choices, credit card fields, check fields, a save-to-wallet
 * option, the submit button and a terms link.
 */
using NorteTra.MobileOAM.Client.ViewModels;
using Android.App;
using Android.Content.PM;
using Android.OS;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Scheduled Payment", ScreenOrientation = ScreenOrientation.Portrait)]
	class ScheduledPaymentActivity : BaseFormActivity
	{
		private ScheduledPaymentViewModel _viewModel;
		private ScheduledPaymentView _view;

		public ScheduledPaymentActivity()
			: this(ClientBootstrapper.ResolveFromContainer<ScheduledPaymentView>())
		{
		}

		/// <summary>
		/// Both the card and check field groups are always passed. This constructor does not choose
		/// between them.
		/// </summary>
		public ScheduledPaymentActivity(ScheduledPaymentView view)
			: base(view.ViewModel,
				view.ViewModel.BlockReasonField,
					 view.ViewModel.MinPaymentAmountInfo,
					 view.ViewModel.PaymentAmountField,
					 view.ViewModel.DonationInfoField,
					 view.ViewModel.DonationAmountField,
					 view.ViewModel.DateField,
					 view.ViewModel.CutOffInfoField,
					 view.ViewModel.PaymentMethodField,
					 view.ViewModel.WalletItemsField,
					 view.ViewModel.CreditCardNumberField,
					 view.ViewModel.CreditCardExpirationField,
					 view.ViewModel.CreditCardCCVField,
					view.ViewModel.CreditCardZipCodeField,
					view.ViewModel.CheckRoutingNoField,
					view.ViewModel.CheckAccountNoField,
					 view.ViewModel.CheckFirstNameField,
					 view.ViewModel.CheckLastNameField,
					 view.ViewModel.SaveToWalletField,
					 view.ViewModel.SubmitPaymentButton,
					 view.ViewModel.TermsStaticLink)
		{
			_view = view;
			_viewModel = view.ViewModel;
			Title = _viewModel.Title;

			_view.Register(this);
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
		}
	}
}
