// Stand-in for the Chartboost ads SDK: no ad network here, an interstitial is a printed line.
using System;

namespace ChartboostSDK {

	public class CBLocation {
		public static readonly CBLocation Default = new CBLocation { name = "Default" };
		public string name;

		public override string ToString () {
			return name;
		}
	}

	public static class Chartboost {
		public static void setAutoCacheAds (bool autoCacheAds) {
		}

		public static void showInterstitial (CBLocation location) {
			Console.WriteLine ("Chartboost interstitial " + location);
		}
	}
}
