/*
 * Shows the alert settings form. The constructor hands the base form eleven view-model fields in
 * display order: three header, info and picker groups, an extra day picker after the
 * balance-updates group, and finally the update button. On every resume the activity asks the view
 * to SetOptions again, after the base resume has run.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Manage Alerts", ScreenOrientation = ScreenOrientation.Portrait)]
    internal class ManageAlertsActivity : BaseFormActivity
    {
        private ManageAlertsView _view;
        /// <summary>
        /// Android uses this parameterless constructor; the view is resolved from the client
        /// container and registered with the activity.
        /// </summary>
        public ManageAlertsActivity() : this(ClientBootstrapper.ResolveFromContainer<ManageAlertsView>()) { }

        private ManageAlertsActivity(ManageAlertsView view)
            : base(view.ViewModel, new BaseFormField[]
            {
                view.ViewModel.AlertsHeader,
                view.ViewModel.AlertsInfo,
                view.ViewModel.AlertsPicker,
                view.ViewModel.LowBalanceHeader,
                view.ViewModel.LowBalanceInfo,
                view.ViewModel.LowBalancePicker,
                view.ViewModel.BalanceUpdatesHeader,
                view.ViewModel.BalanceUpdatesInfo,
                view.ViewModel.BalanceUpdatesPicker,
                view.ViewModel.BalanceUpdatesDayPicker,
                view.ViewModel.UpdateButton
            })
        {
            _view = view;
            Title = view.ViewModel.Title;
            view.Register(this);
        }

        /// <summary>
        /// Runs on every return to the screen, not only the first, and always after base.OnResume.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            _view.SetOptions();
        }
    }
}
