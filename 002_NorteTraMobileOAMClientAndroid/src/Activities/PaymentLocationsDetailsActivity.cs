/*
 * Shows one payment location's details from a resolved PaymentLocationsDetailsView: a header,
 * hours and phone tiles, and phone and directions links. Its attribute sets no fixed screen
 * orientation.
 */
using Android.App;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Payment Location Details")]
	class  PaymentLocationsDetailsActivity : BaseFormActivity
	{
		public PaymentLocationsDetailsActivity()
			: this(ClientBootstrapper.ResolveFromContainer<PaymentLocationsDetailsView>())
		{
		}

		public PaymentLocationsDetailsActivity(PaymentLocationsDetailsView view)
			: base(view.ViewModel, 
									view.ViewModel.NameHeader,
									view.ViewModel.HoursTile,
									view.ViewModel.PhoneTile,
									view.ViewModel.PhoneLink,
									view.ViewModel.DirectionsLink)
		{
			Title = view.ViewModel.Title;

			view.Register(this);
		}
	}
}
