/*
 * Converts the app's entity objects to and from the data contracts of the secure, utility and
 * payment service references. ToService overloads build outgoing service objects from entities,
 * FromService overloads build entities from service replies, and ToPaymentProxy picks a payment
 * brand code. Composite conversions call the smaller overloads for nested addresses, accounts,
 * alert subscriptions, plans and histories, so a change to one element overload reaches every
 * object that contains it. All methods are static and keep no state. Null handling differs per
 * overload: some return null or an empty object, others dereference their input directly and
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Data.SecureServiceReference;
using NorteTra.MobileOAM.Data.UtilityServiceReference;
using NorteTra.MobileOAM.Data.PaymentServiceReference;

namespace NorteTra.MobileOAM.Data.DAL
{
    /// <summary>
    /// Overloads are chosen by parameter type. Where the secure and utility references both define
    /// a type with the same name, as with OAMBrand and OAMServiceNotification, the namespace prefix
    /// picks the one meant.
    /// </summary>
    internal static class TranslationHelper
    {
        #region Server Transalations

        #region ToService

        /// <summary>
        /// The profile and its AccountProfiles array must be non-null, because both are
        /// dereferenced. Each account profile goes through the account-profile overload.
        /// Notifications and Brand, which the FromService counterpart reads, are not set on the
        /// outgoing object.
        /// </summary>
        internal static OAMServiceProfile ToService(OAMProfile oamProfile)
        {
            return new OAMServiceProfile()
                {
                    AccountProfiles
                        =
                        oamProfile.AccountProfiles.Select(
                            oamAccountProfile => ToService(oamAccountProfile)).ToArray(),
                    DefaultUtilityAccountNumber = oamProfile.DefaultUtilityAccountNumber,
                    EmailAddress = oamProfile.EmailAddress,
                    FirstName = oamProfile.FirstName,
                    LastName = oamProfile.LastName,
                    PhoneNumber = oamProfile.PhoneNumber,
                    UserName = oamProfile.Username
                };
        }

        /// <summary>
        /// DEAccountNumber becomes the service AccountNumber. The service address goes through the
        /// null-tolerant address overload, so a profile without an address still converts.
        /// </summary>
        internal static OAMServiceAccountProfile ToService(OAMAccountProfile oamAccountProfile)
        {
            return new OAMServiceAccountProfile()
                {
                    AccountNumber = oamAccountProfile.DEAccountNumber,
                    UtilityAccountNumber = oamAccountProfile.UtilityAccountNumber,
                    ServiceAddress = ToService(oamAccountProfile.ServiceAddress),
                    CommodityCode = oamAccountProfile.CommodityCode
                };
        }

        internal static OAMServiceAddress ToService(OAMAddress oamAddress)
        {
            // A null address yields an empty OAMServiceAddress rather than null, so the outgoing
            // account or profile always carries an address object.
            if (oamAddress == null)
                return new OAMServiceAddress();

            return new OAMServiceAddress()
            {
              Apartment = oamAddress.Apartment,
              City = oamAddress.City,
              Country = oamAddress.Country,
              FullAddress=oamAddress.FullAddress,
              State = oamAddress.State,
              StreetName = oamAddress.StreetName,
              StreetNumber = oamAddress.StreetNumber,
              Zip = oamAddress.Zip
            };
        }

        internal static OAMServiceAlertSubscription[] ToService(OAMAlertSubscription[] oamAlertSubscriptions)
        {
            // A null array becomes an empty array. Each subscription's AlertOptions must still be
            // non-null, because the option overload below runs Select on it without a check.
            if (oamAlertSubscriptions == null)
                return new OAMServiceAlertSubscription[0];

            var extractList = new List<OAMServiceAlertSubscription>();

            extractList.AddRange(oamAlertSubscriptions.Select(t => new OAMServiceAlertSubscription()
                {
                    Id = t.Id, 
                    Name = t.Name,
                    Description = t.Description,
                    AlertOptions = ToService(t.AlertOptions),
                    SelectedValue = t.SelectedValue
                }));

            return extractList.ToArray();
        }

        /// <summary>
        /// No null check here: a null options array makes Select throw ArgumentNullException, so
        /// callers must pass at least an empty array.
        /// </summary>
        internal static OAMServiceAlertSubscriptionOption[] ToService(OAMAlertSubscriptionOption[] oamAlertOptions)
        {
            var extractList = new List<OAMServiceAlertSubscriptionOption>();

            extractList.AddRange(oamAlertOptions.Select(t => new OAMServiceAlertSubscriptionOption()
            {
                Id = t.Id,
                Name = t.Name,
                ParentId = t.ParentId,
                Value = t.Value
            }));

            return extractList.ToArray();
        }

        /// <summary>
        /// Only a subset of the account is sent. AccountType, AuthToken, ServiceAddress, the
        /// histories and the utility contact fields are not copied. PlanInfo goes through the
        /// try/catch overload, so a missing plan is sent as null instead of throwing.
        /// </summary>
        internal static OAMServiceAccount ToService(OAMAccount oamAccount)
        {
            return new OAMServiceAccount()
                {
                    AccountEmail = oamAccount.AccountEmail,
                    AccountNumber = oamAccount.AccountNumber,
                    UtilityAccountNumber = oamAccount.UtilityAccountNumber,
                    AutopayEnrolled = oamAccount.EnrolledInAutoPay,
                    CurrentBalance = oamAccount.CurrentBalanceDue,
                    CurrentBalanceDueDate = oamAccount.CurrentBalanceDueDate,
                    EbillEnrolled = oamAccount.EnrolledInEBill,
                    BillingAddress = ToService(oamAccount.BillingAddress),
                    AlertSubscriptions = ToService(oamAccount.AlertSubscriptions),
                    PlanInfo = ToService(oamAccount.PlanInfo)

                };
        }

        internal static OAMServiceSocialFeedSourceType ToService(OAMSocialFeedType socialFeedType)
        {
            // Blog, Facebook, Twitter and YouTube map one-to-one. Any other value falls to All.
            switch (socialFeedType)
            {
                case OAMSocialFeedType.Blog:
                    return OAMServiceSocialFeedSourceType.Blog;

                case OAMSocialFeedType.Facebook:
                    return OAMServiceSocialFeedSourceType.Facebook;

                case OAMSocialFeedType.Twitter:
                    return OAMServiceSocialFeedSourceType.Twitter;

                case OAMSocialFeedType.YouTube:
                    return OAMServiceSocialFeedSourceType.YouTube;

                default:
                    return OAMServiceSocialFeedSourceType.All;
            }
        }

        internal static UtilityServiceReference.OAMBrand ToService(OAMBrandType brandType)
        {
            // Four brands map one-to-one. Unknown, and any enum value added later, map to the
            // service's Unknown.
            switch (brandType)
            {
                case OAMBrandType.DER:
                    return UtilityServiceReference.OAMBrand.DER;

                case OAMBrandType.CPL:
                    return UtilityServiceReference.OAMBrand.CPL;

                case OAMBrandType.FCP:
                    return UtilityServiceReference.OAMBrand.FCP;
                    
                case OAMBrandType.OBTEZO:
                    return UtilityServiceReference.OAMBrand.OBTEZO;

                default:
                    return UtilityServiceReference.OAMBrand.Unknown;
            }
        }

        internal static ProxyBrand ToPaymentProxy(OAMBrandType brandType, OAMAccountType accountType)
        {
            // Payment brand codes depend on both the account type and the brand. PrePaid has no
            // OBTEZO entry, and USN maps only DER. Any other pairing, including an Unknown account
            // type, yields ProxyBrand.Unknown.
            if (accountType == OAMAccountType.PrePaid)
            {
                // PrePaid codes. FCP gets its own prepaid code FCP_PRE, while PostPaid FCP maps to
                // plain FCP. OBTEZO falls to Unknown here.
                switch (brandType)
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
            else if (accountType == OAMAccountType.PostPaid)
            {
                // PostPaid is the only account type that accepts all four brands. For example,
                // (CPL, PostPaid) gives CPLTX, whereas (CPL, PrePaid) gives CPL.
                switch (brandType)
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
            else if (accountType == OAMAccountType.USN)
            {
                switch (brandType)
                {
                    case OAMBrandType.DER:
                        return ProxyBrand.DEUSN;

                    default:
                        return ProxyBrand.Unknown;
                }
            }
            else
            {
                return ProxyBrand.Unknown;
            }
        }

        internal static OAMServicePlanInfo ToService(OAMPlanInfo oamPlanInfo)
        {
            // A null oamPlanInfo raises NullReferenceException on the first property read. The
            // catch turns that, or any other exception from the getters, into a null result, so
            // the enclosing account conversion does not fail.
            try
            {
                return new OAMServicePlanInfo
                    {
                        Description = oamPlanInfo.Description,
                        EndDate = oamPlanInfo.EndDate,
                        IsRenewalEligible = oamPlanInfo.IsRenewalEligible,
                        IsVariablePlan = oamPlanInfo.IsVariablePlan,
                        Name = oamPlanInfo.Name,
                        Rate = oamPlanInfo.Rate,
                        StartDate = oamPlanInfo.StartDate,
                        UnitOfMeasure = oamPlanInfo.UnitOfMeasure
                    };
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal static OAMServiceRegistration ToService(OAMRegistration registration)
        {
            // A straight copy of the registration, except Country, which is always sent as an
            // empty string whatever the registration holds.
            return new OAMServiceRegistration()
                {
                    AccountCommodity = registration.AccountCommodity,
                    AccountNumber = registration.AccountNumber,
                    AccountUtilityNumber = registration.AccountUtilityNumber,
                    AgreeTermsConditions = registration.AgreeTermsConditions,
                    BaseUrl = registration.BaseUrl,
                    Brand = registration.Brand,
                    Country = string.Empty,
                    Culture = registration.Culture,
                    Email = registration.Email,
                    FirstName = registration.FirstName,
                    LastName = registration.LastName,
                    Password = registration.Password,
                    PhoneNumber = registration.PhoneNumber,
                    State = registration.State,
                    UserName = registration.UserName,
                    ZipCode = registration.ZipCode
                };
        }

        #endregion

        #region FromService

        internal static OAMProfile FromService(OAMServiceProfile profile)
        {
            // A null profile returns null. A non-null profile must have non-null AccountProfiles
            // and Notifications arrays, because both are projected with Select.
            if (profile == null)
                return null;

            // The phone number is reduced to digits and the brand is mapped from the secure
            // service enum. The other scalar fields are copied unchanged.
            return new OAMProfile
                {
                    AccountProfiles = profile.AccountProfiles.Select(FromService).ToArray(),
                    Notifications = profile.Notifications.Select(FromService).ToArray(),
                    DefaultUtilityAccountNumber = profile.DefaultUtilityAccountNumber,
                    EmailAddress = profile.EmailAddress,
                    FirstName = profile.FirstName,
                    LastName = profile.LastName,
                    PhoneNumber = FormatPhoneNumber(profile.PhoneNumber),
                    Username = profile.UserName,
                    Brand = FromService(profile.Brand)                   
                };
        }

        private static OAMBrandType FromService(SecureServiceReference.OAMBrand brand)
        {
            // This is the secure-reference twin of the utility brand mapping above. Values not
            // listed become OAMBrandType.Unknown.
            switch (brand)
            {
                case SecureServiceReference.OAMBrand.DER:
                    return OAMBrandType.DER;

                case SecureServiceReference.OAMBrand.CPL:
                    return OAMBrandType.CPL;

                case SecureServiceReference.OAMBrand.FCP:
                    return OAMBrandType.FCP;

                case SecureServiceReference.OAMBrand.OBTEZO:
                    return OAMBrandType.OBTEZO;

                default:
                    return OAMBrandType.Unknown;
            }
        }

        private static string FormatPhoneNumber(string profilePhoneNumber)
        {
            // Null is turned into an empty string first, so the regex always gets a string and a
            // missing number comes back as "".
            string phoneNumberNullSafe = profilePhoneNumber ?? string.Empty;
            // Every run of non-digit characters is removed. For example, "(555) 123-4567" becomes
            // "5551234567".
            return Regex.Replace(phoneNumberNullSafe, "[^0-9]+", string.Empty);
        }

        /// <summary>
        /// This overload converts secure-service notifications one at a time, with Header becoming
        /// Title and Text becoming Message. Utility-service notifications use the array overload
        /// further down.
        /// </summary>
        private static OAMNotification FromService(SecureServiceReference.OAMServiceNotification notification)
        {
            return new OAMNotification
                {
                    Title = notification.Header,
                    Message = notification.Text
                };
        }

        internal static OAMAccountProfile FromService(OAMServiceAccountProfile accountProfile)
        {
            // The service address goes through the address overload, which has no null check, so a
            // null ServiceAddress throws here. CommodityCode is never left null.
            return new OAMAccountProfile
                {
                    DEAccountNumber = accountProfile.AccountNumber,
                    UtilityAccountNumber = accountProfile.UtilityAccountNumber,
                    ServiceAddress = FromService(accountProfile.ServiceAddress),
                    CommodityCode = accountProfile.CommodityCode ?? string.Empty
                };
        }

        internal static OAMAddress FromService(OAMServiceAddress address)
        {
            // Unlike the ToService direction, a null address is not tolerated and throws
            // NullReferenceException.
            return new OAMAddress()
            {
                Apartment = address.Apartment,
                City = address.City,
                Country = address.Country,
                FullAddress=address.FullAddress,
                State = address.State,
                StreetName = address.StreetName,
                StreetNumber = address.StreetNumber,
                Zip = address.Zip
            };
        }        

        internal static OAMAccount FromService(OAMServiceAccount account)
        {
            // A null account returns null. A non-null account must carry non-null UtilityInfo,
            // BillingHistory, PaymentHistory, UsageHistory, AlertSubscriptions and both addresses,
            // because each is dereferenced or converted by an overload that does not check for
            // null.
            if (account == null)
                return null;
            else
                return new OAMAccount
                {
                    AccountNumber = account.AccountNumber,
                    AccountType = FromService(account.AccountType),
                    AuthToken=account.AuthToken,
                    UtilityAccountNumber = account.UtilityAccountNumber,
                    CurrentBalanceDue = account.CurrentBalance,
                    CurrentBalanceDueDate = account.CurrentBalanceDueDate,
                    AccountEmail = account.AccountEmail,
                    BillingAddress = FromService(account.BillingAddress),
                    ServiceAddress = FromService(account.ServiceAddress),
                    EnrolledInEBill = account.EbillEnrolled,
                    EnrolledInAutoPay = account.AutopayEnrolled,
                    AutoPayAmount = account.AutopayAmount,
                    AutoPayThreshold = account.AutopayThreshold,
                    UtilityContactAuthorized = account.UtilityInfo.AllowUtilityContact,
                    UtilityName = account.UtilityInfo.UtilityName,
                    UtilityContactName = account.UtilityInfo.ContactName,
                    UtilityContactEmail = account.UtilityInfo.ContactEmail,
                    UtilityContactPhone = account.UtilityInfo.ContactPhone,
                    TOAFNumber = account.TOAFNumber,
                    BillingHistory = account.BillingHistory.Select(t => FromService(t, true)).ToArray(),
                    PaymentHistory = account.PaymentHistory.Select(t => FromService(t, false)).ToArray(),
                    UsageHistory = FromService(account.UsageHistory),
                    SMSAlertsEnabled = account.SMSAlertsEnabled,
                    EmailAlertsEnabled = account.EmailAlertsEnabled,
                    AlertSubscriptions = FromService(account.AlertSubscriptions),
                    PlanInfo = FromService(account.PlanInfo),
                    SegmentCode = account.SegmentCode,
                    BlockingCode = String.IsNullOrEmpty(account.BlockingCode) ? String.Empty : account.BlockingCode,
                    DEAccountNumber = account.DEAccountNumber,
                    NonPORBalance = (account.NonPORBalance.HasValue ? account.NonPORBalance.Value : 0)
                    
                    
                };
        }

        internal static OAMAccountType FromService(OAMServiceAccountType accountType)
        {
            // USN, PostPaid and PrePaid map one-to-one. Anything else is Unknown, and
            // ToPaymentProxy then returns ProxyBrand.Unknown for it.
            switch (accountType)
            {
                case OAMServiceAccountType.USN:
                    return OAMAccountType.USN;

                case OAMServiceAccountType.PostPaid:
                    return OAMAccountType.PostPaid;

                case OAMServiceAccountType.PrePaid:
                    return OAMAccountType.PrePaid;

                default:
                    return OAMAccountType.Unknown;
            }
        }

        internal static OAMFinancialEvent FromService(OAMServiceTransaction transaction, bool isBill)
        {
            // Bills always get OAMPaymentType.Unknown. Only payments decode TransactionType
            // through the payment-source code overload.
            return new OAMFinancialEvent()
                {
                    Amount = transaction.TransactionAmount,
                    Balance = transaction.TransactionBalance,
                    Date = transaction.TransactionDate,
                    IsBill = isBill,
                    PaymentType = isBill ? OAMPaymentType.Unknown : FromService(transaction.TransactionType)
                };
        }

        internal static OAMPaymentType FromService(string paymentSource)
        {
            // Matching is exact and case-sensitive. Some codes share a type: "ACH" and "AH" both
            // give OnlineACH, and "CK" and "CQ" both give Check. A null or unlisted code reaches
            // default and returns Unknown.
            switch (paymentSource)
            {
                case "ACH":
                    return OAMPaymentType.OnlineACH;
                case "AH":
                    return OAMPaymentType.OnlineACH;
                case "CD":
                    return OAMPaymentType.BankDraft;
                case "PE":
                    return OAMPaymentType.PrepaidCash;
                case "CK":
                    return OAMPaymentType.Check;
                case "CC":
                    return OAMPaymentType.CreditCard;
                case "CS":
                    return OAMPaymentType.Cash;
                case "DA":
                    return OAMPaymentType.DirectDebit;
                case "DD":
                    return OAMPaymentType.DirectDeposit;
                case "CQ":
                    return OAMPaymentType.Check;
                case "IP":
                    return OAMPaymentType.Internet;
                case "QC":
                    return OAMPaymentType.QuickCheck;
                case "WU":
                    return OAMPaymentType.WesternUnion;
                case "CP":
                    return OAMPaymentType.Coupon;
                case "DR":
                    return OAMPaymentType.DriveUp;
                case "ER":
                    return OAMPaymentType.Ereceipt;
                case "AD":
                    return OAMPaymentType.AutomaticDraft;
                case "MO":
                    return OAMPaymentType.MoneyOrder;
                case "ORCC" :
                    return OAMPaymentType.OnlineCreditCard;
                case "Fiserv":
                    return OAMPaymentType.Fiserv;
                default:
                    return OAMPaymentType.Unknown;
            }
        }

        internal static OAMUsageDataPoint FromService(OAMServiceUsageInfoItem item)
        {
            // Builds a monthly point. PriorYearAmount is left unset here because it needs the
            // whole item list, which only the array overload has.
            return new OAMUsageDataPoint()
                {
                    Amount = item.UsageAmount,
                    Cost = item.UsageCost,
                    EndDate = item.UsageEndDate.AddDays(1), /* Format dates for display */
                    StartDate = item.UsageStartDate.AddDays(1), /* Format dates for display */
                    AverageTemperatureHigh = item.WeatherTemperatureHigh,
                    Interval = OAMUsageDataIntervalType.Monthly
                    /* Do not set prior year amount, that will be done by the caller using the full list of items */
                };
        }

        internal static OAMUsageDataPoint[] FromService(OAMServiceUsageInfoItem[] items)
        {
            // The points are sorted oldest first by their shifted EndDate. The raw items array is
            // kept for the prior-year lookup below.
            var dataPoints = items.Select(FromService).OrderBy(d => d.EndDate).ToArray();

            foreach (var datum in dataPoints)
            {
                // For each point, this sums the UsageAmount of every raw item whose start, moved
                // back 15 days, falls in the same month of the previous year. For example, a point
                // whose shifted StartDate is 3 March of year Y looks back to 16 February, so it
                // sums raw items whose start minus 15 days lands in February of Y-1. If nothing
                // matches, the sum is 0. The scan runs over all items for each point, so the cost
                // grows with the square of the item count.
                datum.PriorYearAmount = items.Where(u => u.UsageStartDate.AddDays(-15).Month == datum.StartDate.AddDays(-15).Month &&
                                                                          u.UsageStartDate.AddDays(-15).Year == (datum.StartDate.AddDays(-15).Year - 1)).Sum(u => u.UsageAmount);
            }

            return dataPoints;
        }

        internal static OAMUsageDataPoint FromService(OAMServiceUsageDataPoint item)
        {
            // Builds a daily point. StartDate and EndDate are both the usage start date, with no
            // one-day shift, unlike the monthly conversion.
            return new OAMUsageDataPoint()
            {
                Amount = item.UsageAmount,
                Cost = item.UsageCost,
                EndDate = item.UsageStartDate,
                StartDate = item.UsageStartDate,
                Description = item.Description,
                Interval = OAMUsageDataIntervalType.Daily

                /* Do not set prior year amount, that will be done by the caller using the full list of items */
            };
        }

        internal static OAMUsageDataPoint[] FromService(OAMServiceUsageDataPoint[] items)
        {
            // Daily points are ordered newest first, the opposite of the monthly overload, which
            // sorts oldest first.
            return items.Select(FromService).OrderByDescending(d => d.StartDate).ToArray(); 
        }

        internal static OAMPaymentLocation FromService(OAMServicePaymentLocation paymentLocation)
        {
            // A field-for-field copy. The station type is narrowed to the app's two-value enum.
            return new OAMPaymentLocation
                {
                    Address = paymentLocation.Address,
                    City = paymentLocation.City,
                    Distance = paymentLocation.Distance,
                    State = paymentLocation.State,
                    StationType = FromService(paymentLocation.StationType),
                    StoreName = paymentLocation.StoreName,
                    StoreHours = paymentLocation.StoreHours,
                    ZipCode = paymentLocation.Zipcode,
                    Latitude = paymentLocation.Latitude,
                    Longitude = paymentLocation.Longitude,
                    StorePhone = paymentLocation.StorePhone
                };
        }

        internal static OAMPayStationType FromService(OAMServicePayStationType payStationType)
        {
            // Only Cash is kept as Cash. Every other service station type, including any added
            // later, is reported as Credit.
            switch (payStationType)
            {
                case OAMServicePayStationType.Cash:
                    return OAMPayStationType.Cash;

                default:
                    return OAMPayStationType.Credit;
            }
        }
       
        internal static OAMHomeService FromService(OAMServiceHomeService homeService)
        {
            // A field-for-field copy. The service type goes through the mapping below, which falls
            // back to Undefined.
            return new OAMHomeService
                {
                    AddressLine1 = homeService.AddressLine1,
                    AddressLine2 = homeService.AddressLine2,
                    City = homeService.City,
                    State = homeService.State,
                    ZipCode = homeService.Zipcode,
                    Distance = homeService.Distance,
                    Longitude = homeService.Longitude,
                    Latitude = homeService.Latitude,
                    BusinessPhone = homeService.BusinessPhone,
                    TollFree = homeService.TollFree,
                    WebsiteUrl = homeService.WebsiteUrl,
                    Title = homeService.Title,
                    Description = homeService.Description,
                    HomeServiceType = FromService(homeService.HomeServiceType)
                };           
        }

        internal static OAMHomeServiceType FromService(OAMServiceHomeServiceType homeServiceType)
        {
            // Electrical, Heating_AC and Plumbing map one-to-one. Any other service value becomes
            // Undefined.
            switch (homeServiceType)
            {
                case OAMServiceHomeServiceType.Electrical:
                    return OAMHomeServiceType.Electrical;
                case OAMServiceHomeServiceType.Heating_AC:
                    return OAMHomeServiceType.Heating_AC;
                case OAMServiceHomeServiceType.Plumbing:
                    return OAMHomeServiceType.Plumbing;
                default:
                    return OAMHomeServiceType.Undefined;
            }                       
        }

        internal static OAMServiceHomeServiceType ToService(OAMHomeServiceType homeServiceType)
        {
            // This is the reverse of the mapping above, with a different fallback: Undefined and
            // any unlisted app value map to the service's All.
            switch (homeServiceType)
            {
                case OAMHomeServiceType.Electrical:
                    return OAMServiceHomeServiceType.Electrical;

                case OAMHomeServiceType.Heating_AC:
                    return OAMServiceHomeServiceType.Heating_AC;

                case OAMHomeServiceType.Plumbing:
                    return OAMServiceHomeServiceType.Plumbing;

                default:
                    return OAMServiceHomeServiceType.All;
            }  
        }

        internal static OAMSocialFeed FromService(OAMServiceSocialFeed socialFeed)
        {
            // Title is trimmed of surrounding whitespace, so a null Title throws here. The other
            // fields, including Type, are copied unchanged.
            return new OAMSocialFeed
                {
                    Title = socialFeed.Title.Trim(),
                    Type = socialFeed.Type,
                    Link = socialFeed.Link,
                    PublishDate = socialFeed.PublishDate
                };
        }

        internal static RAFAccumulators FromService(RAFServiceAccumulators accumulators)
        {
            // A null accumulator set returns null rather than an object of zeros.
            if (accumulators == null)
                return null;

            return new RAFAccumulators()
            {
                ActiveReferralCount = accumulators.ActiveReferralCount,
                NewReferralCount = accumulators.NewReferralCount,
                MonthlyReferralAmount = accumulators.MonthlyReferralAmount,
                YtdReferralAmount = accumulators.YtdReferralAmount,
                TotalPageVisits = accumulators.TotalPageVisits
            };         
        }

        internal static OAMAlertSubscription[] FromService(OAMServiceAlertSubscription[] alertSubscriptions)
        {
            // No null check: a null array throws on Length. The result has one entry per service
            // subscription, in the same order.
            var extractList = new OAMAlertSubscription[alertSubscriptions.Length];
            for (int i = 0; i < alertSubscriptions.Length; i++)
            {
                extractList[i] = new OAMAlertSubscription()
                {
                    Id = alertSubscriptions[i].Id, 
                    Name = alertSubscriptions[i].Name,
                    Description = alertSubscriptions[i].Description,
                    AlertOptions = FromService(alertSubscriptions[i].AlertOptions),
                    SelectedValue = alertSubscriptions[i].SelectedValue
                };
            }

            // This runs after conversion. The subscription with Id "GeneralCommunication" keeps
            // only options whose Value contains "SMS" or "Email", using a case-sensitive match.
            // For example, options with values "SMS", "Email" and "Push" leave only the first two.
            // An option with a null Value would throw here.
            foreach (var alert in extractList)
            {
                if (alert.Id == "GeneralCommunication")
                {
                    alert.AlertOptions = alert.AlertOptions.Where(o => o.Value.Contains("SMS") || o.Value.Contains("Email")).ToArray();
                }
            }

            return extractList;
        }

        internal static OAMAlertSubscriptionOption[] FromService(OAMServiceAlertSubscriptionOption[] alertOptions)
        {
            // A one-for-one copy in the same order. A null array throws on Length.
            var extractList = new OAMAlertSubscriptionOption[alertOptions.Length];
            for (int i = 0; i < alertOptions.Length; i++)
            {
                extractList[i] = new OAMAlertSubscriptionOption()
                {
                    Id = alertOptions[i].Id, 
                    Name = alertOptions[i].Name,
                    ParentId = alertOptions[i].ParentId,
                    Value = alertOptions[i].Value
                };
            }

            return extractList;
        }

        internal static OAMPlanInfo FromService(OAMServicePlanInfo oamServicePlanInfo)
        {
            // This uses the same pattern as the ToService plan conversion: a null plan, or any
            // failure while reading it, yields null instead of propagating.
            try
            {
                return new OAMPlanInfo
                    {
                        Description = oamServicePlanInfo.Description,
                        EndDate = oamServicePlanInfo.EndDate,
                        IsRenewalEligible = oamServicePlanInfo.IsRenewalEligible,
                        IsVariablePlan = oamServicePlanInfo.IsVariablePlan,
                        Name = oamServicePlanInfo.Name,
                        Rate = oamServicePlanInfo.Rate,
                        StartDate = oamServicePlanInfo.StartDate,
                        UnitOfMeasure = oamServicePlanInfo.UnitOfMeasure
                    };
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal static OAMPlan FromService(OAMServicePlan oamServicePlan)
        {
            // Each document is converted in order. Documents must be non-null, or the foreach
            // throws.
            var documents = new List<OAMFile>();
            foreach (OAMServiceFile file in oamServicePlan.Documents)
            {
                documents.Add(FromService(file));
                
            }
            return new OAMPlan
            {
                ContractLength = oamServicePlan.ContractLength,
                Description = oamServicePlan.Description,
                Documents = documents.ToArray(),
                Id = oamServicePlan.Id,
                Image = oamServicePlan.Image != null ? FromService(oamServicePlan.Image) : new OAMFile() ,
                Name = oamServicePlan.Name,
                Rate = oamServicePlan.Rate,
                UnitOfMeasure =oamServicePlan.UnitOfMeasure,
                MarketCode = oamServicePlan.MarketCode
            };
        }

        internal static OAMFile FromService(OAMServiceFile oamServiceFile)
        {
            return new OAMFile()
            {
                Data = oamServiceFile.Data ?? new byte[0],
                Extension = oamServiceFile.Extension,
                Id = oamServiceFile.Id,
                Name = oamServiceFile.Name
            };
        }

        internal static OAMCommodityOption FromService(OAMServiceCommodityOption oamServiceCommodityOption)
        {
            return new OAMCommodityOption
            {
                Code = oamServiceCommodityOption.Code,
                Id = oamServiceCommodityOption.Id,
                Name = oamServiceCommodityOption.Name
            };
        }

        internal static OAMGeoCoordinate FromService(OAMServiceGeoCodeResult geoCodeResult)
        {
            // Only latitude and longitude are carried over, through the OAMGeoCoordinate
            // constructor.
            return new OAMGeoCoordinate(geoCodeResult.Latitude, geoCodeResult.Longitude);
        }

        internal static OAMPaymentLocation[] FromService(OAMServicePaymentLocation[] oamServicePaymentLocation)
        {
                // This array overload and the three below project each element through its
                // single-item overload. They have no null check, so a null array makes Select
                // throw ArgumentNullException.
                return oamServicePaymentLocation.Select(FromService).ToArray();           
        }

        internal static OAMHomeService[] FromService(OAMServiceHomeService[] oamServiceHomeService)
        {
            return oamServiceHomeService.Select(FromService).ToArray();            
        }

        internal static OAMSocialFeed[] FromService(OAMServiceSocialFeed[] oamServiceSocialFeed)
        {
            return oamServiceSocialFeed.Select(FromService).ToArray();           
        }

        internal static OAMPlan[] FromService(OAMServicePlan[] oamServicePlan)
        {
            return oamServicePlan.Select(FromService).ToArray();            
        }

        /// <summary>
        /// This overload handles utility-reference notifications, with the same Header-to-Title and
        /// Text-to-Message mapping as the secure single-item overload. A null array throws on
        /// Length.
        /// </summary>
        internal static OAMNotification[] FromService(UtilityServiceReference.OAMServiceNotification[] notification)
        {
            var extractList = new OAMNotification[notification.Length];
            for (int i = 0; i < notification.Length; i++)
            {
                extractList[i] = new OAMNotification
                {
                    Title = notification[i].Header,
                    Message = notification[i].Text
                };
            }

            return extractList;            
        }

        internal static OAMUtilityOption[] FromService(OAMServiceUtilityOption[] oamUtilityOption)
        {
            // A null list stays null rather than becoming empty. Each nested commodity array goes
            // through the null-preserving commodity overload.
            if (oamUtilityOption == null)
                return null;

            return oamUtilityOption.Select(o => new OAMUtilityOption
            {
                CommodityOption = FromService(o.CommodityOption),
                UtilityCode = o.UtilityCode,
                UtilityName = o.UtilityName
            }).ToArray();
        }

        internal static OAMCommodityOption[] FromService(OAMServiceCommodityOption[] oamCommodityOption)
        {
            // A null input returns null, so a utility with no commodity options keeps a null
            // CommodityOption.
            if (oamCommodityOption == null)
                return null;

            return oamCommodityOption.Select(o => new OAMCommodityOption
            {
                Code = o.Code,
                Id = o.Id,
                Name = o.Name
            }).ToArray();
        }

        internal static OAMStateOption[] FromService(OAMServiceStateOption[] oamServiceStateOption)
        {
            // A null input returns null. Each state's UtilityOption goes through the
            // null-preserving utility overload, so nulls at any level of the state, utility and
            // commodity tree are passed through, not replaced.
            if (oamServiceStateOption == null)
                return null;

            return oamServiceStateOption.Select(o => new OAMStateOption
            {
                StateCode = o.StateCode,
                StateName = o.StateName,
                UtilityOption = FromService(o.UtilityOption)
            }).ToArray();
        }

        #endregion

        #endregion
    }
}
