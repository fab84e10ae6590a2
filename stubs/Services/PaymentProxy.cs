// Stand-in for PaymentProxy.svc, one of the three SOAP services the app calls, which can't be had.
// Requests name the account by PaymentNumber and carry the AuthToken that GetAccount handed out;
// payments are validated, then authorized against the validation token, and change the balance and
// payment history; wallet, scheduled payments and AutoPay are kept per account in Store.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using NorteTra.MobileOAM.Data.PaymentServiceReference;
using NorteTra.MobileOAM.Data.SecureServiceReference;

namespace NorteTra.MobileOAM.Stubs.Services
{
	public class PaymentProxy : IPaymentProxyContract
	{
		readonly Store _store;

		public PaymentProxy(Store store)
		{
			_store = store;
		}

		/// <summary>Fills the reply header and checks the account and its token; OperationResult says how that went.</summary>
		T Reply<T>(BaseRequest request, T response, out Store.Account account) where T : BaseResponse
		{
			response.Header = new ProxyResponseHeader
			{
				RequestID = request.Header?.RequestID, SessionID = request.Header?.SessionID, RequestTimeStamp = request.Header?.TimeStamp ?? DateTime.Now,
				ResponseTimeStamp = DateTime.Now, ServerName = Environment.MachineName, ServiceName = "PaymentProxy", ServiceVersion = "1.0"
			};
			account = _store.FindAccount(request.PaymentNumber);
			response.OperationResult = account == null ? ProxyOperationResult.RequestError
				: account.Contract.AuthToken != request.AuthToken ? ProxyOperationResult.SessionExpired : ProxyOperationResult.Success;
			return response;
		}

		static bool HasNumber(ProxyCard card, ProxyCheck check)
		{
			return Store.Digits(card?.CardNumber).Length > 0 || Store.Digits(check?.AccountNumber).Length > 0;
		}

		/// <summary>
		/// The method a request names: a new card or bank account when it carries a number, else the
		/// saved one (id and token must match). Null when it isn't acceptable; the states say why.
		/// </summary>
		Store.WalletItem Method(Store.Account account, ProxyCard card, ProxyCheck check, ProxyFundingSource saved, out ProxyCardNumberValidationState cardState, out ProxyCheckValidationState checkState)
		{
			cardState = ProxyCardNumberValidationState.NotValidated;
			checkState = ProxyCheckValidationState.NotValidated;
			if (Store.Digits(card?.CardNumber).Length > 0)
			{
				string number = Store.Digits(card.CardNumber);
				cardState = Store.CheckCard(card, account.IsPrepaid);
				return cardState != ProxyCardNumberValidationState.Valid ? null
					: new Store.WalletItem { Number = number, Exp = card.ExpirationDate, Zip = card.ZipCode, Nick = Store.CardBrand(number) + " " + number.Substring(number.Length - 4) };
			}
			if (Store.Digits(check?.AccountNumber).Length > 0)
			{
				string number = Store.Digits(check.AccountNumber);
				checkState = Store.CheckCheck(check);
				return checkState != ProxyCheckValidationState.Valid ? null
					: new Store.WalletItem { Number = number, Routing = Store.Digits(check.RoutingNumber), First = check.FirstName, Last = check.LastName, Nick = "Checking " + number.Substring(number.Length - 4) };
			}
			var item = saved == null ? null : account.Wallet.FirstOrDefault(w => w.Id == saved.FundingSourceId && w.Token.Token == saved.ContextToken);
			if (item == null)
				cardState = ProxyCardNumberValidationState.Missing;
			else if (item.Routing == null && Store.Expiration(item.Exp) < DateTime.Today)
				cardState = ProxyCardNumberValidationState.Expired;
			return cardState == ProxyCardNumberValidationState.NotValidated ? item : null;
		}

		/// <summary>Adds a new method to the wallet; the same card or bank account twice is refused.</summary>
		Store.WalletItem Save(Store.Account account, Store.WalletItem item, string nick, out ProxyFundingSourceManagementResult result)
		{
			var same = account.Wallet.FirstOrDefault(w => w.Number == item.Number && w.Routing == item.Routing);
			if (same != null)
			{
				result = ProxyFundingSourceManagementResult.DuplicateWalletItem;
				return same;
			}
			item.Id = _store.NextId();
			item.Nick = string.IsNullOrWhiteSpace(nick) ? item.Nick : nick.Trim();
			item.Token = Store.Token(item.Id, item.Nick, item.Routing != null, item.Number);
			account.Wallet.Add(item);
			result = ProxyFundingSourceManagementResult.Success;
			return item;
		}

		/// <summary>The token a payment or AutoPay keeps; a method used without saving gets one outside the wallet.</summary>
		ProxyFundingSourceToken TokenOf(Store.WalletItem item)
		{
			return item.Token ?? (item.Token = Store.Token(_store.NextId(), item.Nick, item.Routing != null, item.Number));
		}

		static ProxyPaymentAmountValidationState CheckAmount(Store.Account account, decimal amount)
		{
			decimal min = account.IsPrepaid ? 10 : 1, max = account.IsPrepaid ? 500 : 49999.99m;
			return amount < min ? ProxyPaymentAmountValidationState.BelowMinimum : amount > max ? ProxyPaymentAmountValidationState.ExceedsMaximum : ProxyPaymentAmountValidationState.Valid;
		}

		/// <summary>
		/// Validate checks amount, date (today to 90 days out) and method and hands out a token;
		/// Authorize with that token and the same payment takes it now, or schedules it for a later date.
		/// </summary>
		public ProxyAuthorizeCardPaymentResponse AuthorizeCardPayment(ProxyAuthorizeCardPaymentRequest request)
		{
			lock (_store)
			{
				var r = Reply(request, new ProxyAuthorizeCardPaymentResponse { AddtoWalletResult = ProxyFundingSourceManagementResult.NotApplicable }, out var account);
				if (r.OperationResult != ProxyOperationResult.Success)
					return r;
				r.AuthorizationState = ProxyAuthorizationState.ValidationsFailed;
				decimal bill = request.PaymentAmount - request.DonationAmount;
				r.PaymentAmountValidationState = request.DonationAmount < 0 || request.DonationAmount > 500 ? ProxyPaymentAmountValidationState.Invalid : CheckAmount(account, bill);
				DateTime today = DateTime.Today;
				DateTime? date = request.ScheduleDate?.Date;
				if (date < today || date > today.AddDays(90))
					r.ScheduleResult = ProxyScheduleResult.OutsideDateRange;
				bool wallet = request.UseWalletForPayment;
				var item = Method(account, wallet ? null : request.PaymentInformation, wallet ? null : request.CheckInformation, wallet ? request.FundingSourceInformation : null, out var cardState, out var checkState);
				r.CardValidationState = cardState;
				r.CheckValidationResult = checkState;
				if (item == null || r.PaymentAmountValidationState != ProxyPaymentAmountValidationState.Valid || r.ScheduleResult == ProxyScheduleResult.OutsideDateRange)
					return r;
				string payment = string.Join("|", account.Number, request.PaymentAmount, request.DonationAmount, date, item.Routing, item.Number);
				if (request.RequestedAction == RequestedAction.Validate)
				{
					r.ValidationToken = Guid.NewGuid().ToString("N");
					_store.PendingPayments[r.ValidationToken] = payment;
					r.AuthorizationState = ProxyAuthorizationState.Authorize;
					return r;
				}
				if (request.RequestedAction == RequestedAction.Authorize
					&& !(request.ValidationToken != null && _store.PendingPayments.Remove(request.ValidationToken, out string validated) && validated == payment))
					return r;
				if (request.IsAddWallet && item.Token == null)
				{
					item = Save(account, item, null, out var saved);
					r.AddtoWalletResult = saved;
				}
				var token = TokenOf(item);
				r.AuthorizationState = ProxyAuthorizationState.Authorize;
				r.ValidationToken = request.ValidationToken;
				r.PaymentSummary = new ProxyPaymentSummary { PaymentAmount = request.PaymentAmount, ConfirmationCode = "C" + _store.NextId() };
				if (date > today)
				{
					var scheduled = new ProxySchedulePaymentModel
					{
						ScheduleReferenceId = _store.NextId(), PaymentAmount = request.PaymentAmount, ScheduleDate = date.Value.ToString("yyyy-MM-dd"), PaymentNumber = account.Number,
						FundingSourceToken = token, ScheduleStatus = "Scheduled", IsRegistrationActive = true
					};
					scheduled.ReferenceCode = "S" + scheduled.ScheduleReferenceId;
					account.Schedule.Add(scheduled);
					r.ScheduleDate = scheduled.ScheduleDate;
					r.ScheduleReferenceId = scheduled.ScheduleReferenceId;
					r.ScheduleResult = ProxyScheduleResult.Scheduled;
				}
				else
				{
					// Prepaid payments buy credit; postpaid payments pay the balance due down.
					var contract = account.Contract;
					contract.CurrentBalance += account.IsPrepaid ? bill : -bill;
					contract.PaymentHistory = contract.PaymentHistory.Prepend(new OAMServiceTransaction
					{
						TransactionDate = DateTime.Now, TransactionAmount = bill, TransactionBalance = contract.CurrentBalance, TransactionType = item.Routing != null ? "ACH" : "CC"
					}).ToArray();
				}
				return r;
			}
		}

		public ProxyGetWalletInformationResponse GetWalletInformation(ProxyGetWalletInformationRequest request)
		{
			lock (_store)
			{
				var r = Reply(request, new ProxyGetWalletInformationResponse(), out var account);
				if (r.OperationResult == ProxyOperationResult.Success)
				{
					r.FundingSourceTokens = account.Wallet.Select(w => w.Token).ToArray();
					r.WalletLookupResult = ProxyFundingSourceManagementResult.Success;
				}
				return r;
			}
		}

		public ProxyInsertWalletInformationResponse InsertWalletInformation(ProxyInsertWalletInformationRequest request)
		{
			lock (_store)
			{
				var r = Reply(request, new ProxyInsertWalletInformationResponse { InsertWalletResult = ProxyFundingSourceManagementResult.ValidationFailed }, out var account);
				if (r.OperationResult != ProxyOperationResult.Success)
					return r;
				var item = Method(account, request.PaymentInformation, request.CheckInformation, null, out var cardState, out var checkState);
				r.CardValidationResult = cardState;
				r.CheckValidationResult = checkState;
				if (item == null)
					return r;
				item = Save(account, item, request.NickName, out var result);
				r.InsertWalletResult = result;
				if (result == ProxyFundingSourceManagementResult.Success && request.IsDefaultFundingSource)
				{
					account.Wallet.ForEach(w => w.Token.IsDefaultFundingSource = w == item);
				}
				return r;
			}
		}

		/// <summary>Nickname, and for a card a new expiration (not past), security code and zip.</summary>
		public ProxyUpdateWalletInformationResponse UpdateWalletInformation(ProxyUpdateWalletInformationRequest request)
		{
			lock (_store)
			{
				var r = Reply(request, new ProxyUpdateWalletInformationResponse(), out var account);
				if (r.OperationResult != ProxyOperationResult.Success)
					return r;
				var item = long.TryParse(request.FundingSourceID, out long id) ? account.Wallet.FirstOrDefault(w => w.Id == id) : null;
				r.UpdateWalletResult = item == null ? ProxyFundingSourceManagementResult.Failed : ProxyFundingSourceManagementResult.Success;
				if (item != null && item.Routing == null && !string.IsNullOrEmpty(request.ExpirationDate))
				{
					var exp = Store.Expiration(request.ExpirationDate);
					if (exp == null || exp < DateTime.Today || (!string.IsNullOrEmpty(request.CVV) && !Regex.IsMatch(request.CVV, @"^\d{3,4}$")) || (!string.IsNullOrEmpty(request.ZipCode) && !Store.IsZip(request.ZipCode)))
						r.UpdateWalletResult = ProxyFundingSourceManagementResult.ValidationFailed;
					else
					{
						item.Exp = request.ExpirationDate;
						item.Zip = string.IsNullOrEmpty(request.ZipCode) ? item.Zip : request.ZipCode;
					}
				}
				if (r.UpdateWalletResult == ProxyFundingSourceManagementResult.Success && !string.IsNullOrWhiteSpace(request.Nickname))
				{
					item.Nick = item.Token.NickName = request.Nickname.Trim();
				}
				return r;
			}
		}

		/// <summary>A method that AutoPay uses stays.</summary>
		public ProxyRemoveWalletInformationResponse RemoveWalletInformation(ProxyRemoveWalletInformationRequest request)
		{
			lock (_store)
			{
				var r = Reply(request, new ProxyRemoveWalletInformationResponse(), out var account);
				if (r.OperationResult != ProxyOperationResult.Success)
					return r;
				var item = long.TryParse(request.FundingSourceId, out long id) ? account.Wallet.FirstOrDefault(w => w.Id == id) : null;
				r.AutoPaymentReferenceFound = item != null && account.AutoPayment?.FundingSourceToken.FundingSourceId == item.Id;
				r.RemoveWalletResult = item == null ? ProxyFundingSourceManagementResult.Failed
					: r.AutoPaymentReferenceFound ? ProxyFundingSourceManagementResult.ActiveReferenceFound : ProxyFundingSourceManagementResult.Success;
				if (r.RemoveWalletResult == ProxyFundingSourceManagementResult.Success)
					account.Wallet.Remove(item);
				return r;
			}
		}

		public ProxyGetAutoPaymentResponse GetAutoPayment(ProxyGetAutoPaymentRequest request)
		{
			lock (_store)
			{
				var r = Reply(request, new ProxyGetAutoPaymentResponse(), out var account);
				if (r.OperationResult == ProxyOperationResult.Success)
				{
					r.AutoPaymentModel = account.AutoPayment;
					r.SummaryResult = account.AutoPayment == null ? ProxySummaryResult.NotFound : ProxySummaryResult.Success;
				}
				return r;
			}
		}

		public ProxyEnrollInAutoPayResponse EnrollInAutoPay(ProxyEnrollInAutoPayRequest request)
		{
			lock (_store)
			{
				var r = Reply(request, new ProxyEnrollInAutoPayResponse { AddToWalletResult = ProxyFundingSourceManagementResult.NotApplicable }, out var account);
				if (r.OperationResult != ProxyOperationResult.Success)
					return r;
				if (account.AutoPayment != null)
				{
					r.SummaryResult = ProxySummaryResult.Duplicate;
					r.FundingSourceToken = account.AutoPayment.FundingSourceToken;
					return r;
				}
				var item = Method(account, request.PaymentInformation, request.CheckInformation, request.FundingSourceInformation, out var cardState, out _);
				r.CardValidationResult = cardState;
				if (item == null)
				{
					r.SummaryResult = ProxySummaryResult.ValidationFailed;
					return r;
				}
				if (request.IsAddWallet && item.Token == null)
				{
					item = Save(account, item, null, out var saved);
					r.AddToWalletResult = saved;
				}
				long id = _store.NextId();
				account.AutoPayment = new ProxyAutoPayment
				{
					RegistrationID = id, FundingSourceToken = TokenOf(item), IsRegistrationActive = true, PaymentNumber = account.Number,
					RefereneceCode = "AP" + id, RegistrationDate = DateTime.Now, LastupdateDate = DateTime.Now
				};
				account.Contract.AutopayEnrolled = true;
				r.SummaryResult = ProxySummaryResult.Success;
				r.FundingSourceToken = account.AutoPayment.FundingSourceToken;
				r.ReferenceId = id;
				r.ReferenceCode = account.AutoPayment.RefereneceCode;
				return r;
			}
		}

		public ProxyUpdateAutoPayResponse UpdateAutoPay(ProxyUpdateAutoPayRequest request)
		{
			lock (_store)
			{
				var r = Reply(request, new ProxyUpdateAutoPayResponse { AddToWalletResult = ProxyFundingSourceManagementResult.NotApplicable }, out var account);
				if (r.OperationResult != ProxyOperationResult.Success)
					return r;
				var autoPay = account.AutoPayment;
				var item = autoPay == null || autoPay.RegistrationID != request.AutoPayID ? null : Method(account, request.PaymentInformation, request.CheckInformation, request.FundingSourceInformation, out _, out _);
				r.SummaryResult = autoPay == null ? ProxySummaryResult.NotFound : autoPay.RegistrationID != request.AutoPayID ? ProxySummaryResult.Mismatch
					: item == null ? ProxySummaryResult.ValidationFailed : ProxySummaryResult.Success;
				if (item == null)
					return r;
				if (request.AddToWallet && item.Token == null)
				{
					item = Save(account, item, null, out var saved);
					r.AddToWalletResult = saved;
				}
				autoPay.FundingSourceToken = r.FundingSourceToken = TokenOf(item);
				autoPay.LastupdateDate = DateTime.Now;
				return r;
			}
		}

		public ProxyCancelAutoPayResponse CancelAutoPay(ProxyCancelAutoPayRequest request)
		{
			lock (_store)
			{
				var r = Reply(request, new ProxyCancelAutoPayResponse(), out var account);
				if (r.OperationResult != ProxyOperationResult.Success)
					return r;
				r.SummaryResult = account.AutoPayment == null ? ProxySummaryResult.NotFound : ProxySummaryResult.Success;
				account.AutoPayment = null;
				account.Contract.AutopayEnrolled = false;
				return r;
			}
		}

		public ProxyGetSchedulePaymentResponse GetSchedulePayment(ProxyGetSchedulePaymentRequest request)
		{
			lock (_store)
			{
				var r = Reply(request, new ProxyGetSchedulePaymentResponse(), out var account);
				if (r.OperationResult == ProxyOperationResult.Success)
					r.SchedulePaymentModels = account.Schedule.ToArray();
				return r;
			}
		}

		/// <summary>Amount, a date after today and within 90 days, and the method (kept when the request names the current one).</summary>
		public ProxyUpdateSchedulePaymentResponse UpdateSchedulePayment(ProxyUpdateSchedulePaymentRequest request)
		{
			lock (_store)
			{
				var r = Reply(request, new ProxyUpdateSchedulePaymentResponse { AddToWalletResult = ProxyFundingSourceManagementResult.NotApplicable }, out var account);
				if (r.OperationResult != ProxyOperationResult.Success)
					return r;
				var scheduled = account.Schedule.FirstOrDefault(s => s.ScheduleReferenceId == request.ScheduleReferenceId);
				if (scheduled == null)
				{
					r.ScheduleResult = ProxyScheduleResult.NotFound;
					return r;
				}
				r.PaymentAmountValidationState = CheckAmount(account, request.PaymentAmount);
				DateTime date = request.ScheduleDate.Date;
				bool keep = !HasNumber(request.CardInformation, request.CheckInformation)
					&& (request.FundingSourceInformation == null || request.FundingSourceInformation.FundingSourceId == scheduled.FundingSourceToken.FundingSourceId);
				var cardState = ProxyCardNumberValidationState.Valid;
				var checkState = ProxyCheckValidationState.Valid;
				var item = keep ? null : Method(account, request.CardInformation, request.CheckInformation, request.FundingSourceInformation, out cardState, out checkState);
				r.CardValidationResult = cardState;
				r.CheckValidationResult = checkState;
				r.ScheduleResult = r.PaymentAmountValidationState != ProxyPaymentAmountValidationState.Valid || (!keep && item == null) ? ProxyScheduleResult.Error
					: date <= DateTime.Today || date > DateTime.Today.AddDays(90) ? ProxyScheduleResult.OutsideDateRange
					: keep && request.PaymentAmount == scheduled.PaymentAmount && date.ToString("yyyy-MM-dd") == scheduled.ScheduleDate ? ProxyScheduleResult.NoChanges
					: ProxyScheduleResult.Updated;
				if (r.ScheduleResult != ProxyScheduleResult.Updated)
					return r;
				if (!keep && request.AddToWallet && item.Token == null)
				{
					item = Save(account, item, null, out var saved);
					r.AddToWalletResult = saved;
				}
				scheduled.PaymentAmount = request.PaymentAmount;
				scheduled.ScheduleDate = date.ToString("yyyy-MM-dd");
				scheduled.FundingSourceToken = r.FundingSourceToken = keep ? scheduled.FundingSourceToken : TokenOf(item);
				return r;
			}
		}

		public ProxyCancelSchedulePaymentResponse CancelSchedulePayment(ProxyCancelSchedulePaymentRequest request)
		{
			lock (_store)
			{
				var r = Reply(request, new ProxyCancelSchedulePaymentResponse(), out var account);
				if (r.OperationResult != ProxyOperationResult.Success)
					return r;
				var scheduled = account.Schedule.FirstOrDefault(s => s.ScheduleReferenceId == request.ScheduleReferenceId);
				r.CancelSchedulePayResult = scheduled == null ? ProxyScheduleResult.NotFound : ProxyScheduleResult.Cancelled;
				account.Schedule.Remove(scheduled);
				return r;
			}
		}
	}
}
