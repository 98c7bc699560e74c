/*
 * Sets up ads when a scene starts and schedules a move to the next scene after six seconds. Ad
 * setup is skipped when the stored ADSUNLOCK preference is nonzero. Update then polls each frame
 * until one interstitial is shown, tracking this in the static SplAdmob flag, which
 * ShowInterstitial also sets.
 */
using UnityEngine;
using StartApp;

public class AdInitialization : MonoBehaviour {

	public static bool SplAdmob=false;

	void Awake(){
		
		// Restores normal time in case an earlier scene left the game paused.
		Time.timeScale = 1;
		// The static flag keeps its value across scene loads, so it is cleared here to let Update
		// show an interstitial again.
		SplAdmob = false;
		Invoke ("ShowNextLevel", 6);

		// A missing key reads as 0, so ads are on by default.
		if(PlayerPrefs.GetInt("ADSUNLOCK") == 0){
			
			admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_UNIT_ID","YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
			admob.Admob.Instance().loadInterstitial();
			admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_LEFT, 0, "defaultBanner");
			admob.Admob.Instance().showNativeBannerRelative (new admob.AdSize (280, 80), admob.AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_UNIT_ID_1","Native1");
			admob.Admob.Instance().showNativeBannerRelative (new admob.AdSize (280, 250), admob.AdPosition.BOTTOM_RIGHT, 0, "YOUR_ADMOB_NATIVE_UNIT_ID_2","Native2");
			admob.Admob.Instance().showNativeBannerRelative (new admob.AdSize (280, 250), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_UNIT_ID_3","Native3");
			UnityEngine.Advertisements.Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
			Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);
		    Heyzap.HZInterstitialAd.Fetch();
			StartAppWrapper.init();
			StartAppWrapper.loadAd();


		}
	}


	void Update(){

		// Unless ADSUNLOCK is set, requests a load every frame until one interstitial is shown.
		if (SplAdmob== false && PlayerPrefs.GetInt("ADSUNLOCK") == 0) {

			if (admob.Admob.Instance().isInterstitialReady()) {
				admob.Admob.Instance().showInterstitial();
				SplAdmob = true ;
			} else {
				admob.Admob.Instance().loadInterstitial();
			}
		}


	}

	void ShowNextLevel(){
		Application.LoadLevel (Application.loadedLevel + 1);
		// Only the "Native2" banner is removed here.
		admob.Admob.Instance().removeNativeBanner("Native2");
	}

	void ShowInterstitial(){
		if (PlayerPrefs.GetInt("ADSUNLOCK") == 0 && admob.Admob.Instance().isInterstitialReady()) {
			admob.Admob.Instance().showInterstitial();
			// Unlike Update, this requests a fresh interstitial right after showing one.
			admob.Admob.Instance().loadInterstitial();
			SplAdmob = true ;
		}
	}


}
