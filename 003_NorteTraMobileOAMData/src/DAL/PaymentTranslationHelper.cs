/*
 * Converts between the app's session, brand and payment-method entities and the payment service
 * proxy types, in both directions. Outgoing calls build request headers, brand codes, card, check
 * and funding-source objects from client entities. Each incoming proxy response goes through its
 * own ToClient overload into ConvertResponse. ConvertResponse runs BaseTranslation for the shared
 * operation result, calls the overload's callback only when that passed, may add the assistance
 * text, and joins the non-blank message parts with newlines. The message helpers map enum states
 * to fixed user texts and return an empty string for states that need none, which the join then
 * drops.
 */
using NorteTra.MobileOAM.Data.PaymentServiceReference;
using NorteTra.MobileOAM.Entity;
using System;
using System.Collections.Generic;
namespace NorteTra.MobileOAM.Data.DAL
{
    /// <summary>
    /// All members are static and the class keeps no state between calls, so its methods can be
    /// called in any order.
    /// </summary>
    internal class PaymentTranslationHelper
    {
        #region Strings
        /// <summary>
        /// {0:c} formats the amount as currency in the current culture, so 25 shows as "$25.00"
        /// under en-US; {1} is the confirmation code.
        /// </summary>
        private const string PAYMENT_SUCCESS_FORMAT = "Payment request for {0:c} (confirmation code {1}) is being processed. Your account balance will be updated shortly.";
        /// <summary>
        /// Used instead of the plain success text when the authorize response carries a
        /// ScheduleDate; {1} is the schedule reference id.
        /// </summary>
        private const string SCHEDULEDPAYMENT_SUCCESS_FORMAT = "Payment request for {0:c} (reference id {1}) is being scheduled.";
        private const string TIMEOUT_MESSAGE = "The request has timed out. Please try again.";
        private const string PAYMENT_METHOD_DECLINED_MESSAGE = "Your card has been declined. Please try again with a different payment method.";
        private const string CARD_EXPIRED_MESSAGE = "Your card has expired. Please try again with a valid payment method.";
        private const string CARD_VALIDATION_ERROR = "An unexpected error occurred  while trying to validate your card.";
        private const string CARD_INVALID_MESSAGE = "Card information is invalid.";
        /// <summary>
        /// ConvertResponse appends this as the last line of a failed response unless the response's
        /// assist predicate returns false.
        /// </summary>
        private const string ASSISTANCE_MESSAGE = "Please contact customer care if you need immediate assistance.";
        private const string PAYMENT_DECLINED_MESSAGE = "Payment was declined.";
        private const string PROCESSOR_ERROR = "Our payment processor is currently unavailable. Please try again later.";
        private const string GENERIC_ERROR_MESSAGE = "An unexpected error occurred.";
        private const string SESSION_EXPIRED_MESSAGE = "Your session has expired. Please log back in.";
        /// <summary>
        /// These verb pairs fill the {0} slot of the wallet and schedule formats: the "-ing" form
        /// goes into error and unknown texts, the past form into success, active-reference and
        /// validation texts.
        /// </summary>
        private const string SAVING = "saving";
        private const string SAVED = "saved";
        private const string REMOVING = "removing";
        private const string REMOVED = "removed";
        private const string UPDATING = "updating";
        private const string UPDATED = "updated";
        /// <summary>
        /// For example, with SAVING this reads "There was an error saving your payment method."
        /// </summary>
        private const string WALLET_ERROR_FORMAT = "There was an error {0} your payment method.";
        private const string WALLET_UNKNOWN_FORMAT = "The status of {0} your payment method is unknown. Please check back later.";
        private const string WALLET_SUCCESS_FORMAT = "The payment method has been successfully {0}.";
        private const string WALLET_ACTIVE_REF_FORMAT = "This payment method is being used for AutoPay and cannot be {0}";
        private const string WALLET_VALIDATION_ERROR_FORMAT = "The payment method provided failed validation. Your payment method was not {0}.";
        private const string PAYMENT_NUMBER_BLOCKED_MESSAGE = "We cannot process payments for your account at this time.";
        private const string TOO_MANY_ATTEMPTS_MESSAGE = "Too many attempts at payment have been made for this account.";
        private const string PAYMENT_NUMBER_INVALID = "There was an issue validating your account.";
        /// <summary>
        /// The limits in this text and in SCHEDULED_DATE_RANGE_ERROR are fixed wording only;
        /// nothing in this class compares amounts or dates against them.
        /// </summary>
        private const string PAYMENT_AMOUNT_OUT_OF_RANGE = "The payment amount is outside the allowed ranges of $10-$500.";
        private const string PAYMENT_AMOUNT_INVALID = "There was an issue processing your payment amount.";
        private const string DUPLICATE_AUTOPAY = "An AutoPay setting for this account already exists. AutoPay enrollment may still be in process.";
        private const string AUTOPAY_OPERATION_ERROR = "There was an error processing your AutoPay update.";
        private const string AUTOPAY_NOT_FOUND = "Could not find an AutoPay payment method for this account. AutoPay cancellation may still be in process.";
        private const string DUPLICATE_WALLET_MESSAGE = "This payment method is already a saved payment method.";
        private const string DUPLICATE_WALLET_UPDATED_MESSAGE = "The payment method has previously been saved. The payment method has been updated.";
        private const string DUPLICATE_PAYMENT = "A payment for the same amount has recently been made on this account.  The duplicate payment will not be charged.";
        private const string SCHEDULED_NOT_FOUND = "Could not find the scheduled payment.";
        private const string SCHEDULED_DATE_RANGE_ERROR = "The date is outside the allowed ranges of 90 days.";
        private const string SCHEDULED_SUCCESS_FORMAT = "The scheduled payment has been successfully {0}.";
        private const string SCHEDULED_ERROR_FORMAT = "There was an error {0} your scheduled payment.";
        #endregion
        #region Method (s)
        /// <summary>
        /// Builds a new header on each call: a fresh GUID request id and a local DateTime.Now
        /// timestamp. Two headers built from one session therefore share only the session fields.
        /// </summary>
        internal static ProxyRequestHeader ToService(PPCSession session)
        {
            // A null session gives a null header rather than an empty one.
            return session == null
                       ? null
                       : new ProxyRequestHeader
                       {
                           ApplicationVersion = session.ApplicationVersion,
                           ClientApplicationName = session.ApplicationName,
                           ClientMachine = session.ClientMachine,
                           RequestID = Guid.NewGuid().ToString(),
                           SessionID = session.SessionID,
                           TimeStamp = DateTime.Now
                       };
        }

        /// <summary>
        /// The proxy brand depends on both brand and account type. ZalroTia maps only for Move
        /// accounts, and Communication accounts map only for NorteTra. Every other combination gives
        /// Unknown.
        /// </summary>
        internal static ProxyBrand ToService(OAMBrandType brand, OAMAccountType type)
        {
            // PrePaid maps DER, CPL and FCP; PostPaid maps DER, CPL, OBTEZO and FCP, with DER and
            // CPL going to their TX codes; USN maps only DER. For example, (FCP, PrePaid) gives
            // FCP_PRE and (FCP, PostPaid) gives FCP.
            if ((type == OAMAccountType.PrePaid))
            {
                switch (brand)
                {
                    case OAMBrandType.DER:
                        return ProxyBrand.DE;
                    case OAMBrandType.CPL:
                        return ProxyBrand.CPL;
                    case OAMBrandType.FCP:
                        return ProxyBrand.FCP_PRE;
                    default:
                        return ProxyBrand.Unknown;
                }
            }
            else if (type == OAMAccountType.PostPaid)
            {
                switch (brand)
                {
                    case OAMBrandType.DER:
                        return ProxyBrand.DETX;
                    case OAMBrandType.CPL:
                        return ProxyBrand.CPLTX;
                    case OAMBrandType.OBTEZO:
                        return ProxyBrand.OBTEZO;
                    case OAMBrandType.FCP:
                        return ProxyBrand.FCP;
                    default:
                        return ProxyBrand.Unknown;
                }
            }
            else if (type == OAMAccountType.USN)
            {
                switch (brand)
                {
                    case OAMBrandType.DER:
                        return ProxyBrand.DEUSN;
                    default:
                        return ProxyBrand.Unknown;
                }
            }
            // Reached for any account type other than the three handled above.
            return ProxyBrand.Unknown;
        }

        /// <summary>
        /// Pairs with TranslateCheckToService. For a non-null method exactly one of the two returns
        /// an object, chosen by isCheck, so a request can carry both results and only the matching
        /// one is set.
        /// </summary>
        internal static ProxyCard TranslateCardToService(PPCPaymentMethod method)
        {
            if (method == null)
            {
                return null;
            }

            // ReSharper disable once InvertIf
            if (!method.isCheck)
            {
                return new ProxyCard
                {
                    CardNumber = method.AccountNumber,
                    CVV = method.CVV,
                    ExpirationDate = method.ExpirationDate,
                    ZipCode = method.ZipCode
                };
            }
            // A check method yields no card.
            return null;
        }
        internal static ProxyCheck TranslateCheckToService(PPCPaymentMethod method)
        {
            if (method == null)
            {
                return null;
            }

            // ReSharper disable once InvertIf
            if (method.isCheck)
            {
                return new ProxyCheck
                {
                    AccountNumber = method.AccountNumber,
                    RoutingNumber = method.RoutingNumber,
                    FirstName = method.FirstName,
                    LastName = method.LastName
                };
            }
            // A card method yields no check.
            return null;
        }
        /// <summary>
        /// Only the wallet id and context token are sent; card or check details on the method are
        /// ignored here.
        /// </summary>
        internal static ProxyFundingSource ToServiceFundingSource(PPCPaymentMethod paymentMethod)
        {
            return paymentMethod == null
                       ? null
                       : new ProxyFundingSource
                       {
                           FundingSourceId = paymentMethod.WalletIdentifier, ContextToken = paymentMethod.Token
                       };
        }

        #region Response Translation

        #region To Client Translation
        /// <summary>
        /// Authorize-card translation. Its assist predicate suppresses the customer-care line only
        /// when the card number is Invalid, since the invalid-card text already tells the user what
        /// to fix.
        /// </summary>
        internal static PPCPaymentResponse ToClient(ProxyAuthorizeCardPaymentResponse response)
        {
            return ConvertResponse(response, (message, parts) =>
                {
                    // Overrides the base success flag, so a call whose operation succeeded but
                    // whose authorization was not granted ends up failed and gets the assistance
                    // text.
                    message.DidSucceed = response.AuthorizationState == ProxyAuthorizationState.Authorize;
                    if (message.DidSucceed)
                    {
                        if (response.PaymentSummary != null)
                        {
                            // A non-null ScheduleDate marks a future-dated payment, so the
                            // scheduled text and the isScheduledPayment flag are used instead of
                            // the immediate confirmation text.
                            if (response.ScheduleDate != null)
                            {
                                parts.Add(string.Format(SCHEDULEDPAYMENT_SUCCESS_FORMAT, response.PaymentSummary.PaymentAmount,response.ScheduleReferenceId));
                                message.isScheduledPayment = true;
                            }
                            else
                            {
                                parts.Add(string.Format(PAYMENT_SUCCESS_FORMAT, response.PaymentSummary.PaymentAmount,response.PaymentSummary.ConfirmationCode));
                            }
                        }
                            // The validation token is returned on any authorized result, even when
                            // PaymentSummary is null and no success text was added.
                            message.ReturnedObject = response.ValidationToken;
                    }
                    else
                    {
                        // All four reasons are added. Each helper returns an empty string for
                        // states it does not cover, and the join drops those, so only the reasons
                        // that apply appear, one per line. For example, Decline with an Expired
                        // card gives "Payment was declined." then "Your card has expired...".
                        parts.Add(AuthorizationFailedMessage(response.AuthorizationState));
                        parts.Add(CardValidationFailedMessage(response.CardValidationState));
                        parts.Add(PaymentAmountValidationFailedMessage(response.PaymentAmountValidationState));
                        parts.Add(PaymentAccountValidationFailedMessage(response.PaymentNumberValidationState));
                    }
                    // Added on both success and failure, so the outcome of saving the card to the
                    // wallet is reported either way.
                    parts.Add(WalletResultMessage(response.AddtoWalletResult, SAVING, SAVED));
                }, () => response == null || response.CardValidationState != ProxyCardNumberValidationState.Invalid);
        }

        /// <summary>
        /// Wallet lookup. The assist predicate always returns false, so this response never gets
        /// the customer-care line. Its message comes only from a failed base operation.
        /// </summary>
        internal static PPCPaymentResponse ToClient(ProxyGetWalletInformationResponse response)
        {
            // ReSharper disable once InvertIf
            return ConvertResponse(response, (message, parts) =>
                {
                    message.DidSucceed = response.WalletLookupResult == ProxyFundingSourceManagementResult.Success;
                    // A null token array becomes an empty array, not null.
                    message.ReturnedObject = ToClient(response.FundingSourceTokens);
                }, () => false);
        }

        /// <summary>
        /// Converts the response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        // ReSharper disable once ParameterTypeCanBeEnumerable.Global
        internal static PPCPaymentResponse ToClient(ProxyInsertWalletInformationResponse response)
        {
            // The assist line is left off when the card or check was invalid, blocked or expired,
            // or the wallet item was a duplicate, because those texts already give the cause.
            return ConvertResponse(response, (message, parts) =>
                {
                    // Needs a valid card or check and a wallet insert of Success or
                    // DuplicateAndUpdated. For example, a Valid card with DuplicateAndUpdated
                    // succeeds and shows the "previously been saved... updated" text.
                    message.DidSucceed = (response.CardValidationResult == ProxyCardNumberValidationState.Valid || response.CheckValidationResult == ProxyCheckValidationState.Valid) && (response.InsertWalletResult == ProxyFundingSourceManagementResult.Success || response.InsertWalletResult == ProxyFundingSourceManagementResult.DuplicateAndUpdated);
                    string message1 = CardValidationFailedMessage(response.CardValidationResult);
                    parts.Add(message1);
                    // The wallet outcome is reported only when the card validation produced no
                    // text. For example, an Expired card shows just the expired message, not a
                    // wallet error on top of it.
                    if (message1.CompareTo(string.Empty) == 0)
                    {
                        parts.Add(WalletResultMessage(response.InsertWalletResult, SAVING, SAVED));
                    }
                }, () => response == null || !((response.CardValidationResult == ProxyCardNumberValidationState.Invalid) || (response.CardValidationResult == ProxyCardNumberValidationState.Blocked) || (response.CardValidationResult == ProxyCardNumberValidationState.Expired) || (response.CheckValidationResult == ProxyCheckValidationState.Invalid) || (response.CheckValidationResult == ProxyCheckValidationState.BlockedAccount) || (response.InsertWalletResult == ProxyFundingSourceManagementResult.DuplicateWalletItem)));
        }

        /// <summary>
        /// Converts the response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        // ReSharper disable once ParameterTypeCanBeEnumerable.Global
        internal static PPCPaymentResponse ToClient(ProxyUpdateWalletInformationResponse response)
        {
            return ConvertResponse(response, (message, parts) =>
                {
                    // Only Success counts. Any other wallet result still adds its own text, built
                    // with the updating/updated verbs.
                    message.DidSucceed = response.UpdateWalletResult == ProxyFundingSourceManagementResult.Success;
                    parts.Add(WalletResultMessage(response.UpdateWalletResult, UPDATING, UPDATED));
                });
        }

        /// <summary>
        /// Converts the response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        // ReSharper disable once ParameterTypeCanBeEnumerable.Global
        internal static PPCPaymentResponse ToClient(ProxyRemoveWalletInformationResponse response)
        {
            return ConvertResponse(response, (message, parts) =>
                {
                    // An AutoPay reference forces failure even when the remove result is Success.
                    // The ActiveReferenceFound text then reads "...cannot be removed".
                    message.DidSucceed = !response.AutoPaymentReferenceFound && response.RemoveWalletResult == ProxyFundingSourceManagementResult.Success;
                    parts.Add(WalletResultMessage(response.RemoveWalletResult, REMOVING, REMOVED));
                });
        }

        /// <summary>
        /// Converts the response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        // ReSharper disable once ParameterTypeCanBeEnumerable.Global
        internal static PPCPaymentResponse ToClient(ProxyGetAutoPaymentResponse response)
        {
            return ConvertResponse(response, (message, parts) =>
                {
                    // Success here means only that a model came back; the summary result is
                    // consulted just to explain a missing model.
                    message.DidSucceed = response.AutoPaymentModel != null;
                    if (response.AutoPaymentModel != null)
                    {
                        // This is the only caller of the AutoPay ToClient, which does no null
                        // check of its own and so relies on this guard.
                        message.ReturnedObject = ToClient(response.AutoPaymentModel);
                    }
                    else
                    {
                        // For example, NotFound gives the "Could not find an AutoPay payment
                        // method" text. Success or an unlisted state adds nothing.
                        parts.Add(SummaryResultMessage(response.SummaryResult));
                    }
                });
        }

        /// <summary>
        /// Converts the response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        // ReSharper disable once ParameterTypeCanBeEnumerable.Global
        internal static PPCPaymentResponse ToClient(ProxyEnrollInAutoPayResponse response)
        {
            return ConvertResponse(response, (message, parts) =>
                {
                    // Duplicate counts as success here, unlike in update AutoPay. The duplicate
                    // text is still shown so the user learns enrollment may already be in process.
                    message.DidSucceed = response.SummaryResult == ProxySummaryResult.Success || response.SummaryResult == ProxySummaryResult.Duplicate;
                    parts.Add(SummaryResultMessage(response.SummaryResult));
                    parts.Add(CardValidationFailedMessage(response.CardValidationResult));
                    parts.Add(WalletResultMessage(response.AddToWalletResult, SAVING, SAVED));
                    // A null FundingSourceToken leaves ReturnedObject null.
                    message.ReturnedObject = ToClient(response.FundingSourceToken);
                });
        }

        /// <summary>
        /// Converts the response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        // ReSharper disable once ParameterTypeCanBeEnumerable.Global
        internal static PPCPaymentResponse ToClient(ProxyUpdateAutoPayResponse response)
        {
            return ConvertResponse(response, (message, parts) =>
                {
                    // Only Success counts. Card validation is not reported for this response,
                    // unlike enrollment.
                    message.DidSucceed = response.SummaryResult == ProxySummaryResult.Success;
                    parts.Add(SummaryResultMessage(response.SummaryResult));
                    parts.Add(WalletResultMessage(response.AddToWalletResult, SAVING, SAVED));
                    message.ReturnedObject = ToClient(response.FundingSourceToken);
                });
        }

        /// <summary>
        /// Converts the response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        // ReSharper disable once ParameterTypeCanBeEnumerable.Global
        internal static PPCPaymentResponse ToClient(ProxyCancelAutoPayResponse response)
        {
            return ConvertResponse(response, (message, parts) =>
                {
                    message.DidSucceed = response.SummaryResult == ProxySummaryResult.Success;
                    // Sets Message directly rather than through parts, so the final text is this
                    // line, followed on failure by the assistance line.
                    message.Message = SummaryResultMessage(response.SummaryResult);
                });
        }

        /// <summary>
        /// Converts the response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        // ReSharper disable once ParameterTypeCanBeEnumerable.Global
        internal static PPCPaymentResponse ToClient(ProxyGetSchedulePaymentResponse response)
        {
            return ConvertResponse(response, (message, parts) =>
                {
                    message.DidSucceed = response.OperationResult == ProxyOperationResult.Success;
                    message.Message = OperationFailedMessage(response.OperationResult);
                    // A null model array gives an empty array.
                    message.ReturnedObject = ToClient(response.SchedulePaymentModels);
                });
        }

        /// <summary>
        /// Converts the response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        // ReSharper disable once ParameterTypeCanBeEnumerable.Global
        internal static PPCPaymentResponse ToClient(ProxyCancelSchedulePaymentResponse response)
        {
            return ConvertResponse(response, (message, parts) =>
                {
                    // Success needs both the operation result and a Cancelled CancelSchedulePayResult,
                    // which also decides the text shown.
                    message.DidSucceed = response.OperationResult == ProxyOperationResult.Success && response.CancelSchedulePayResult == ProxyScheduleResult.Cancelled;
                    // Cancelled with REMOVED gives "The scheduled payment has been successfully
                    // removed."; NotFound gives the not-found text.
                    parts.Add(ScheduleResultMessage(response.CancelSchedulePayResult, REMOVING,REMOVED));
                });
        }

        /// <summary>
        /// Converts the response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        // ReSharper disable once ParameterTypeCanBeEnumerable.Global
        internal static PPCPaymentResponse ToClient(ProxyUpdateSchedulePaymentResponse response)
        {
            return ConvertResponse(response, (message, parts) =>
            {
                // Success rests on OperationResult alone; ScheduleResult only picks the text. For
                // example, Updated gives "...successfully updated." and NoChanges gives no text.
                message.DidSucceed = response.OperationResult == ProxyOperationResult.Success;
                message.Message = ScheduleResultMessage(response.ScheduleResult, UPDATING, UPDATED);
            });
        }

        #region Private Translation Methods

        /// <summary>
        /// Sets the flags every response shares from OperationResult. Each ToClient callback may
        /// later narrow DidSucceed with its own fields.
        /// </summary>
        private static PPCPaymentResponse BaseTranslation(BaseResponse response)
        {
            var output = new PPCPaymentResponse();
            if (response == null)
            {
                // A null response returns the object with its fields left as the
                // PPCPaymentResponse constructor sets them.
                return output;
            }
            output.DidSucceed = response.OperationResult == ProxyOperationResult.Success;
            // Session expiry gets its own flag besides the message, so callers can react to it,
            // for example by sending the user back to log in.
            output.SessionExpired = response.OperationResult == ProxyOperationResult.SessionExpired;

            if (!output.DidSucceed)
            {
                // Only failed operations get a base message. On success, Message stays unset here
                // and the callback's parts form the text.
                output.Message = OperationFailedMessage(response.OperationResult);
            }
            return output;
        }

        /// <summary>
        /// Every converted token is marked as a wallet item. Its nickname becomes the display name.
        /// </summary>
        private static PPCPaymentMethod ToClient(ProxyFundingSourceToken fundingSource)
        {
            return fundingSource == null
                       ? null
                       : new PPCPaymentMethod
                       {
                           DisplayName = fundingSource.NickName,
                           WalletIdentifier = fundingSource.FundingSourceId,
                           IsWalletItem = true,
                           Token = fundingSource.Token,
                           isCheck = fundingSource.PaymentCategory.Trim().ToLower() == "check"
                       };
        }

        /// <summary>
        /// Null elements in the array are kept as null entries, since the single-token ToClient
        /// returns null for them.
        /// </summary>
        private static PPCPaymentMethod[] ToClient(ProxyFundingSourceToken[] proxyFundingSourceToken)
        {
            List<PPCPaymentMethod> convertedMethods = new List<PPCPaymentMethod>();
            // ReSharper disable once LoopCanBeConvertedToQuery
            foreach (ProxyFundingSourceToken fundingSourceToken in proxyFundingSourceToken ?? new ProxyFundingSourceToken[0])
            {
                convertedMethods.Add(ToClient(fundingSourceToken));
            }
            return convertedMethods.ToArray();
        }

        /// <summary>
        /// DonationAmount is always 0 for scheduled payments read from the service.
        /// </summary>
        private static PPCScheduledPayment ToClient(ProxySchedulePaymentModel schedulePaymentModel)
        {
            return schedulePaymentModel == null
                       ? null
                       : new PPCScheduledPayment
                       {
                           AccountNumber = schedulePaymentModel.PaymentNumber,
                           ScheduleDate = Convert.ToDateTime(schedulePaymentModel.ScheduleDate),
                           ScheduleReferenceId = schedulePaymentModel.ScheduleReferenceId,
                           PaymentAmount = schedulePaymentModel.PaymentAmount,
                           PaymentMethod = ToClient(schedulePaymentModel.FundingSourceToken),
                           DonationAmount = 0
                       };
        }

        private static PPCScheduledPayment[] ToClient(ProxySchedulePaymentModel[] proxySchedulePaymentModel)
        {
            List<PPCScheduledPayment> convertedSchedulePayments = new List<PPCScheduledPayment>();
            // ReSharper disable once LoopCanBeConvertedToQuery
            foreach (ProxySchedulePaymentModel schedulePayment in proxySchedulePaymentModel ?? new ProxySchedulePaymentModel[0])
            {
                convertedSchedulePayments.Add(ToClient(schedulePayment));
            }
            return convertedSchedulePayments.ToArray();
        }

        /// <summary>
        /// Carries over only the registration id and the funding source; the funding source may
        /// come back null.
        /// </summary>
        private static PPCAutoPay ToClient(ProxyAutoPayment proxyAutoPayment)
        {
            return new PPCAutoPay
            {
                AutoPayID = proxyAutoPayment.RegistrationID,
                PaymentMethod = ToClient(proxyAutoPayment.FundingSourceToken)
            };
        }

        /// <summary>
        /// Default overload: the assistance line is allowed on any failure.
        /// </summary>
        private static PPCPaymentResponse ConvertResponse(BaseResponse fiservResponse, Action<PPCPaymentResponse, List<string>> parseResponse)
        {
            return ConvertResponse(fiservResponse, parseResponse, () => true);
        }

        // ReSharper disable FunctionComplexityOverflow
        private static PPCPaymentResponse ConvertResponse(BaseResponse fiservResponse, Action<PPCPaymentResponse, List<string>> parseResponse, Func<bool> canDisplayAssistPrompt)
        {
            // The order matters. The base result is translated first, then the callback refines
            // it, then the assistance line is decided from the final DidSucceed, and last the
            // parts are joined.
            var messageParts = new List<string>();
            PPCPaymentResponse response = BaseTranslation(fiservResponse);
            // The callback runs only after the base operation succeeded, so it can read response
            // fields without a null check. On base failure, only the base message and possibly the
            // assistance line appear.
            if (response.DidSucceed)
            {
                parseResponse(response, messageParts);
            }
            // The predicate is evaluated on every call, even on success and with a null response.
            // This is why the predicates that read response fields test for null first.
            bool printAssistMessage = canDisplayAssistPrompt();
            // Reads DidSucceed after the callback, so a callback that turned success into failure
            // also gets the assistance line.
            if (!response.DidSucceed && printAssistMessage)
            {
                messageParts.Add(ASSISTANCE_MESSAGE);
            }
            foreach (string message in messageParts)
            {
                if (!string.IsNullOrWhiteSpace(message))
                {
                    // Each non-blank part is appended after any existing text with a newline
                    // separator. For example, a Message of "A" plus parts "", "B" and "C" gives
                    // "A\nB\nC". Text already set by BaseTranslation or the callback stays first.
                    response.Message = string.Format("{0}{1}{2}", response.Message, string.IsNullOrWhiteSpace(response.Message) ? string.Empty : "\n", message);
                }
            }
            return response;
        }
        // ReSharper restore FunctionComplexityOverflow
        #endregion

        #region Private Message Methods
        private static string SummaryResultMessage(ProxySummaryResult result)
        {
            // Success and any state not listed return an empty string, which the join skips.
            string output = string.Empty;
            // ReSharper disable once SwitchStatementMissingSomeCases
            switch (result)
            {
                case ProxySummaryResult.Duplicate:
                    output = DUPLICATE_AUTOPAY;
                    break;
                case ProxySummaryResult.NotFound:
                    output = AUTOPAY_NOT_FOUND;
                    break;
                case ProxySummaryResult.Unknown:
                // All of these error-like states share one generic AutoPay error text.
                case ProxySummaryResult.Failed:
                case ProxySummaryResult.InternalError:
                case ProxySummaryResult.TimeOut:
                case ProxySummaryResult.Mismatch:
                case ProxySummaryResult.ValidationFailed:
                case ProxySummaryResult.DataAccessError:
                case ProxySummaryResult.ServiceError:
                case ProxySummaryResult.InValidRequestDataForService:
                case ProxySummaryResult.NotApplicable:
                case ProxySummaryResult.Error:
                    output = AUTOPAY_OPERATION_ERROR;
                    break;
            }
            return output;
        }

        /// <summary>
        /// The verb arguments let one set of texts serve save, update and remove. For example,
        /// Unknown with SAVING gives "The status of saving your payment method is unknown...".
        /// States not listed give an empty string.
        /// </summary>
        private static string WalletResultMessage(ProxyFundingSourceManagementResult walletResult, string verbPresent, string verbPast)
        {
            string output = string.Empty;
            switch (walletResult)
            {
                case ProxyFundingSourceManagementResult.Unknown:
                case ProxyFundingSourceManagementResult.Timeout:
                    output = string.Format(WALLET_UNKNOWN_FORMAT, verbPresent);
                    break;
                case ProxyFundingSourceManagementResult.Failed:
                case ProxyFundingSourceManagementResult.WalletCreationFailed:
                case ProxyFundingSourceManagementResult.Error:
                    output = string.Format(WALLET_ERROR_FORMAT, verbPresent);
                    break;
                case ProxyFundingSourceManagementResult.Success:
                    output = string.Format(WALLET_SUCCESS_FORMAT, verbPast);
                    break;
                // The past verb completes "...cannot be {0}", as in "cannot be removed".
                case ProxyFundingSourceManagementResult.ActiveReferenceFound:
                    output = string.Format(WALLET_ACTIVE_REF_FORMAT, verbPast);
                    break;
                case ProxyFundingSourceManagementResult.DuplicateWalletItem:
                    output = DUPLICATE_WALLET_MESSAGE;
                    break;
                case ProxyFundingSourceManagementResult.ValidationFailed:
                    output = string.Format(WALLET_VALIDATION_ERROR_FORMAT, verbPast);
                    break;
                case ProxyFundingSourceManagementResult.DuplicateAndUpdated:
                    output = DUPLICATE_WALLET_UPDATED_MESSAGE;
                    break;
            }
            return output;
        }

        /// <summary>
        /// Valid and any unlisted state give an empty string, so a passing account check adds
        /// nothing to a failure message.
        /// </summary>
        private static string PaymentAccountValidationFailedMessage(ProxyPaymentNumberValidationState paymentNumber)
        {
            string output = string.Empty;
            // ReSharper disable once SwitchStatementMissingSomeCases
            switch (paymentNumber)
            {

                case ProxyPaymentNumberValidationState.Invalid:
                case ProxyPaymentNumberValidationState.Error:
                    output = PAYMENT_NUMBER_INVALID;
                    break;
                case ProxyPaymentNumberValidationState.Blocked:
                    output = PAYMENT_NUMBER_BLOCKED_MESSAGE;
                    break;
                case ProxyPaymentNumberValidationState.TooManyPayments:
                case ProxyPaymentNumberValidationState.TooManyAttempts:
                    output = TOO_MANY_ATTEMPTS_MESSAGE;
                    break;
                case ProxyPaymentNumberValidationState.DuplicatePayment:
                    output = DUPLICATE_PAYMENT;
                    break;

            }
            return output;
        }

        /// <summary>
        /// States not listed, including a valid amount, give an empty string. Both below-minimum
        /// and above-maximum share the range text.
        /// </summary>
        private static string PaymentAmountValidationFailedMessage(ProxyPaymentAmountValidationState proxyPaymentAmountValidationState)
        {
            string output = string.Empty;
            switch (proxyPaymentAmountValidationState)
            {

                case ProxyPaymentAmountValidationState.BelowMinimum:
                case ProxyPaymentAmountValidationState.ExceedsMaximum:
                    output = PAYMENT_AMOUNT_OUT_OF_RANGE;
                    break;
                case ProxyPaymentAmountValidationState.Invalid:
                case ProxyPaymentAmountValidationState.Error:
                    output = PAYMENT_AMOUNT_INVALID;
                    break;
            }
            return output;
        }

        /// <summary>
        /// Only Decline and Timeout have a text; every other state returns empty, and the other
        /// validation helpers explain the failure instead.
        /// </summary>
        private static string AuthorizationFailedMessage(ProxyAuthorizationState authState)
        {
            string output = string.Empty;
            // ReSharper disable once SwitchStatementMissingSomeCases
            switch (authState)
            {
                case ProxyAuthorizationState.Decline:
                    output = PAYMENT_DECLINED_MESSAGE;
                    break;
                case ProxyAuthorizationState.Timeout:
                    output = TIMEOUT_MESSAGE;
                    break;
            }
            return output;
        }

        /// <summary>
        /// Valid and unlisted states return empty. Insert-wallet translation relies on that empty
        /// string to decide whether to show the wallet outcome.
        /// </summary>
        private static string CardValidationFailedMessage(ProxyCardNumberValidationState cardValidation)
        {
            string output = string.Empty;
            switch (cardValidation)
            {
                case ProxyCardNumberValidationState.KnownButNotAccepted:
                case ProxyCardNumberValidationState.Blocked:
                case ProxyCardNumberValidationState.TooManyPayments:
                case ProxyCardNumberValidationState.TooManyAttepts:
                    output = PAYMENT_METHOD_DECLINED_MESSAGE;
                    break;
                case ProxyCardNumberValidationState.Invalid:
                    output = CARD_INVALID_MESSAGE;
                    break;
                case ProxyCardNumberValidationState.KnownButCreditOnly:
                case ProxyCardNumberValidationState.KnownButDebitOnly:
                case ProxyCardNumberValidationState.Error:
                    output = CARD_VALIDATION_ERROR;
                    break;
                case ProxyCardNumberValidationState.Expired:
                    output = CARD_EXPIRED_MESSAGE;
                    break;
            }
            return output;
        }

        static private string OperationFailedMessage(ProxyOperationResult result)
        {
            // Maps the shared operation result. Unlike the other helpers, unlisted states fall to
            // the generic error rather than to an empty string.
            string output = string.Empty;
            // ReSharper disable once SwitchStatementMissingSomeCases
            switch (result)
            {
                case ProxyOperationResult.ProcessorException:
                    output = PROCESSOR_ERROR;
                    break;
                case ProxyOperationResult.SessionExpired:
                    output = SESSION_EXPIRED_MESSAGE;
                    break;
                // Success gives no text, so a successful base call adds nothing.
                case ProxyOperationResult.Success:
                    break;
                case ProxyOperationResult.Timeout:
                    output = TIMEOUT_MESSAGE;
                    break;
                // Unknown and any state without its own case share the generic error text.
                case ProxyOperationResult.Unknown:
                default:
                    output = GENERIC_ERROR_MESSAGE;
                    break;
            }
            return output;
        }

        static private string ScheduleResultMessage(ProxyScheduleResult result, string verbPresent, string verbPast)
        {
            // Unlisted states give the generic error; only NoChanges gives an empty string.
            string output = string.Empty;
            switch (result)
            {
                // Scheduled and Cancelled share the success format with the caller's past verb, as
                // does Updated below.
                case ProxyScheduleResult.Scheduled: 
                case ProxyScheduleResult.Cancelled: 
                    output = string.Format(SCHEDULED_SUCCESS_FORMAT, verbPast);
                    break;
                case ProxyScheduleResult.Updated:
                    output = string.Format(SCHEDULED_SUCCESS_FORMAT, verbPast);
                    break;
                // No text at all, so a no-op update shows nothing unless the assistance line is
                // added.
                case ProxyScheduleResult.NoChanges:
                    break;
                case ProxyScheduleResult.OutsideDateRange:
                    output = SCHEDULED_DATE_RANGE_ERROR;
                    break;
                case ProxyScheduleResult.NotFound:
                    output = SCHEDULED_NOT_FOUND;
                    break;
                case ProxyScheduleResult.Timeout:
                    output = TIMEOUT_MESSAGE;
                    break;
                case ProxyScheduleResult.NotApplicable:
                default:
                    output = GENERIC_ERROR_MESSAGE;
                    break;
            }
            return output;
        }
        #endregion

        #endregion

        #endregion

        #endregion
    }
}
