/*
 * Shows a push notification using a PushNotificationViewModel resolved directly from the container
 * rather than through a view, so there is no Register call.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Push Notification", ScreenOrientation = ScreenOrientation.Portrait)]
	class PushNotificationActivity : BaseFormActivity
	{
		private readonly PushNotificationViewModel _viewModel; 

		public PushNotificationActivity()
			: this(ClientBootstrapper.ResolveFromContainer<PushNotificationViewModel>())
		{
		}

		private PushNotificationActivity(PushNotificationViewModel viewModel)
			: base(viewModel,
							viewModel.PushNotificationMessageField)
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
