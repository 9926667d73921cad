/*
 * Six screen anchor positions, numbered 0 to 5, passed to CreateBannerView.
 */
namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
