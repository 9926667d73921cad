/*
 * Native ad kinds; CustomTemplate is the only value, numbered zero.
 */
namespace GoogleMobileAds.Api
{
    public enum NativeAdType
    {
        CustomTemplate
    }
}
