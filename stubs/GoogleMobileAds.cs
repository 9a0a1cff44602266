// Stand-in for the Google Mobile Ads types that src/GoogleMobileAds names (namespace
// GoogleMobileAds.Api). Nothing calls them: empty types.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}

	public class AdSize
	{
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	public class CustomNativeEventArgs : EventArgs
	{
	}
}
