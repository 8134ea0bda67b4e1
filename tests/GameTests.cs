/*
 * xUnit tests that drive a Timer and StartAppAds through the stub frame loop and console output,
 * resetting the shared Global flags before each timer case.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests {
	static Timer Level() {
		Global.useTimer = true;
		// Global flags are static and outlive each test, so every level resets them first.
		Global.isPause = Global.isGameOver = Global.isSuccess = false;
		return new Timer { style = new GUIStyle(), targetTime = 7 };
	}

	[Fact]
	public void TimerRunsDownTurnsRedBlinksAndEndsTheGameAtZero() {
		var timer = Level();
		var output = new System.IO.StringWriter();
		Console.SetOut(output);
		for (int i = 0; i < 28; i++) MonoBehaviour.Frame(0.25f, timer);
		var lines = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
		// Seven seconds at 0.25 per frame take 28 frames; 6.75 to 6.00 all print, then pairs
		// alternate hidden and shown, as 5.75 and 5.50 are missing, leaving 16 lines.
		Assert.Equal("6.75 6.50 6.25 6.00 5.25 5.00 4.25 4.00 3.25 3.00 2.25 2.00 1.25 1.00 0.25 0.00", string.Join(" ", lines.Select(l => l[11..15])));
		// 13 of those 16 printed labels carry the red colour.
		Assert.Equal(13, lines.Count(l => l.EndsWith($"{Color.red}")));
		Assert.True(Global.isGameOver);
		Assert.Equal(0f, timer.targetTime);
	}

	[Fact]
	public void TimerStandsStillWhenOffPausedOverOrWon() {
		foreach (var stop in new Action[] { () => Global.useTimer = false, () => Global.isPause = true, () => Global.isGameOver = true, () => Global.isSuccess = true }) {
			var timer = Level();
			stop();
			MonoBehaviour.Frame(0.25f, timer);
			Assert.Equal(7f, timer.targetTime);
		}
	}

	[Fact]
	public void AdIsReadyOnceLoadedUntilShownClickedOrFailed() {
		var ads = new StartAppAds();
		ads.init();
		ads.loadAd();
		Assert.True(ads.isAdLoaded());
		ads.showAd();
		Assert.False(ads.isAdLoaded());
		ads.loadAd();
		Assert.True(ads.isAdLoaded());
		// A separate listener instance still clears the loaded ad, so that state is shared.
		new StartAppAds.AdDisplayListenerImplementation().adClicked();
		Assert.False(ads.isAdLoaded());
		ads.loadAd();
		new StartAppAds.AdEventListenerImplementation().onFailedToReceiveAd();
		Assert.False(ads.isAdLoaded());
	}

	[Fact]
	public void BannerFlagFollowsAddAndRemove() {
		var ads = new StartAppAds();
		ads.addBanner();
		Assert.True(ads.isShowingBanner);
		ads.removeBanner();
		Assert.False(ads.isShowingBanner);
	}
}
