/*
 * Internal loader contract: LoadAd takes an AdRequest, and the outcome arrives as either a failure
 * event or a custom native template event.
 */
using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
  internal interface IAdLoaderClient
  {
    event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

    event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

    void LoadAd(AdRequest request);
  }
}
