/*
 * Declares the app's shared session state: the login, the current profile and account, payment
 * session data, renewal and accumulator data, contacts, the current-location preference and cached
 * daily usage. Most values are read-only properties written through a matching SaveAs or Save
 * method. The payment session, payment methods, scheduled payments, auto-pay method and payment
 * service flag are instead plain settable properties.
 */
using System.Collections.Generic;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.Services
{
    public interface IContextService {
        bool HasCurrentLogin { get; }
        OAMProfile CurrentProfile { get; }
        void Login ();
        void Logout ();

        OAMAccount CurrentAccount { get; }
        void SaveAsCurrentProfile(OAMProfile profile);
        void SaveAsCurrentAccount(OAMAccount account);
        void SaveAsEligibilityForRenewal(OAMAccount account);
        void SaveAsRenewed(OAMAccount account);
        void SaveAsCurrentRAFAccumulators(RAFAccumulators rafAccumulators);

        /// <summary>
        /// Payment data is set directly through these setters, unlike the account and profile,
        /// which go through SaveAs methods.
        /// </summary>
        PPCSession CurrentPaymentSession { get; set; }
        PPCPaymentMethod[] PaymentMethods { get; set; }
        PPCScheduledPayment[] ScheduledPayments { get; set; }
        PPCPaymentMethod AutoPaymentMethod { get; set; }
        PPCPaymentMethod SelectedPaymentMethod { get; }
        void SaveAsSelectedPaymentMethod(PPCPaymentMethod paymentMethod);

        RAFAccumulators CurrentRAFAccumulators { get; }

        #region Change Address Methods
        OAMContact[] CurrentContacts { get; }
        void SaveAsCurrentContacts(OAMContact[] contacts);
        #endregion

        bool HasSelectedPaymentMethod { get; }
        string[] GetSelectedEmails();
        void ClearSelectedEmails();

        bool UseCurrentLocation { get; }
        void SaveAsPreferenceForCurrentLocation(bool preference);

        /// <summary>
        /// The lower-case name is part of the contract, so implementers must declare it exactly so.
        /// </summary>
        bool isPaymentServiceAvailable { get; set; }

        #region Daily Usage Methods
        /// <summary>
        /// Daily usage arrays keyed by a month-and-year string, the same kind of key SaveDailyUsage
        /// takes.
        /// </summary>
        Dictionary<string, OAMUsageDataPoint[]> DailyUsageData { get; }
        void SaveDailyUsage(string monthYearKey, OAMUsageDataPoint[] dailyUsage);
        bool HideDailyUsageReminder { get; }
        void SavePreferenceToHideDailyUsageReminder();
        #endregion
    }
}
