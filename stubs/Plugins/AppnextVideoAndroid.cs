// Stand-in for the Appnext video ads plug-in (AppnextVideoAndroid): no ad service is reached. Each call says
// what it was asked; a placement's interstitial is cached until it is shown.
using System.Collections.Generic;
using UnityEngine;

public static class AppnextVideoAndroid
{
    static HashSet<string> cached = new HashSet<string>();

    public static void cacheInterstitial(string placementId, int option = 0)
    {
        cached.Add(placementId);
        Engine.Log("Appnext: interstitial cached for " + placementId);
    }

    public static void showInterstitial(string placementId)
    {
        Engine.Log(cached.Remove(placementId) ? "Appnext: interstitial shown for " + placementId : "Appnext: no interstitial cached for " + placementId);
    }
}
