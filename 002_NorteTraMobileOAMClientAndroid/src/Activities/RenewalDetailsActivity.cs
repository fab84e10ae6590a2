/*
 * Shows one plan's details: a renew button first, then the plan name, contract, rate and
 * description fields, followed by the view model's DocumentFields. The field list is fixed at
 * construction, because the activity overrides neither InvalidateWithNewFields nor any lifecycle
 * method.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Views;
using System.Linq;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Renewal Details", ScreenOrientation = ScreenOrientation.Portrait)]
    internal class RenewalDetailsActivity : BaseFormActivity
    {
        /// <summary>
        /// Parameterless constructor used by Android; the view is resolved from the client
        /// container and registers this activity.
        /// </summary>
        public RenewalDetailsActivity() : this(ClientBootstrapper.ResolveFromContainer<RenewalDetailsView>()) { }

        private RenewalDetailsActivity(RenewalDetailsView view)
            : base(view.ViewModel,
                 new BaseFormField[] {
                    view.ViewModel.RenewButton,
                    view.ViewModel.PlanNameField,
                    view.ViewModel.PlanContractField,
                    view.ViewModel.PlanRateField,
                    view.ViewModel.PlanDescriptionField,
                }.Concat(view.ViewModel.DocumentFields).ToArray())
        {
            Title = view.ViewModel.Title;
            view.Register(this);
        }

    }
}
