// Stand-in for the Heyzap ad SDK (namespace Heyzap): no ad network is here. An interstitial is
// available only when the host or a test says so, and a shown one is used up.
using System;

namespace Heyzap
{
	public static class HZInterstitialAd
	{
		public static bool available;
		public static int shown;

		public static bool IsAvailable ()
		{
			return available;
		}

		public static void fetch ()
		{
			Console.WriteLine ("Heyzap interstitial requested");
		}

		public static void show ()
		{
			if (!available)
				return;
			available = false;
			shown++;
			Console.WriteLine ("Heyzap interstitial shown");
		}
	}
}
