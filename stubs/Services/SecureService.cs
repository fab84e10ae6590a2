// Stand-in for SecureService.svc, one of the three SOAP services the app calls, which can't be had.
// Every call carries the username and password and is refused unless they match a seeded user who
// isn't locked; the work is done on the in-memory state of Store.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using NorteTra.MobileOAM.Data.SecureServiceReference;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Stubs.Services
{
	public class SecureService : ISecureServiceContract
	{
		readonly Store _store;

		public SecureService(Store store)
		{
			_store = store;
		}

		Store.User SignedIn(string username, string password)
		{
			var user = _store.FindUser(username);
			if (user == null || user.Password != password || user.Failures >= _store.LockAfterFailures)
				throw new FaultException("The username or password is not valid.");
			return user;
		}

		Store.Account Owned(Store.User user, string utilityAccountNumber)
		{
			var account = user.Accounts.Contains(utilityAccountNumber) ? _store.FindAccount(utilityAccountNumber) : null;
			if (account == null)
				throw new FaultException("The account is not on this profile.");
			return account;
		}

		/// <summary>A wrong password counts against the user; enough of them in a row lock the profile.</summary>
		public bool Authenticate(string username, string password)
		{
			lock (_store)
			{
				var user = _store.FindUser(username);
				if (user == null || user.Failures >= _store.LockAfterFailures)
					return false;
				if (user.Password != password)
				{
					user.Failures++;
					return false;
				}
				user.Failures = 0;
				return true;
			}
		}

		public OAMServiceProfile GetUserProfile(string username, string password)
		{
			lock (_store)
			{
				var user = SignedIn(username, password);
				_store.Notifications.TryGetValue(user.Brand, out var notices);
				return new OAMServiceProfile
				{
					UserName = user.UserName, FirstName = user.FirstName, LastName = user.LastName, EmailAddress = user.Email, PhoneNumber = user.Phone,
					Brand = Enum.Parse<OAMBrand>(user.Brand), DefaultUtilityAccountNumber = user.Accounts[0],
					AccountProfiles = user.Accounts.Select(_store.FindAccount).Select(a => new OAMServiceAccountProfile
					{
						AccountNumber = a.De, UtilityAccountNumber = a.Uan, ServiceAddress = a.Contract.ServiceAddress, CommodityCode = a.Commodity
					}).ToArray(),
					Notifications = (notices ?? new string[0][]).Select(n => new OAMServiceNotification { Header = n[0], Text = n[1] }).ToArray()
				};
			}
		}

		public OAMServiceAccount GetAccount(string username, string password, string utilityAccountNumber)
		{
			lock (_store)
			{
				var user = SignedIn(username, password);
				var account = Owned(user, utilityAccountNumber);
				user.CurrentUan = account.Uan;
				return account.Contract;
			}
		}

		/// <summary>
		/// Each day's share of the billing period that holds it, by the account's weekday weights
		/// (Sunday first), at the period's cost per kWh.
		/// </summary>
		public OAMServiceUsageDataPoint[] GetDailyUsage(string username, string password, string utilityAccountNumber, DateTime startDate, DateTime endDate)
		{
			lock (_store)
			{
				var account = Owned(SignedIn(username, password), utilityAccountNumber);
				decimal[] weights = account.Daily ?? new decimal[] { 1, 1, 1, 1, 1, 1, 1 };
				var points = new List<OAMServiceUsageDataPoint>();
				for (DateTime day = startDate.Date; day <= endDate.Date && points.Count < 62; day = day.AddDays(1))
				{
					var period = account.Contract.UsageHistory.FirstOrDefault(u => u.UsageStartDate <= day && day <= u.UsageEndDate);
					if (period == null)
						continue;
					decimal share = Enumerable.Range(0, (period.UsageEndDate - period.UsageStartDate).Days + 1).Sum(i => weights[(int)period.UsageStartDate.AddDays(i).DayOfWeek]);
					decimal amount = Math.Round(period.UsageAmount * weights[(int)day.DayOfWeek] / share, 2);
					points.Add(new OAMServiceUsageDataPoint
					{
						UsageStartDate = day, UsageAmount = amount, Description = day.ToString("dddd"),
						UsageCost = period.UsageAmount == 0 ? 0 : Math.Round(amount * period.UsageCost / period.UsageAmount, 2)
					});
				}
				return points.ToArray();
			}
		}

		public bool UpdateEBillEnrollment(string username, string password, string utilityAccountNumber, bool isEnrolling)
		{
			lock (_store)
			{
				var account = Owned(SignedIn(username, password), utilityAccountNumber);
				if (account.Contract.EbillEnrolled == isEnrolling)
					return false;
				account.Contract.EbillEnrolled = isEnrolling;
				return true;
			}
		}

		public bool UpdateAutopayEnrollment(string username, string password, string utilityAccountNumber, decimal paymentAmount)
		{
			lock (_store)
			{
				var account = Owned(SignedIn(username, password), utilityAccountNumber);
				if (paymentAmount <= 0)
					return false;
				account.Contract.AutopayAmount = paymentAmount;
				return true;
			}
		}

		/// <summary>A name, and a 10-digit phone or a valid e-mail (with no half-typed phone).</summary>
		public bool UpdateOutageAlertEnrollment(string username, string password, string utilityAccountNumber, string contactName, string contactEmail, string contactPhone)
		{
			lock (_store)
			{
				var account = Owned(SignedIn(username, password), utilityAccountNumber);
				string phone = Store.Digits(contactPhone);
				bool phoneOk = phone.Length == 10, emailOk = Store.IsEmail(contactEmail);
				if (string.IsNullOrWhiteSpace(contactName) || !(phoneOk || (emailOk && phone.Length == 0)) || (!string.IsNullOrWhiteSpace(contactEmail) && !emailOk))
					return false;
				var info = account.Contract.UtilityInfo;
				info.ContactName = contactName.Trim();
				info.ContactEmail = (contactEmail ?? string.Empty).Trim();
				info.ContactPhone = phone;
				info.AllowUtilityContact = true;
				return true;
			}
		}

		/// <summary>Each subscription sent must exist on the account and pick one of its own options.</summary>
		public bool UpdateAlertSubscriptions(string username, string password, string utilityAccountNumber, OAMServiceAlertSubscription[] alerts)
		{
			lock (_store)
			{
				var account = Owned(SignedIn(username, password), utilityAccountNumber);
				var stored = account.Contract.AlertSubscriptions;
				if (alerts == null || alerts.Any(n => !stored.Any(s => s.Id == n.Id && s.AlertOptions.Any(o => o.Value == n.SelectedValue))))
					return false;
				foreach (var alert in alerts)
				{
					stored.First(s => s.Id == alert.Id).SelectedValue = alert.SelectedValue;
				}
				return true;
			}
		}

		public bool UpdateUserProfile(string username, string password, OAMServiceProfile oamServiceProfile)
		{
			lock (_store)
			{
				var user = SignedIn(username, password);
				var p = oamServiceProfile;
				if (p == null || !Store.Same(p.UserName, user.UserName) || Store.Digits(p.PhoneNumber).Length != 10 || (!string.IsNullOrWhiteSpace(p.EmailAddress) && !Store.IsEmail(p.EmailAddress)))
					return false;
				user.Phone = Store.Digits(p.PhoneNumber);
				user.Email = string.IsNullOrWhiteSpace(p.EmailAddress) ? user.Email : p.EmailAddress.Trim();
				user.FirstName = string.IsNullOrWhiteSpace(p.FirstName) ? user.FirstName : p.FirstName.Trim();
				user.LastName = string.IsNullOrWhiteSpace(p.LastName) ? user.LastName : p.LastName.Trim();
				return true;
			}
		}

		/// <summary>Answers, for each of e-mail and billing address that differs from what is stored, whether it was taken.</summary>
		public Dictionary<string, bool> UpdateAccount(string username, string password, OAMServiceAccount oamServiceAccount)
		{
			lock (_store)
			{
				var account = Owned(SignedIn(username, password), oamServiceAccount.UtilityAccountNumber).Contract;
				var result = new Dictionary<string, bool>();
				if (!Store.Same(oamServiceAccount.AccountEmail, account.AccountEmail))
				{
					bool ok = result[UpdateAccountKey.SERVICE_EMAIL_FIELD_KEY] = Store.IsEmail(oamServiceAccount.AccountEmail);
					if (ok)
						account.AccountEmail = oamServiceAccount.AccountEmail.Trim();
				}
				var n = oamServiceAccount.BillingAddress ?? new OAMServiceAddress();
				var o = account.BillingAddress;
				if (!Store.Same(n.FullAddress, o.FullAddress) || !Store.Same(n.City, o.City) || !Store.Same(n.State, o.State) || !Store.Same(n.Zip, o.Zip))
				{
					bool ok = result[UpdateAccountKey.SERVICE_BILLING_ADDRESS_FIELD_KEY] = !string.IsNullOrWhiteSpace(n.FullAddress) && !string.IsNullOrWhiteSpace(n.City)
						&& System.Text.RegularExpressions.Regex.IsMatch(n.State?.Trim() ?? string.Empty, "^[A-Za-z]{2}$") && Store.IsZip(n.Zip);
					if (ok)
						account.BillingAddress = Store.Address(new[] { n.FullAddress.Trim(), n.City.Trim(), n.State.Trim().ToUpper(), n.Zip.Trim() });
				}
				return result;
			}
		}

		/// <summary>The account must exist, be on no profile yet, and match the owner's name, zip, state, utility and commodity.</summary>
		public bool AddAccount(string username, string password, OAMServiceAddAccount account)
		{
			lock (_store)
			{
				var user = SignedIn(username, password);
				var a = _store.FindAccount(account.AccountNumber);
				if (!account.AgreeTermsConditions || a == null || _store.Owner(a) != null || !Store.Same(account.LastName, a.Owner)
					|| !Store.Digits(account.ZipCode).StartsWith(a.Contract.ServiceAddress.Zip) || !Store.Same(account.AccountState, a.Contract.ServiceAddress.State)
					|| !Store.Same(account.AccountCommodity, a.Commodity) || !Store.Same(account.AccountUtilityNumber, a.Utility)
					|| Store.Digits(account.PhoneNumber).Length != 10 || !Store.IsEmail(account.Email))
					return false;
				user.Accounts.Add(a.Uan);
				return true;
			}
		}

		/// <summary>The default (first) account stays on the profile.</summary>
		public bool RemoveAccount(string username, string password, string utilityAccountNumber)
		{
			lock (_store)
			{
				var user = SignedIn(username, password);
				if (user.Accounts.IndexOf(utilityAccountNumber) <= 0)
					return false;
				user.Accounts.Remove(utilityAccountNumber);
				return true;
			}
		}

		public RAFServiceAccumulators AffiliateAccumulators(string username, string password, string referralId)
		{
			lock (_store)
			{
				var user = SignedIn(username, password);
				var account = user.Accounts.Select(_store.FindAccount).FirstOrDefault(a => a.Accumulators != null && a.Toaf == referralId);
				if (account == null)
					throw new FaultException("No referral account " + referralId + " on this profile.");
				return account.Accumulators;
			}
		}

		public bool SendReferrals(string username, string password, string toafNumber, string[] emailAdresses)
		{
			lock (_store)
			{
				var user = SignedIn(username, password);
				var account = user.Accounts.Select(_store.FindAccount).FirstOrDefault(a => a.Accumulators != null && a.Toaf == toafNumber);
				if (account == null || emailAdresses == null || emailAdresses.Length == 0 || !emailAdresses.All(Store.IsEmail))
					return false;
				account.Accumulators.NewReferralCount += emailAdresses.Length;
				_store.Outbox.AddRange(emailAdresses.Select(e => "Referral from " + toafNumber + " to " + e));
				return true;
			}
		}

		public OAMServicePlan GetRenewalPlan(string username, string password, string planCode)
		{
			lock (_store)
			{
				var user = SignedIn(username, password);
				var plan = _store.Plans.FirstOrDefault(p => p.Brand == user.Brand && p.Id == planCode);
				if (plan == null)
					throw new FaultException("No plan " + planCode + ".");
				return ToService(plan);
			}
		}

		public OAMServicePlan[] GetRenewalPlans(string username, string password)
		{
			lock (_store)
			{
				var user = SignedIn(username, password);
				return _store.Plans.Where(p => p.Brand == user.Brand).Select(ToService).ToArray();
			}
		}

		static OAMServicePlan ToService(Store.Plan p)
		{
			return new OAMServicePlan
			{
				Id = p.Id, MarketCode = p.Market, Name = p.Name, Description = p.Description, Rate = p.Rate, UnitOfMeasure = "kWh", ContractLength = p.Months + " months",
				Documents = p.Docs.Select(d => new OAMServiceFile { Id = d[0], Name = d[1], Extension = d[2] }).ToArray()
			};
		}

		/// <summary>
		/// Renews the renewal-eligible account of that commodity on the profile, the one last opened
		/// first: its plan becomes the chosen one, from today for the plan's term.
		/// </summary>
		public bool RenewAccount(string username, string password, string commodityCode, string planCode, string marketCode)
		{
			lock (_store)
			{
				var user = SignedIn(username, password);
				var plan = _store.Plans.FirstOrDefault(p => p.Brand == user.Brand && p.Id == planCode && p.Market == marketCode);
				var account = user.Accounts.Select(_store.FindAccount).Where(a => a.Commodity == commodityCode && a.Contract.PlanInfo.IsRenewalEligible)
					.OrderBy(a => a.Uan == user.CurrentUan ? 0 : 1).FirstOrDefault();
				if (plan == null || account == null)
					return false;
				account.Contract.PlanInfo = new OAMServicePlanInfo
				{
					Name = plan.Name, Description = plan.Description, Rate = plan.Rate, UnitOfMeasure = "kWh",
					StartDate = DateTime.Today, EndDate = DateTime.Today.AddMonths(plan.Months), IsRenewalEligible = false
				};
				return true;
			}
		}

		public string GenerateFISToken(string username, string password, OAMBrand brand, string utilityAccountNumber)
		{
			lock (_store)
			{
				var user = SignedIn(username, password);
				var account = Owned(user, utilityAccountNumber);
				string token = Guid.NewGuid().ToString("N");
				_store.FisTokens[token] = user.UserName + "|" + account.Number;
				return token;
			}
		}

		/// <summary>Each FIS token opens one payment-site session, for the user it was made for.</summary>
		public string GenerateSSOTokenUrl(string username, string password, OAMBrand brand, string token)
		{
			lock (_store)
			{
				var user = SignedIn(username, password);
				if (token == null || !_store.FisTokens.TryGetValue(token, out string owner) || !owner.StartsWith(user.UserName + "|"))
					return null;
				_store.FisTokens.Remove(token);
				return _store.BaseAddress + "/PaymentSite?brand=" + brand + "&account=" + owner.Split('|')[1] + "&session=" + Guid.NewGuid().ToString("N");
			}
		}
	}
}
