/*
 * Defines the app's navigation destinations as static Link instances that carry no name or id, so
 * each destination is told apart only by its object reference. A link can be marked modal when it
 * is built, and Login is the only shown one that is. Each instance owns a mutable Parameters
 * dictionary for handing values to a destination. IsAvailable gates a few destinations by looking
 * them up in a private array of hidden links.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorteTra.MobileOAM.Client.Navigation
{
	public class Link
	{
        /// <summary>
        /// Every destination is a shared singleton compared by reference, because Link defines no
        /// equality of its own, so callers must pass these exact fields rather than new instances.
        /// </summary>
        public static readonly Link RootNavigation = new Link();
        // R0
        public static readonly Link Renewal = new Link();
        public static readonly Link RenewalDetails = new Link();
        /// <summary>
        /// The only link built with the modal constructor, so its IsModal is true while every other
        /// shown link reports false.
        /// </summary>
        public static readonly Link Login = new Link(true);
        public static readonly Link ForgotUsername = new Link();
        public static readonly Link ForgotPassword = new Link();
        public static readonly Link SocialFeed = new Link();
        // R1
        public static readonly Link Notifications = new Link();
        public static readonly Link PaymentLocations = new Link();
        public static readonly Link PaymentLocationsResults = new Link();
        public static readonly Link PaymentLocationsDetails = new Link();
        public static readonly Link ContactUs = new Link();
        public static readonly Link BillingPaymentInfo = new Link();
        public static readonly Link EBill = new Link();
        public static readonly Link EBillTerms = new Link();
        public static readonly Link BillingPaymentHistory = new Link();
        public static readonly Link BillingPaymentDetails = new Link();
        public static readonly Link PaymentMethodManagement = new Link();
        public static readonly Link PaymentMethodDetails = new Link();
        public static readonly Link AutoPay = new Link();
        public static readonly Link EditAccount = new Link();
        public static readonly Link AddAccount = new Link();
        public static readonly Link RemoveAccount = new Link();
        public static readonly Link Referrals = new Link();
        public static readonly Link MakeReferral = new Link();
        public static readonly Link MakeReferralContacts = new Link();
        public static readonly Link ReferralProgramInfo = new Link();
        public static readonly Link ReferralSnapshot = new Link();
        public static readonly Link HomeServices = new Link();
        public static readonly Link HomeServicesResults = new Link();
        public static readonly Link HomeServicesDetails = new Link();
        public static readonly Link AboutUs = new Link();
        public static readonly Link PrivacyPolicy = new Link();
        public static readonly Link PayNow = new Link();
        public static readonly Link ExternalWebLink = new Link();
        public static readonly Link PaymentSiteLink = new Link();
        // R.5
        public static readonly Link Usage = new Link();
        public static readonly Link OutageAlerts = new Link();
        // R2
        public static readonly Link More = new Link();
        public static readonly Link ManageAlerts = new Link();
        public static readonly Link PaymentLocationsMap = new Link();
        public static readonly Link HomeServicesMap = new Link();
        public static readonly Link ManageNotifications = new Link();
        public static readonly Link ManageNotificationsUA = new Link();
        public static readonly Link PushNotification = new Link();
        public static readonly Link YourAccount = new Link();
        public static readonly Link Register = new Link();
        public static readonly Link TermsOfUse = new Link();
        public static readonly Link FiservTerms = new Link();
        public static readonly Link Settings = new Link();
        public static readonly Link MakePayment = new Link();
        public static readonly Link AddCheckPaymentMethod = new Link();
        public static readonly Link AddCardPaymentMethod = new Link();
        public static readonly Link DonationInfo = new Link();
        // R3
        public static readonly Link ScheduledPayment = new Link();
        public static readonly Link ScheduledPaymentDetails = new Link();
        public static readonly Link ScheduledPaymentManagement = new Link();
        // The set of links hidden by R1 debt.
        private static Link[] _hiddenForR1 = new Link[] { ManageNotifications, ManageNotificationsUA, PushNotification };

        /// <summary>
        /// Set only through a constructor, so a link's modality is fixed for the life of the
        /// process.
        /// </summary>
        public bool IsModal { get; private set; }
        /// <summary>
        /// One dictionary per link instance; since each link is a static singleton, entries written
        /// for one navigation stay visible to later readers of the same link until they are removed
        /// or overwritten.
        /// </summary>
        public Dictionary<string, Object> Parameters { get; private set; }

        /// <summary>
        /// Internal, so code outside this assembly cannot create new destinations and must use the
        /// static fields.
        /// </summary>
        internal Link()
        {
            IsModal = false;
            Parameters = new Dictionary<string, Object>();
        }

        internal Link(bool isModal) : this()
        {
            IsModal = isModal;
        }

        // Determines whether a feature is available in the version of the app based on R1 debt.
        public static bool IsAvailable(Link link)
        {
            // Contains falls back to reference equality here. Static initializers run in
            // declaration order, so any link added to _hiddenForR1 must be declared above that
            // array, or the array would hold null in its place and the link would stay available.
            return !_hiddenForR1.Contains(link);
        }
	}
}
