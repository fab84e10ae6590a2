/*
 * Builds the history page for the current account: a current-balance tile and one link per bill or
 * payment, newest first. The constructor reads both histories from the context service's
 * CurrentAccount and treats a null history or a missing account as empty. It merges the two into
 * one date-sorted sequence and passes it to GetLinksForHistory. Each link carries its
 * OAMFinancialEvent as its Object under the key "Financial Event", the key the details view model
 * reads. GetHistoryPaymentType supplies the phrase that says how a payment was made.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class BillingPaymentHistoryViewModel : BaseViewModel
    {
        internal const string TITLE = "Transaction History";
        internal const string TITLE_PREPAID = "Payment History";

        /// <summary>
        /// Label pattern of kind, amount as currency, then date; a bill of 120.5 reads "Billed
        /// $120.50 on" followed by the date under an en-US culture.
        /// </summary>
        internal const string HISTORY_LABEL = "{0} {1:C} on {2:MMM d, yyyy}";
        internal const string HISTORYPAYMENT_BILL_SUBTEXT = "Resulting balance: {0:C}";
        internal const string HISTORYPAYMENT_PAYMENT_SUBTEXT = "Paid {0}";


        internal const string CURRENTBALANCE_LABEL = "Current Balance Due";
        internal const string HISTORYPAYMENT_CASH_SUBTEXT = "with cash";
        internal const string HISTORYPAYMENT_CHECK_SUBTEXT = "by check";
        internal const string HISTORYPAYMENT_ORCC_SUBTEXT = "via ORCC";
        internal const string HISTORYPAYMENT_ACH_SUBTEXT = "via online payment";
        internal const string HISTORYPAYMENT_CREDITCARD_SUBTEXT = "with credit card";
        internal const string HISTORYPAYMENT_PRINCETON_SUBTEXT = "via Princeton Ecom";
        internal const string HISTORYPAYMENT_AUTOPAYCREDIT_SUBTEXT = "via AutoPay plan credit";
        internal const string HISTORYPAYMENT_AUTODIRECTDEBIT_SUBTEXT = "via auto direct debit";
        internal const string HISTORYPAYMENT_DIRECTDEBIT_SUBTEXT = "via direct debit";
        internal const string HISTORYPAYMENT_INPERSON_SUBTEXT = "in person";
        internal const string HISTORYPAYMENT_QUICKCOLLECT_SUBTEXT = "via quick collect";
        internal const string HISTORYPAYMENT_WESTERNUNION_SUBTEXT = "via Western Union";
        internal const string HISTORYPAYMENT_CHOICEPAY_SUBTEXT = "via choice pay";
        internal const string HISTORYPAYMENT_CREDITAGENCY_SUBTEXT = "via credit agency payment";
        internal const string HISTORYPAYMENT_CITIBANK_SUBTEXT = "via Citibank ERS";
        internal const string HISTORYPAYMENT_AUTOPAYDEBIT_SUBTEXT = "via AutoPay plan debit";
        internal const string HISTORYPAYMENT_MONEYORDER_SUBTEXT = "via money order";
        internal const string HISTORYPAYMENT_FISERV_SUBTEXT = "via Fiserv";

        public const string BILL_LABEL = "Billed";
        public const string PAYMENT_LABEL = "Paid";


        /// <summary>
        /// Set only when an account is present; AccountType PrePaid selects TITLE_PREPAID, and
        /// every other type selects TITLE.
        /// </summary>
        private string _title;
        public FormFieldInfoTile CurrentBalance;

        public FormFieldLink[] BillingPaymentHistory;

        public BillingPaymentHistoryViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService
            )
            : base(contextService, networkService, analyticService, brandingService)
        {
            // Start from empty arrays so that a missing account or a null history still gives a
            // sequence to merge.
            var payments = new OAMFinancialEvent[0];
            var bills = new OAMFinancialEvent[0];

            if (contextService.CurrentAccount != null)
            {
                payments = contextService.CurrentAccount.PaymentHistory ?? payments;
                bills = contextService.CurrentAccount.BillingHistory ?? bills;

                _title = contextService.CurrentAccount.AccountType == OAMAccountType.PrePaid ? TITLE_PREPAID : TITLE;
            }

            // This is a deferred query, so it is sorted again on each enumeration, which happens
            // three times here. OrderByDescending is stable, so for equal dates the bills,
            // concatenated first, come before the payments.
            var financialEvents = bills.Concat(payments).OrderByDescending(x => x.Date);

            // Stays 0 when there is no bill in the history, which makes the CurrentBalance
            // condition below false.
            decimal lastBill = 0;
            decimal sinceBill = 0;
            // Walks the events newest first, adding each payment's amount, and stops at the newest
            // bill, whose Balance goes into lastBill. For example, payments of 20 and 30 followed
            // by a bill with balance 100 give sinceBill 50 and lastBill 100.
            if (financialEvents.ToArray().Length > 0)
            {
                foreach (var finEvent in financialEvents)
                {
                    if (finEvent.IsBill)
                    {
                        lastBill = finEvent.Balance;
                        break;
                    }
                    sinceBill += finEvent.Amount;
                }
            }


            // The condition uses the newest bill's Balance, but the text comes from the account's
            // CurrentBalanceDue, or is empty when there is no account.
            CurrentBalance = new FormFieldInfoTile(() => { return lastBill > 0; })
            {
                Label = CURRENTBALANCE_LABEL,
                SubText = contextService.CurrentAccount != null ? string.Format("{0:C}", contextService.CurrentAccount.CurrentBalanceDue) : string.Empty,
            };

            BillingPaymentHistory = GetLinksForHistory(financialEvents);
        }

        public override string Title
        {
            get
            {
                return _title;
            }
        }

        /// <summary>
        /// Turns each event into a link; the branded icon paths are looked up once per call and
        /// shared by every link. SubText joins two parts, and at most one of them is non-empty. For
        /// a bill it shows the resulting balance. For a payment of known type it shows "Paid" plus
        /// the method phrase, such as "Paid with cash". An Unknown type leaves SubText empty.
        /// </summary>
        internal FormFieldLink[] GetLinksForHistory(IEnumerable<OAMFinancialEvent> history)
        {
            var billIconPath = this._brandingService.GetBrandedFilePath("PATH_PRIMARYICON_BILL");
            var payNowIconPath = this._brandingService.GetBrandedFilePath("PATH_PRIMARYICON_PAYNOW");

            return history.Select(h => new FormFieldLink(null)
            {
                Label = string.Format(HISTORY_LABEL, h.IsBill ? BILL_LABEL : PAYMENT_LABEL, h.Amount, h.Date),
                SubText = string.Format("{0}{1}",
                                        h.IsBill ? string.Format(HISTORYPAYMENT_BILL_SUBTEXT, h.Balance) : string.Empty,
                                        h.IsBill || (!h.IsBill && h.PaymentType == OAMPaymentType.Unknown) ? string.Empty : string.Format(HISTORYPAYMENT_PAYMENT_SUBTEXT, GetHistoryPaymentType(h.PaymentType))),
                ImageLocation = h.IsBill ? billIconPath : payNowIconPath,
                LinkType = FormFieldLinkType.WithObject,
                Key = "Financial Event",
                Object = h,
                ShouldColorImage = true
            }
            ).ToArray();
        }


        /// <summary>
        /// Maps a payment type to the phrase that follows "Paid"; types without a case, Unknown
        /// among them, get an empty string.
        /// </summary>
        private string GetHistoryPaymentType(OAMPaymentType paymentType)
        {
            switch (paymentType)
            {
                case OAMPaymentType.Check:
                    return HISTORYPAYMENT_CHECK_SUBTEXT;
                case OAMPaymentType.Cash:
                    return HISTORYPAYMENT_CASH_SUBTEXT;
                case OAMPaymentType.ORCC:
                    return HISTORYPAYMENT_ORCC_SUBTEXT;
                case OAMPaymentType.OnlineACH:
                    return HISTORYPAYMENT_ACH_SUBTEXT;
                case OAMPaymentType.CreditCard:
                    return HISTORYPAYMENT_CREDITCARD_SUBTEXT;
                case OAMPaymentType.Princeton:
                    return HISTORYPAYMENT_PRINCETON_SUBTEXT;
                case OAMPaymentType.AutoPayCredit:
                    return HISTORYPAYMENT_AUTOPAYCREDIT_SUBTEXT;
                case OAMPaymentType.AutoDirectDebit:
                    return HISTORYPAYMENT_AUTODIRECTDEBIT_SUBTEXT;
                case OAMPaymentType.DirectDebit:
                    return HISTORYPAYMENT_DIRECTDEBIT_SUBTEXT;
                case OAMPaymentType.InPerson:
                    return HISTORYPAYMENT_INPERSON_SUBTEXT;
                case OAMPaymentType.QuickCollect:
                    return HISTORYPAYMENT_QUICKCOLLECT_SUBTEXT;
                case OAMPaymentType.WesternUnion:
                    return HISTORYPAYMENT_WESTERNUNION_SUBTEXT;
                case OAMPaymentType.ChoicePay:
                    return HISTORYPAYMENT_CHOICEPAY_SUBTEXT;
                case OAMPaymentType.CreditAgency:
                    return HISTORYPAYMENT_CREDITAGENCY_SUBTEXT;
                case OAMPaymentType.CitibankERS:
                    return HISTORYPAYMENT_CITIBANK_SUBTEXT;
                case OAMPaymentType.AutoPayDebit:
                    return HISTORYPAYMENT_AUTOPAYDEBIT_SUBTEXT;
                case OAMPaymentType.MoneyOrder:
                    return HISTORYPAYMENT_MONEYORDER_SUBTEXT;
                case OAMPaymentType.Fiserv:
                    return HISTORYPAYMENT_FISERV_SUBTEXT;
                default:
                    return string.Empty;
            }
        }
    }
}
