/*
 * Shows the utility outage form in portrait. The public constructor resolves a UtilityOutageView,
 * passes its view model and its report, contact, alert and enrollment fields to BaseFormActivity,
 * and then registers this activity with the view.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Utility Outage", ScreenOrientation = ScreenOrientation.Portrait)]
    class UtilityOutageActivity : BaseFormActivity
    {
        public UtilityOutageActivity() : this(ClientBootstrapper.ResolveFromContainer<UtilityOutageView>())
        {
        }

        /// <summary>
        /// The fields are passed in the order the form lists them, from the report-outage header
        /// down to the enroll button.
        /// </summary>
        private UtilityOutageActivity(UtilityOutageView view)
            : base(view.ViewModel, view.ViewModel.ReportOutageHeader, view.ViewModel.ContactInformation, view.ViewModel.ContactUtilityLink, view.ViewModel.OutageAlertsHeader, view.ViewModel.OutageInformation, view.ViewModel.NameField, view.ViewModel.PhoneField, view.ViewModel.EmailField, view.ViewModel.EnrollButton)
        {
            Title = view.ViewModel.Title;
            view.Register(this);
        }
    }
}
