/*
 * Lists billing and payment history below the current balance, with dividers between the rows.
 */
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Billing Payment History", ScreenOrientation=ScreenOrientation.Portrait)]
	class BillingPaymentHistoryActivity : BaseFormActivity
	{
		public BillingPaymentHistoryActivity() : this(ClientBootstrapper.ResolveFromContainer<BillingPaymentHistoryView>())
		{
		}

		private BillingPaymentHistoryActivity(BillingPaymentHistoryView view) : base(
			view.ViewModel,
			new BaseFormField[]{view.ViewModel.CurrentBalance}.Concat(view.ViewModel.BillingPaymentHistory).ToArray()
		)
		{
			Title = view.ViewModel.Title;
			view.Register(this);
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			UseDividedList(true);
		}
	}
}
