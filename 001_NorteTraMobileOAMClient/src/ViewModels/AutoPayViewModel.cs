/*
 * Runs the AutoPay screen. It holds a set of form fields whose visibility and validation are
 * lambdas over the current account and the payment method picker. It also has calls that read,
 * start, change, re-amount or cancel AutoPay through the data access layer. The constructor builds
 * each field and seeds the picker from payment methods already held in the context service.
 * GetPaymentInfo then reloads the AutoPay setting and the saved payment methods, and
 * PaymentInfoUpdated tells the view to redraw. State is shared through the context service
 * (current account, payment session, AutoPay method, saved methods), which these methods both read
 * and overwrite.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using System.Text.RegularExpressions;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class AutoPayViewModel : BaseViewModel
    {
        public const string UPDATE_TITLE = "Updating";
        public const string UPDATE_DESCRIPTION = "Updating AutoPay preferences...";
        public const string UPDATE_ERROR_LABEL = "There was a problem updating your AutoPay preferences. Please try again later.";
        public const string UPDATE_AMOUNT_ERROR_LABEL = "There was a problem updating your AutoPay amount setting. Please try again later.";
        public const string UPDATE_SUCCESS_LABEL = "Your AutoPay preferences have been updated successfully. Changes may take up to 24 hours to take effect.";

        public const string UPDATE_SUCCESS_TITLE = "Updated Succeeded";
        public const string UPDATE_SUCCESS_DESCRIPTION = "Payment method updated. Updating charge amount.";
        public const string NO_UPDATE_SUCCESS_DESCRIPTION = "Updating AutoPay charge amount.";

        public const string CANCEL_SUCCESS_TITLE = "AutoPay Canceled";
        public const string CANCEL_SUCCESS_LABEL = "Your AutoPay has been canceled successfully. Changes may take up to 24 hours to take effect.";

        internal const string CONFIRM_AUTOPAY_TITLE = "Confirm";
        internal const string CONFIRM_AUTOPAY_START_DESCRIPTION = "Are you sure you want to enroll in AutoPay?";
        internal const string CONFIRM_AUTOPAY_WALLET_ADD = "This will add the new card to your saved payment methods.";

        internal const string FISERV_TC_LINK = "AutoPay terms and conditions will apply";

        internal const string TITLE = "AutoPay";
        internal const string PAYMENT_SETTINGS_LABEL = "AutoPay Settings";
        internal const string PAYMENT_METHOD_SECTION_LABEL = "Payment Method";

        /// <summary>
        /// {0:c} formats the threshold as currency in the current culture. AmountInfo_Update fills
        /// it with the account's AutoPayThreshold, or with 25 when the account is not enrolled.
        /// </summary>
        internal const string INFO_LABEL = "Setting up an automatic payment will cause the specified amount to be charged when your balance falls below {0:c}";
        /// <summary>
        /// {0} receives the display name of the current AutoPay method, or an empty string when
        /// none is loaded.
        /// </summary>
        internal const string ENROLLINFO_LABEL = "AutoPay currently uses {0} as your payment method.";
        internal const string BLOCK_REASON_LABEL = "You are not eligible for Autopay enrollment at this time.";
        internal const string SIGNUP_LABEL = "Sign Up";
        internal const string UPDATE_LABEL = "Save AutoPay";
        internal const string OPTOUT_LABEL = "Cancel AutoPay";

        internal const string PAYMENT_METHOD_LABEL = "Payment Method";

        #region Credit Card Fields

        internal const string PAYMENT_AMOUNT_PLACEHOLDER = "0.00";

        internal const string CARD_NUMBER_LABEL = "Card #";
        internal const string CARD_NUMBER_PLACEHOLDER = "0000000000000000";

        internal const string EXPIRATION_DATE_LABEL = "Exp. Date";

        internal const string ZIP_CODE_LABEL = "Zip Code";
        internal const string ZIP_CODE_PLACEHOLDER = "00000";

        internal const string CCV_LABEL = "Security Code";
        internal const string CCV_PLACEHOLDER = "on back of card";

        #endregion

        #region EFT Fields

        internal const string CHECK_ROUTING_NO = "Routing #";
        internal const string CHECK_ROUTING_NO_PLACEHOLDER = "000000000";

        internal const string CHECK_ACCOUNT_NO = "Account #";
        internal const string CHECK_ACCOUNT_NO_PLACEHOLDER = "000000000000";

        internal const string CHECK_FIRSTNAME = "First Name";
        internal const string CHECK_FIRSTNAME_PLACEHOLDER = "First Name";

        internal const string CHECK_LASTNAME = "Last Name";
        internal const string CHECK_LASTNAME_PLACEHOLDER = "Last name";

        #endregion

        #region Payment Amount Fields

        internal const string PAYMENT_AMOUNT_LABEL = "Amount";

        #endregion

        #region General PPC String

        internal const string AUTOPAY_METHOD_NOT_AVAILABLE = "We are unable to update your payment method at this time. You can update your payment amount. Please contact customer care if you need further assistance.";
        internal const string FETCHING_PAYMENT_METHOD_MESSAGE = "Fetching AutoPay payment method...";

        #endregion

        // Dependencies
        private readonly IDataAccess _dataAccess;

        /// <summary>
        /// Captured once in the constructor and left at its default when no account was current
        /// then. PaymentMethodOptions reads it to decide whether the bank account option is
        /// offered, so a later account switch does not change that choice.
        /// </summary>
        private OAMAccountType _accountType;

        private string _blockingCode;

        #region Setting Fields

        public readonly FormFieldInformation AmountInfo;
        public readonly FormFieldInformation BlockReasonField;
        public readonly FormFieldPicker PaymentAmountField;

        #endregion

        #region Enrollment Fields

        public readonly FormFieldInformation PayMethodInfo;
        public readonly FormFieldPicker PaymentMethodField;
        public readonly FormFieldText CreditCardNumberField;
        public readonly FormFieldDate CreditCardExpirationField;
        public readonly FormFieldText CreditCardZipCodeField;
        public readonly FormFieldText CreditCardCCVField;
        public readonly FormFieldText CheckRoutingNoField;
        public readonly FormFieldText CheckAccountNoField;
        public readonly FormFieldText CheckFirstNameField;
        public readonly FormFieldText CheckLastNameField;
        /// <summary>
        /// The options are PPCPaymentMethod objects rather than strings, so the picker needs
        /// WalletDisplayFunc to render them.
        /// </summary>
        public readonly FormFieldPicker WalletItemsField;
        public readonly FormFieldLink TermsWebLink;
        public readonly FormFieldLink TermsStaticLink;

        #endregion

        #region Shared Fields



        public readonly FormFieldButton EnrollOrUpdateButton;
        public readonly FormFieldButton CancelButton;

        public readonly string PaymentThresholdLabel;
        public readonly string PaymentMethodLabel;

        #endregion

        #region Constructors

        /// <summary>
        /// Field order matters in this constructor. PaymentMethodOptions reads
        /// WalletItemsField.TypedOptions, so WalletItemsField must exist before PaymentMethodField
        /// is built. The options are computed again at the end, once the wallet items are set.
        /// </summary>
        public AutoPayViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService) :
            base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;

            #region Setting Fields

            PaymentThresholdLabel = PAYMENT_SETTINGS_LABEL;
            PaymentMethodLabel = PAYMENT_METHOD_LABEL;

            //Set our AccountType and BlockingCode if a current account is available.
            OAMAccount account = _contextService.CurrentAccount;
            if (account != null)
            {
                _accountType = _contextService.CurrentAccount.AccountType;
                // Trim is called on BlockingCode directly, so a current account is expected to
                // carry a non-null code.
                _blockingCode = account.BlockingCode.Trim();
            }

            // This lambda and the one below read the account captured here, not the current
            // account. The amount widgets therefore stay tied to the account that existed when the
            // view model was built, and stay hidden when there was none.
            AmountInfo = new FormFieldInformation(() =>
            {
                return account != null && account.AccountType == OAMAccountType.PrePaid;
            }, AmountInfo_Update);


            // Options are currency strings. The constructor and UpdateAutoPayAmount keep only
            // their digits to get a decimal, so "$100" becomes 100.
            PaymentAmountField = new FormFieldPicker(() =>
            {
                return account != null && account.AccountType == OAMAccountType.PrePaid; ;
            }) { Label = PAYMENT_AMOUNT_LABEL, TypedOptions = new String[] { "$30", "$50", "$100", "$200" } };

            // Visible only for post-paid accounts whose trimmed blocking code starts with 33 or
            // 34. When visible, it also removes the bank account option and hides the payment
            // method picker for post-paid accounts that are not enrolled.
            BlockReasonField = new FormFieldInformation(ShowBlockReasonField) { Label = BLOCK_REASON_LABEL };

            #endregion

            #region Enrollment Fields

            //Current AutoPay payment method display field
            PayMethodInfo = new FormFieldInformation(PayMethodInfo_Visible, PayMethodInfo_Update) { Label = FETCHING_PAYMENT_METHOD_MESSAGE };

            // Credit/Debit Card fields
            CreditCardNumberField = new FormFieldText(ShowCreditCardForm, () => true, () => { Validations.ValidateCreditCard(CreditCardNumberField, _contextService.CurrentAccount.AccountType); })
            {
                Label = CARD_NUMBER_LABEL,
                PlaceholderText = CARD_NUMBER_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly
            };

            // The day is hidden and the value starts at today. SelectedPaymentMethod later formats
            // it as MMyy, a two-digit month followed by a two-digit year.
            CreditCardExpirationField = new FormFieldDate(ShowCreditCardForm, () => true, () => { Validations.ValidateExpirationDate(CreditCardExpirationField); })
            {
                Label = EXPIRATION_DATE_LABEL,
                HideDay = true,
                Value = DateTime.Today
            };

            CreditCardZipCodeField = new FormFieldText(ShowCreditCardForm, () => true, () => { Validations.Validate5DigitZipCode(CreditCardZipCodeField); })
            {
                Label = ZIP_CODE_LABEL,
                PlaceholderText = ZIP_CODE_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly
            };

            CreditCardCCVField = new FormFieldText(ShowCreditCardForm, () => true, () => { Validations.ValidateCCV(CreditCardCCVField); } )
            {
                Label = CCV_LABEL,
                PlaceholderText = CCV_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly
            };

            // EFT fields
            CheckRoutingNoField = new FormFieldText(ShowCheckForm, () => true, () => { Validations.ValidateRoutingNumber(CheckRoutingNoField); })
            {

            Label = CHECK_ROUTING_NO,
                PlaceholderText = CHECK_ROUTING_NO_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly
            };

            CheckAccountNoField = new FormFieldText(ShowCheckForm, () => true, () => { Validations.ValidateAccountNumber(CheckAccountNoField); })
            {

            Label = CHECK_ACCOUNT_NO,
                PlaceholderText = CHECK_ACCOUNT_NO_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.NumericOnly
            };

            CheckFirstNameField = new FormFieldText(ShowCheckForm, () => true, () => { Validations.ValidateName(CheckFirstNameField); })
            {
                Label = "First Name",
                PlaceholderText = CHECK_FIRSTNAME_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.GeneralText
            };

            CheckLastNameField = new FormFieldText(ShowCheckForm, () => true, () => { Validations.ValidateName(CheckLastNameField); })
            {

                Label = CHECK_LASTNAME,
                PlaceholderText = CHECK_LASTNAME_PLACEHOLDER,
                PreferredKeyboard = FormFieldPreferredKeyboard.GeneralText
            };

            // Saved Payment Method
            WalletItemsField = new FormFieldPicker(ShowWalletItemsField)
            {
                Label = "Saved Payment Methods",
                PickingDisplayFunc = WalletDisplayFunc,
                SelectionDisplayFunc = WalletDisplayFunc
            };

            // Payment Selection Fields
            PaymentMethodField = new FormFieldPicker(PaymentMethodField_Visible)
            {
                Label = "Payment Method",
                TypedOptions = PaymentMethodOptions()
            };
            #endregion

            #region Shared Fields

            // Shown only while IsPaymentMethodSelected holds. The label is chosen once here from
            // the enrollment flag, so later enrollment changes do not alter it.
            EnrollOrUpdateButton = new FormFieldButton(IsPaymentMethodSelected)
            {
                Label = contextService.CurrentAccount != null && contextService.CurrentAccount.EnrolledInAutoPay ? UPDATE_LABEL : SIGNUP_LABEL
            };

            // Unlike the enroll button, visibility is read live, so this button follows enrollment
            // changes written by LoadAutopaySettingFinished.
            CancelButton = new FormFieldButton(() => _contextService.CurrentAccount != null && _contextService.CurrentAccount.EnrolledInAutoPay)
            {
                Label = OPTOUT_LABEL
            };

            // Both terms links share the enroll button's visibility condition.
            TermsWebLink = new FormFieldLink(Link.ExternalWebLink, IsPaymentMethodSelected)
            {
                Label = "Terms & Conditions",
                LinkType = FormFieldLinkType.Web,
                Object = "http://www.provider.example/docs/FiservTCEnglish.pdf",
                Key = "Url"
            };

            TermsStaticLink = new FormFieldLink(Link.FiservTerms, IsPaymentMethodSelected)
            {
                Label = "Terms & Conditions"
            };

            #endregion

            // Preselects the amount option matching the saved AutoPayAmount. "$50" strips to 50,
            // so an AutoPayAmount of 50 selects index 1. With no match, SelectedIndex is left as
            // the picker set it, and if two options matched, the later one would win.
            if (_contextService.CurrentAccount != null)
            {
                for (var i = 0; i < PaymentAmountField.TypedOptions.Length; i++)
                {
                    decimal value = decimal.Parse(Regex.Replace((string)PaymentAmountField.TypedOptions[i], "[^0-9]", string.Empty));
                    if (value == _contextService.CurrentAccount.AutoPayAmount)
                    {
                        PaymentAmountField.SelectedIndex = i;
                    }
                }
            }

            // Seeds the wallet picker from methods already in the context, then rebuilds the
            // method options so "Saved Payment Methods" appears when any are held.
            WalletItemsField.TypedOptions = _contextService.PaymentMethods;
            PaymentMethodField.TypedOptions = PaymentMethodOptions();
        }
        #endregion

        /// <summary>
        /// If the setting read fails, the view is notified twice: once by
        /// LoadAutopaySettingFinished and again after the wallet load completes.
        /// </summary>
        public void GetPaymentInfo()
        {
            // The AutoPay state is read back first; the wallet load that follows notifies the view.
            _dataAccess.GetAutoPaySetting(_contextService.CurrentPaymentSession, _contextService.CurrentAccount, (response) =>
            {
                LoadAutopaySettingFinished(response);
                _dataAccess.GetPaymentMethods(_contextService.CurrentPaymentSession, _contextService.CurrentAccount, new CancelableAction<PPCPaymentResponse>(PaymentItemsLoaded), true);
            });
        }

        #region Properties

        /// <summary>
        /// Raised after the wallet items load, and also when the AutoPay setting read fails.
        /// </summary>
        public event EventHandler PaymentInfoUpdated;

        /// <summary>
        /// Reads and writes go straight to the current account, so one must be set before this
        /// property is touched.
        /// </summary>
        public bool EnrolledInAutoPay
        {
            get { return _contextService.CurrentAccount.EnrolledInAutoPay; }
            set { _contextService.CurrentAccount.EnrolledInAutoPay = value; }
        }

        /// <summary>
        /// Stored in the context service so other screens see the same method.
        /// LoadAutopaySettingFinished sets it, or nulls it when there is no enrollment.
        /// </summary>
        public PPCPaymentMethod CurrentAutoPayMethod
        {
            get { return _contextService.AutoPaymentMethod; }
            set { _contextService.AutoPaymentMethod = value; }
        }

        /// <summary>
        /// Kept on the payment session. It is 0 whenever the last setting read found no AutoPay or
        /// failed.
        /// </summary>
        public long AutoPayID
        {
            get { return _contextService.CurrentPaymentSession.AutoPayID; }
            set { _contextService.CurrentPaymentSession.AutoPayID = value; }
        }

        public override string Title
        {
            get { return TITLE; }
        }

        #endregion

        /// <summary>
        /// True when no AutoPay method is loaded, or the selected method has a different wallet
        /// identifier than the current one.
        /// </summary>
        internal Boolean PaymentMethodIsBeingUpdated()
        {
            // CurrentAutoPayMethod is tested first, so the null case returns true before
            // WalletIdentifier is read from it.
            return CurrentAutoPayMethod == null || SelectedPaymentMethod.WalletIdentifier != CurrentAutoPayMethod.WalletIdentifier;
        }

        /// <summary>
        /// Picks one of three paths. If enrolled and the method changed, it sends an update. If
        /// enrolled and the method is unchanged, it makes no call and invokes the callback at once,
        /// before returning, with a success response. If not enrolled, it starts AutoPay with the
        /// selected method.
        /// </summary>
        internal void UpdateAutoPayMethod(Action<PPCPaymentResponse> resultingAction)
        {
            if (this.EnrolledInAutoPay)
            {
                if (PaymentMethodIsBeingUpdated())
                {
                    _dataAccess.UpdateAutoPayMethod(SelectedPaymentMethod, _contextService.CurrentPaymentSession, _contextService.CurrentAccount, resultingAction);
                }
                else
                {
                    //just return true
                    resultingAction.Invoke(new PPCPaymentResponse { DidSucceed = true, Message = NO_UPDATE_SUCCESS_DESCRIPTION });
                }
            }
            else
            {
                _dataAccess.StartAutoPay(SelectedPaymentMethod, _contextService.CurrentPaymentSession, _contextService.CurrentAccount, resultingAction);
            }
        }

        internal void UpdateAutoPayAmount(Action<Boolean> resultingAction)
        {
            // Keeps only the digits of the chosen option, so "$200" parses to 200.
            decimal amount = decimal.Parse(Regex.Replace((string)PaymentAmountField.SelectedOption, "[^0-9]", string.Empty));

            // Only pre-paid accounts send the amount. Other account types report success without a
            // call, matching the amount picker being hidden for them.
            if (_contextService.CurrentAccount.AccountType == OAMAccountType.PrePaid)
            {
                _dataAccess.UpdateAutoPayRechargeAmount(_contextService.CurrentAccount.UtilityAccountNumber, amount, succeeded =>
                {
                    // The amount picker reads the current account, so it keeps the amount sent.
                    if (succeeded) _contextService.CurrentAccount.AutoPayAmount = amount;
                    resultingAction(succeeded);
                });
            }
            else
            {
                resultingAction(true);
            }
        }

        /// <summary>
        /// The response goes straight to the caller. The context's enrollment and AutoPay method
        /// are not reset here, and a later GetPaymentInfo reads them back.
        /// </summary>
        internal void CancelAutoPay(Action<PPCPaymentResponse> resultingAction)
        {
            _dataAccess.CancelAutoPay(_contextService.CurrentPaymentSession, _contextService.CurrentAccount, resultingAction);
        }

        /// <summary>
        /// Reloads payment methods with a callback that does nothing, so this view model keeps no
        /// result from this call.
        /// </summary>
        internal void RefreshAccount()
        {
            _dataAccess.GetPaymentMethods(_contextService.CurrentPaymentSession, _contextService.CurrentAccount, new CancelableAction<PPCPaymentResponse>((a) => { }), true);
        }

        /// <summary>
        /// ReturnedObject is cast both to object[] for the picker and to PPCPaymentMethod[] for the
        /// context, so it must be an array of PPCPaymentMethod. On failure both are cleared, which
        /// drops the saved methods option when the options are rebuilt below.
        /// </summary>
        private void PaymentItemsLoaded(PPCPaymentResponse p)
        {
            if (p.DidSucceed)
            {
                WalletItemsField.TypedOptions = (object[])p.ReturnedObject;
                _contextService.PaymentMethods = (PPCPaymentMethod[])p.ReturnedObject;
            }
            else
            {
                WalletItemsField.TypedOptions = null;
                _contextService.PaymentMethods = null;
            }

            PaymentMethodField.TypedOptions = PaymentMethodOptions();

            if (PaymentInfoUpdated != null)
                PaymentInfoUpdated(this, new EventArgs());
        }

        /// <summary>
        /// A success with no object means no enrollment: the method is nulled, the ID becomes 0 and
        /// the enrolled flag is cleared. A success with an object copies its method and ID and
        /// marks the account enrolled. A failure resets as for no enrollment and notifies the view
        /// itself.
        /// </summary>
        private void LoadAutopaySettingFinished(PPCPaymentResponse response)
        {
            if (response.DidSucceed)
            {
                if (response.ReturnedObject == null)
                {
                    _contextService.AutoPaymentMethod = null;
                    _contextService.CurrentPaymentSession.AutoPayID = 0;
                    _contextService.CurrentAccount.EnrolledInAutoPay = false;
                }
                else
                {
                    // The object is cast with as, so on the success path it must be a PPCAutoPay.
                    _contextService.AutoPaymentMethod = (response.ReturnedObject as PPCAutoPay).PaymentMethod;
                    _contextService.CurrentPaymentSession.AutoPayID = (response.ReturnedObject as PPCAutoPay).AutoPayID;
                    _contextService.CurrentAccount.EnrolledInAutoPay = true;
                }
            }
            else
            {
                _contextService.AutoPaymentMethod = null;
                _contextService.CurrentPaymentSession.AutoPayID = 0;
                _contextService.CurrentAccount.EnrolledInAutoPay = false;

                //notify the view
                PaymentInfoUpdated(this, new EventArgs());
            }
        }

        internal string GetErrorAlertText()
        {
            return "One or more form entries is incorrect. Please check your entries and try again.";
        }

        // Validation

        internal Boolean AreFieldsValid()
        {
            int errorCount = 0;
            switch (PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()))
            {
                case PaymentMethodEnum.Card:
                    if (!IsFieldValid(CreditCardNumberField))
                        errorCount += 1;

                    // The date field is not a FormFieldText, so it is judged only by its own
                    // validator's highlight, without the blank check that IsFieldValid adds.
                    CreditCardExpirationField.Validate();
                    if (CreditCardExpirationField.Highlight == FormFieldHighlight.ERROR)
                        errorCount += 1;

                    if (!IsFieldValid(CreditCardZipCodeField))
                        errorCount += 1;

                    if (!IsFieldValid(CreditCardCCVField))
                        errorCount += 1;

                    break;
                case PaymentMethodEnum.Check:
                    if (!IsFieldValid(CheckAccountNoField))
                        errorCount += 1;

                    if (!IsFieldValid(CheckRoutingNoField))
                        errorCount += 1;

                    if (!IsFieldValid(CheckFirstNameField))
                        errorCount += 1;

                    if (!IsFieldValid(CheckLastNameField))
                        errorCount += 1;
                    break;
                case PaymentMethodEnum.Wallet:
                    break;
            }

            return errorCount == 0;
        }

        /// <summary>
        /// Runs the field's own validator, then forces an error highlight on blank or whitespace
        /// text. A blank field therefore fails even if its validator accepted it, and the highlight
        /// the user sees matches the result.
        /// </summary>
        private Boolean IsFieldValid(FormFieldText field)
        {
            field.Validate();

            //Check our text and placeholders
            if (field.Value.IsNullOrWhiteSpace())
            {
                field.Highlight = FormFieldHighlight.ERROR;
            }

            return (field.Highlight != FormFieldHighlight.ERROR);
        }

        #region Private Methods

        /// <summary>
        /// Worked example: a post-paid, unblocked account with saved methods gets four options
        /// (prompt, card, bank, saved). A pre-paid account with none saved gets prompt and card.
        /// That count of 2 drops the prompt, leaving card alone, which IsPaymentMethodSelected
        /// treats as chosen. The block check is live, but the account type comes from the
        /// constructor.
        /// </summary>
        private String[] PaymentMethodOptions()
        {
            var options = new List<String>();
            options.Add("Select Payment Method");
            options.Add("Credit/Debit Card");
            if (!ShowBlockReasonField() && _accountType != OAMAccountType.PrePaid)
            {
                options.Add("Bank Account");
            }
            if (WalletItemsField.TypedOptions != null && WalletItemsField.TypedOptions.Length > 0)
            {
                options.Add("Saved Payment Methods");
            }
            if (options.Count == 2)
            {
                options.RemoveAt(0);
            }
            return options.ToArray();
        }

        /// <summary>
        /// Built fresh on every read from the current inputs. New cards and bank accounts ask to be
        /// saved to the wallet. Bank numbers keep only digits, so "12-34" becomes "1234", and names
        /// are trimmed. A wallet choice returns the picked object itself, and any other option
        /// yields null.
        /// </summary>
        private PPCPaymentMethod SelectedPaymentMethod
        {
            get
            {
                switch (PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()))
                {
                    case PaymentMethodEnum.Card:
                        return new PPCPaymentMethod
                        {
                            AccountNumber = CreditCardNumberField.Value,
                            CVV = CreditCardCCVField.Value,
                            ExpirationDate = CreditCardExpirationField.Value.ToString("MMyy"),
                            isCheck = false,
                            IsWalletItem = false,
                            SaveToWallet = true,
                            ZipCode = CreditCardZipCodeField.Value
                        };
                    case PaymentMethodEnum.Check:
                        return new PPCPaymentMethod
                        {
                            RoutingNumber = Regex.Replace(CheckRoutingNoField.Value, "[^0-9]", string.Empty),
                            AccountNumber = Regex.Replace(CheckAccountNoField.Value, "[^0-9]", string.Empty),
                            FirstName = CheckFirstNameField.Value.Trim(),
                            LastName = CheckLastNameField.Value.Trim(),
                            isCheck = true,
                            IsWalletItem = false,
                            SaveToWallet = true
                        };
                    case PaymentMethodEnum.Wallet:
                        return (PPCPaymentMethod)WalletItemsField.SelectedOption;
                }

                return null;
            }
        }

        private String PaymentMethodDisplayFunc(object walletItem)
        {
            if (walletItem != null && walletItem.GetType() == typeof(PPCPaymentMethod))
            {
                var card = walletItem as PPCPaymentMethod;
                return card.DisplayName;
            }

            return String.Empty;
        }

        /// <summary>
        /// Uses an exact type match, so null or any other type renders as an empty string.
        /// </summary>
        private String WalletDisplayFunc(object walletItem)
        {
            if (walletItem != null && walletItem.GetType() == typeof(PPCPaymentMethod))
            {
                var card = walletItem as PPCPaymentMethod;
                return card.DisplayName;
            }

            return String.Empty;
        }

        private bool isCheckBlocked()
        {
            return (_contextService.CurrentAccount != null &&
                    _contextService.CurrentAccount.AccountType == OAMAccountType.PostPaid &&
                    (_contextService.CurrentAccount.BlockingCode.Trim().StartsWith("33") || _contextService.CurrentAccount.BlockingCode.Trim().StartsWith("34")));
        }

        #region Field Functions

        /// <summary>
        /// Does nothing without a login. Enrolled accounts show their own threshold and others show
        /// 25, so INFO_LABEL ends with 25 formatted as currency.
        /// </summary>
        private void AmountInfo_Update()
        {
            if (_contextService.HasCurrentLogin)
            {
                decimal threshold = _contextService.CurrentAccount.EnrolledInAutoPay ? _contextService.CurrentAccount.AutoPayThreshold : 25;
                AmountInfo.Label = String.Format(INFO_LABEL, threshold);
            }
        }

        /// <summary>
        /// Rewrites only while the account is enrolled, so otherwise the label keeps the fetching
        /// message.
        /// </summary>
        private void PayMethodInfo_Update()
        {
            if (PayMethodInfo_Visible())
            {
                PayMethodInfo.Label = String.Format(ENROLLINFO_LABEL, (_contextService.AutoPaymentMethod == null ? String.Empty : CurrentAutoPayMethod.DisplayName));
            }
        }

        /// <summary>
        /// Evaluated live against the current account. A trimmed code of "3401" matches, while
        /// "4330" does not, because only the first two characters are compared.
        /// </summary>
        private bool ShowBlockReasonField()
        {
            return(_contextService.CurrentAccount != null &&
                _contextService.CurrentAccount.AccountType == OAMAccountType.PostPaid &&
                (_contextService.CurrentAccount.BlockingCode.Trim().StartsWith("33") || _contextService.CurrentAccount.BlockingCode.Trim().StartsWith("34")));
        }
        #endregion

        #region Visibility Functions

        private bool PayMethodInfo_Visible()
        {
            return _contextService.CurrentAccount != null && _contextService.CurrentAccount.EnrolledInAutoPay;
        }

        /// <summary>
        /// Each of the three group checks needs the picker to count as chosen and the option to map
        /// to that group's method, so at most one group is visible at a time.
        /// </summary>
        private bool ShowCreditCardForm()
        {
            return IsPaymentMethodSelected() && PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()) == PaymentMethodEnum.Card;
        }

        private bool ShowCheckForm()
        {
            return IsPaymentMethodSelected() && PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()) == PaymentMethodEnum.Check;
        }

        private bool ShowWalletItemsField()
        {
            return IsPaymentMethodSelected() && PaymentMethod.GetMethod(PaymentMethodField.SelectedOption.ToString()) == PaymentMethodEnum.Wallet;
        }

        /// <summary>
        /// With no current account the picker is hidden. Enrolled, pre-paid and USN accounts always
        /// see it. Post-paid accounts see it only while no block reason shows, and other account
        /// types only when enrolled.
        /// </summary>
        private Boolean PaymentMethodField_Visible()
        {
            var visible = false;

            if (_contextService.CurrentAccount != null)
            {
                OAMAccount account = _contextService.CurrentAccount;

                if (account.EnrolledInAutoPay)
                    visible = true;

                if (account.AccountType == OAMAccountType.PrePaid || account.AccountType == OAMAccountType.USN)
                {
                    visible = true;
                }
                else if (account.AccountType == OAMAccountType.PostPaid && !BlockReasonField.IsVisible())
                {
                    visible = true;
                }
            }

            return visible;
        }

        /// <summary>
        /// With several options the first is the prompt, so index 0 means nothing chosen. A lone
        /// option, such as card only after the prompt is dropped, counts as chosen. A hidden picker
        /// also counts as nothing chosen, which hides the enroll button, both terms links and every
        /// input group.
        /// </summary>
        private Boolean IsPaymentMethodSelected()
        {
            if (!PaymentMethodField.IsVisible())
                return false;

            return ((PaymentMethodField.Options.Length > 1 && PaymentMethodField.SelectedIndex > 0) || PaymentMethodField.Options.Length == 1);
        }

        #endregion

        #endregion
    }
}
