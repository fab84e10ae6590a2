/*
 * Drives the payment-location search. It checks a typed address or zip code, turns it or the
 * device's current location into coordinates, and then requests nearby payment locations. Each
 * request reports through a CancelableAction callback supplied by the caller. Each step records
 * what was searched in the parameter dictionary of Link.PaymentLocationsResults. The expected
 * order is CanSearchForProvidedLocation, then SearchForProvidedLocation or
 * SearchForCurrentLocation, then GetPaymentLocations with the coordinates, then
 * UpdateKeysForResults. Each search also stores whether the current location was used, which
 * UseCurrentLocation reads back.
 */
using System;
using NorteTra.MobileOAM.Entity;
using System.Text.RegularExpressions;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
	public class PaymentLocationsViewModel : BaseViewModel
	{
		private IDataAccess _dataAccess;
		private Regex _addressRegex;
		private Regex _zipCodeRegex;

		public readonly ILocationService LocationService;
		public OAMPermissionStatus LocationServicesStatus { get; set; }
		public readonly FormFieldInformation SearchInformationField;
		public readonly FormFieldText SearchField;
		public readonly FormFieldButton SearchButton;
		public readonly FormFieldButton SearchLocationButton;
		public readonly FormFieldInformation LegendHeader;
		public readonly FormFieldLink KioskTile;
    	public readonly FormFieldLink StaffedTile;

		public const string SEARCHING_TITLE = "Searching";
		public const string SEARCHING_DESCRIPTION = "Finding payment locations...";

		public const string ERROR_TITLE = "Error";
		public const string PAYMENTLOCATIONS_ERROR = "There was a problem pulling payment locations.";
		public const string SEARCH_ERROR = "Failed to find the searched location. Try using a different address.";
		public const string CURRENTLOCATION_ERROR = "Current location could not be found. Please try again, or enter an address or zip code.";
		public const string NORESULTS_ERROR = "No results were found. Try using a different address.";

		internal const string TITLE = "Payment Locations";

		internal const string EMPTY_ERROR = "You must enter at least a complete street address or zip code.";
		internal const string FORMAT_ERROR = "Your search must be in zip code or address format.";
		internal const string SERVICES_ERROR = "Services are down. Please try again later.";

		internal const string SEARCHLOCATIONBUTTON_LABEL = "Search using current location";
		internal const string SEARCH_LABEL = "Search";
		internal const string SEARCHFIELD_PLACEHOLDER = "address or zip code";
		internal const bool SEARCHFIELD_ISSECURE = false;
		public const string LEGEND_LABEL = "Legend";

		public PaymentLocationsViewModel (IContextService contextService, INetworkService networkService, IDataAccess dataAccess, ILocationService locationService, IAnalyticService analyticService, IBrandingService brandingService)
			:base(contextService, networkService, analyticService, brandingService)
		{
			_dataAccess = dataAccess;
			// Unanchored, so it matches anywhere in the text: a number, whitespace, one or two
			// words, whitespace and an optional word, as in "123 Main St".
			_addressRegex = new Regex(@"\d+\s+(([a-zA-Z\.?])+|([a-zA-Z]+\s+[a-zA-Z]+))\s+[a-zA-Z]*");
			// Anchored zip pattern: five digits, optionally followed by four more, either directly
			// or after one space or hyphen, as in "12345", "12345-6789" or "123456789". The
			// lookahead rejects any input starting with 00000.
			_zipCodeRegex = new Regex(@"^(?!00000)(?<zip>(?<zip5>\d{5})(?:[ -](?=\d))?(?<zip4>\d{4})?)$");

			LocationService = locationService;

			SearchInformationField = new FormFieldInformation
			{
				Label = _brandingService.GetBrandedVerbiage("VERBIAGE_PAYMENTLOCATIONS_SEARCHINFO")
			};

			SearchField =  new FormFieldText
			{
				Label = SEARCH_LABEL,
				Value = string.Empty,
				PlaceholderText = SEARCHFIELD_PLACEHOLDER,
				IsSecure = SEARCHFIELD_ISSECURE
			};

			SearchButton = new FormFieldButton
			{
				Label = SEARCH_LABEL
            };

			SearchLocationButton = new FormFieldButton
			{
				Label = SEARCHLOCATIONBUTTON_LABEL
            };

            LegendHeader = new FormFieldInformation
            {
                Label = LEGEND_LABEL,
                Highlight = FormFieldHighlight.HEADER
            };


			// Legend tiles, each pairing a label with an image path looked up by key from
			// ImageService.
			KioskTile = new FormFieldLink()
			{
				Label = "Kiosk",
				ImageLocation = ImageService.Instance.GetFilePath("PAYMENTLOCATION_KIOSK_KEY")
			};

			StaffedTile = new FormFieldLink()
			{
				Label = "Staffed",
				ImageLocation = ImageService.Instance.GetFilePath("PAYMENTLOCATION_STAFFED_KEY")
            };
		}

		public override string Title
		{
			get { return TITLE; }
		}

		internal bool UseCurrentLocation()
		{
			return _contextService.UseCurrentLocation;
		}

		/// <summary>
		/// Trims SearchField.Value in place before checking. It then fails with EMPTY_ERROR on
		/// empty input and with FORMAT_ERROR when neither pattern matches; on success, error is
		/// empty.
		/// </summary>
		internal bool CanSearchForProvidedLocation(out string error)
		{
			bool parseResult = false;
			TrimSearchValue();
			if(SearchField.Value == string.Empty)
			{
				error = EMPTY_ERROR;
            }
            else if (!_zipCodeRegex.IsMatch(SearchField.Value) &&
					 !_addressRegex.IsMatch(SearchField.Value))
            {
				error = FORMAT_ERROR;
            }
            else
            {
				error = string.Empty;
				parseResult = true;
            }

			return parseResult;
		}

		/// <summary>
		/// Does not trim the value itself, so it relies on CanSearchForProvidedLocation having run
		/// first. A zip match takes precedence and goes to GetGeoCoordinates as the fourth
		/// argument, an address as the first. Input matching neither completes the action at once
		/// with null.
		/// </summary>
		internal void SearchForProvidedLocation(CancelableAction<OAMGeoCoordinate> resultingAction)
		{
			// Storing false records that this search used typed text rather than the device
			// location.
			_contextService.SaveAsPreferenceForCurrentLocation(false);
			if(_zipCodeRegex.IsMatch(SearchField.Value))
			{
				_dataAccess.GetGeoCoordinates(null, null, null, SearchField.Value, resultingAction);
				UpdateKeysForSearch();
            }
            else if (_addressRegex.IsMatch(SearchField.Value))
            {
				_dataAccess.GetGeoCoordinates(SearchField.Value, null, null, null, resultingAction);
				UpdateKeysForSearch();
            }
            else
            {
				resultingAction.RunResultingAction(null);
            }
		}
		/// <summary>
		/// Stores the current-location preference, asks LocationService for coordinates, and
		/// records the search as "your current location"; any stored LastKnownLocation is left in
		/// place.
		/// </summary>
		internal void SearchForCurrentLocation(CancelableAction<OAMGeoCoordinate> resultingAction)
		{
			_contextService.SaveAsPreferenceForCurrentLocation(true);

			LocationService.GetCurrentLocation(resultingAction);
			UpdateKeysForSearchUsingCurrentLocation();
		}

		internal void GetPaymentLocations(OAMGeoCoordinate geoCode, CancelableAction<OAMPaymentLocation[]> resultingAction)
		{
			// The coordinates go to data access with the fixed third argument 25, and are then
			// stored under "SearchCoordinates".
			_dataAccess.GetPaymentLocations(geoCode.Latitude, geoCode.Longitude, 25, resultingAction);
			UpdateKeysForSearchCoordinates(geoCode);
		}

		internal void UpdateKeysForResults(OAMPaymentLocation[] paymentLocations)
		{
			// Overwrites any earlier result array stored under "PaymentLocations".
			Link.PaymentLocationsResults.Parameters["PaymentLocations"] = paymentLocations;
		}

		#region Helper Methods
		private void TrimSearchValue()
		{
			// A null value becomes empty, so the comparison with string.Empty in
			// CanSearchForProvidedLocation also catches a field never typed into.
			var searchValue = SearchField.Value == null ? string.Empty : SearchField.Value.Trim();
			SearchField.Value = searchValue;
		}

		private void UpdateKeysForSearch()
		{
			// A typed search drops any stored LastKnownLocation and saves the search text under
			// the "Search" key.
			Link.PaymentLocationsResults.Parameters.Remove("LastKnownLocation");
			Link.PaymentLocationsResults.Parameters[SEARCH_LABEL] = SearchField.Value;
		}

		private void UpdateKeysForSearchUsingCurrentLocation()
		{
			Link.PaymentLocationsResults.Parameters[SEARCH_LABEL] = "your current location";
		}

		private void UpdateKeysForSearchCoordinates(OAMGeoCoordinate geoCode)
		{
			Link.PaymentLocationsResults.Parameters["SearchCoordinates"] = geoCode;
		}
		#endregion
	}
}
