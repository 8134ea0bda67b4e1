// Stand-in for the StartApp ads SDK: there is no ad network, so every ad loads and showing one prints a line.
using System;

namespace StartApp;

public static class StartAppWrapper {
	public interface AdEventListener { void onReceiveAd(); void onFailedToReceiveAd(); }
	public interface AdDisplayListener { void adHidden(); void adDisplayed(); void adClicked(); }
	public static void init() {}
	public static void loadAd(AdEventListener listener) => listener.onReceiveAd();
	public static void showAd(AdDisplayListener listener) {
		Console.WriteLine("Interstitial shown");
		listener.adDisplayed();
		listener.adHidden();
	}
	public static void addBanner() => Console.WriteLine("Banner shown");
	public static void removeBanner() => Console.WriteLine("Banner removed");
}
