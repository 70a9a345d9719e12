// Stand-in for the Chartboost ads SDK: no ad network here, an interstitial is a printed line.
using System;

namespace ChartboostSDK {

	public enum CBLocation { Default }

	public static class Chartboost {
		public static void setAutoCacheAds (bool autoCacheAds) {
		}

		public static void showInterstitial (CBLocation location) {
			Console.WriteLine ("Chartboost interstitial " + location);
		}
	}
}
