// Stand-in for the three SOAP services the app calls, which can't be had: their state. It is held
// in memory, read once from seed.json beside the program; dates in the seed are days from today.
// The accounts are kept as the data assembly's own data contracts and changed in place.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using NorteTra.MobileOAM.Data.SecureServiceReference;
using NorteTra.MobileOAM.Data.PaymentServiceReference;

namespace NorteTra.MobileOAM.Stubs.Services
{
	public class Store
	{
		public bool PaymentProcessorAvailable;
		public int LockAfterFailures;
		public List<User> Users;
		public List<Account> Accounts;
		public Dictionary<string, string[][]> AlertOptions;
		public Dictionary<string, string[][]> Notifications;
		public Dictionary<string, JsonElement[][]> SocialFeed;
		public List<Plan> Plans;
		public List<State> States;
		public string[][] Commodities;
		public Dictionary<string, double[]> ZipCodes;
		public List<Place> PaymentLocations;
		public List<Place> HomeServices;

		/// <summary>Base address the program serves on, for the payment site links it hands out.</summary>
		[JsonIgnore] public string BaseAddress;
		/// <summary>Validation tokens of payments validated and not yet authorized, with what was validated.</summary>
		[JsonIgnore] public Dictionary<string, string> PendingPayments = new Dictionary<string, string>();
		/// <summary>FIS tokens handed out, with the user and account they were made for.</summary>
		[JsonIgnore] public Dictionary<string, string> FisTokens = new Dictionary<string, string>();
		/// <summary>Messages the services would have sent by e-mail (recovery, referrals).</summary>
		[JsonIgnore] public List<string> Outbox = new List<string>();
		long _nextId = 9000;

		public class User
		{
			public string UserName, Password, Brand, FirstName, LastName, Email, Phone;
			public List<string> Accounts;
			public int Failures;
			/// <summary>The account last read with GetAccount: the one the app shows.</summary>
			[JsonIgnore] public string CurrentUan;
		}

		public class Account
		{
			public string Uan, Number, De, Type, Owner, Utility, Commodity, Email, Toaf, Segment;
			public decimal Balance;
			public int DueDays;
			public bool Ebill, Sms, EmailAlerts;
			public string[] Service, Billing;
			public decimal[] Raf, Daily;
			public JsonElement[] Plan;
			public decimal[][] Usage;
			public JsonElement[][] Payments;
			public string[][] Alerts;
			public List<WalletItem> Wallet = new List<WalletItem>();
			public List<Scheduled> Scheduled;
			public long? AutoPay;
			[JsonIgnore] public OAMServiceAccount Contract;
			[JsonIgnore] public RAFServiceAccumulators Accumulators;
			[JsonIgnore] public List<ProxySchedulePaymentModel> Schedule = new List<ProxySchedulePaymentModel>();
			[JsonIgnore] public ProxyAutoPayment AutoPayment;
			[JsonIgnore] public bool IsPrepaid { get { return Contract.AccountType == OAMServiceAccountType.PrePaid; } }
		}

		/// <summary>A saved payment method: the token the app sees and the details kept behind it.</summary>
		public class WalletItem
		{
			public long Id;
			public string Nick, Number, Exp, Zip, Routing, First, Last;
			[JsonIgnore] public ProxyFundingSourceToken Token;
		}

		public class Scheduled
		{
			public long Id, Wallet;
			public decimal Amount;
			public int Days;
		}

		public class Plan
		{
			public string Id, Market, Brand, Name, Description;
			public int Months;
			public decimal Rate;
			public string[][] Docs;
		}

		public class State
		{
			public string Code, Name;
			public string[][] Utilities;
		}

		public class Place
		{
			public string Name, Type, Address, City, State, Zip, Phone, Hours, TollFree, Web, Description;
			public double Lat, Lon;
		}

		public static Store Load(string path)
		{
			var store = JsonSerializer.Deserialize<Store>(File.ReadAllText(path), new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true });
			foreach (var account in store.Accounts)
			{
				store.Build(account);
			}
			return store;
		}

		void Build(Account a)
		{
			DateTime today = DateTime.Today, month = new DateTime(today.Year, today.Month, 1);
			var usage = (a.Usage ?? new decimal[0][]).Select((u, i) => new OAMServiceUsageInfoItem
			{
				UsageAmount = u[0], UsageCost = u[1], WeatherTemperatureHigh = u[2],
				UsageStartDate = month.AddMonths(i - a.Usage.Length), UsageEndDate = month.AddMonths(i + 1 - a.Usage.Length).AddDays(-1)
			}).ToArray();
			var type = Enum.Parse<OAMServiceAccountType>(a.Type);
			a.Contract = new OAMServiceAccount
			{
				UtilityAccountNumber = a.Uan, AccountNumber = a.Number, DEAccountNumber = a.De, AccountType = type,
				AuthToken = Guid.NewGuid().ToString("N"), CurrentBalance = a.Balance, CurrentBalanceDueDate = today.AddDays(a.DueDays),
				AccountEmail = a.Email, ServiceAddress = Address(a.Service), BillingAddress = Address(a.Billing ?? a.Service),
				EbillEnrolled = a.Ebill, AutopayEnrolled = a.AutoPay != null, AutopayThreshold = 25,
				SMSAlertsEnabled = a.Sms, EmailAlertsEnabled = a.EmailAlerts, TOAFNumber = a.Toaf ?? string.Empty,
				SegmentCode = a.Segment, BlockingCode = string.Empty, NonPORBalance = null,
				UtilityInfo = new OAMServiceUtilityInfo { UtilityName = a.Utility, ContactName = string.Empty, ContactEmail = string.Empty, ContactPhone = string.Empty },
				PlanInfo = new OAMServicePlanInfo
				{
					Name = a.Plan[0].GetString(), Description = a.Plan[1].GetString(), Rate = a.Plan[2].GetDecimal(), UnitOfMeasure = "kWh",
					StartDate = today.AddDays(a.Plan[3].GetInt32()), EndDate = today.AddDays(a.Plan[4].GetInt32()), IsRenewalEligible = a.Plan[5].GetBoolean()
				},
				UsageHistory = usage,
				// A postpaid account is billed once a period, the day after it ends, for what it cost.
				// Histories run newest first, as the app reads them.
				BillingHistory = type == OAMServiceAccountType.PrePaid ? new OAMServiceTransaction[0] : Enumerable.Reverse(usage).Select(u => new OAMServiceTransaction
				{
					TransactionAmount = u.UsageCost, TransactionBalance = u.UsageCost, TransactionDate = u.UsageEndDate.AddDays(1), TransactionType = "BILL"
				}).ToArray(),
				PaymentHistory = (a.Payments ?? new JsonElement[0][]).Select(p => new OAMServiceTransaction
				{
					TransactionDate = today.AddDays(p[0].GetInt32()), TransactionAmount = p[1].GetDecimal(), TransactionType = p[2].GetString()
				}).ToArray(),
				AlertSubscriptions = (a.Alerts ?? new string[0][]).Select(s => new OAMServiceAlertSubscription
				{
					Id = s[0], Name = s[1], Description = s[1], SelectedValue = s[3],
					AlertOptions = AlertOptions[s[2]].Select(o => new OAMServiceAlertSubscriptionOption { Id = s[0] + "." + o[0], ParentId = s[0], Value = o[0], Name = o[1] }).ToArray()
				}).ToArray()
			};
			if (a.Raf != null)
			{
				a.Accumulators = new RAFServiceAccumulators { ActiveReferralCount = (int)a.Raf[0], NewReferralCount = (int)a.Raf[1], TotalPageVisits = (int)a.Raf[2], MonthlyReferralAmount = a.Raf[3], YtdReferralAmount = a.Raf[4] };
			}
			foreach (var w in a.Wallet)
			{
				w.Token = Token(w.Id, w.Nick, w.Routing != null, w.Number);
			}
			foreach (var s in a.Scheduled ?? new List<Scheduled>())
			{
				a.Schedule.Add(new ProxySchedulePaymentModel
				{
					ScheduleReferenceId = s.Id, PaymentAmount = s.Amount, ScheduleDate = today.AddDays(s.Days).ToString("yyyy-MM-dd"), PaymentNumber = a.Number,
					FundingSourceToken = a.Wallet.First(w => w.Id == s.Wallet).Token, ReferenceCode = "S" + s.Id, ScheduleStatus = "Scheduled", IsRegistrationActive = true
				});
			}
			if (a.AutoPay != null)
			{
				a.AutoPayment = new ProxyAutoPayment
				{
					RegistrationID = NextId(), FundingSourceToken = a.Wallet.First(w => w.Id == a.AutoPay).Token, IsRegistrationActive = true,
					PaymentNumber = a.Number, RefereneceCode = "AP" + a.Number, RegistrationDate = today.AddDays(-90), LastupdateDate = today.AddDays(-90)
				};
			}
		}

		public long NextId()
		{
			return ++_nextId;
		}

		public static OAMServiceAddress Address(string[] a)
		{
			var street = a[0].Split(' ', 2);
			return new OAMServiceAddress { FullAddress = a[0], StreetNumber = street[0], StreetName = street.Length > 1 ? street[1] : string.Empty, City = a[1], State = a[2], Zip = a[3], Apartment = string.Empty, Country = "US" };
		}

		public static ProxyFundingSourceToken Token(long id, string nick, bool isCheck, string number)
		{
			return new ProxyFundingSourceToken
			{
				FundingSourceId = id, NickName = nick, Token = Guid.NewGuid().ToString("N"), PaymentCategory = isCheck ? "Check" : "Card",
				PaymentMethod = isCheck ? "Checking" : CardBrand(number), FundingSourceType = isCheck ? "ACH" : "CC"
			};
		}

		public User FindUser(string userName)
		{
			return Users.FirstOrDefault(u => string.Equals(u.UserName, userName, StringComparison.OrdinalIgnoreCase));
		}

		public Account FindAccount(string number)
		{
			return Accounts.FirstOrDefault(a => a.Uan == number || a.Number == number || a.De == number);
		}

		public User Owner(Account account)
		{
			return Users.FirstOrDefault(u => u.Accounts.Contains(account.Uan));
		}

		#region Checks shared by the three services

		public static string Digits(string s)
		{
			return Regex.Replace(s ?? string.Empty, "[^0-9]", string.Empty);
		}

		public static bool IsEmail(string s)
		{
			return s != null && Regex.IsMatch(s.Trim(), @"^[a-zA-Z0-9_.+-]+@[a-zA-Z0-9-]+\.[a-zA-Z0-9-.]+$");
		}

		public static bool IsZip(string s)
		{
			return s != null && Regex.IsMatch(s.Trim(), @"^\d{5}([- ]?\d{4})?$") && !s.StartsWith("00000");
		}

		public static bool Same(string a, string b)
		{
			return string.Equals((a ?? string.Empty).Trim(), (b ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>Great-circle distance in miles.</summary>
		public static double Miles(double lat1, double lon1, double lat2, double lon2)
		{
			double r = Math.PI / 180, dLat = (lat2 - lat1) * r, dLon = (lon2 - lon1) * r;
			double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
			return 3958.8 * 2 * Math.Asin(Math.Sqrt(h));
		}

		public static string CardBrand(string number)
		{
			number = Digits(number);
			if (number.StartsWith("4")) return "VISA";
			if (Regex.IsMatch(number, "^5[1-5]")) return "MasterCard";
			if (Regex.IsMatch(number, "^3[47]")) return "AMEX";
			if (Regex.IsMatch(number, "^(6011|65)")) return "Discover";
			return "Unknown";
		}

		static bool Luhn(string number)
		{
			int sum = 0;
			for (int i = 0; i < number.Length; i++)
			{
				int d = number[number.Length - 1 - i] - '0';
				sum += i % 2 == 1 ? (d * 2 > 9 ? d * 2 - 9 : d * 2) : d;
			}
			return sum % 10 == 0;
		}

		/// <summary>Card expiration as the app sends it, "MMyy": the last day of that month, or null.</summary>
		public static DateTime? Expiration(string exp)
		{
			exp = Digits(exp);
			if (exp.Length != 4 || !int.TryParse(exp.Substring(0, 2), out int m) || m < 1 || m > 12)
			{
				return null;
			}
			return new DateTime(2000 + int.Parse(exp.Substring(2)), m, 1).AddMonths(1).AddDays(-1);
		}

		public static ProxyCardNumberValidationState CheckCard(ProxyCard card, bool prepaid)
		{
			string number = Digits(card.CardNumber);
			if (number.Length == 0)
				return ProxyCardNumberValidationState.Missing;
			if (number.Length < 13 || number.Length > 19 || !Luhn(number) || !Regex.IsMatch(card.CVV ?? string.Empty, @"^\d{3,4}$") || !IsZip(card.ZipCode))
				return ProxyCardNumberValidationState.Invalid;
			DateTime? exp = Expiration(card.ExpirationDate);
			if (exp == null)
				return ProxyCardNumberValidationState.Invalid;
			if (exp < DateTime.Today)
				return ProxyCardNumberValidationState.Expired;
			string brand = CardBrand(number);
			if (brand == "Unknown" || (prepaid && brand == "AMEX"))
				return ProxyCardNumberValidationState.KnownButNotAccepted;
			return ProxyCardNumberValidationState.Valid;
		}

		public static ProxyCheckValidationState CheckCheck(ProxyCheck check)
		{
			string routing = Digits(check.RoutingNumber), account = Digits(check.AccountNumber);
			if (routing.Length == 0 || account.Length == 0)
				return ProxyCheckValidationState.Missing;
			// ABA routing numbers carry a checksum: 3·d1 + 7·d2 + d3 + 3·d4 + … ≡ 0 (mod 10).
			int[] weights = { 3, 7, 1, 3, 7, 1, 3, 7, 1 };
			bool routingOk = routing.Length == 9 && routing.Select((c, i) => (c - '0') * weights[i]).Sum() % 10 == 0;
			if (!routingOk || account.Length < 4 || account.Length > 17 || string.IsNullOrWhiteSpace(check.FirstName) || string.IsNullOrWhiteSpace(check.LastName))
				return ProxyCheckValidationState.Invalid;
			return ProxyCheckValidationState.Valid;
		}

		#endregion
	}
}
