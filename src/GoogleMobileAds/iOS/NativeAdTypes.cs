/*
 * Three flags, one per native ad kind; all default to false.
 */
namespace GoogleMobileAds.iOS
{
    public struct NativeAdTypes
    {
        public bool customTemplateAd;
        public bool appInstallAd;
        public bool contentAd;
    }
}
