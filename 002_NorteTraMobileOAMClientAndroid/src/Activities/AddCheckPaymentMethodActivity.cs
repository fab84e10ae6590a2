/*
 * Hosts the bank-check payment-method form. It passes the resolved view's nickname, routing
 * number, account number and first and last name fields, the save button and the terms link to the
 * base list, in that order, then registers the view.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Add Payment Method", ScreenOrientation=ScreenOrientation.Portrait)]
    class AddCheckPaymentMethodActivity : BaseFormActivity
    {
		public AddCheckPaymentMethodActivity() : this(ClientBootstrapper.ResolveFromContainer<AddCheckPaymentMethodView>())
		{
		}
	
		private AddCheckPaymentMethodActivity(AddCheckPaymentMethodView view) : base(
			view.ViewModel,
			view.ViewModel.NickNameField,
			view.ViewModel.RoutingNumberField,
			view.ViewModel.AccountNumberField,
			view.ViewModel.FirstNameField,
			view.ViewModel.LastNameField,
			view.ViewModel.SavePaymentMethodButton,
			view.ViewModel.TermsStaticLink
		)
		{
			Title = view.ViewModel.Title;
			view.Register(this);
		}
    }
}
