/*
 * Plain data holder for one account: identifiers, balance due, addresses, bill and auto-pay
 * settings, utility contact details, history arrays, alert settings, plan and renewal flags. Apart
 * from one constant, every member is an auto-property with a public setter, so callers fill and
 * read it directly. Strings, addresses, arrays and plan info stay null until set.
 */
using System;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   Encapsulates all information relevant to an account in OAM.
    /// </summary>
    public sealed class OAMAccount
    {
        /// <summary>
        /// Public constant of 60 days; nothing in this class reads it.
        /// </summary>
        public const Int32 UPPER_BOUND_REMAINING_CONTRACT_DAYS = 60;

        public OAMAccount()
        {
        }
        
        public String AccountNumber { get; set; }

        public OAMAccountType AccountType { get; set; }

        public String AuthToken { get; set; }

        public String UtilityAccountNumber { get; set; }

        public Decimal CurrentBalanceDue { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset due date reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime CurrentBalanceDueDate { get; set; }

        public String AccountEmail { get; set; }

        public OAMAddress BillingAddress { get; set; }

        public OAMAddress ServiceAddress { get; set; }

        public Boolean EnrolledInEBill { get; set; }

        public Boolean EnrolledInAutoPay { get; set; }

        /// <summary>
        /// Both auto-pay figures are Decimal and read as 0 when never set.
        /// </summary>
        public Decimal AutoPayAmount { get; set; }

        public Decimal AutoPayThreshold { get; set; }

        public Boolean UtilityContactAuthorized { get; set; }

        public String UtilityName { get; set; }

        public String UtilityContactName { get; set; }

        public String UtilityContactEmail { get; set; }

        public String UtilityContactPhone { get; set; }

        public String TOAFNumber { get; set; }

        /// <summary>
        /// Billing and payment history share the OAMFinancialEvent type; each entry carries its own
        /// IsBill flag.
        /// </summary>
        public OAMFinancialEvent[] BillingHistory { get; set; }

        public OAMFinancialEvent[] PaymentHistory { get; set; }

        public OAMUsageDataPoint[] UsageHistory { get; set; }

        public Boolean EmailAlertsEnabled { get; set; }

        public Boolean SMSAlertsEnabled { get; set; }

        public OAMAlertSubscription[] AlertSubscriptions { get; set; }

        public OAMPlanInfo PlanInfo { get; set; }

        public String SegmentCode { get; set; }

        public Boolean IsEligibleForRenewal { get; set; }

        public Boolean IsRenewed { get; set; }

        public String BlockingCode { get; set; }

        public String DEAccountNumber { get; set; }

        public Decimal NonPORBalance { get; set; }
    }
}
