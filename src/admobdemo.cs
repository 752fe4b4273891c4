/*
 * Sets up ads: Start registers banner and interstitial handlers on the shared Admob instance,
 * initialises it with two ad unit ids, and shows a bottom-centre smart banner in every scene
 * except "Geraj". ShowInterstitial shows an interstitial if one is ready, or else starts loading
 * one.
 */
using UnityEngine;
using admob;

public class admobdemo : MonoBehaviour {
    void Start() {
        Admob.Instance().bannerEventHandler += onBannerEvent;
        Admob.Instance().interstitialEventHandler += onInterstitialEvent;
        Admob.Instance().initAdmob("YOUR_BANNER_AD_UNIT_ID", "YOUR_INTERSTITIAL_AD_UNIT_ID");
		if (Application.loadedLevelName != "Geraj")
        {
				admob.Admob.Instance().showBannerRelative(admob.AdSize.SmartBanner, admob.AdPosition.BOTTOM_CENTER, 0);

        }
    }

	void Update () {
		
	}
	public void ShowInterstitial()
	{
        Admob pAdmob = Admob.Instance();
        if (pAdmob.isInterstitialReady())
        {
            pAdmob.showInterstitial();
        }
        else
        {
            pAdmob.loadInterstitial();
        }
    }
    void onInterstitialEvent(string eventName, string msg) {
        Debug.Log("handler onAdmobEvent---" + eventName + "   " + msg);
        // A load started by ShowInterstitial ends here, so the interstitial is shown as soon as it
        // arrives.
        if (eventName == AdmobEvent.onAdLoaded) {
            Admob.Instance().showInterstitial();
        }
    }
    void onBannerEvent(string eventName, string msg) {
        Debug.Log("handler onAdmobBannerEvent---" + eventName + "   " + msg);
    }
    void onRewardedVideoEvent(string eventName, string msg) {
        Debug.Log("handler onRewardedVideoEvent---" + eventName + "   " + msg);
    }
}
