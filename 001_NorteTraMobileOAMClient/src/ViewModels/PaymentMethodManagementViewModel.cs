/*
 * Drives the payment-method management screen. It shows the account's saved payment methods as
 * links to their details, plus add-card and add-bank-account links, a no-methods message, and an
 * explanation when checks are blocked. The constructor first shows the methods cached in the
 * context. When a payment session exists, it asks the data layer for a fresh list, and the
 * callback PaymentMethodsLoaded stores the result back in the context and rebuilds the links. The
 * account's type and blocking code decide whether check payments are offered and which block
 * message appears. The same rule also filters check methods out of the list.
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

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class PaymentMethodManagementViewModel : BaseViewModel
    {
        #region Methods

        public PaymentMethodManagementViewModel(
        IContextService contextService,
        INetworkService networkService,
        IDataAccess dataAccess,
        IAnalyticService analyticService,
        IBrandingService brandingService) 
        : base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;
            // Starts empty so the links below can be built even when there is no account.
            _paymentMethods = new PPCPaymentMethod[0];

            if (_contextService.CurrentAccount != null)
            {
                // Trimmed once here so UpdateBlockingMessage can match it exactly against codes
                // such as "33.1". Without an account it stays empty and maps to no message.
                _blockingCode = _contextService.CurrentAccount.BlockingCode.Trim();
                _paymentMethods = _contextService.PaymentMethods;
            }

            // The result comes back through PaymentMethodsLoaded, which replaces the cached list
            // and the links built below.
            if (_contextService.CurrentPaymentSession != null)
            {
                _dataAccess.GetPaymentMethods(_contextService.CurrentPaymentSession,
                                              _contextService.CurrentAccount,
                                              new CancelableAction<PPCPaymentResponse>(PaymentMethodsLoaded),
                                              false);
            }

            // Both methods are passed as delegates, so the visibility test and the message read
            // the account state at the moment the field calls them.
            BlockReasonField = new FormFieldInformation(ShowBlockReasonField, UpdateBlockingMessage)
            {
                Label=String.Empty
            };

            // The add-bank-account link gets ShowAddCheckButton, the same rule that drops check
            // methods from the list. This keeps offering checks and listing checks consistent.
            AddCheckAccount = new FormFieldLink ( Link.AddCheckPaymentMethod,ShowAddCheckButton )
            {
                Label = ADDCHECK_LABEL,
                Highlight = FormFieldHighlight.HEADER
            };

            AddCreditCard = new FormFieldLink (Link.AddCardPaymentMethod)
            {
                Label = ADDCREDITCARD_LABEL,
                Highlight = FormFieldHighlight.HEADER
            };

            // Shows the no-methods text when the list is empty, or null after a failed or empty
            // load.
            MessageField = new FormFieldInformation (()=>(_paymentMethods == null || _paymentMethods.Length == 0))
            {
                Label = NOMETHODS_MESSAGE
            };

            PaymentMethodFields = GetLinksForPaymentMethods(_paymentMethods);
        }

        #endregion

        #region Properties

        public override String Title
        {
            get { return TITLE;}
        }

        #endregion

        #region Privates

        /// <summary>
        /// Same request as in the constructor but with the last argument true. The result again
        /// goes through PaymentMethodsLoaded, and nothing happens without a session.
        /// </summary>
        private void RefreshPaymentMethods()
        {
            if(_contextService.CurrentPaymentSession != null)
            _dataAccess.GetPaymentMethods(_contextService.CurrentPaymentSession,
                                           _contextService.CurrentAccount,
                                           new CancelableAction<PPCPaymentResponse>(PaymentMethodsLoaded),
                                           true);
        }
        // TRANSLATABLE

        #region Methods
#pragma warning disable 1501
        public const String LOADINGPAYMENTMETHODS_TITLE = "Loading";
        public const String LOADINGPAYMENTMETHODS_DESCRIPTION = "Loading payment methods...";
        public const String PAYMENTMETHOD_LOADFAILED = "Error loading your payment methods. Please try again later.";
        
        internal static String NO_MESSAGE = String.Empty;
        /// <summary>
        /// Block messages chosen by UpdateBlockingMessage from the trimmed blocking code.
        /// </summary>
        internal const String BLOCK_UNPAIDDEPOSIT_LABEL = "We apologize for the inconvenience but we don’t accept checks for deposit payment.";
        internal const String BLOCK_NSF_LABEL = "We apologize for the inconvenience but we can’t accept checks due to past insufficient funds.";
        internal const String BLOCK_DISCONNECT_LABEL = "We apologize for the inconvenience but we don’t accept checks for reconnection transactions`.";
        internal const String TITLE = "Payment Methods";     
        internal const String ADDCHECK_LABEL = "Add New Bank Account";     
        internal const String ADDCREDITCARD_LABEL = "Add New Credit/Debit Card";     
        internal const String NOMETHODS_MESSAGE = "No payment methods were found.";
        /// <summary>
        /// Key under which each method link carries its PPCPaymentMethod to the details page.
        /// </summary>
        internal const String DICTIONARY = "Payment Method";

        private IDataAccess _dataAccess;
        private PPCPaymentMethod[] _paymentMethods;
        /// <summary>
        /// Empty by default, so an account without a blocking code falls to the default case.
        /// </summary>
        private String _blockingCode = String.Empty;

        public readonly FormFieldInformation BlockReasonField;
        public FormFieldLink AddCheckAccount;
        public FormFieldLink AddCreditCard;
        public FormFieldLink[] PaymentMethodFields;
        public FormFieldInformation MessageField;

        #endregion
#pragma warning restore 1501

        /// <summary>
        /// Runs as the GetPaymentMethods callback. On success, the list from the response replaces
        /// both this class's copy and the context's shared one.
        /// </summary>
        private void PaymentMethodsLoaded(PPCPaymentResponse response)
        {
            if (response.DidSucceed)
            {
                if (response.ReturnedObject != null)
                {
                    // When a non-null list arrives, PaymentMethodFields is rebuilt from it.
                    _paymentMethods = (PPCPaymentMethod[])response.ReturnedObject;
                    _contextService.PaymentMethods = _paymentMethods;
                    PaymentMethodFields = GetLinksForPaymentMethods(_paymentMethods);
                }
                else
                {
                    // A null result is stored as null too. GetLinksForPaymentMethods then returns
                    // an empty array, and MessageField shows the no-methods text.
                    _paymentMethods = (PPCPaymentMethod[])response.ReturnedObject;
                    _contextService.PaymentMethods = _paymentMethods;
                    PaymentMethodFields = GetLinksForPaymentMethods(_paymentMethods);
                }
            }
            else
            {
                // On failure both copies become null, so MessageField shows the no-methods text,
                // while PaymentMethodFields keeps the links it already had.
                _paymentMethods = null;
                _contextService.PaymentMethods = null;
            }
        }

        /// <summary>
        /// The check rule is evaluated once per call. When it is false, methods with isCheck set
        /// are skipped; e.g. a post-paid account with blocking code "34" lists only its cards.
        /// </summary>
        private FormFieldLink[] GetLinksForPaymentMethods(IEnumerable<PPCPaymentMethod> paymentMethods)
        {
            var showCheckButton = ShowAddCheckButton();
            var returnList = new List<FormFieldLink>();

            if (paymentMethods != null)
            {
                foreach(var paymentMethod in paymentMethods)
                {
                    if (showCheckButton == false && paymentMethod.isCheck)
                        continue;

                    returnList.Add(new FormFieldLink (Link.PaymentMethodDetails)
                        {
                            Label = paymentMethod.DisplayName,
                            LinkType = FormFieldLinkType.WithObject,
                            Object = paymentMethod,
                            Key = DICTIONARY
                        });
                }
            }

            return returnList.ToArray();
        }

        private void UpdateBlockingMessage()
        {
            // Matches exact codes only: "33.2" and "34" share the NSF text. Any other code gets an
            // empty label, including codes such as "33.4" that ShowBlockReasonField still accepts.
            switch(_blockingCode)
            {
                case "33.1":
                    BlockReasonField.Label = BLOCK_UNPAIDDEPOSIT_LABEL;
                    break;
                case "33.2":
                case "34":
                    BlockReasonField.Label = BLOCK_NSF_LABEL;
                    break;
                case "33.3":
                    BlockReasonField.Label = BLOCK_DISCONNECT_LABEL;
                    break;
                default:
                    BlockReasonField.Label = String.Empty;
                    break;
            }
        }

        /// <summary>
        /// True only for post-paid accounts whose trimmed blocking code starts with 33 or 34. Other
        /// account types never see the field.
        /// </summary>
        private Boolean ShowBlockReasonField()
        {
            return _contextService.CurrentAccount != null && 
                    _contextService.CurrentAccount.AccountType == OAMAccountType.PostPaid &&
                    (_contextService.CurrentAccount.BlockingCode.Trim().StartsWith("33") || _contextService.CurrentAccount.BlockingCode.Trim().StartsWith("34"));
        }

        /// <summary>
        /// True for post-paid accounts whose code starts with neither 33 nor 34, and for NATURALGAS
        /// accounts whatever their code. E.g. post-paid with "33.1" gives false, while natural gas
        /// with "33.1" gives true.
        /// </summary>
        private Boolean ShowAddCheckButton()
        {
            return _contextService.CurrentAccount != null 
                && ((_contextService.CurrentAccount.AccountType == OAMAccountType.PostPaid &&
                     _contextService.CurrentAccount.BlockingCode.Trim().StartsWith("33") == false && 
                     _contextService.CurrentAccount.BlockingCode.Trim().StartsWith("34") == false) || 
                     (_contextService.CurrentAccount.AccountType == OAMAccountType.NATURALGAS));
        }
        #endregion
    }
}
