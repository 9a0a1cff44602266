// Stand-in for the AdMob plug-in (namespace admob): no ad network is here. It prints what it shows,
// keeps the banners on screen by name, and has an interstitial ready only when the host or a test
// says so; a shown interstitial is used up.
using System;
using System.Collections.Generic;

namespace admob
{
	public enum AdPosition
	{
		TOP_CENTER,
		MIDDLE_LEFT,
		BOTTOM_LEFT,
		BOTTOM_RIGHT,
	}

	public class AdSize
	{
		public static readonly AdSize LeftBanner = new AdSize ("LeftBanner");
		public static readonly AdSize SmartBanner = new AdSize ("SmartBanner");
		readonly string name;

		AdSize (string name)
		{
			this.name = name;
		}

		public AdSize (int width, int height) : this (width + "x" + height)
		{
		}

		public override string ToString ()
		{
			return name;
		}
	}

	public class Admob
	{
		static readonly Admob instance = new Admob ();
		public readonly Dictionary<string, string> banners = new Dictionary<string, string> ();
		public bool interstitialReady;
		public int interstitialsShown;

		public static Admob Instance ()
		{
			return instance;
		}

		public void showBannerRelative (AdSize size, AdPosition position, int marginY, string instanceName)
		{
			Show (instanceName, "banner " + instanceName + " at " + position + " (" + size + ")");
		}

		public void showNativeBannerRelative (AdSize size, AdPosition position, int marginY, string nativeID, string instanceName)
		{
			Show (instanceName, "native banner " + instanceName + " at " + position + " (" + size + ")");
		}

		public void removeBanner (string instanceName)
		{
			if (banners.Remove (instanceName))
				Console.WriteLine ("banner " + instanceName + " removed");
		}

		public void removeNativeBanner (string instanceName)
		{
			removeBanner (instanceName);
		}

		public bool isInterstitialReady ()
		{
			return interstitialReady;
		}

		public void showInterstitial ()
		{
			if (!interstitialReady) {
				Console.WriteLine ("AdMob has no interstitial loaded");
				return;
			}
			interstitialReady = false;
			interstitialsShown++;
			Console.WriteLine ("AdMob interstitial shown");
		}

		public void loadInterstitial ()
		{
			Console.WriteLine ("AdMob interstitial requested");
		}

		void Show (string instanceName, string what)
		{
			banners [instanceName] = what;
			Console.WriteLine (what);
		}
	}
}
