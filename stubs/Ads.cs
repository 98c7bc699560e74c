// Stand-ins for the ad SDKs that AdInitialization calls: AdMob (admob), Heyzap, StartApp and Unity Ads
// (UnityEngine.Advertisements). Not the SDKs: no ad network is reached and no ad is drawn; each call
// that does something prints one line.
using System;
using System.Collections.Generic;

namespace admob
{
	public enum AdPosition { TOP_LEFT, TOP_RIGHT, BOTTOM_LEFT, BOTTOM_RIGHT }

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize(320, 50);
		readonly int width, height;

		public AdSize(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public override string ToString() => width + "x" + height;
	}

	/// <summary>An interstitial is ready after a load that follows initAdmob; showing it uses it up.</summary>
	public class Admob
	{
		static Admob instance;
		string interstitialId;
		bool interstitialReady;
		readonly List<string> banners = new List<string>();

		public static Admob Instance() => instance ?? (instance = new Admob());

		/// <summary>Forgets all state, as a new run of the app would.</summary>
		public static void Reset() => instance = null;

		public void initAdmob(string bannerId, string interstitialId)
		{
			this.interstitialId = interstitialId;
			Console.WriteLine("[AdMob] initAdmob banner " + bannerId + ", interstitial " + interstitialId);
		}

		public void loadInterstitial()
		{
			if (interstitialId == null || interstitialReady)
				return;
			interstitialReady = true;
			Console.WriteLine("[AdMob] interstitial " + interstitialId + " loaded");
		}

		public bool isInterstitialReady() => interstitialReady;

		public void showInterstitial()
		{
			if (!interstitialReady)
				return;
			interstitialReady = false;
			Console.WriteLine("[AdMob] interstitial shown");
		}

		public void showBannerRelative(AdSize size, AdPosition position, int marginY, string instanceName)
		{
			banners.Add(instanceName);
			Console.WriteLine("[AdMob] banner " + instanceName + " " + size + " at " + position);
		}

		public void showNativeBannerRelative(AdSize size, AdPosition position, int marginY, string nativeID, string instanceName)
		{
			banners.Add(instanceName);
			Console.WriteLine("[AdMob] native banner " + instanceName + " (" + nativeID + ") " + size + " at " + position);
		}

		public void removeNativeBanner(string instanceName)
		{
			if (banners.Remove(instanceName))
				Console.WriteLine("[AdMob] native banner " + instanceName + " removed");
		}
	}
}

namespace Heyzap
{
	public static class HeyzapAds
	{
		public static void Start(string publisherId, int options) => Console.WriteLine("[Heyzap] Start " + publisherId + ", options " + options);
	}

	public static class HZInterstitialAd
	{
		public static void Fetch() => Console.WriteLine("[Heyzap] interstitial fetched");
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void init() => Console.WriteLine("[StartApp] init");
		public static void loadAd() => Console.WriteLine("[StartApp] ad loaded");
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Initialize(string appId) => Console.WriteLine("[Unity Ads] Initialize " + appId);
	}
}
