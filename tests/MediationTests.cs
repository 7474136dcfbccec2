/*
 * Sets _Monetization_Script's static switches directly, calls its load, call and close methods,
 * and checks which network and placement text reaches Engine.Out. Static fields keep their values
 * between cases in one process, so each case sets the switches it tests before calling.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// _Monetization_Script's choice of ad network by its remote switches and last states, run in this process:
// no screen of the app sets those switches.
public class MediationTests
{
    /// <summary>
    /// xUnit builds a new instance for each case, so this writer starts empty and holds only that
    /// case's output.
    /// </summary>
    StringWriter said = new StringWriter();

    public MediationTests()
    {
        Engine.Out = said;
    }

    /// <summary>
    /// At level 3 the placement is PRACTICE, at 4 TEST and at 5 SPEAK. With lastShown SA, setting
    /// appnextCalled to true moves the result to another network.
    /// </summary>
    [Theory]
    [InlineData("NO", "AN", "0", false, "YES", 3, "Appnext: interstitial shown for YOUR_APPNEXT_PLACEMENT_ID_PRACTICE")]
    [InlineData("NO", "AN", "0", true, "YES", 3, "StartApp: interstitial shown")]
    [InlineData("NO", "AM", "0", false, "YES", 3, "AdMob: interstitial shown")]
    [InlineData("NO", "SA", "0", false, "YES", 3, "StartApp: interstitial shown")]
    [InlineData("YES", "AN", "0", false, "YES", 4, "Appnext: interstitial shown for YOUR_APPNEXT_PLACEMENT_ID_TEST")]
    [InlineData("YES", "AM", "AN", false, "YES", 3, "AdMob: interstitial shown")]
    [InlineData("YES", "AM", "AN", false, "NO", 3, "StartApp: interstitial shown")]
    [InlineData("YES", "AM", "AM", false, "YES", 3, "StartApp: interstitial shown")]
    [InlineData("YES", "AM", "SA", false, "YES", 5, "Appnext: interstitial shown for YOUR_APPNEXT_PLACEMENT_ID_SPEAK")]
    [InlineData("YES", "AM", "SA", true, "YES", 3, "AdMob: interstitial shown")]
    public void The_interstitial_comes_from_the_network_the_switches_choose(string alternative, string adsMonet, string lastShown, bool appnextCalled, string useAdMob, int lastLevel, string shown)
    {
        _Monetization_Script.remoteUseAlternativeInter = alternative;
        _Monetization_Script.remoteAdsMonet = adsMonet;
        _Monetization_Script.lastInterShown = lastShown;
        _Monetization_Script.AN_Inter_called = appnextCalled;
        _Monetization_Script.remoteUseAMI = useAdMob;
        _Monetization_Script.last_loaded_level = lastLevel;
        // Cleared so that a true value left by an earlier case does not carry over.
        _Monetization_Script.AM_Inter_loaded = false;

        _Monetization_Script.loadInterstitial();
        _Monetization_Script.callInterstitial();

        // The expected line only has to appear somewhere in the output, not last.
        Assert.Contains(shown, said.ToString());
    }

    [Theory]
    [InlineData("NO", "YES", "0", "AdMob: banner shown", "AdMob: banner hidden")]
    [InlineData("NO", "NO", "0", "StartApp: AUTOMATIC banner at BOTTOM", "StartApp: banner at BOTTOM removed")]
    [InlineData("YES", "YES", "0", "AdMob: banner shown", "AdMob: banner hidden")]
    [InlineData("YES", "NO", "0", "StartApp: AUTOMATIC banner at BOTTOM", "StartApp: banner at BOTTOM removed")]
    [InlineData("YES", "YES", "SA", "AdMob: banner shown", "AdMob: banner hidden")]
    [InlineData("YES", "YES", "AM", "StartApp: AUTOMATIC banner at BOTTOM", "StartApp: banner at BOTTOM removed")]
    public void The_banner_comes_from_the_network_the_switches_choose_and_closes_there(string alternative, string useAdMob, string lastClosed, string shown, string closed)
    {
        // With both switches YES, lastClosed SA keeps the first network and AM moves to the other,
        // as the last two rows show.
        _Monetization_Script.remoteUseAlternativeBan = alternative;
        _Monetization_Script.remoteUseAMB = useAdMob;
        _Monetization_Script.lastBannerClosed = lastClosed;

        _Monetization_Script.callBanner();
        // For output a, newline, b, newline, Trim and Split give a and b, and [^1] picks b. So the
        // shown text must be the last line callBanner wrote.
        Assert.Equal(shown, said.ToString().Trim().Split('\n')[^1]);
        _Monetization_Script.closeBanner();

        // The close text plus its newline must end the output, so nothing may be written after it.
        Assert.EndsWith(closed + "\n", said.ToString());
    }

    [Theory]
    [InlineData(1, "Categories")]
    [InlineData(3, "Monetization")]
    public void Monetization_is_skipped_only_within_two_minutes_of_the_last(int minutesAgo, string scene)
    {
        Program.Start();
        _Monetization_Script.first_monetization = true;
        // The rows put the limit between one and three minutes: one minute ago stays on Categories
        // after BACK, and three minutes ago lands on Monetization.
        _Monetization_Script.lastTime = DateTime.Now.AddMinutes(-minutesAgo);
        _Monetization_Script.last_loaded_level = 0;

        Program.Do("click start");
        Program.Do("click DAILY");
        Program.Do("click BACK");

        Assert.Equal(scene, Engine.scene);
    }
}
