/*
 * Backs the alert preferences screen, where four pickers edit alert subscriptions on the current
 * account, each found by its Id. Each picker gets two delegates: one reports whether it should
 * show, and the other refills it from its subscription through AlertsPickerUpdate, which sets the
 * options, display text and selected index. SetPickerOptions runs that refill for every
 * subscription the account has. The Update...PickerSelection methods write a chosen option's Value
 * back into the matching subscription in place, and UpdateAlertPreferences hands the edited
 * account to the data layer, reporting the outcome through its callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class ManageAlertsViewModel : BaseSharedUpdateViewModel
    {
        #region Private Declarations

        public const string BALANCE_UPDATES_LABEL = "Balance Updates";
        public const string LOW_BALANCE_LABEL = "Low Balance Alerts";
        public const string ALERTS_RECEIVED_LABEL = "Contact Preferences";
        /// <summary>
        /// Static rather than const because Environment.NewLine is not a compile-time constant; it
        /// puts the email and SMS notes on two lines.
        /// </summary>
        public static string EMAIL_AND_SMS_CONFIRMATION_DESCRIPTION = "Email alerts will be sent to your profile's email address." +
                                                                        Environment.NewLine + "SMS alerts may incur charges based on your mobile plan.";

        public const string SELECT_METHOD_TITLE = "Please select the method by which you would like to receive alerts";
        public const string METHOD_CONFIRMATION_TITLE = "Please Note:";
        public const string EMAIL_CONFIRMATION_DESCRIPTION = "Email alerts will be sent to your profile's email address.";

        public const string SMS_CONFIRMATION_DESCRIPTION = "SMS alerts may incur charges based on your mobile plan.";

        public const string LOW_BALANCE_TITLE = "Days before zero balance";
        public const string BALANCE_UPDATES_TITLE = "Send balance updates";
        public const string BALANCE_UPDATES_DAY_TITLE = "On";
        public const string ALERTS_RECEIVED_TITLE = "Send Updates via";

        public const string UPDATING_TITLE = "Updating";
        public const string UPDATING_DESCRIPTION = "Updating alert preferences...";

        public const string SUCCESS_TITLE = "Success";
        public const string ERROR_TITLE = "Error";

        public const string SUCCESS_MESSAGE = "Alert preferences updated successfully";
        public const string ERROR_MESSAGE = "There was an error updating alert preferences. Please try again later.";

        internal const string TITLE = "Manage Alerts";
        internal const string ALERTS_RECEIVED_TEXT = "You will receive alerts for Payment Confirmations, Disconnect Notifications, and Reconnect Notifications.";
        internal static string CONTACT_PREFERENCE_LABEL = "You currently receive alerts via {0}";
        internal const string LOW_BALANCE_TEXT = "Estimated number of days before your balance reaches $0.00.";
        internal const string BALANCE_UPDATES_TEXT = "How often do you want to receive balance updates?";

        internal const string UPDATE_BUTTON_LABEL = "Update Preferences";

        /// <summary>
        /// These Ids match OAMAlertSubscription.Id on the current account. This one drives the
        /// contact-method picker, while CONNECT_ID through BALANCE_COMM_ID have no picker of their
        /// own and follow its choice in UpdateAlertsPickerSelection.
        /// </summary>
        internal const string CONTACT_PREFERENCE_ID = "GeneralCommunication";
        /// <summary>
        /// These three back the low-balance, frequency and day pickers, and
        /// SetPickerOptions(string) maps each one to its picker.
        /// </summary>
        internal const string LOW_BALANCE_ID = "LowBalanceDays";
        internal const string BALANCE_UPDATE_ID = "BalanceUpdateFrequency";
        internal const string BALANCE_UPDATE_DAY_ID = "BalanceUpdateDay";
        internal const string CONNECT_ID = "DisReconnectCommunication";
        internal const string PAYMENT_ID = "PaymentCommunication";
        internal const string LOW_BALANCE_COMM_ID = "LowBalanceCommunication";
        internal const string BALANCE_COMM_ID = "UsageBalanceCommunication";
        /// <summary>
        /// Only contact-method options whose Value is exactly one of these survive cleanUpOptions,
        /// and the match is case-sensitive.
        /// </summary>
        internal static string[] ACCEPTED_CONTACT_VALUES = new string[] { "Email", "SMS", "EmailAndSMS" };

        #endregion

        #region Fields
        
        /// <summary>
        /// Alerts received
        /// </summary>
        public readonly FormFieldInformation AlertsHeader;
        public readonly FormFieldInformation AlertsInfo;
        public readonly FormFieldPicker AlertsPicker;

        /// <summary>
        /// Low balance
        /// </summary>
        public readonly FormFieldInformation LowBalanceHeader;
        public readonly FormFieldInformation LowBalanceInfo;
        public readonly FormFieldPicker LowBalancePicker;

        /// <summary>
        /// Balance updates 
        /// </summary>
        public readonly FormFieldInformation BalanceUpdatesHeader;
        public readonly FormFieldInformation BalanceUpdatesInfo;
        public readonly FormFieldPicker BalanceUpdatesPicker;
        public readonly FormFieldPicker BalanceUpdatesDayPicker;

        /// <summary>
        /// Save
        /// </summary>
        public readonly FormFieldButton UpdateButton;

        #endregion

        #region Constructor/Base Implementations

        public ManageAlertsViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService)
            : base(contextService, networkService, dataAccess, analyticService)
        {
            // Alerts received
            AlertsHeader = new FormFieldInformation { Label = ALERTS_RECEIVED_LABEL, Highlight = FormFieldHighlight.HEADER };
            AlertsInfo = new FormFieldInformation { Label = ALERTS_RECEIVED_TEXT };
            // The lambdas read the AlertsPicker field when they are invoked, not when they are
            // created, so they can refer to the picker being built here. The first reports whether
            // it holds options, and the second refills it from the GeneralCommunication
            // subscription.
            AlertsPicker = new FormFieldPicker(() => AlertsPickerVisible(AlertsPicker),
                () => AlertsPickerUpdate(AlertsPicker, CONTACT_PREFERENCE_ID)) { Label = ALERTS_RECEIVED_TITLE };

            // Low balance alerts
            LowBalanceHeader = new FormFieldInformation { Label = LOW_BALANCE_LABEL, Highlight = FormFieldHighlight.HEADER };
            LowBalanceInfo = new FormFieldInformation { Label = LOW_BALANCE_TEXT };
            LowBalancePicker = new FormFieldPicker(() => AlertsPickerVisible(LowBalancePicker),
                () => AlertsPickerUpdate(LowBalancePicker, LOW_BALANCE_ID)) { Label = LOW_BALANCE_LABEL };

            // Balance updates
            BalanceUpdatesHeader = new FormFieldInformation { Label = BALANCE_UPDATES_LABEL, Highlight = FormFieldHighlight.HEADER };
            BalanceUpdatesInfo = new FormFieldInformation { Label = BALANCE_UPDATES_TEXT };
            BalanceUpdatesPicker = new FormFieldPicker(() => AlertsPickerVisible(BalanceUpdatesPicker),
                () => AlertsPickerUpdate(BalanceUpdatesPicker, BALANCE_UPDATE_ID)) { Label = BALANCE_UPDATES_TITLE };
            // Unlike the other pickers, this one's visibility depends on the frequency
            // subscription, not on the day picker's own options; see DayPickerVisible.
            BalanceUpdatesDayPicker = new FormFieldPicker(DayPickerVisible,
                () => AlertsPickerUpdate(BalanceUpdatesDayPicker, BALANCE_UPDATE_DAY_ID)) { Label = BALANCE_UPDATES_DAY_TITLE };

            // Update alerts
            UpdateButton = new FormFieldButton { Label = UPDATE_BUTTON_LABEL };
        }

        public override string Title
        {
            get { return TITLE; }
        }

        #endregion

        #region Public Methods

        public OAMAlertSubscriptionOption[] AlertOptions { get; private set; }
        public OAMAlertSubscriptionOption[] LowBalanceOptions { get; private set; }
        public OAMAlertSubscriptionOption[] BalanceUpdatesOptions { get; private set; }
        public OAMAlertSubscriptionOption[] BalanceUpdatesDayOptions { get; private set; }

        /// <summary>
        /// The check is on CurrentProfile, but what is sent is CurrentAccount, whose subscriptions
        /// the selection methods below have already edited. With no profile, the callback gets
        /// false at once and no request is made.
        /// </summary>
        internal void UpdateAlertPreferences(Action<bool> resultingAction)
        {
            if (_contextService.CurrentProfile != null)
            {
                _dataAccess.UpdateAlertSubscriptions(_contextService.CurrentAccount, resultingAction);
            }
            else
            {
                resultingAction(false);
            }
        }

        /// <summary>
        /// One contact-method choice is copied to the general subscription and to all four
        /// communication subscriptions, skipping any the account lacks. For example, picking the
        /// SMS option sets SelectedValue to its Value on each one found.
        /// </summary>
        internal void UpdateAlertsPickerSelection(OAMAlertSubscriptionOption newSelection)
        {
            string[] ids = { CONTACT_PREFERENCE_ID, CONNECT_ID, PAYMENT_ID, LOW_BALANCE_COMM_ID, BALANCE_COMM_ID };

            foreach (string id in ids)
            {
                OAMAlertSubscription alert = findAlertById(id);
                if (alert != null)
                {
                    alert.SelectedValue = newSelection.Value;
                }
            }
        }

        /// <summary>
        /// Writes only the low-balance subscription; if the account has none, nothing changes.
        /// </summary>
        internal void UpdateLowBalancePickerSelection(OAMAlertSubscriptionOption newSelection)
        {
            OAMAlertSubscription alert = findAlertById(LOW_BALANCE_ID);
            if (alert != null)
            {
                alert.SelectedValue = newSelection.Value;
            }
        }

        /// <summary>
        /// Same pattern for the frequency subscription; setting it to "Daily" makes
        /// DayPickerVisible return false.
        /// </summary>
        internal void UpdateBalanceUpdatePickerSelection(OAMAlertSubscriptionOption newSelection)
        {
            OAMAlertSubscription alert = findAlertById(BALANCE_UPDATE_ID);
            if (alert != null)
            {
                alert.SelectedValue = newSelection.Value;
            }
        }

        internal void UpdateBalanceUpdateDayPickerSelection(OAMAlertSubscriptionOption newSelection)
        {
            OAMAlertSubscription alert = findAlertById(BALANCE_UPDATE_DAY_ID);
            if (alert != null)
            {
                alert.SelectedValue = newSelection.Value;
            }
        }

        /// <summary>
        /// Refreshes only pickers whose subscription exists for a logged-in account; a picker whose
        /// subscription is absent keeps whatever options it had before.
        /// </summary>
        internal void SetPickerOptions()
        {
            if (AlertsPickerVisible(CONTACT_PREFERENCE_ID))
            {
                SetPickerOptions(CONTACT_PREFERENCE_ID);
            }
            if (AlertsPickerVisible(LOW_BALANCE_ID))
            {
                SetPickerOptions(LOW_BALANCE_ID);
            }
            if (AlertsPickerVisible(BALANCE_UPDATE_ID))
            {
                SetPickerOptions(BALANCE_UPDATE_ID);
            }
            if (AlertsPickerVisible(BALANCE_UPDATE_DAY_ID))
            {
                SetPickerOptions(BALANCE_UPDATE_DAY_ID);
            }
        }

        /// <summary>
        /// Any id not listed, including CONTACT_PREFERENCE_ID, falls to the default and refreshes
        /// AlertsPicker.
        /// </summary>
        private void SetPickerOptions(string id)
        {
            FormFieldPicker picker = null;

            switch (id)
            {
                case LOW_BALANCE_ID:
                    picker = LowBalancePicker;
                    break;
                case BALANCE_UPDATE_ID:
                    picker = BalanceUpdatesPicker;
                    break;
                case BALANCE_UPDATE_DAY_ID:
                    picker = BalanceUpdatesDayPicker;
                    break;
                default:
                    picker = AlertsPicker;
                    break;
            }

            AlertsPickerUpdate(picker, id);
        }

        #endregion
        
        #region Private Methods
        /// <summary>
        /// The &amp;&amp; short-circuits when the frequency subscription is absent, so alert, which
        /// is null in that case, is never read. Example: SelectedValue "Weekly" shows the day
        /// picker and "Daily" hides it, by an exact case-sensitive match.
        /// </summary>
        private bool DayPickerVisible()
        {
            // Hide the day picker when the balance update frequency is "Daily"
            OAMAlertSubscription alert = AlertsPickerVisible(BALANCE_UPDATE_ID) ?
                findAlertById(BALANCE_UPDATE_ID) : null;
            return (AlertsPickerVisible(BALANCE_UPDATE_ID) && !(alert.SelectedValue == "Daily"));
        }

        /// <summary>
        /// A picker counts as visible once AlertsPickerUpdate has given it at least one option;
        /// null or empty options hide it.
        /// </summary>
        private bool AlertsPickerVisible(FormFieldPicker picker)
        {
            return picker.TypedOptions != null && picker.TypedOptions.Length > 0;
        }

        private bool AlertsPickerVisible(string id)
        {
            // HasCurrentLogin is tested first so that CurrentAccount is only read for a logged-in
            // user, and all three conditions must hold for the subscription to count as present.
            return _contextService.HasCurrentLogin &&
                _contextService.CurrentAccount.AlertSubscriptions != null &&
                findAlertById(id) != null;
        }

        private void AlertsPickerUpdate(FormFieldPicker picker, string id)
        {
            // Both lookups go through AlertsPickerVisible(id), so a missing login, a missing
            // subscription list or a missing Id each leave alertOptions null.
            OAMAlertSubscription subscription = AlertsPickerVisible(id) ?
                findAlertById(id) : null;

            OAMAlertSubscriptionOption[] alertOptions = AlertsPickerVisible(id) && subscription != null ?
                subscription.AlertOptions : null;

            // Only the contact-method picker is filtered to the accepted values and relabelled.
            if (id.Equals(CONTACT_PREFERENCE_ID) && alertOptions != null)
            {
                alertOptions = cleanUpOptions(alertOptions);
            }

            if (alertOptions != null)
            {
                // Both the picking list and the shown selection use the option's Name, with an
                // empty string when Name is null.
                picker.PickingDisplayFunc = obj =>
                    {
                        var opt = (OAMAlertSubscriptionOption)obj;
                        return opt.Name ?? string.Empty;
                    };

                picker.SelectionDisplayFunc = obj =>
                    {
                        var opt = (OAMAlertSubscriptionOption)obj;
                        return opt.Name ?? string.Empty;
                    };

                // subscription is non-null here because alertOptions is only set when it is.
                picker.SelectedIndex = getIndexFromValue(subscription.SelectedValue, alertOptions);
            }

            // Assigned even when null, which empties the picker and so hides it through
            // AlertsPickerVisible(picker).
            picker.TypedOptions = alertOptions;
        }

        private OAMAlertSubscriptionOption[] cleanUpOptions(OAMAlertSubscriptionOption[] alertOptions)
        {
            int i;
            // Removals go to a copy while the loop walks the original array, so removing an option
            // never shifts the indexes still to be visited. Example: Values Email, Fax and
            // EmailAndSMS leave Email and EmailAndSMS.
            List<OAMAlertSubscriptionOption> list = alertOptions.ToList();

            for (i = 0; i < alertOptions.Length; i++)
            {
                if (!ACCEPTED_CONTACT_VALUES.Contains(alertOptions[i].Value))
                {
                    list.Remove(alertOptions[i]);
                }
                if (alertOptions[i].Value == "EmailAndSMS")
                {
                    // The display name is changed on the element of the incoming array, which is
                    // the subscription's own AlertOptions array.
                    alertOptions[i].Name = "Email And SMS";
                }
            }
            
            return list.ToArray();
        }

        /// <summary>
        /// Maps the raw "EmailAndSMS" value to the same display text that cleanUpOptions gives that
        /// option; null, empty and other values come back unchanged.
        /// </summary>
        private string cleanUpSelectedValue(string value)
        {
            string newValue = value;
            if (!string.IsNullOrEmpty(value) && value.Equals("EmailAndSMS"))
            {
                newValue = "Email And SMS";
            }
            return newValue;
        }

        private OAMAlertSubscription findAlertById(string id)
        {
            // Returns the first subscription whose Id matches exactly, or null when there is none
            // or when the list itself is null.
            OAMAlertSubscription alert = null;
            if (_contextService.CurrentAccount.AlertSubscriptions != null)
            {
                foreach (var sub in _contextService.CurrentAccount.AlertSubscriptions)
                {
                    if (sub.Id == id)
                    {
                        alert = sub;
                        break;
                    }
                }
            }
            return alert;
        }

        private int getIndexFromValue(string selectedValue, OAMAlertSubscriptionOption[] options)
        {
            // Starts at 0, so an unmatched or null selectedValue selects the first option; if
            // several options match, the last one wins. Example: Values Email and SMS with "SMS"
            // give 1, and with "Fax" give 0.
            int index = 0;
            for (int i = 0; i < options.Length; i++)
            {
                if (options[i].Value == selectedValue)
                {
                    index = i;
                }
            }
            return index;
        }
        #endregion
    }
}
