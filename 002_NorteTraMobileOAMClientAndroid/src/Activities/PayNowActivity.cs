/*
 * Shows how to pay and the current bill. The view model supplies thirteen fields: a header,
 * information text and links to pay online, by phone or by scheduled payment, then a bill-info
 * header with balance due, due date, service address, billed usage, billing start and end dates
 * and account number.
 */
namespace NorteTra.MobileOAM.Client.Android.Activities
{
	using Dialogs;
	using Navigation;
	using Services;
	using ViewModels;
	using Views;
	using global::Android.App;
	using global::Android.Content;
	using global::Android.Content.PM;
	using global::Android.OS;
	using global::Android.Runtime;
	using global::Android.Views;
	using global::Android.Webkit;
	using global::Android.Widget;

	[Activity(Label = "Pay Now", ScreenOrientation = ScreenOrientation.Portrait)]
	internal class PayNowActivity : BaseFormActivity
	{
		/// <summary>
		/// Holds the view for the activity's lifetime. It supplies the title and is registered in
		/// the constructor.
		/// </summary>
		private readonly PayNowView _view;

        public PayNowActivity()
            : this(ClientBootstrapper.ResolveFromContainer<PayNowView>())
        {
		}

        public PayNowActivity(PayNowView view)
            : base(view.ViewModel, new FormFields.BaseFormField[]
                {
                    view.ViewModel.PayNowHeader,
                    view.ViewModel.PayNowInformation,
                    view.ViewModel.PayOnlineLink,
                    view.ViewModel.PayByPhoneLink,
                    view.ViewModel.ScheduledPaymentLink,
                    view.ViewModel.BillInfoHeader,
                    view.ViewModel.CurrentBalanceDue,
                    view.ViewModel.CurrentDueDate,
                    view.ViewModel.ServiceAddress,
                    view.ViewModel.BilledUsage,
                    view.ViewModel.BillingStartDate,
                    view.ViewModel.BillingEndDate,
                    view.ViewModel.AccountNumber
                })
		{
			_view = view;
			Title = _view.ViewModel.Title;
			_view.Register(this);
		}

        protected override void OnCreate(Bundle bundle)
        {
            // OnCreate and OnDestroy only defer to the base activity.
            base.OnCreate(bundle);   
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }
	}
}
