/*
 * Shows one home service's details from a HomeServicesDetailsViewModel resolved directly, with no
 * view object, so nothing is registered.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Home Services Details", ScreenOrientation = ScreenOrientation.Portrait)]
	class HomeServicesDetailsActivity : BaseFormActivity
	{
		private HomeServicesDetailsViewModel _viewModel;

		public HomeServicesDetailsActivity()
			: this(ClientBootstrapper.ResolveFromContainer<HomeServicesDetailsViewModel>())
		{
		}

		/// <summary>
		/// The base form gets the name header, service and phone tiles, and phone, directions and
		/// website links.
		/// </summary>
		public HomeServicesDetailsActivity(HomeServicesDetailsViewModel viewModel)
			: base(viewModel,
					 viewModel.NameHeader,
					 viewModel.ServiceTile,
					 viewModel.PhoneTile,
					 viewModel.PhoneLink,
					 viewModel.DirectionsLink,
					 viewModel.WebsiteLink)
		{
			_viewModel = viewModel;
			Title = _viewModel.Title;
		}
	}
}
