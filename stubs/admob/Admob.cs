// Stand-in for the admob ad plug-in: an ad service, not here. No ad is fetched or shown; each call
// writes what it would do to the console and raises the load events that the plug-in raises.
using System;

namespace admob
{
	public delegate void AdmobEventHandler (string eventName, string msg);

	public class Admob
	{
		static Admob instance;
		bool interstitialReady;
		public AdmobEventHandler bannerEventHandler;
		public AdmobEventHandler interstitialEventHandler;

		public static Admob Instance ()
		{
			if (instance == null)
				instance = new Admob ();
			return instance;
		}

		public void initAdmob (string bannerId, string interstitialId)
		{
			Console.WriteLine ("Admob stand-in: initialised with " + bannerId + " and " + interstitialId);
		}

		public void showBannerRelative (AdSize size, int position, int marginY)
		{
			Console.WriteLine ("Admob stand-in: banner " + size.name + " at position " + position + ", margin " + marginY);
			if (bannerEventHandler != null)
				bannerEventHandler (AdmobEvent.onAdLoaded, "");
		}

		public bool isInterstitialReady ()
		{
			return interstitialReady;
		}

		public void loadInterstitial ()
		{
			interstitialReady = true;
			Console.WriteLine ("Admob stand-in: interstitial loaded");
			if (interstitialEventHandler != null)
				interstitialEventHandler (AdmobEvent.onAdLoaded, "");
		}

		public void showInterstitial ()
		{
			if (!interstitialReady)
				return;
			interstitialReady = false;
			Console.WriteLine ("Admob stand-in: interstitial shown");
		}
	}

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize ("SmartBanner");
		internal string name;

		AdSize (string name)
		{
			this.name = name;
		}
	}

	public static class AdPosition
	{
		public const int BOTTOM_CENTER = 5;
	}

	public static class AdmobEvent
	{
		public const string onAdLoaded = "onAdLoaded";
	}
}
