/*
 * Lists scheduled payments under a message field, built from a resolved
 * ScheduledPaymentManagementView.
 */
using NorteTra.MobileOAM.Client.ViewModels;
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Views;
using System.Linq;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Scheduled Payment", ScreenOrientation = ScreenOrientation.Portrait)]
	class ScheduledPaymentManagementActivity : BaseFormActivity
	{
		private ScheduledPaymentManagementViewModel _viewModel;
		private ScheduledPaymentManagementView _view;

		public ScheduledPaymentManagementActivity()
			: this(ClientBootstrapper.ResolveFromContainer<ScheduledPaymentManagementView>())
		{
		}

		private ScheduledPaymentManagementActivity(ScheduledPaymentManagementView view)
			: base(view.ViewModel,
						new BaseFormField[] { view.ViewModel.MessageField }
								.Concat(view.ViewModel.ScheduledPaymentFields)
								.ToArray())
		{
			_view = view;
			_viewModel = view.ViewModel;
			Title = _viewModel.Title;

			_view.Register(this);
		}
	}
}
