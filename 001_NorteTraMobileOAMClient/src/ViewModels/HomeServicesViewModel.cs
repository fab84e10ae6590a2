/*
 * Collects a home-service search from three service check boxes and a location text field, checks
 * it, turns it into map coordinates and then queries services near those coordinates one type at a
 * time. A screen first calls CanSearchWithProvidedLocation or CanSearchWithCurrentLocation, then
 * the matching Search method. That method copies the ticked boxes into two parallel lists and
 * starts a geocode or device-location lookup. The coordinate from that callback goes to
 * GetHomeServiceLocations, and the final array goes to UpdateKeysForResults. Search text,
 * coordinates, results and service labels are all written into the shared parameters of the
 * results link, for the next screen to read.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.ViewModels
{
	public class HomeServicesViewModel : BaseViewModel
	{
		#region Constants

		internal const string TITLE = "Home Services";

        public const string SEARCHING_TITLE = "Searching";
        public const string SEARCHING_DESCRIPTION = "Finding home services...";
        public const string ERROR_TITLE = "Error";
        public const string SEARCH_ERROR = "Failed to find the searched location. Try using a different address.";
		public const string CURRENTLOCATION_ERROR = "Current location could not be found. Please try again, or enter an address or zip code.";
        public const string NORESULTS_ERROR = "No results were found. Try using a different address.";
        internal const string EMPTY_ERROR = "You must enter at least a complete street address or zip code.";
        internal const string FORMAT_ERROR = "Your search must be in zip code or address format.";
        internal const string NOSERVICESSELECTED_ERROR = "You must select a service to find.";
        internal const string SERVICES_ERROR = "Services are down. Please try again later.";
		#endregion

		#region Variables

		private IDataAccess _dataAccess;
        /// <summary>
        /// Service types to query, filled by StoreServiceSelections; kept index-aligned with
        /// _selectedServiceTypes until a query comes back empty.
        /// </summary>
        private List<OAMHomeServiceType> _serviceSelections;
		/// <summary>
		/// Display labels for the chosen types, in the same order; GetSelectedServices exposes this
		/// list, so entries removed during the query chain are missing from what it later returns.
		/// </summary>
		private List<string> _selectedServiceTypes;
		/// <summary>
		/// Text of the last search, or the current-location label; set only when a search starts.
		/// </summary>
		private string _searchKey;
        private Regex _addressRegex;
        private Regex _zipCodeRegex;
        public readonly ILocationService LocationService;

        #endregion

		#region Content
        internal const string SERVICESSELECTION_LABEL = "Choose Your Services";
        internal const string SEARCHINFORMATION_LABEL = "Search for home services (provided by our trusted partners) near you!";
		public readonly string ServicesSelectionLabel = "Choose Your Services";
        public const string SELECTION_LABEL = "Select one or more services";
        public const string MISTERSPARKY_LABEL = "Mister Sparky";
        public const string MISTERSPARKY_TEXT = "Residential electrician";
        public const string BENFRANKLIN_LABEL = "Benjamin Franklin";
        public const string BENFRANKLIN_TEXT = "Plumber services";
        public const string ONEHOUR_LABEL = "One Hour";
        public const string ONEHOUR_TEXT = "Central heating and air";
        public const string ELECTRICAL_STRING = "electrical";
        public const string HEATINGCOOLING_STRING = "heating & air conditioning";
        public const string PLUMBING_STRING = "plumber";
        public const string MOREINFORMATION_HEADER = "More Information";
        internal const string CURRENTLOCATIONSEARCHFIELD_LABEL = "your current location";

        internal const string SEARCHADDRESSORZIP_PLACEHOLDER = "address or zip code";
        internal const bool SEARCHFIELD_ISSECURE = false;

        internal const string SEARCH_LABEL = "Search";
		internal const string SEARCHLOCATIONBUTTON_LABEL = "Search using current location";

        #endregion

        #region Fields

        public FormFieldInformation SearchInformationField;

        public FormFieldInformation SelectionHeader;
        public FormFieldCheck MisterSparkyCheckField;
        public FormFieldCheck BenFranklinCheckField;
        public FormFieldCheck OneHourCheckField;

        public FormFieldText SearchField;
        public FormFieldButton SearchButton;
        public FormFieldButton SearchLocationButton;

        #endregion

        #region Public Methods

        public HomeServicesViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, ILocationService locationService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
		{
			_dataAccess = dataAccess;
            LocationService = locationService;

            _serviceSelections = new List<OAMHomeServiceType>();
		    _selectedServiceTypes = new List<string>();
			_searchKey = string.Empty;

            // Unanchored, so it matches anywhere in the text: digits, whitespace, one or two
            // words, whitespace, optional letters. For example "12 Main St" matches through "12",
            // "Main" and "St"; a street name with no leading number does not.
            _addressRegex = new Regex(@"\d+\s+(([a-zA-Z\.?])+|([a-zA-Z]+\s+[a-zA-Z]+))\s+[a-zA-Z]*");
			// Anchored zip pattern: five digits, then optionally a space or hyphen that must be
			// followed by a digit, then optionally four digits. "12345" and "12345-6789" match,
			// "00000" is rejected by the lookahead, and "1234" or "12345-" fail.
			_zipCodeRegex = new Regex(@"^(?!00000)(?<zip>(?<zip5>\d{5})(?:[ -](?=\d))?(?<zip4>\d{4})?)$");

			SearchInformationField = new FormFieldInformation {Label = SEARCHINFORMATION_LABEL};
            
            SelectionHeader = new FormFieldInformation {Label = SELECTION_LABEL, Highlight = FormFieldHighlight.HEADER};

            MisterSparkyCheckField = new FormFieldCheck
                                     {
                                         Label = MISTERSPARKY_LABEL, 
                                         SubText = MISTERSPARKY_TEXT,
                                         ImageLocation = ImageService.Instance.GetFilePath("HOMESERVICE_MISTERSPARKY_KEY"),
                                         IsSelected = false
                                     };
			
            BenFranklinCheckField = new FormFieldCheck
                                    {
                                        Label = BENFRANKLIN_LABEL,
                                        SubText = BENFRANKLIN_TEXT,
                                        ImageLocation = ImageService.Instance.GetFilePath("HOMESERVICE_BENFRANKLIN_KEY"),
                                        IsSelected = false
                                    };

			OneHourCheckField = new FormFieldCheck
								{
									Label = ONEHOUR_LABEL,
									SubText = ONEHOUR_TEXT,
                                    ImageLocation = ImageService.Instance.GetFilePath("HOMESERVICE_ONEHOUR_KEY"),
									IsSelected = false
								};

			// UpdateSearchTextField is handed to the field as its update callback, so the box can
			// be prefilled from the logged-in account.
			SearchField = new FormFieldText(UpdateSearchTextField)
				{
					Label = SEARCH_LABEL,
					PlaceholderText = SEARCHADDRESSORZIP_PLACEHOLDER,
					IsSecure = SEARCHFIELD_ISSECURE,
					Value = string.Empty
				};
            
            SearchButton = new FormFieldButton {Label = SEARCH_LABEL};

            SearchLocationButton = new FormFieldButton {Label = SEARCHLOCATIONBUTTON_LABEL };
		}

        #endregion

        #region Properties

        public override string Title
        {
			get { return TITLE; }
        }

        #endregion

        #region Internal Methods

        internal string GetSearchKey()
		{
			return _searchKey;
		}

		internal string[] GetSelectedServices()
		{
			return _selectedServiceTypes.ToArray();
		}

        /// <summary>
        /// Checks run in a fixed order and report only the first failure: no ticked service, then
        /// empty text, then text matching neither pattern. Trimming happens first and writes back
        /// to the field. For example, "  12345 " becomes "12345" and passes, while null text
        /// becomes empty and yields EMPTY_ERROR.
        /// </summary>
        internal bool CanSearchWithProvidedLocation(out string error)
	    {
            bool providedLocationIsValid = false;

			TrimSearchValue();
		   
			if (AreNoServicesSelected())
            {
                error = NOSERVICESSELECTED_ERROR;
            }
            else if (SearchField.Value == string.Empty)
			{
				error = EMPTY_ERROR;
			}
            else if (!_zipCodeRegex.IsMatch(SearchField.Value) && !_addressRegex.IsMatch(SearchField.Value))
			{
				error = FORMAT_ERROR;
			}
            else
            {
				error = string.Empty;
				providedLocationIsValid = true;
            }
			
            return providedLocationIsValid;
	    }

		/// <summary>
		/// Only the service selection is checked here; whether a device location exists is learned
		/// later, from the location callback.
		/// </summary>
		internal bool CanSearchWithCurrentLocation(out string error)
		{
			bool currentLocationIsValid = false;

            if (AreNoServicesSelected())
            {
                error = NOSERVICESSELECTED_ERROR;
            }
            else
            {
                error = string.Empty;
                currentLocationIsValid = true;
            }

			return currentLocationIsValid;
		 }

        /// <summary>
        /// Records that the provided-location path was used, copies the ticked services and picks
        /// the geocode argument by pattern. Zip is tested first, so "12345" goes in the fourth
        /// argument slot, and anything else matching the address pattern goes in the first. Text
        /// matching neither runs the callback with null straight away and leaves the link
        /// parameters unchanged.
        /// </summary>
        internal void SearchForProvidedLocation(CancelableAction<OAMGeoCoordinate> resultingAction)
		{
			_contextService.SaveAsPreferenceForCurrentLocation(false);
			_searchKey = SearchField.Value;
            StoreServiceSelections();

            if (_zipCodeRegex.IsMatch(SearchField.Value))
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
		/// Follows the same steps as SearchForProvidedLocation but asks the location service for
		/// the device position. The search key and link text become the current-location label, and
		/// any LastKnownLocation parameter is left in place.
		/// </summary>
		internal void SearchForCurrentLocation(CancelableAction<OAMGeoCoordinate> resultingAction)
        {
			_contextService.SaveAsPreferenceForCurrentLocation(true);
			_searchKey = CURRENTLOCATIONSEARCHFIELD_LABEL;
            StoreServiceSelections();
            
            LocationService.GetCurrentLocation(resultingAction);

            UpdateKeysForSearchUsingCurrentLocation();
		}

        /// <summary>
        /// Stores the coordinate for the results screen, then starts the sequential query chain at
        /// index 0 with an empty list.
        /// </summary>
        internal void GetHomeServiceLocations(OAMGeoCoordinate geoCode, CancelableAction<OAMHomeService[]> resultingAction)
		{
            UpdateKeysForSearchCoordinate(geoCode);
			GetHomeServiceAtPositionAndContinue(0, new List<OAMHomeService> {}, geoCode, resultingAction);
		}

		/// <summary>
		/// Called with the final array from GetHomeServiceLocations; the labels are read after the
		/// query chain, so types removed for empty replies are absent here.
		/// </summary>
		internal void UpdateKeysForResults(OAMHomeService[] homeServiceResults)
		{
			Link.HomeServicesResults.Parameters["HomeServices"] = homeServiceResults;
			Link.HomeServicesResults.Parameters["SelectedServices"] = GetSelectedServices();
		}

		#endregion

        #region Private Methods

        /// <summary>
        /// Queries one selected service type per call and recurses from inside the data-access
        /// callback. Requests therefore run one after another in _serviceSelections order, and
        /// resultingAction fires once with every result combined. With no stored selections it
        /// fires immediately with an empty array. If a data-access callback never runs,
        /// resultingAction is never run either.
        /// </summary>
        private void GetHomeServiceAtPositionAndContinue(int index, List<OAMHomeService> results, OAMGeoCoordinate geoCode, CancelableAction<OAMHomeService[]> resultingAction)
        {
			if (_serviceSelections.Count > index)
			{
				_dataAccess.GetHomeServicebyCoordinates(1, geoCode.Latitude, geoCode.Longitude, _serviceSelections[index],
					new CancelableAction<OAMHomeService[]>(a =>
					{
						if (a.Length == 0)
						{
							// An empty reply removes the label at the index equal to the number of
							// results collected so far. For example, with electrical and plumbing
							// stored and electrical returning nothing, results.Count is 0, so
							// index 0 is removed, leaving only the plumbing label.
							_selectedServiceTypes.RemoveAt(results.Count);
						}
						results.AddRange(a);
						// ++index advances before the recursive call, moving on to the next stored
						// type.
						GetHomeServiceAtPositionAndContinue(++index, results, geoCode, resultingAction);
					}));
			}
			else
			{
				resultingAction.RunResultingAction(results.ToArray());
			}
        }

        private bool AreNoServicesSelected()
        {
            // True when none of the three boxes are ticked; both CanSearch methods use it as their
            // first check.
            return !MisterSparkyCheckField.IsSelected && !OneHourCheckField.IsSelected && !BenFranklinCheckField.IsSelected;
        }

        /// <summary>
        /// Rebuilds both lists from the current check boxes in a fixed order: electrical, heating
        /// and air, then plumbing. Index i of each list therefore refers to the same service.
        /// Clearing first means each search replaces the previous selection rather than adding to
        /// it.
        /// </summary>
        private void StoreServiceSelections()
        {
			_serviceSelections.Clear();
			_selectedServiceTypes.Clear();

            if (MisterSparkyCheckField.IsSelected)
			{
				_serviceSelections.Add(OAMHomeServiceType.Electrical);
                _selectedServiceTypes.Add(ELECTRICAL_STRING);
            }
			if (OneHourCheckField.IsSelected)
			{
				_serviceSelections.Add(OAMHomeServiceType.Heating_AC);
                _selectedServiceTypes.Add(HEATINGCOOLING_STRING);
            }
			if (BenFranklinCheckField.IsSelected)
			{
				_serviceSelections.Add(OAMHomeServiceType.Plumbing);
                _selectedServiceTypes.Add(PLUMBING_STRING);
            }
        }

        /// <summary>
        /// Prefills only when someone is logged in and the text is exactly empty, producing
        /// "FullAddress, City, State Zip" from the account's service address. Non-empty text,
        /// including text the user typed, is left as it is.
        /// </summary>
        private void UpdateSearchTextField()
        {
            if (_contextService.HasCurrentLogin && SearchField.Value == string.Empty)
            {
                SearchField.Value = string.Format("{0}, {1}, {2} {3}",
					_contextService.CurrentAccount.ServiceAddress.FullAddress,
					_contextService.CurrentAccount.ServiceAddress.City,
					_contextService.CurrentAccount.ServiceAddress.State,
					_contextService.CurrentAccount.ServiceAddress.Zip);
            }
        }

		private void TrimSearchValue()
		{
			string trimmedValue = SearchField.Value == null ? string.Empty : SearchField.Value.Trim();
			SearchField.Value = trimmedValue;
		}

		/// <summary>
		/// Used for typed searches: drops any LastKnownLocation entry and records the typed search
		/// text under SearchString.
		/// </summary>
		private void UpdateKeysForSearch()
		{
			Link.HomeServicesResults.Parameters.Remove("LastKnownLocation");
			Link.HomeServicesResults.Parameters["SearchString"] = GetSearchKey();
		}

		private void UpdateKeysForSearchUsingCurrentLocation()
		{
			Link.HomeServicesResults.Parameters["SearchString"] = CURRENTLOCATIONSEARCHFIELD_LABEL;
		}

		private void UpdateKeysForSearchCoordinate(OAMGeoCoordinate geoCode)
		{
			Link.HomeServicesResults.Parameters["SearchCoordinates"] = geoCode;
		}

		#endregion
	}
}
