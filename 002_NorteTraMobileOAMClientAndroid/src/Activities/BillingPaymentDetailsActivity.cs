/*
 * Shows the details of a single transaction. The view model is resolved directly from the
 * container, and its bill amount, usage, start, end and invoice dates, payment amount, date and
 * type, and balance due become the form's rows. No view is registered, and OnCreate adds nothing
 * to the base setup.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Transaction Details", ScreenOrientation = ScreenOrientation.Portrait)]
	class BillingPaymentDetailsActivity : BaseFormActivity
	{
		private readonly BillingPaymentDetailsViewModel _viewModel;

		public BillingPaymentDetailsActivity() : this(ClientBootstrapper.ResolveFromContainer<BillingPaymentDetailsViewModel>())
		{
		}

		private BillingPaymentDetailsActivity(BillingPaymentDetailsViewModel viewModel) : base(
			viewModel,
			viewModel.BillAmount,
			viewModel.BillUsage,
			viewModel.BillStartDate,
			viewModel.BillEndDate,
			viewModel.BillInvoiceDate,
			viewModel.PaymentAmount,
			viewModel.PaymentDate,
			viewModel.PaymentType,
			viewModel.BalanceDue
		)
		{
			_viewModel = viewModel;
			Title = _viewModel.Title;
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
		}
	}
}
