using UnityEngine;
using UnityEngine.Advertisements;
using Heyzap;

public class AdsManager : MonoBehaviour {

	public static AdsManager Instance;

	private void Awake () {
		Instance = this;
		DontDestroyOnLoad(gameObject);
		HZInterstitialAd.Fetch();
	}

	public void ShowInterstitial()
	{
		HeyzapUnityAdmob();
	}

	// Heyzap first, Unity Ads when Heyzap has none
	public void HeyzapUnityAdmob()
	{
		if(!ShowHeyzap())
			ShowUnityAds();
	}

	// Unity Ads first, Heyzap when Unity Ads has none
	public void UnityHeyzapAdmob()
	{
		if(!ShowUnityAds())
			ShowHeyzap();
	}

	private bool ShowHeyzap()
	{
		if(!HZInterstitialAd.IsAvailable())
			return false;
		HZInterstitialAd.Show();
		HZInterstitialAd.Fetch();
		return true;
	}

	private bool ShowUnityAds()
	{
		if(!Advertisement.IsReady("video"))
			return false;
		Advertisement.Show("video");
		return true;
	}
}
