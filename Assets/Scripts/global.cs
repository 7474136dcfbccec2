/*
 * Process-wide static settings and layout sizes, shared by the scenes. They include the sound and
 * network flags, the current lesson arrays, the font sizes and the promo counter. crossPromo draws
 * the bottom promo button from that counter. The component's own Start and Update do nothing.
 */
using UnityEngine;
using System;

[System.Serializable]
public class global : MonoBehaviour {
	[NonSerialized] public static bool debugging;
	[NonSerialized] public static bool music=true;
	
	[NonSerialized] public static bool internet;
	[NonSerialized] public static bool supportAudio=true;
	[NonSerialized] public static bool viShow;
	
	[NonSerialized] public static bool sound;
	
	[NonSerialized] public static int currentTipsLength;
	
	[NonSerialized] public static string[] currentSubtitlesArray;
	[NonSerialized] public static string[] currentTipsArray;
	[NonSerialized] public static string[] currentDetailsArray;
	[NonSerialized] public static string[] currentDetailsSound;
	[NonSerialized] public static Texture[] part_texture;
	
	/// <summary>
	/// Static initializers run once, on first use of the class. These sizes therefore keep the
	/// screen size from that moment. Example at 720x1280: scaleX 1.5, scaleY 1.6, scale 1.5 and
	/// scrollBarWidth 52.5.
	/// </summary>
	[NonSerialized] public static float screenWidthFloat=Screen.width;
	[NonSerialized] public static float screenHeightFloat=Screen.height;
	[NonSerialized] public static float scaleX=screenWidthFloat/480;
	[NonSerialized] public static float scaleY=screenHeightFloat/800;
	[NonSerialized] public static float scale=Mathf.Min(scaleX,scaleY);
	[NonSerialized] public static int labelFontSize=60;
	[NonSerialized] public static int textButtonFontSize=22;
	[NonSerialized] public static int textBoxTIPFontSize=25;
	[NonSerialized] public static int textBoxDETAILSFontSize=25;
	[NonSerialized] public static float scrollBarWidth=35*scaleX;
	
	/// <summary>
	/// Integer division happens before the conversion to float. At 720 wide, buttonWidth is 240 and
	/// buttonHeight is 102.
	/// </summary>
	[NonSerialized] public static float buttonWidth=Screen.width/3;
	[NonSerialized] public static float buttonHeight=Screen.width/7;
	
	[NonSerialized] public static int part=1;
	
	[NonSerialized] public static int numberPromoApps=2;
	[NonSerialized] public static int randomPromo;
	
	/// <summary>
	/// Picks the promo entry from randomPromo modulo numberPromoApps and draws it as a full-width
	/// button along the bottom edge, at 0.7 of a button's height.
	/// </summary>
	public static void crossPromo () {
		string promoText=string.Empty;
		string promoLink=string.Empty;

		if (randomPromo%numberPromoApps==0) { promoText="TOEIC Tips"; promoLink="https://play.google.com/store/apps/details?id=com.LordeVo.TOEIC_Tips"; }
		else if (randomPromo%numberPromoApps==1) { promoText="English For Presentation"; promoLink="https://play.google.com/store/apps/details?id=com.LordeVo.EnglishForPresentation"; }
		
		// A negative counter, for example after the int wraps past its maximum, gives a remainder
		// of -1. This fallback then shows the first entry.
		if (promoText==string.Empty) { promoText="TOEIC Tips"; promoLink="https://play.google.com/store/apps/details?id=com.LordeVo.TOEIC_Tips"; }
		if (GUI.Button(new Rect(Screen.width/8,Screen.height-buttonHeight*0.7f,Screen.width*6/8,buttonHeight*0.7f),promoText)) {
			Application.OpenURL(promoLink);
		}
	}

	public virtual void Start () {
	}

	public virtual void Update () {
	}

	public static void Main () {
	}
}
