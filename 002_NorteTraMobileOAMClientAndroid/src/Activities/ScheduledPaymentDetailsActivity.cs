/*
 * Builds the form for viewing and changing an existing scheduled payment from a resolved
 * ScheduledPaymentDetailsView. Unlike the new-payment form, it adds a reference id and an
 * update-payment-method field, drops the donation fields, and ends with update and delete buttons
 * before the terms link.
 */
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;

using Android.App;
using Android.Content.PM;


namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Scheduled Payment Details", ScreenOrientation = ScreenOrientation.Portrait)]
	class ScheduledPaymentDetailsActivity : BaseFormActivity
	{
		private ScheduledPaymentDetailsViewModel _viewModel;
		private ScheduledPaymentDetailsView _view;

		public ScheduledPaymentDetailsActivity()
			: this(ClientBootstrapper.ResolveFromContainer<ScheduledPaymentDetailsView>())
		{
		}

		/// <summary>
		/// Every field, including both the card and check groups, is passed up front. The title is
		/// set and the view registered only after the base constructor has them.
		/// </summary>
		public ScheduledPaymentDetailsActivity(ScheduledPaymentDetailsView view)
			: base(view.ViewModel,
						view.ViewModel.BlockReasonField,
				 		view.ViewModel.ReferenceIdField,
						view.ViewModel.MinPaymentAmountInfo,
						view.ViewModel.PaymentAmountField,
						 view.ViewModel.DateField,
						 view.ViewModel.CutOffInfoField,
						 view.ViewModel.UpdatePaymentMethodField,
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
						 view.ViewModel.UpdateButton,
						 view.ViewModel.DeleteButton,
						 view.ViewModel.TermsStaticLink)
		{
			_view = view;
			_viewModel = view.ViewModel;
			Title = _viewModel.Title;

			_view.Register(this);
		}
	}
}
