// Stand-in for UtilityService.svc, one of the three SOAP services the app calls, which can't be had.
// Calls without credentials: lockout, recovery, registration, geocoding (zip codes from the seed),
// payment locations and home services by distance, social feed, notices and state options.
using System;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using NorteTra.MobileOAM.Data.UtilityServiceReference;
using UtilityNotification = NorteTra.MobileOAM.Data.UtilityServiceReference.OAMServiceNotification;

namespace NorteTra.MobileOAM.Stubs.Services
{
	public class UtilityService : IUtilityServiceContract
	{
		readonly Store _store;

		public UtilityService(Store store)
		{
			_store = store;
		}

		public bool IsUserLocked(string userName)
		{
			lock (_store)
			{
				var user = _store.FindUser(userName);
				return user != null && user.Failures >= _store.LockAfterFailures;
			}
		}

		/// <summary>The app sends the e-mail address as userName; it and the phone must both match one user of the brand.</summary>
		public bool ForgotUsername(string brand, string userName, string phoneNumber)
		{
			lock (_store)
			{
				var user = _store.Users.FirstOrDefault(u => u.Brand == brand && Store.Same(u.Email, userName) && u.Phone == Store.Digits(phoneNumber));
				if (user == null)
					return false;
				_store.Outbox.Add("Username reminder to " + user.Email);
				return true;
			}
		}

		public bool ForgotPassword(string userName, string email)
		{
			lock (_store)
			{
				var user = _store.FindUser(userName);
				if (user == null || !Store.Same(user.Email, email))
					return false;
				_store.Outbox.Add("Password reset link to " + user.Email);
				return true;
			}
		}

		/// <summary>Answers "" when the profile was made, else what stands in the way.</summary>
		public string RegisterProfileV2(OAMServiceRegistration registration)
		{
			lock (_store)
			{
				var r = registration;
				var account = _store.FindAccount(r.AccountNumber?.Trim());
				if (!r.AgreeTermsConditions)
					return "You must agree to the terms and conditions.";
				if (string.IsNullOrWhiteSpace(r.UserName) || _store.FindUser(r.UserName.Trim()) != null)
					return "That username is not available.";
				if ((r.Password ?? string.Empty).Length < 8)
					return "Your password must be at least 8 characters long.";
				if (!Store.IsEmail(r.Email) || Store.Digits(r.PhoneNumber).Length != 10)
					return "Please enter a valid e-mail address and phone number.";
				if (account == null || !Store.Same(r.LastName, account.Owner) || !Store.Digits(r.ZipCode).StartsWith(account.Contract.ServiceAddress.Zip))
					return "We could not find an account matching that information.";
				if (_store.Owner(account) != null)
					return "That account already has an online profile.";
				_store.Users.Add(new Store.User
				{
					UserName = r.UserName.Trim(), Password = r.Password, Brand = r.Brand, FirstName = r.FirstName?.Trim(), LastName = r.LastName.Trim(),
					Email = r.Email.Trim(), Phone = Store.Digits(r.PhoneNumber), Accounts = new System.Collections.Generic.List<string> { account.Uan }
				});
				return string.Empty;
			}
		}

		/// <summary>Looks the zip code up in the seed: the one given, else the last one written in the address.</summary>
		public OAMServiceGeoCodeResult GetGoogleGeoCode(string address, string city, string state, string zipCode)
		{
			var zip = Regex.Matches(string.Join(" ", zipCode, address, city, state), @"\b(\d{5})(?:-\d{4})?\b").Select(m => m.Groups[1].Value);
			string found = Store.IsZip(zipCode) ? Store.Digits(zipCode).Substring(0, 5) : zip.LastOrDefault();
			if (found == null || !_store.ZipCodes.TryGetValue(found, out double[] point))
				throw new FaultException("The address could not be located.");
			return new OAMServiceGeoCodeResult { Latitude = point[0], Longitude = point[1] };
		}

		/// <summary>Locations within the radius (miles) of the point, nearest first.</summary>
		public OAMServicePaymentLocation[] GetPaymentLocations(OAMBrand brand, double latitude, double longitude, double radius)
		{
			return _store.PaymentLocations.Select(p => new { p, d = Store.Miles(latitude, longitude, p.Lat, p.Lon) }).Where(x => x.d <= radius).OrderBy(x => x.d)
				.Select(x => new OAMServicePaymentLocation
				{
					StoreName = x.p.Name, Address = x.p.Address, City = x.p.City, State = x.p.State, Zipcode = x.p.Zip, Latitude = x.p.Lat, Longitude = x.p.Lon,
					StoreHours = x.p.Hours, StorePhone = x.p.Phone, StationType = Enum.Parse<OAMServicePayStationType>(x.p.Type), Distance = Math.Round(x.d, 1)
				}).ToArray();
		}

		/// <summary>The nearest providers of that service (any service for All), at most maxItem of them.</summary>
		public OAMServiceHomeService[] GetHomeServicebyCoordinates(OAMBrand brand, int maxItem, double latitude, double longitude, OAMServiceHomeServiceType homeServiceType)
		{
			return _store.HomeServices.Select(p => new { p, d = Store.Miles(latitude, longitude, p.Lat, p.Lon), t = Enum.Parse<OAMServiceHomeServiceType>(p.Type) })
				.Where(x => homeServiceType == OAMServiceHomeServiceType.All || x.t == homeServiceType).OrderBy(x => x.d).Take(maxItem > 0 ? maxItem : int.MaxValue)
				.Select(x => new OAMServiceHomeService
				{
					Title = x.p.Name, HomeServiceType = x.t, AddressLine1 = x.p.Address, AddressLine2 = string.Empty, City = x.p.City, State = x.p.State, Zipcode = x.p.Zip,
					Latitude = x.p.Lat, Longitude = x.p.Lon, BusinessPhone = x.p.Phone, TollFree = x.p.TollFree, WebsiteUrl = x.p.Web, Description = x.p.Description, Distance = Math.Round(x.d, 1)
				}).ToArray();
		}

		/// <summary>The default brand's feed.</summary>
		public OAMServiceSocialFeed[] GetSocialFeed(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems)
		{
			return GetSocialFeedByBrand(socialFeedSource, maxItems, OAMBrand.DER);
		}

		/// <summary>The brand's items from that source (every source for All), newest first.</summary>
		public OAMServiceSocialFeed[] GetSocialFeedByBrand(OAMServiceSocialFeedSourceType socialFeedSource, int maxItems, OAMBrand brand)
		{
			_store.SocialFeed.TryGetValue(brand.ToString(), out var items);
			return (items ?? new System.Text.Json.JsonElement[0][])
				.Where(i => socialFeedSource == OAMServiceSocialFeedSourceType.All || i[0].GetString() == socialFeedSource.ToString())
				.Select(i => new OAMServiceSocialFeed { Type = i[0].GetString(), Title = i[1].GetString(), Link = i[2].GetString(), PublishDate = DateTime.Today.AddDays(i[3].GetInt32()) })
				.OrderByDescending(f => f.PublishDate).Take(maxItems > 0 ? maxItems : int.MaxValue).ToArray();
		}

		public UtilityNotification[] GetNotifications(OAMBrand brand)
		{
			_store.Notifications.TryGetValue(brand.ToString(), out var notices);
			return (notices ?? new string[0][]).Select(n => new UtilityNotification { Header = n[0], Text = n[1] }).ToArray();
		}

		/// <summary>States, each with its utilities, each with the commodities served.</summary>
		public OAMServiceStateOption[] GetStateOptions(OAMBrand brand)
		{
			return _store.States.Select(s => new OAMServiceStateOption
			{
				StateCode = s.Code, StateName = s.Name,
				UtilityOption = s.Utilities.Select(u => new OAMServiceUtilityOption
				{
					UtilityCode = u[0], UtilityName = u[1],
					CommodityOption = _store.Commodities.Select(c => new OAMServiceCommodityOption { Code = c[0], Id = c[1], Name = c[2] }).ToArray()
				}).ToArray()
			}).ToArray();
		}

		public bool isPaymentProcessorAvailable()
		{
			return _store.PaymentProcessorAvailable;
		}
	}
}
