/*
 * Keeps an ad manager alive across scene loads. It shows a top banner and keeps a full-screen
 * interstitial loaded for other scripts to show; each time the interstitial closes, a new one is
 * requested.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class Reklam : MonoBehaviour {
	public InterstitialAd reklamObjesiTamEkran;
	// Use this for initialization
	void Start () {
		DontDestroyOnLoad(transform);
		BannerView banner = new BannerView("ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.Top);
		AdRequest istek = new AdRequest.Builder().Build();
		banner.LoadAd(istek);
		reklamObjesiTamEkran = new InterstitialAd ("ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID");
		reklamObjesiTamEkran.OnAdClosed+= YeniReklamAl;
		YeniReklamAl (null, null);
	}
	public void YeniReklamAl(object sender,System.EventArgs args){
		AdRequest istek = new AdRequest.Builder().Build();
		reklamObjesiTamEkran.LoadAd(istek);
	}
}
