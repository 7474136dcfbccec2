// Stand-in for Ultimate Mobile's share (UM_ShareUtility): no social service is reached; the share says its link.
using UnityEngine;

public static class UM_ShareUtility
{
    public static void FacebookShare(string message) => Engine.Log("Share on Facebook: " + message);
}
