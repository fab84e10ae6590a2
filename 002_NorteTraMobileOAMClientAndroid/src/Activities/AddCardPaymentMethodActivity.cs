/*
 * Hosts the card payment-method form. The public constructor resolves an AddCardPaymentMethodView
 * and passes its nickname, card number, expiration, CCV and zip code fields, save button and terms
 * link to the base list. The view is registered once the title is set.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Add Payment Method", ScreenOrientation=ScreenOrientation.Portrait)]
    class AddCardPaymentMethodActivity : BaseFormActivity
    {
		public AddCardPaymentMethodActivity() : this(ClientBootstrapper.ResolveFromContainer<AddCardPaymentMethodView>())
		{
		}
	
		private AddCardPaymentMethodActivity(AddCardPaymentMethodView view) : base(
			view.ViewModel,
			view.ViewModel.NickNameField,
			view.ViewModel.CreditCardNumberField,
			view.ViewModel.CreditCardExpirationField,
			view.ViewModel.CreditCardCCVField,
			view.ViewModel.CreditCardZipCodeField,
			view.ViewModel.SavePaymentMethodButton,
			view.ViewModel.TermsStaticLink
		)
		{
			Title = view.ViewModel.Title;
			view.Register(this);
		}
    }
}
