/*
 * Builds the detail screen for one payment location taken from the navigation parameters of
 * Link.PaymentLocationsDetails. The constructor does all the work. It reads the location, strips
 * its phone number to digits and composes a three-line directions text. From these it builds the
 * header, hours tile, phone tile, call link and directions link, with icon paths from the branding
 * service and ImageService. The two phone predicates read the stripped digits kept in
 * _phoneNumber, so that field must be set before either of them is evaluated.
 */
using System;
using System.Text.RegularExpressions;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class PaymentLocationsDetailsViewModel : BaseViewModel
    {
        public const string DICTIONARY = "Payment Location";

        internal const string TITLE = "Payment Location Details";
        internal const string HOURS_LABEL = "Hours";
        internal const string PHONE_LABEL = "Phone";
        internal const string CALL_LABEL = "Call";
        internal const string DIRECTIONS_LABEL = "Directions";
        internal const string DATAERROR_LABEL = "Data error";
        internal const string PHONEUNAVAILABLE_LABEL = "Phone number unavailable";

        internal const string STORENAME_FORMAT = "{0} - {1}";
        /// <summary>
        /// Custom numeric format applied to the digits once they are parsed as a number, e.g.
        /// 5551234567 becomes (555) 123-4567.
        /// </summary>
        internal const string PHONE_FORMAT = "{0:(###) ###-####}";
        /// <summary>
        /// Matches every non-digit character, so replacing the matches with an empty string keeps
        /// only the digits.
        /// </summary>
        internal const string NUMBERS_REGEX = @"[^0-9]";

        private INavigationService _navigationService;
        private ILocationService _locationService;
        private OAMPaymentLocation _paymentLocation;
        /// <summary>
        /// Digits-only phone number, empty when the location has no phone; both IsValidPhone and
        /// IsInvalidPhone decide from this value.
        /// </summary>
        private string _phoneNumber;

        public FormFieldInformation NameHeader;
        public FormFieldInfoTile HoursTile;
        public FormFieldInfoTile PhoneTile;
        public FormFieldAppLink PhoneLink;
        public FormFieldAppLink DirectionsLink;

        public PaymentLocationsDetailsViewModel(IContextService contextService, INetworkService networkService, INavigationService navigationService, ILocationService locationService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _navigationService = navigationService;
            _locationService = locationService;

            // Falls back to an empty location when no parameter is present, so the store name and
            // hours show DATAERROR_LABEL and the call text shows PHONEUNAVAILABLE_LABEL.
            if (Link.PaymentLocationsDetails.Parameters.ContainsKey(DICTIONARY))
            {
                _paymentLocation = (OAMPaymentLocation)Link.PaymentLocationsDetails.Parameters[DICTIONARY];
            }
            else
            {
                _paymentLocation = new OAMPaymentLocation();
            }

            string directionsSubtext = string.Empty;
            if (_paymentLocation != null)
            {
                _phoneNumber = Regex.Replace(_paymentLocation.StorePhone ?? string.Empty, NUMBERS_REGEX, string.Empty);
                // Null parts become empty strings before trimming, e.g. address A, city C, state
                // S, zip Z, station type Kiosk and distance 2 give "A\nC, S Z\nKiosk - 2 miles".
                directionsSubtext = (_paymentLocation.Address ?? string.Empty).Trim() + "\n"
                            + (_paymentLocation.City ?? string.Empty).Trim() + ", " + (_paymentLocation.State ?? string.Empty).Trim()
                            + " " + (_paymentLocation.ZipCode ?? string.Empty) + "\n"
                            + _paymentLocation.StationType.ToString() + " - "
                            + _paymentLocation.Distance + " miles";
            }
            StoreName = (_paymentLocation.StoreName.IsNullOrWhiteSpace()) ? DATAERROR_LABEL : _paymentLocation.StoreName;
            string storeHours = (_paymentLocation.StoreHours.IsNullOrWhiteSpace()) ? DATAERROR_LABEL : _paymentLocation.StoreHours;
            // double.Parse turns the digit string into a number so PHONE_FORMAT can place the
            // digits; an empty digit string takes the unavailable label instead and is never
            // parsed.
            string phoneNumber = (_phoneNumber.IsNullOrWhiteSpace()) ? PHONEUNAVAILABLE_LABEL : string.Format(PHONE_FORMAT, double.Parse(_phoneNumber));

            NameHeader = new FormFieldInformation()
            {
                Label = StoreName,
                Highlight = FormFieldHighlight.HEADER
            };

            HoursTile = new FormFieldInfoTile()
            {
                Label = HOURS_LABEL,
                SubText = storeHours,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_HOURS"),
                ShouldColorImage = true
            };

            // PhoneTile and PhoneLink get opposite predicates over the same digits, so exactly one
            // holds: ten digits select the call link, any other count selects the tile that reads
            // "Phone number unavailable".
            PhoneTile = new FormFieldInfoTile(IsInvalidPhone)
            {
                Label = PHONE_LABEL,
                SubText = PHONEUNAVAILABLE_LABEL,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_PHONE"),
                ShouldColorImage = true
            };

            PhoneLink = new FormFieldAppLink(IsValidPhone)
            {
                Label = CALL_LABEL,
                SubText = phoneNumber,
                Link = _navigationService.PhoneLink(_phoneNumber),
                Object = _paymentLocation,
                ImageLocation = _brandingService.GetBrandedFilePath("PATH_PRIMARYICON_PHONE"),
                ShouldColorImage = true
            };

            // The icon depends on the station type text: "Kiosk" selects the kiosk image and every
            // other type selects the staffed image.
            DirectionsLink = new FormFieldAppLink()
            {
                Label = DIRECTIONS_LABEL,
                SubText = directionsSubtext,
                Object = _paymentLocation,
                ImageLocation = _paymentLocation.StationType.ToString() == "Kiosk" ? ImageService.Instance.GetFilePath("PAYMENTLOCATION_KIOSK_KEY") : ImageService.Instance.GetFilePath("PAYMENTLOCATION_STAFFED_KEY")
            };
            // MapLink may return null; only a real link gets this location's map key and value
            // added to its parameters.
            DirectionsLink.Link = _navigationService.MapLink();
            if (DirectionsLink.Link != null)
            {
                DirectionsLink.Link.Parameters
                    .Add(_locationService.MapLocationKey(), _locationService.MapLocationUrlValue(_paymentLocation));
            }
        }

        public override string Title
        {
            get { return TITLE; }
        }
        public string StoreName { get; internal set; }

        /// <summary>
        /// True only for exactly ten digits after stripping, e.g. a store phone "(555) 123-4567"
        /// leaves 5551234567 and passes.
        /// </summary>
        private bool IsValidPhone()
        {
            if (_phoneNumber.IsNullOrWhiteSpace()) return false;
            return _phoneNumber.Length == 10;
        }

        private bool IsInvalidPhone()
        {
            if (_phoneNumber.IsNullOrWhiteSpace()) return true;
            return _phoneNumber.Length != 10;
        }

    }
}
