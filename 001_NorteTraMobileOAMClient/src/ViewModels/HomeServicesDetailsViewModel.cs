/*
 * Builds the detail screen for one home service provider from the object placed in the
 * Link.HomeServicesDetails navigation parameters. The constructor does all the work: it cuts the
 * phone number to digits, formats the address and distance, and creates the header, tile and link
 * fields. One of those is a map link whose parameter comes from the location service. Another is a
 * web link built on Link.ExternalWebLink, whose page title ExternalSiteViewModel derives. Two
 * opposite predicates over the digits-only phone number decide between the call link and the
 * "unavailable" tile.
 */
using System;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Data.Branding;
using System.Text.RegularExpressions;
using NorteTra.MobileOAM.Client.Navigation;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class HomeServicesDetailsViewModel : BaseViewModel
    {
        /// <summary>
        /// Navigation parameter keys; SERVICE_KEY is the one the constructor reads the provider
        /// from.
        /// </summary>
        public const string SERVICE_KEY = "Home Service";
        public const string SERVICETYPE_KEY = "Home Service Type";
        public const string SERVICEURL_KEY = "Home Service URL";

        internal const string TITLE = "Home Service Details";
        internal const string TYPE_LABEL = "Service";
        internal const string PHONE_LABEL = "Phone";
        internal const string CALL_LABEL = "Call";
        internal const string WEBSITE_LABEL = "Website";
        internal const string DIRECTIONS_LABEL = "Directions";
        internal const string DATAERROR_LABEL = "Data error";
        internal const string PHONEUNAVAILABLE_LABEL = "Phone number unavailable";
        /// <summary>
        /// Custom numeric format applied after parsing the digits as a number, so 5551234567
        /// becomes "(555) 123-4567".
        /// </summary>
        internal const string PHONE_FORMAT = "{0:(###) ###-####}";
        /// <summary>
        /// Matches every non-digit character, so replacing matches with empty text keeps the digits
        /// only.
        /// </summary>
        internal const string NUMBERS_REGEX = "[^0-9]";
        public const string MISTERSPARKY_LABEL = "Mister Sparky";
        public const string MISTERSPARKY_TEXT = "Residential electrician";
        public const string BENFRANKLIN_LABEL = "Benjamin Franklin";
        public const string BENFRANKLIN_TEXT = "Plumber services";
        public const string ONEHOUR_LABEL = "One Hour";
        public const string ONEHOUR_TEXT = "Central heating and air";
        internal const string URL_KEY = "Url";

        private IDataAccess _dataAccess;
        private INavigationService _navigationService;
        private ILocationService _locationService;
        private OAMHomeService _homeService;
        /// <summary>
        /// Digits-only phone number, read by both phone predicates and by the call link.
        /// </summary>
        private string _phoneNumber;

        public FormFieldInformation NameHeader;
        public FormFieldInfoTile ServiceTile;
        public FormFieldInfoTile PhoneTile;
        public FormFieldAppLink PhoneLink;
        public FormFieldAppLink DirectionsLink;
        public FormFieldLink WebsiteLink;

        public HomeServicesDetailsViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, INavigationService navigationService, ILocationService locationService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;
            _navigationService = navigationService;
            _locationService = locationService;

            // Without the parameter, a new OAMHomeService object is used instead, so construction
            // carries on.
            if (Link.HomeServicesDetails.Parameters.ContainsKey(SERVICE_KEY))
            {
                // The stored value must be an OAMHomeService or the cast throws.
                _homeService = (OAMHomeService)Link.HomeServicesDetails.Parameters[SERVICE_KEY];
            }
            else
            {
                _homeService = new OAMHomeService();
            }

            string address = string.Empty;
            if (_homeService != null)
            {
                // A null phone becomes empty. Otherwise every non-digit is stripped, so "(555)
                // 123-4567" reduces to "5551234567".
                _phoneNumber = Regex.Replace(_homeService.BusinessPhone ?? string.Empty, NUMBERS_REGEX, string.Empty);
                // The cast truncates toward zero: 0.8 gives 0, 1.9 gives 1 and 12.3 gives 12.
                int miles = (int)_homeService.Distance;

                string distanceFormat = "{0:D} miles";
                // A truncated 0 or a negative value shows "less than 1 mile", which has no
                // placeholder, so the number is ignored. A value of 1 shows "1 mile" and 12 shows
                // "12 miles".
                if (miles < 1)
                {
                    distanceFormat = "less than 1 mile";
                }
                else if (miles == 1)
                {
                    distanceFormat = "{0:D} mile";
                }
                
                // Three lines: street, then "City, ST ZIP", then the distance. Null parts become
                // empty, and all parts but the ZIP are trimmed.
                address = (_homeService.AddressLine1 ?? string.Empty).Trim() + "\n"
                          + (_homeService.City ?? string.Empty).Trim() + ", "
                          + (_homeService.State ?? string.Empty).Trim()
                          + " "
                          + (_homeService.ZipCode ?? string.Empty) + "\n"
                          + string.Format(distanceFormat, miles);
            }
            // A blank or whitespace-only title shows the data-error label instead.
            CompanyName = string.IsNullOrWhiteSpace(_homeService.Title) ? DATAERROR_LABEL : _homeService.Title;

            OAMHomeServiceType serviceType = (_homeService.HomeServiceType);
            // Non-empty digits are parsed as a number so PHONE_FORMAT can apply. Extra digits land
            // in the leading group, so 15551234567 gives "(1555) 123-4567".
            var phoneNumberLabel = string.IsNullOrWhiteSpace(_phoneNumber) ? PHONEUNAVAILABLE_LABEL : String.Format(PHONE_FORMAT, double.Parse(_phoneNumber));
            NameHeader = new FormFieldInformation
            {
                Label = CompanyName,
                Highlight = FormFieldHighlight.HEADER,
            };

            ServiceTile = new FormFieldInfoTile
            {
                Label = TYPE_LABEL,
                SubText = _homeService.Description,
            };

            // Gets IsInvalidPhone while PhoneLink gets IsValidPhone. The two are exact opposites,
            // so for any phone value one predicate is true and the other false.
            PhoneTile = new FormFieldInfoTile(() => IsInvalidPhone())
            {
                Label = PHONE_LABEL,
                SubText = PHONEUNAVAILABLE_LABEL,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_PHONE"),
                ShouldColorImage = true,
            };

            // The navigation service builds the phone link from the digits-only number, even when
            // that number is empty.
            PhoneLink = new FormFieldAppLink(() => IsValidPhone())
            {
                Label = CALL_LABEL,
                SubText = phoneNumberLabel,
                Link = _navigationService.PhoneLink(_phoneNumber),
                Object = _homeService,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_PHONE"),
                ShouldColorImage = true,
            };

            DirectionsLink = new FormFieldAppLink
            {
                Label = DIRECTIONS_LABEL,
                SubText = address,
                Object = _homeService,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_DIRECTIONS"),
                ShouldColorImage = true,
            };

            // The parameter is added only when a map link exists. Its key and its value for this
            // provider both come from the location service.
            DirectionsLink.Link = _navigationService.MapLink();
            if(DirectionsLink.Link != null)
            {
                DirectionsLink.Link.Parameters.Add(_locationService.MapLocationKey(), _locationService.MapLocationUrlValue(_homeService));
            }

            // Built on Link.ExternalWebLink, with the URL stored under the "Url" key and as the
            // field's Object. Its image depends on the service type.
            WebsiteLink = new FormFieldLink(Link.ExternalWebLink)
            {
                Label = WEBSITE_LABEL,
                SubText = _homeService.WebsiteUrl,
                LinkType = FormFieldLinkType.Web,
                Key = URL_KEY,
                Object = _homeService.WebsiteUrl,
                ImageLocation = GetImageLocation(),
            };
        }

        public string CompanyName { get; internal set; }

        public override string Title
        {
            get { return TITLE; }
        }

        private string GetImageLocation()
        {
            // Only the three listed types have an image; any other type yields an empty path.
            switch (_homeService.HomeServiceType)
            {
                case OAMHomeServiceType.Electrical:
                    return ImageService.Instance.GetFilePath("HOMESERVICE_MISTERSPARKY_KEY");
                case OAMHomeServiceType.Heating_AC:
                    return ImageService.Instance.GetFilePath("HOMESERVICE_ONEHOUR_KEY");
                case OAMHomeServiceType.Plumbing:
                    return ImageService.Instance.GetFilePath("HOMESERVICE_BENFRANKLIN_KEY");
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Valid means exactly ten digits after cleaning. "5551234567" passes, while an
        /// eleven-digit number with a leading country code does not.
        /// </summary>
        private bool IsValidPhone()
        {
            if (string.IsNullOrWhiteSpace(_phoneNumber))
            {
                return false;
            }

            return _phoneNumber.Length == 10;
        }

        private bool IsInvalidPhone()
        {
            if (string.IsNullOrWhiteSpace(_phoneNumber))
            {
                return true;
            }

            return _phoneNumber.Length != 10;
        }
    }
}
