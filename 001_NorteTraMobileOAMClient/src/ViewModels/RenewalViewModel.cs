/*
 * Drives the plan renewal screen. The constructor starts in the no-plans state with an empty link
 * list. UpdateRenewalPlans fetches eligible plans through the data access object and reports them
 * through a cancelable callback. SetLinksForRenewalPlans takes a plan array, builds one details
 * link per plan and picks the information text and list heading from the plan count.
 */
using System;
using System.Linq;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels {
    public class RenewalViewModel : BaseViewModel
    {
        #region Public Fields
        public FormFieldInformation RenewalInformationField;
        public FormFieldLink[] ResultFields;
        public readonly FormFieldLink RenewalDetailsLink;
        #endregion

        #region Private Constants
        internal const string TITLE = "Renew Plan";
        internal const string RENEWALINFO_FORNOPLANS_LABEL = "Please visit http://www.nortetra.com or call to talk to a DE representative to renew your plan.";
        internal const string RENEWALINFO_FORSINGLEPLAN_LABEL = "Renew your plan!";
        internal const string RENEWALINFO_FORMULTIPLANS_LABEL = "Choose from the list of eligible plans!";
        internal const string CHANGEPLANS_LABEL = "Eligible Plans";
        internal const string ONLYPLAN_LABEL = "Eligible Plan";
        internal const string CHOOSEPLAN_LABEL = "Select plan";
        #endregion

        #region Public Constants
        public const string LOADINGPLANS_TITLE = "Loading";
        public const string LOADINGPLANS_DESCRIPTION = "Loading available renewal plans...";
        public const string PLANS_LOADFAILED = "There was a problem loading renewal plans available. Please try again later.";
        #endregion

        #region Constructors
        /// <summary>
        /// Until plans are set, the screen shows the no-plans text and an empty ChangePlanLabel.
        /// </summary>
        public RenewalViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService) : base(contextService, networkService, analyticService, brandingService) {
            _dataAccess = dataAccess;
            RenewalInformationField = new FormFieldInformation
            {
                Label = RENEWALINFO_FORNOPLANS_LABEL
            };
            ChangePlanLabel = String.Empty;
            ResultFields = new FormFieldLink[] { };
        }
        #endregion

        #region Public Properties
        public override string Title { get { return TITLE; } }
        #endregion

        #region Public Methods
        public string ChangePlanLabel { get; private set; }
        #endregion

        #region Private Fields
        private NorteTra.MobileOAM.Data.DAL.IDataAccess _dataAccess;
        #endregion

        #region Internal Methods
        /// <summary>
        /// Without a loaded profile, the callback runs at once with null and no request is made.
        /// Otherwise the data layer receives the same callback for the fetched plans.
        /// </summary>
        internal void UpdateRenewalPlans(CancelableAction<OAMPlan[]> resultingAction) {
            if (_contextService.CurrentProfile == null)
            {
                resultingAction.RunResultingAction(null);
                return;
            }
            _dataAccess.GetRenewalPlans(resultingAction);
        }

        /// <summary>
        /// Each plan becomes a link that carries the plan object under the key "Plan". The sub-text
        /// adds " months" unless ContractLength already contains "month". For example, Rate 9.5,
        /// UnitOfMeasure "kWh" and ContractLength "12" give "9.5¢ at 2000 kWh, with a term of 12
        /// months", while "24 months" is used as given.
        /// </summary>
        internal void SetLinksForRenewalPlans(OAMPlan[] renewalPlans) {
            ResultFields = (from p in renewalPlans select new FormFieldLink(Navigation.Link.RenewalDetails)
                {
                    Label = p.Name,
                    SubText = String.Format("{0}¢ at 2000 {1}, with a term of {2}", p.Rate, p.UnitOfMeasure, ((p.ContractLength != null) && p.ContractLength.Contains("month")) ? p.ContractLength : String.Format("{0} months", p.ContractLength)),
                    LinkType = FormFieldLinkType.WithObject,
                    Key = "Plan",
                    Object =  p
                }).ToArray();

            // Zero plans restores the no-plans text and clears the heading; one plan uses the
            // singular heading, and two or more use the plural one. A later call with a new array
            // therefore replaces all of this state.
            if (renewalPlans.Length == 0)
            {
                RenewalInformationField.Label = RENEWALINFO_FORNOPLANS_LABEL;
                ChangePlanLabel = String.Empty;
            } 
            else if (renewalPlans.Length == 1)
            {
                RenewalInformationField.Label = RENEWALINFO_FORSINGLEPLAN_LABEL;
                ChangePlanLabel = RenewalViewModel.ONLYPLAN_LABEL;
            } 
            else
            {
                RenewalInformationField.Label = RENEWALINFO_FORMULTIPLANS_LABEL;
                ChangePlanLabel = RenewalViewModel.CHANGEPLANS_LABEL;
            }
        }
        #endregion

    }
}
