/*
 * Shows a banner, steps the timer and ads in 0.25-second frames until game over, then shows an
 * interstitial if one loaded.
 */
using UnityEngine;

var timer = new Timer { style = new GUIStyle() };
if (args.Length > 0) timer.targetTime = float.Parse(args[0]);
var ads = new StartAppAds();
Global.useTimer = true;
ads.init();
ads.loadAd();
ads.addBanner();
while (!Global.isGameOver) {
	System.Threading.Thread.Sleep(250);
	MonoBehaviour.Frame(0.25f, timer, ads);
}
ads.removeBanner();
if (ads.isAdLoaded()) ads.showAd();
