/*
 * Passes StartApp ad calls through for a Unity scene: init creates two listeners once and starts
 * the SDK, and loadAd and showAd hand them on. The listeners' callbacks set or clear a static flag
 * that isAdLoaded reports. init must run first, or loadAd and showAd pass null listeners.
 */
using UnityEngine;
using StartApp;

public class StartAppAds : MonoBehaviour
{

	/// <summary>
	/// Static so the nested listener classes, which hold no reference to this component, can write
	/// it; every instance shares one flag.
	/// </summary>
	static bool isInterstitialLoaded = false;

	[HideInInspector]
	public bool isShowingBanner = false;

	private StartAppWrapper.AdEventListener adEventListener;
	private StartAppWrapper.AdDisplayListener adDisplayListener;


	public void init()
	{
		// The null checks let init run more than once without replacing existing listeners.
		if (adEventListener == null) {
			adEventListener = new AdEventListenerImplementation();
		}
    	if (adDisplayListener == null) {
			adDisplayListener = new AdDisplayListenerImplementation();
		}
		StartAppWrapper.init ();
	}

	public bool isAdLoaded()
	{
		return isInterstitialLoaded;
	}

	public void loadAd()
	{
		StartAppWrapper.loadAd (adEventListener);
	}

	public void showAd()
	{
		StartAppWrapper.showAd(adDisplayListener);
	}

	public void addBanner()
	{
		// The flag is set before the wrapper call, so it records the request rather than a
		// confirmed display.
		isShowingBanner = true;
		StartAppWrapper.addBanner ();
	}

	public void removeBanner()
	{
		isShowingBanner = false;
		StartAppWrapper.removeBanner ();
	}

	public class AdEventListenerImplementation: StartAppWrapper.AdEventListener
	{
		public void onReceiveAd()
		{
			isInterstitialLoaded = true;

		}

		public void onFailedToReceiveAd()
		{
			isInterstitialLoaded = false;

		}
	}

	public class AdDisplayListenerImplementation: StartAppWrapper.AdDisplayListener
	{
		public void adHidden()
		{
			isInterstitialLoaded = false;
		}

  		public void adDisplayed() {}

  		/// <summary>
  		/// A close, a click or a failed load clears the ready flag.
  		/// </summary>
  		public void adClicked()
		{
			isInterstitialLoaded = false;
		}
	}
}
