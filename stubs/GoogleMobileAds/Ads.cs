// Stand-in for the Google Mobile Ads SDK: an ad that is asked for is loaded at once. A banner shows
// as soon as it is loaded; Show writes a line naming the ad shown, then closes it, as a player would.
using System;

namespace GoogleMobileAds.Api {
	public class AdSize {
		public static readonly AdSize Banner = new AdSize();
	}

	public enum AdPosition { Top }

	public class AdRequest {
		public class Builder {
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class BannerView {
		string adUnitId;
		AdPosition position;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position) {
			this.adUnitId = adUnitId;
			this.position = position;
		}
		public void LoadAd(AdRequest request) { Console.WriteLine("Ad shown: banner " + adUnitId + " at the " + position); }
	}

	public class InterstitialAd {
		string adUnitId;
		bool loaded;
		public event EventHandler<EventArgs> OnAdClosed;

		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
		public void LoadAd(AdRequest request) { loaded = true; }
		public bool IsLoaded() { return loaded; }
		public void Show() {
			if (!loaded) return;
			loaded = false;
			Console.WriteLine("Ad shown: full-screen " + adUnitId);
			if (OnAdClosed != null) OnAdClosed(this, EventArgs.Empty);
		}
	}
}
