// Stand-in for the Heyzap ad SDK: no ad network is reached, each ad is written to the console.
using System;
namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;
		internal static bool interstitialOnScreen;
		/// <summary>
		/// Empty in this stub, so the publisher id and flags do nothing; the real Heyzap SDK
		/// initializes itself with them here.
		/// </summary>
		public static void Start (string publisherId, int flags)
		{
		}
		public static bool OnBackPressed ()
		{
			if (!interstitialOnScreen)
				return false;
			interstitialOnScreen = false;
			Console.WriteLine ("interstitial closed");
			return true;
		}
	}
	public static class HZIncentivizedAd
	{
		public delegate void AdDisplayListener (string state, string tag);
		static bool ready;
		static AdDisplayListener listener;
		public static void Fetch () => ready = true;
		public static bool IsAvailable () => ready;
		public static void SetDisplayListener (AdDisplayListener value) => listener = value;
		public static void Show ()
		{
			if (!ready)
				return;
			ready = false;
			Console.WriteLine ("rewarded video shown");
			listener?.Invoke ("incentivized_result_complete", "");
		}
	}
	public static class HZInterstitialAd
	{
		public static void Show ()
		{
			Console.WriteLine ("interstitial shown");
			HeyzapAds.interstitialOnScreen = true;
		}
	}
	public class HZBannerShowOptions
	{
		public const string POSITION_TOP = "top";
		public string Position;
	}
	public static class HZBannerAd
	{
		public static void ShowWithOptions (HZBannerShowOptions options) => Console.WriteLine ("banner shown at " + options.Position);
	}
}
