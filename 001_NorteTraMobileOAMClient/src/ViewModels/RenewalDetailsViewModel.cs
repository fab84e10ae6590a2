/*
 * Shows the details of one plan and lets the user renew into it. The plan arrives through the
 * parameters stored on Link.RenewalDetails under the "Plan" key; without it, a blank placeholder
 * is used so every field still builds. The constructor turns the plan into info tiles, a
 * description field and a list of document links. Renew finds the account profile matching the
 * current account and passes its commodity code, with the plan's Id and MarketCode, to the data
 * layer along with the callback, while SaveAsRenewed separately records the current account as
 * renewed in the context service.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using System.Collections.Generic;
using System.Linq;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class RenewalDetailsViewModel: BaseViewModel
    {
        // Dictionary Members
        public const string DICTIONARY = "Plan";

        public const string CONFIRM_RENEWAL_TITLE = "Renew Contract";
        public const string CONFIRM_RENEWAL_DESCRIPTION = "Are you sure you want to renew your contract?";

        public const string SUBMITRENEWAL_TITLE = "Requesting Renewal";
        public const string SUBMITRENEWAL_DESCRIPTION = "Submitting renewal request...";

        public const string SUBMITRENEWALERROR_TITLE = "Error";
        public const string SUBMITRENEWALERROR_MESSAGE = "Error submitting your renewal request - please try again";

        public const string RENEWALSUCCESS_TITLE = "Renewal Completed";
        public const string RENEWALSUCCESS_DESCRIPTION = "Your renewal request has been submitted successfully. You will receive a confirmation email shortly.";

        #region Private Declarations
        
        internal const string TITLE = "Plan Details";

        // Button labels
        internal const string RENEWBUTTON_LABEL = "Renew";

        // Plan Info labels
        internal const string IDFIELD_LABEL = "ID";
        internal const string NAMEFIELD_LABEL = "Name";
        internal const string DESCRIPTIONFIELD_LABEL = "Description";
        internal const string CONTRACTFIELD_LABEL = "Contract Length";
        internal const string RATEFIELD_LABEL = "Rate";

        private IDataAccess _dataAccess;
        /// <summary>
        /// Set once in the constructor; Renew reads its Id and MarketCode.
        /// </summary>
        private OAMPlan _plan;

        #endregion

        #region Fields
        
        public readonly FormFieldInformation ErrorInformation;

        public readonly FormFieldButton RenewButton;
        
        public readonly FormFieldInfoTile PlanNameField;
        public readonly FormFieldInformation PlanDescriptionField;
        public readonly FormFieldInfoTile PlanContractField;
        public readonly FormFieldInfoTile PlanRateField;

        #endregion
        
        #region Constructor/Base Implementations
        
        public RenewalDetailsViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;
            // The parameters are read when the view model is built, so they must be stored on the
            // link before construction. A value under the key that is not an OAMPlan makes the
            // cast throw InvalidCastException.
            if (Link.RenewalDetails.Parameters.ContainsKey(DICTIONARY))
            {
                _plan = (OAMPlan)Link.RenewalDetails.Parameters[DICTIONARY];
            }
            else
            {
                // Placeholder with empty strings and a zero rate, so the rate tile reads "0¢";
                // every other member keeps whatever default OAMPlan gives it.
                _plan = new OAMPlan { Name = string.Empty, ContractLength = string.Empty, Rate = 0, Description = string.Empty };
            }

            // Buttons
            RenewButton = new FormFieldButton
            {
                Label = RENEWBUTTON_LABEL
            };

            PlanNameField = new FormFieldInfoTile
            {
                Label = NAMEFIELD_LABEL,
                SubText = _plan.Name
            };

            PlanContractField = new FormFieldInfoTile
            {
                Label = CONTRACTFIELD_LABEL,
                SubText = _plan.ContractLength
            };

            PlanRateField = new FormFieldInfoTile
            {
                Label = RATEFIELD_LABEL,
                SubText = _plan.Rate.ToString() + "¢"
            };

            PlanDescriptionField = new FormFieldInformation
            {
                Label = _plan.Description
            };

            DocumentFields = GetLinksForDocumentFields(_plan);
        }

        #endregion

        #region Base Property Overrides

        public override string Title
        {
            get { return TITLE; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Assigned only in the constructor; a plan without documents yields an empty array, never
        /// null.
        /// </summary>
        public FormFieldLink[] DocumentFields { get; private set; }

        /// <summary>
        /// When there is no profile or no matching account profile, resultingAction gets false and
        /// RenewAccount is not called; otherwise the callback is handed to RenewAccount.
        /// </summary>
        internal void Renew(System.Action<bool> resultingAction)
        {
            // Validate we have a current profile
            if (_contextService.CurrentProfile == null || _contextService.CurrentProfile.AccountProfiles == null)
            {
                resultingAction(false);
                return;
            }

            // Find the profile that we're currently using by UAN
            OAMAccountProfile profile = _contextService.CurrentProfile.AccountProfiles.SingleOrDefault(a =>
                a.UtilityAccountNumber == _contextService.CurrentAccount.UtilityAccountNumber);

            // If we found a profile, attempt renewal
            if (profile == null)
            {
                resultingAction(false);
            }
            else
            {
                _dataAccess.RenewAccount(profile.CommodityCode, _plan.Id, _plan.MarketCode, resultingAction);
            }
        }

        /// <summary>
        /// Renew does not call this; the caller decides when the current account is recorded as
        /// renewed.
        /// </summary>
        internal void SaveAsRenewed()
        {
            _contextService.SaveAsRenewed(_contextService.CurrentAccount);
        }

        #endregion

        #region Private Methods

        private FormFieldLink[] GetLinksForDocumentFields(OAMPlan plan)
        {
            // Null Documents count as an empty list. Each file becomes an external web link keyed
            // "Url" whose Object joins Id and Extension (e.g. Id "guide" and Extension ".pdf" give
            // "guide.pdf"), with the file's Name as both label and preferred title.
            return (plan.Documents ?? new OAMFile[] {})
                .Select(f => new FormFieldLink(Link.ExternalWebLink)
                {
                    Label = f.Name,
                    LinkType = FormFieldLinkType.Web,
                    Key = "Url",
                    Object = f.Id + f.Extension,
                    PreferredTitle = f.Name
                }).ToArray();
        }

        #endregion
    }
}
