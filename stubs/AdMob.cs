// Stand-in for Prime31's AdMob plug-in: an ad service, so no ads here. Each call is only recorded
// and shown as a line.
using UnityEngine;

namespace Prime31 {

	public enum AdMobBanner { Banner }

	public enum AdMobLocation { BottomCenter }

	public static class AdMob {
		public static void destroyBanner() { Engine.Record("ad: destroyBanner"); }

		public static void createBanner(string androidUnitId, string iosUnitId, AdMobBanner type, AdMobLocation location) {
			Engine.Record("ad: createBanner " + type + " " + location);
		}

		public static void requestInterstital(string androidUnitId, string iosUnitId) { Engine.Record("ad: requestInterstital"); }

		public static void displayInterstital() { Engine.Record("ad: displayInterstital"); }
	}
}
