// Stand-in for Unity Ads (namespace UnityEngine.Advertisements): no ad network is here. A placement
// is ready only when the host or a test says so, a shown one is used up, and Show reports to
// resultCallback the outcome that the host or test set, as there is no viewer.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Finished,
		Skipped,
		Failed,
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public const string defaultPlacement = "video";
		public static readonly HashSet<string> ready = new HashSet<string> ();
		public static readonly List<string> shown = new List<string> ();
		public static ShowResult outcome = ShowResult.Finished;

		public static bool IsReady ()
		{
			return IsReady (defaultPlacement);
		}

		public static bool IsReady (string placementId)
		{
			return ready.Contains (placementId);
		}

		public static void Show ()
		{
			Show (defaultPlacement, null);
		}

		public static void Show (string placementId, ShowOptions options)
		{
			if (!ready.Remove (placementId)) {
				Console.WriteLine ("Unity Ads " + placementId + " is not ready");
				return;
			}
			shown.Add (placementId);
			Console.WriteLine ("Unity Ads " + placementId + " shown: " + outcome);
			if (options != null && options.resultCallback != null)
				options.resultCallback (outcome);
		}
	}
}
