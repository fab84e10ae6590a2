/*
 * Shows the billing and payment hub: the payment-processor error info followed by links to e-bill,
 * AutoPay, payment methods and history, drawn as a divided list. The view is registered with this
 * activity after the title is set.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Billing Payment Info", ScreenOrientation=ScreenOrientation.Portrait)]
	class BillingPaymentInfoActivity : BaseFormActivity
	{
		public BillingPaymentInfoActivity() : this(ClientBootstrapper.ResolveFromContainer<BillingPaymentInfoView>())
		{
		}

		private BillingPaymentInfoActivity(BillingPaymentInfoView view) : base(
			view.ViewModel,
			view.ViewModel.PaymentProcessorErrorInfoField,
			view.ViewModel.EBillLink,
			view.ViewModel.AutoPayLink,
			view.ViewModel.PaymentMethodsLink,
			view.ViewModel.HistoryLink
		)
		{
			Title = view.ViewModel.Title;
			view.Register(this);
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			UseDividedList(useDividers: true);
		}
	}
}
