/*
 * Shows a list of scheduled payments taken from the shared context service. The constructor copies
 * the context's array into a field and turns each payment into a link to its detail screen. It
 * also sets up a message field whose condition checks whether that array is null or empty. The
 * condition is a delegate that reads the field each time it is called, not a value captured once
 * at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class ScheduledPaymentManagementViewModel : BaseViewModel
    {
        #region Input Constants
        internal const string TITLE = "Scheduled Payments";
        internal const string NOSCHEDULEDPAYMENTS_MESSAGE = "No scheduled payments were found.";
        /// <summary>
        /// Example: with an en-US culture, an amount of 25.5 and reference 123, the C format gives
        /// "$25.50 scheduled on &lt;short date&gt; (Ref# 123)"; the currency symbol and date layout
        /// follow the current culture.
        /// </summary>
        internal const string LINK_LABEL = "{0:C} scheduled on {1} (Ref# {2})";
        internal const string SUBTEXT_LABEL = "Reference# {0)";
        /// <summary>
        /// Key stored on every payment link; the payment object travels under this key to the
        /// detail screen.
        /// </summary>
        internal const string DICTIONARY = "Scheduled Payment";
        #endregion

        #region Input Variables

        IDataAccess _dataAccess;
        /// <summary>
        /// Payments currently shown. Null and an empty array both mean there are none.
        /// </summary>
        PPCScheduledPayment[] _ScheduledPayment;

        #endregion
        #region Output Fields

        /// <summary>
        /// One link per payment, in array order; the array is empty, never null, when there are no
        /// payments.
        /// </summary>
        public FormFieldLink[] ScheduledPaymentFields;

        public FormFieldInformation MessageField;
        #endregion

        #region Constructor

        public ScheduledPaymentManagementViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            
            _dataAccess = dataAccess;
            _ScheduledPayment = _contextService.ScheduledPayments;

            // The lambda captures this and reads _ScheduledPayment only when it is called, so it
            // sees any later reassignment of the field and returns true for null or zero length.
            MessageField = new FormFieldInformation(() =>
                {
                    return _ScheduledPayment == null || _ScheduledPayment.Length == 0;
                }) { Label = NOSCHEDULEDPAYMENTS_MESSAGE };

            // _ScheduledPayment must be assigned before this call, because the links are built
            // from it once, here.
            ScheduledPaymentFields = GetLinksForScheduledPayments(_ScheduledPayment);

        }

        #endregion

        #region Properties

        public override string Title { get { return TITLE; } }

        #endregion


        #region Methods

        private void ScheduledPaymentsLoaded(PPCPaymentResponse response)
        {
            if (response.DidSucceed)
            {
                if (response.ReturnedObject != null)
                {
                    _ScheduledPayment = (PPCScheduledPayment[])response.ReturnedObject;
                    _contextService.ScheduledPayments = _ScheduledPayment;
                    ScheduledPaymentFields = GetLinksForScheduledPayments(_ScheduledPayment);
                }
                else
                {
                    _ScheduledPayment = (PPCScheduledPayment[])response.ReturnedObject;
                    _contextService.ScheduledPayments = _ScheduledPayment;
                    ScheduledPaymentFields = GetLinksForScheduledPayments(_ScheduledPayment);
                }
            }
            else
            {
                _ScheduledPayment = null;
                _contextService.ScheduledPayments = null;
            }
        }

        /// <summary>
        /// Builds a new list each call, so the returned array is independent of earlier results; a
        /// null argument yields an empty array.
        /// </summary>
        private FormFieldLink[] GetLinksForScheduledPayments(IEnumerable<PPCScheduledPayment> scheduledPayments)
        {
            List<FormFieldLink> links = new List<FormFieldLink>();

            if (scheduledPayments != null)
            {
                foreach (PPCScheduledPayment scheduledPayment in scheduledPayments)
                {
                    // Each link carries its own payment as Object, which lets the detail screen
                    // receive the exact selected record. ScheduleDate uses the standard "d"
                    // short-date format.
                    links.Add(new FormFieldLink(Link.ScheduledPaymentDetails) { Label = string.Format(LINK_LABEL, scheduledPayment.PaymentAmount, scheduledPayment.ScheduleDate.ToString("d"), scheduledPayment.ScheduleReferenceId), LinkType = FormFieldLinkType.WithObject, Object = scheduledPayment, Key = DICTIONARY });
                }
            }

            return links.ToArray();
        }

        #endregion
    }
}
