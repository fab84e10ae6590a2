/*
 * Builds the list of payment-location results for display. Its inputs come from the parameters
 * stored on the PaymentLocationsResults navigation link, not from constructor arguments. The
 * constructor turns the optional search text into a summary line. It turns each location into a
 * link to the details page that carries the location object, its address and distance, and kiosk
 * or staffed icons. UseCurrentLocation simply exposes the context's flag of the same name.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using NorteTra.MobileOAM.Entity;
using System;
using System.Collections.Generic;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class PaymentLocationsResultsViewModel : BaseViewModel
    {
        public PaymentLocationsResultsViewModel(IContextService contextService,
                                                   INetworkService networkService,
                                                   IAnalyticService analyticService,
                                                   IBrandingService brandingService) 
        : base(contextService, networkService, analyticService, brandingService)
        {
            // A missing key falls back to an empty location array or an empty search string. A
            // present key must hold a value of the cast type, or the cast throws
            // InvalidCastException.
            var paymentlocations = Link.PaymentLocationsResults.Parameters.ContainsKey(PAYMENTLOCATIONS_KEY) ? (OAMPaymentLocation[])Link.PaymentLocationsResults.Parameters[PAYMENTLOCATIONS_KEY] : new OAMPaymentLocation[0];
            var search = Link.PaymentLocationsResults.Parameters.ContainsKey(SEARCH_KEY) ? (String)Link.PaymentLocationsResults.Parameters[SEARCH_KEY] : String.Empty;


            MapButton = new FormFieldButton () { Label = MAPBUTTON_LABEL };

            // An empty search uses the current-location wording. E.g. search "Springfield" gives
            // "Results for payment locations near Springfield", while an empty search gives
            // "...near your current location".
            SearchResultsSummaryField = new FormFieldInformation
            {
                Label = String.Format(SEARCHRESULTSSUMMARY_LABEL, search ==String.Empty ? USINGLOCATION_LABEL : search)
            };

            ResultFields = GetLinksForPaymentLocations(paymentlocations);
        }

        public override String Title
        {
            get { return TITLE; }
        }

        public Boolean UseCurrentLocation()
        {
            return _contextService.UseCurrentLocation;
        }
        // TRANSLATABLE
        internal const String TITLE = "Payment Locations";
        internal const String SEARCHRESULTSSUMMARY_LABEL = "Results for payment locations near {0}";
        internal const String MAPBUTTON_LABEL = "View Map";

        /// <summary>
        /// Public so that the code filling the link's Parameters can use the same keys the
        /// constructor reads.
        /// </summary>
        public const String PAYMENTLOCATIONS_KEY = "PaymentLocations";
        public const String SEARCH_KEY = "Search";
        public const String SEARCHCOORDINATES_KEY = "SearchCoordinates";
        public const String SEARCHEDLOCATION_LABEL = "Searched location";
        public const String LASTLOCATION_KEY = "LastKnownLocation";
        public const String USINGLOCATION_LABEL = "your current location";
        public const String LASTLOCATION_LABEL = "your last known location";
        /// <summary>
        /// The placeholders are the station type, the distance, and an optional plural "s".
        /// </summary>
        public const String PAYMENTLOCATION_TYPEDISTANCE_FORMAT = "{0} - {1} mile{2}";

        public FormFieldButton MapButton;
        public FormFieldInformation SearchResultsSummaryField;
        public FormFieldLink[] ResultFields;

        /// <summary>
        /// Produces one link per location in input order. Each link opens the details page with the
        /// location attached under the key "Payment Location".
        /// </summary>
        private FormFieldLink[] GetLinksForPaymentLocations(OAMPaymentLocation[] paymentLocations)
        {
            var returnList = new List<FormFieldLink>();

            foreach(var paymentLocation in paymentLocations)
            {
                // Builds the second subtext line, adding an "s" only when Distance is not exactly
                // 1. E.g. a Kiosk at 1 gives "Kiosk - 1 mile", and at 3 gives "Kiosk - 3 miles".
                var distanceType = "\n"+String.Format(PAYMENTLOCATION_TYPEDISTANCE_FORMAT, paymentLocation.StationType.ToString(), paymentLocation.Distance, paymentLocation.Distance == 1 ? String.Empty : "s");

                // The icon and map pin depend on the string form of the station type. Only "Kiosk"
                // selects the kiosk images; every other type gets the staffed ones.
                returnList.Add(new FormFieldLink(Link.PaymentLocationsDetails)
                    {
                        Label = paymentLocation.StoreName,
                        SubText = paymentLocation.Address + distanceType,
                        ImageLocation = paymentLocation.StationType.ToString() == "Kiosk" ? ImageService.Instance.GetFilePath("PAYMENTLOCATION_KIOSK_KEY") : ImageService.Instance.GetFilePath("PAYMENTLOCATION_STAFFED_KEY"),
                        PinImageLocation =  paymentLocation.StationType.ToString() == "Kiosk" ? ImageService.Instance.GetFilePath("PAYMENTLOCATION_KIOSKPIN_KEY") : ImageService.Instance.GetFilePath("PAYMENTLOCATION_STAFFEDPIN_KEY"),
                        LinkType = FormFieldLinkType.WithObject,
                        Key = "Payment Location",
                        Object = paymentLocation
                    });
            }

            return returnList.ToArray();
        }
    }
}
