/*
 * Turns a finished home-service search into the results screen. The constructor reads the selected
 * service names, the search text and the matching service records from the HomeServicesResults
 * link's parameter dictionary, using an empty value for any missing key. It then builds a
 * one-sentence summary from the names and one details link for each non-null record. The name at
 * each index decides the provider text, image, website and type written onto the record at the
 * same index, so the two arrays are expected to line up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class HomeServicesResultsViewModel : BaseViewModel
    {
        #region Public Properties
        public FormFieldButton MapButton;
        public FormFieldInformation SearchResultsSummaryField;
        public FormFieldLink[] ResultFields;
        #endregion

        #region Public Constants
        public const string HOMESERVICESLOCATIONS_KEY = "HomeServices";
        public const string SELECTEDSERVICES_KEY = "SelectedServices";
        public const string SEARCH_KEY = "SearchString";
        public const string SEARCHCOORDINATES_KEY = "SearchCoordinates";
        public const string SEARCHEDLOCATION_LABEL = "Searched location";
        public const string PHONE_FORMAT = "{0:(###) ###-####}";
        public const string LASTLOCATION_KEY = "LastKnownLocation";
        public const string USINGLOCATION_LABEL = "your current location";
        public const string LASTLOCATION_LABEL = "your last known location";
        #endregion

        #region Private Constants
        internal const string TITLE = "Home Services";
        internal const string SEARCHRESULTSSUMMARY_LABEL = "Results for the nearest {0} home service{1} near {2}";
        internal const string MAPBUTTON_LABEL = "View Map";
        internal const string MISTERSPARKY_URL = "http://www.mistersparky.com/";
        internal const string BENFRANKLIN_URL = "http://www.benjaminfranklinplumbing.com/";
        internal const string ONEHOUR_URL = "http://www.onehourheatandair.com/";
        #endregion

        #region Private Fields
        /// <summary>
        /// Parallel to _homeServices: entry i names the service of record i.
        /// </summary>
        private string[] _serviceStrings;
        private string _search;
        private INavigationService _navigationService;
        private OAMHomeService[] _homeServices;
        #endregion

        #region Constructors

        public HomeServicesResultsViewModel(IContextService contextService, INetworkService networkService, INavigationService navigationService, IAnalyticService analyticService, IBrandingService brandingService)
            : base(contextService, networkService, analyticService, brandingService)
        {
            _navigationService = navigationService;

            // The cast requires a string[] stored under this key. A missing key gives an empty
            // array, and so a summary with no service names.
            _serviceStrings = Link.HomeServicesResults.Parameters.ContainsKey(SELECTEDSERVICES_KEY) ? (string[])Link.HomeServicesResults.Parameters[SELECTEDSERVICES_KEY] : new string[] { };

            _search = Link.HomeServicesResults.Parameters.ContainsKey(SEARCH_KEY) ? (string)Link.HomeServicesResults.Parameters[SEARCH_KEY] : String.Empty;

            _homeServices = Link.HomeServicesResults.Parameters.ContainsKey(HOMESERVICESLOCATIONS_KEY) ? (OAMHomeService[])Link.HomeServicesResults.Parameters[HOMESERVICESLOCATIONS_KEY] : new OAMHomeService[] { };

            MapButton = new FormFieldButton() { Label = HomeServicesResultsViewModel.MAPBUTTON_LABEL };

            SearchResultsSummaryField = new FormFieldInformation() { Label = FormatSearchResultsSummaryLabel(_serviceStrings) };

            ResultFields = GetLinksForHomeServices(_homeServices, _serviceStrings);
        }

        #endregion

        #region Properties

        public override string Title { get { return TITLE; } }

        #endregion

        #region Public Methods

        public bool UseCurrentLocation() { return _contextService.UseCurrentLocation; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Uses at most the last three names: one name stands alone, two become "a and b", and
        /// three become "a, b and c"; earlier names are dropped. Example: {"electrical", "plumber"}
        /// gives the title "electrical and plumber" and the plural "s", so the label reads "Results
        /// for the nearest electrical and plumber home services near " followed by the search text.
        /// With no names, the title and the plural are both empty.
        /// </summary>
        private string FormatSearchResultsSummaryLabel(string[] serviceStrings)
        {
            int size = serviceStrings.Length;
            string title = string.Empty;
            string plural = string.Empty;

            if (size > 0)
                title = serviceStrings[size - 1];
            if (size > 1)
            {
                title = serviceStrings[size - 2] + " and " + title;
                plural = "s";
            }
            if (size > 2)
                title = serviceStrings[size - 3] + ", " + title;

            return string.Format(SEARCHRESULTSSUMMARY_LABEL, title, plural, _search);
        }

        /// <summary>
        /// For each record, the switch on serviceStrings[i] selects the display data. A name
        /// outside the three cases leaves the strings empty and the type Undefined. Null records
        /// are skipped, so the result can be shorter than the input.
        /// </summary>
        private FormFieldLink[] GetLinksForHomeServices(OAMHomeService[] homeServices, string[] serviceStrings)
        {
            List<FormFieldLink> fields = new List<FormFieldLink>();

            for (int i = 0; i < homeServices.Length; i++)
            {
                string source = string.Empty;
                string description = string.Empty;
                string imagePath = string.Empty;
                OAMHomeServiceType type = OAMHomeServiceType.Undefined;
                string webUrl = string.Empty;
                switch (serviceStrings[i])
                {
                    case "electrical":
                        {
                            source = "Mister Sparky";
                            description = "Residential electrician";
                            imagePath = ImageService.Instance.GetFilePath("HOMESERVICE_MISTERSPARKY_KEY");
                            webUrl = MISTERSPARKY_URL;
                            type = OAMHomeServiceType.Electrical;
                            break;
                        }
                    case "heating & air conditioning":
                        {
                            source = "One Hour";
                            description = "Central heating and air";
                            imagePath = ImageService.Instance.GetFilePath("HOMESERVICE_ONEHOUR_KEY");
                            webUrl = ONEHOUR_URL;
                            type = OAMHomeServiceType.Heating_AC;
                            break;
                        }
                    case "plumber":
                        {
                            source = "Benjamin Franklin";
                            description = "Plumber services";
                            imagePath = ImageService.Instance.GetFilePath("HOMESERVICE_BENFRANKLIN_KEY");
                            webUrl = BENFRANKLIN_URL;
                            type = OAMHomeServiceType.Plumbing;
                            break;
                        }
                }
                // The record is changed in place and then carried as the link's Object, so the
                // same enriched instance travels with the link.
                OAMHomeService hs = homeServices[i];
                if (hs != null)
                {
                    hs.Title = source;
                    hs.Description = description;
                    hs.HomeServiceType = type;
                    hs.WebsiteUrl = webUrl;

                    // The phone string is parsed as a number and then formatted through
                    // PHONE_FORMAT; for example, "5551234567" becomes "(555) 123-4567".
                    string businessPhone = hs.BusinessPhone;
                    double tempPhone = Double.Parse(businessPhone);
                    // AddressLine2 gets its own line only when it is not the empty string. The
                    // block ends with a newline so the phone number appears on the next line.
                    string phoneNumberAndAddress = hs.AddressLine1 + "\n" + ((hs.AddressLine2 != string.Empty) ? hs.AddressLine2 + "\n" : string.Empty) + hs.City + ", " + hs.State + " " + hs.ZipCode + "\n";
                    string subText = phoneNumberAndAddress + String.Format(PHONE_FORMAT, tempPhone);

                    // Each link carries its record as Object under the key "Home Service", with
                    // LinkType WithObject.
                    fields.Add(new FormFieldLink(Link.HomeServicesDetails)
                    {
                        Label = source,
                        SubText = subText,
                        ImageLocation = imagePath,
                        Object = hs,
                        LinkType = FormFieldLinkType.WithObject,
                        Key = "Home Service",
                    });
                }
            }
            return fields.ToArray();
        }

        #endregion
    }
}
