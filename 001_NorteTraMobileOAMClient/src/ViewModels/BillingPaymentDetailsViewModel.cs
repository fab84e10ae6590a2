/*
 * Builds the read-only detail view for one financial event, which is either a bill or a payment.
 * The constructor takes the event from the BillingPaymentDetails link's parameters under
 * DICTIONARY, or uses an empty OAMFinancialEvent when none is there. It then fills every tile once
 * from that event, so the tiles hold a snapshot taken at construction. IsBill chooses the title
 * and each tile's condition: bill tiles and the PDF link get IsBill, payment tiles get its
 * negation, and BalanceDue gets none.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Entity;
using System;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class BillingPaymentDetailsViewModel : BaseViewModel
    {
        /// <summary>
        /// Key under which the event is looked up in the link parameters; the history links set
        /// this same string as their Key.
        /// </summary>
        public const string DICTIONARY = "Financial Event";

        internal const string TITLE_BILL = "Bill Details";
        internal const string TITLE_PAYMENT = "Payment Details";

        internal const string BILLAMOUNT_LABEL = "Billed Amount";
        internal const string BILLSTARTDATE_LABEL = "Start Date";
        internal const string BILLENDDATE_LABEL = "End Date";
        internal const string BILLUSAGE_LABEL = "kWh Used";
        internal const string BILLINVOICEDATE_LABEL = "Invoice Date";

        internal const string PAYMENTDATE_LABEL = "Payment Date";
        internal const string PAYMENTAMOUNT_LABEL = "Payment Amount";
        internal const string PAYMENTTYPE_LABEL = "Payment Type";

        internal const string BALANCEDUE_LABEL = "Balance Due";

        internal const string PDF_LABEL = "View PDF of bill";

        /// <summary>
        /// Currency format that depends on the culture; under an en-US culture 42.5 gives "$42.50".
        /// </summary>
        internal const string CURRENCY_FORMAT = "{0:C}";


        private OAMFinancialEvent _transaction;
        private string _title;

        #region Fields
        public FormFieldInfoTile BillAmount;
        public FormFieldInfoTile BillStartDate;
        public FormFieldInfoTile BillEndDate;
        public FormFieldInfoTile BillUsage;
        public FormFieldInfoTile BillInvoiceDate;


        public FormFieldInfoTile PaymentDate;
        public FormFieldInfoTile PaymentAmount;
        public FormFieldInfoTile PaymentType;
        public FormFieldInfoTile BalanceDue;

        public FormFieldLink BillPDFLink;
        #endregion

        public BillingPaymentDetailsViewModel(IContextService contextService, INetworkService networkService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            if (Link.BillingPaymentDetails.Parameters.ContainsKey(DICTIONARY))
            {
                // The stored object is cast directly, so a value of another type under this key
                // throws InvalidCastException here.
                _transaction = (OAMFinancialEvent)Link.BillingPaymentDetails.Parameters[DICTIONARY];
            }
            else
            {
                // Without a parameter an empty event is used, so the tiles below still read their
                // values from an object rather than through null.
                _transaction = new OAMFinancialEvent();
            }
            // Chosen once here; Title returns this field unchanged afterwards.
            _title = _transaction.IsBill ? TITLE_BILL : TITLE_PAYMENT;

            // Each condition lambda captures _transaction, so it reads IsBill from the event
            // chosen above.
            BillAmount = new FormFieldInfoTile(() => { return _transaction.IsBill; })
            {
                Label = BILLAMOUNT_LABEL,
                SubText = string.Format(CURRENCY_FORMAT, _transaction.Amount)
            };
            BillStartDate = new FormFieldInfoTile(() => { return _transaction.IsBill; })
            {
                // Start date, invoice date and payment date all format the same Date property as
                // abbreviated month, day and four-digit year.
                Label = BILLSTARTDATE_LABEL,
                SubText = string.Format("{0:MMM d, yyyy}", _transaction.Date)
            };
            BillEndDate = new FormFieldInfoTile(() => { return _transaction.IsBill; })
            {
                Label = BILLENDDATE_LABEL
            };
            BillUsage = new FormFieldInfoTile(() => { return _transaction.IsBill; })
            {
                Label = BILLUSAGE_LABEL
            };
            BillInvoiceDate = new FormFieldInfoTile(() => { return _transaction.IsBill; })
            {
                Label = BILLINVOICEDATE_LABEL,
                SubText = string.Format("{0:MMM d, yyyy}", _transaction.Date)
            };

            PaymentDate = new FormFieldInfoTile(() => { return !_transaction.IsBill; })
            {
                Label = PAYMENTDATE_LABEL,
                SubText = string.Format("{0:MMM d, yyyy}", _transaction.Date)
            };
            PaymentAmount = new FormFieldInfoTile(() => { return !_transaction.IsBill; })
            {
                Label = PAYMENTAMOUNT_LABEL,
                SubText = string.Format(CURRENCY_FORMAT, _transaction.Amount)
            };
            PaymentType = new FormFieldInfoTile(() => { return !_transaction.IsBill; })
            {
                // The payment type name is lower-cased before comparing, so "card" gives
                // "Credit/debit" and "bankaccount" gives "Bank Account"; any other name is shown
                // exactly as ToString returns it.
                Label = PAYMENTTYPE_LABEL,
                SubText = _transaction.PaymentType.ToString().ToLower() == "card" ? "Credit/debit" : _transaction.PaymentType.ToString().ToLower() == "bankaccount" ? "Bank Account" : _transaction.PaymentType.ToString()
            };


            // Built without a condition, unlike the other tiles, and shows the event's Balance for
            // bills and payments alike.
            BalanceDue = new FormFieldInfoTile()
            {
                Label = BALANCEDUE_LABEL,
                SubText = string.Format(CURRENCY_FORMAT, _transaction.Balance)
            };

            // No link target is passed; only the label and the IsBill condition are set here.
            BillPDFLink = new FormFieldLink(null, () => { return _transaction.IsBill; })
            {
                Label = PDF_LABEL
            };
        }

        public override string Title
        {
            get
            {
                return _title;
            }
        }
    }
}
