/*
 * Internal ad loader contract: LoadAd takes an AdRequest, and two events report a failure or a
 * loaded custom native template ad.
 */
using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    internal interface IAdLoaderClient
    {
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<CustomNativeEventArgs> onCustomNativeTemplateAdLoaded;
        void LoadAd(AdRequest request);
    }
}
