/*
 * Hosts the AutoPay form. The base list receives, in display order, the amount and pay-method
 * info, amount entry, cancel button, block reason, payment method and wallet fields, the card and
 * check entry fields, the enroll-or-update button and the terms link. The view model is asked to
 * fetch payment info once the form is created.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "AutoPay", ScreenOrientation=ScreenOrientation.Portrait)]
	class AutoPayActivity : BaseFormActivity
	{
		private AutoPayView _view;

		public AutoPayActivity() : this(ClientBootstrapper.ResolveFromContainer<AutoPayView>())
		{
		}

		private AutoPayActivity(AutoPayView view) : base(
			view.ViewModel,
			view.ViewModel.AmountInfo,
			view.ViewModel.PayMethodInfo,
			view.ViewModel.PaymentAmountField,
			view.ViewModel.CancelButton,
			view.ViewModel.BlockReasonField,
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
			view.ViewModel.EnrollOrUpdateButton,
			view.ViewModel.TermsStaticLink
		)
		{
			// The view is kept so OnCreate can reach its view model after construction.
			_view = view;
			Title = view.ViewModel.Title;
			view.Register(this);
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// Requested only after base.OnCreate has built the form list and adapters.
			_view.ViewModel.GetPaymentInfo();
		}

		protected override void OnDestroy()
		{
			_view.ViewModel.PaymentInfoUpdated += null;
			base.OnDestroy();
		}
	}
}
