/*
 * Shows a rewarded video on request and grants 300 coins only when the video is watched to the
 * end.
 */
using UnityEngine;

using  UnityEngine.Advertisements;
using UnityEngine.UI;

public class UnityAdsRewardedButton : MonoBehaviour
{
		public Text coinGet;
		// Use this for initialization
		void Start ()
		{
		
		}

		void OnEnable ()
		{
		
		}
		
		// Update is called once per frame
		void Update ()
		{
		
		}

		public void ShowRewardedAd ()
		{
				Debug.Log ("call shown.");
				// If the rewardedVideo placement is not ready, nothing is shown and no callback
				// follows.
				if (Advertisement.IsReady ("rewardedVideo")) {
						var options = new ShowOptions { resultCallback = HandleShowResult };
						Advertisement.Show ("rewardedVideo", options);
				}

		}

		/// <summary>
		/// The ad library calls this with the outcome. Skipped and Failed only log, so the reward
		/// comes from the Finished case alone.
		/// </summary>
		private void HandleShowResult (ShowResult result)
		{
				switch (result) {
				case ShowResult.Finished:        
					
					Debug.Log ("The ad was successfully shown.");
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") + 300);
					coinGet.text = PlayerPrefs.GetInt ("Coins").ToString ();
					break;
				case ShowResult.Skipped:
					Debug.Log ("The ad was skipped before reaching the end.");
					break;
				case ShowResult.Failed:
					Debug.LogError ("The ad failed to be shown.");
					break;
				}
		}
}
