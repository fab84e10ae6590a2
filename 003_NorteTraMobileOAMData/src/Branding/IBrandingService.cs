/*
 * Declares read-only access to the current brand. Branded file paths and text are looked up by
 * string key, a store URL is given per platform, four colors are exposed, and keys and codes for
 * push-messaging and tracking services are provided as properties.
 */
using NorteTra.MobileOAM.Entity;

namespace NorteTra.MobileOAM.Data.Branding
{
    public interface IBrandingService
    {
        OAMBrandType CurrentBrand { get; }
        bool IsRestrictedToTexas { get; }

        string GetBrandedFilePath(string key);
        string GetBrandedVerbiage(string key);

        string GetStoreUrl(OAMPlatform platform);

        BrandingColor PrimaryColor { get; }
        BrandingColor SecondaryColor { get; }
        BrandingColor TertiaryColor { get; }
        BrandingColor TertiaryColorSelected { get; }

        string UrbanAirshipKey { get; }
        string UrbanAirshipSecret { get; }

        string GoogleTrackingCode { get; }

        string GCMSender { get; }
    }
}
