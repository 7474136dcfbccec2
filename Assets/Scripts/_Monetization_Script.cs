/*
 * Shows a share prompt between scenes, and holds static helpers that choose which ad network
 * serves banners and interstitials. String flags pick between the Google Mobile Ads wrapper
 * ("AM"), StartApp ("SA") and Appnext ("AN"). The lastBanner* and lastInter* fields record the
 * network last used so the alternating modes can rotate. loadInterstitial should run before
 * callInterstitial, because the show step follows lastInterLoaded. Start decides from the static
 * lastTime whether the prompt is shown or skipped, and every exit path loads Menu when
 * last_loaded_level is 0, otherwise Lesson, and then resets that level to 0.
 */
using UnityEngine;
using System.Collections;

public class _Monetization_Script : MonoBehaviour {
	
	private Texture BG;
	private Texture title;
	private Texture later_Button;
	private Texture ok_Button;
	
	/// <summary>
	/// Evaluated when the component is created. At a height of 1920 this gives 1920*6.5/8 = 1560,
	/// so both buttons sit about 81% down the screen.
	/// </summary>
	private float global_button_pos_y=(float)(Screen.height*6.5/8);
	
	public GUISkin FB_Skin;
	public GUISkin Normal_Skin;
	
	/// <summary>
	/// Chooses the return scene: 0 leads to Menu and any other value to Lesson. It also picks the
	/// Appnext placement: 3 practice, 4 test, 5 speak, otherwise lessons.
	/// </summary>
	public static int last_loaded_level;
	
	/// <summary>
	/// Start compares TotalMinutes against this, so a gap of 2.5 minutes shows the prompt and 1.9
	/// skips it.
	/// </summary>
	private int full_page_monetization_minutes_threshold=2;
	
	private string text;
	
	/// <summary>
	/// Static so it survives scene loads; it is reset only when a prompt is actually shown.
	/// </summary>
	public static System.DateTime lastTime;
	
	public static bool first_monetization;
	
	/// <summary>
	/// skip is decided once in Start. exit marks that leaving has begun: it hides the buttons,
	/// enables Escape and stops LoadToNextScene from running twice.
	/// </summary>
	private bool skip=false;
	private bool exit=false;
	
	private System.TimeSpan span;

	/// <summary>
	/// AN_Inter_called is set after an Appnext interstitial is shown and is never cleared here, so
	/// Appnext is not cached again. AM_Inter_loaded stops a second RequestInterstitial before the
	/// pending ad is shown.
	/// </summary>
	public static bool AN_Inter_called;
	public static bool AM_Inter_loaded;

	public static string lessons="YOUR_APPNEXT_PLACEMENT_ID_LESSONS";
	public static string practice="YOUR_APPNEXT_PLACEMENT_ID_PRACTICE";
	public static string test="YOUR_APPNEXT_PLACEMENT_ID_TEST";
	public static string speak="YOUR_APPNEXT_PLACEMENT_ID_SPEAK";

	/// <summary>
	/// Compared against the exact string "YES"; any other value behaves as NO.
	/// </summary>
	public static string remoteUseAMB="YES"; // YES or NO
	public static string remoteUseAlternativeBan="NO"; // YES or NO

	/// <summary>
	/// "0" means no banner yet; otherwise the value holds a network code.
	/// </summary>
	public static string lastBannerShown="0";
	public static string lastBannerClosed="0";

	/// <summary>
	/// Default interstitial network: "AN" for Appnext, "AM" or "AM7" for Google, and anything else
	/// falls back to StartApp.
	/// </summary>
	public static string remoteAdsMonet="AM";
	
	public static string remoteUseAMI="YES"; // YES or NO
	public static string remoteUseAlternativeInter="NO"; // YES or NO

	public static string lastInterLoaded="0";
	public static string lastInterShown="0";

	/// <summary>
	/// In alternating mode, the first banner follows remoteUseAMB. After that, closing a StartApp
	/// banner switches to Google when allowed, and any other closed network leads to StartApp.
	/// </summary>
	public static void callBanner (){

		if(remoteUseAlternativeBan=="YES") {

			if(lastBannerClosed=="0") {

				if(remoteUseAMB=="YES"){

					GoogleMobileAdsScript.advertise.RequestBanner();
					lastBannerShown="AM";

				}else{

					StartApp.StartAppWrapper.addBanner(StartApp.StartAppWrapper.BannerType.AUTOMATIC, StartApp.StartAppWrapper.BannerPosition.BOTTOM);
					lastBannerShown="SA";
				}

			}else if(remoteUseAMB=="YES" && lastBannerClosed=="SA"){

				GoogleMobileAdsScript.advertise.RequestBanner();
				lastBannerShown="AM";

			}else{

				StartApp.StartAppWrapper.addBanner(StartApp.StartAppWrapper.BannerType.AUTOMATIC, StartApp.StartAppWrapper.BannerPosition.BOTTOM);
				lastBannerShown="SA";
			}

		} else if (remoteUseAMB=="YES") { 
			
			GoogleMobileAdsScript.advertise.RequestBanner ();
			lastBannerShown="AM";

		} else {
			StartApp.StartAppWrapper.addBanner (StartApp.StartAppWrapper.BannerType.AUTOMATIC, StartApp.StartAppWrapper.BannerPosition.BOTTOM);
			lastBannerShown="SA";
		}

	}
	
	/// <summary>
	/// Records the closed network so callBanner can alternate; it does nothing while
	/// lastBannerShown is "0".
	/// </summary>
	public static void closeBanner (){

		if (lastBannerShown=="SA") {

			StartApp.StartAppWrapper.removeBanner (StartApp.StartAppWrapper.BannerPosition.BOTTOM);
			lastBannerShown="0";
			lastBannerClosed="SA";
			
		} else if (lastBannerShown=="AM") {

			GoogleMobileAdsScript.advertise.HideBanner ();
			lastBannerShown="0";
			lastBannerClosed="AM";
		}
	}
	
	/// <summary>
	/// In alternating mode the network follows the last shown one, giving the cycle Appnext,
	/// Google, StartApp, then back to Appnext. Appnext drops out once AN_Inter_called is set, and
	/// Google drops out when remoteUseAMI is not "YES".
	/// </summary>
	public static void loadInterstitial (){

		if (remoteUseAlternativeInter=="YES") {

			// Nothing shown yet, so the default network from remoteAdsMonet is used.
			if(lastInterShown=="0"){

				if (remoteAdsMonet=="AN" && !AN_Inter_called) {
				
					if (last_loaded_level==0) {
						AppnextVideoAndroid.cacheInterstitial(lessons);
					} else if(last_loaded_level==3){
						AppnextVideoAndroid.cacheInterstitial(practice);
					} else if(last_loaded_level==4){
						AppnextVideoAndroid.cacheInterstitial(test);
					} else 	if(last_loaded_level==5){
						AppnextVideoAndroid.cacheInterstitial(speak);
					} else {
						AppnextVideoAndroid.cacheInterstitial(lessons);
					}
					
					lastInterLoaded="AN";
					
					
				} else if (remoteAdsMonet=="AM" || remoteAdsMonet=="AM7") {
					
					if(!AM_Inter_loaded){
						GoogleMobileAdsScript.advertise.RequestInterstitial();
						AM_Inter_loaded=true;
					}

					lastInterLoaded="AM";
					
				}else{
					
					StartApp.StartAppWrapper.loadAd ();
					lastInterLoaded="SA";
				}


			}else if(lastInterShown=="AN"){

				if (remoteUseAMI=="YES") {
					
					if(!AM_Inter_loaded){
						GoogleMobileAdsScript.advertise.RequestInterstitial();
						AM_Inter_loaded=true;
					}

					lastInterLoaded="AM";
					
				}else{
					
					StartApp.StartAppWrapper.loadAd ();
					lastInterLoaded="SA";
				}

			}else if(lastInterShown=="AM"){
				
				StartApp.StartAppWrapper.loadAd ();
				lastInterLoaded="SA";

			}else{

				if (!AN_Inter_called) {
					
					if (last_loaded_level==0) {
						AppnextVideoAndroid.cacheInterstitial(lessons);
					} else if(last_loaded_level==3){
						AppnextVideoAndroid.cacheInterstitial(practice);
					} else if(last_loaded_level==4){
						AppnextVideoAndroid.cacheInterstitial(test);
					} else 	if(last_loaded_level==5){
						AppnextVideoAndroid.cacheInterstitial(speak);
					} else {
						AppnextVideoAndroid.cacheInterstitial(lessons);
					}
					
					lastInterLoaded="AN";
					
					
				} else if (remoteUseAMI=="YES") {
					
					if(!AM_Inter_loaded){
						GoogleMobileAdsScript.advertise.RequestInterstitial();
						AM_Inter_loaded=true;
					}

					lastInterLoaded="AM";
					
				}else{
					
					StartApp.StartAppWrapper.loadAd ();
					lastInterLoaded="SA";
				}


			}

		} else if (remoteAdsMonet=="AN" && !AN_Inter_called) {

			if (last_loaded_level==0) {
				AppnextVideoAndroid.cacheInterstitial(lessons);
			} else if(last_loaded_level==3){
				AppnextVideoAndroid.cacheInterstitial(practice);
			} else if(last_loaded_level==4){
				AppnextVideoAndroid.cacheInterstitial(test);
			} else 	if(last_loaded_level==5){
				AppnextVideoAndroid.cacheInterstitial(speak);
			} else {
				AppnextVideoAndroid.cacheInterstitial(lessons);
			}

			lastInterLoaded="AN";
			

		} else if (remoteAdsMonet=="AM" || remoteAdsMonet=="AM7") {
			
			if(!AM_Inter_loaded){
				GoogleMobileAdsScript.advertise.RequestInterstitial();
				AM_Inter_loaded=true;
			}

			lastInterLoaded="AM";
			
		}else{
			
			StartApp.StartAppWrapper.loadAd ();
			lastInterLoaded="SA";
		}
	}
	
	/// <summary>
	/// Shows whichever network loadInterstitial prepared. Any other value, including "0", goes to
	/// StartApp.
	/// </summary>
	public static void callInterstitial (){
		

		if (lastInterLoaded=="AN") {
			
			if (last_loaded_level == 0) {
				AppnextVideoAndroid.showInterstitial(lessons);
			} else if (last_loaded_level == 3) {
				AppnextVideoAndroid.showInterstitial(practice);
			} else if (last_loaded_level == 4) {
				AppnextVideoAndroid.showInterstitial(test);
			} else if (last_loaded_level == 5) {
				AppnextVideoAndroid.showInterstitial(speak);
			} else {
				AppnextVideoAndroid.showInterstitial(lessons);
			}

			lastInterShown="AN";
			AN_Inter_called=true;


		} else 	if (lastInterLoaded=="AM") {

			GoogleMobileAdsScript.advertise.ShowInterstitial();

			// Cleared so the next loadInterstitial requests a fresh Google ad.
			AM_Inter_loaded=false;
			lastInterShown="AM";
		}else{
			
			StartApp.StartAppWrapper.showAd ();
			// Preloads the next StartApp ad right after showing this one.
			StartApp.StartAppWrapper.loadAd ();
			lastInterShown="SA";
		}
		

	}
	
	// Use this for initialization
	void Start () {
		
		BG = (Texture)Resources.Load("GUI/BG_5");
		title = (Texture)Resources.Load("GUI/title");
		later_Button = (Texture) Resources.Load("Buttons/later");
		ok_Button = (Texture) Resources.Load("Buttons/ok");
		
		
		// On the first run the prompt is always shown and the timer starts.
		if(first_monetization){
			
			span=System.DateTime.Now.Subtract(lastTime);
			
			// span.Minutes is only the minutes component, while the decision below uses
			// TotalMinutes.
			Debug.Log("span.Minutes.ToString() =  "+span.Minutes.ToString());
			if(span.TotalMinutes>full_page_monetization_minutes_threshold){
				
				skip=false;
				
				lastTime=System.DateTime.Now;
				
				
			}else{
				
				shareFB.shownMoreGamesRight=true;
				
				// A skipped prompt makes OnGUI leave for the next scene at once.
				skip=true;
				
			}
			
			
		}else { 
			
			skip=false;
			
			first_monetization=true;
			
			lastTime=System.DateTime.Now;
			
		}
		
	}
	
	
	// Update is called once per frame
	void Update () {
		
		if(Input.GetKeyDown(KeyCode.Escape)){
			
			// Escape only acts once a button has been pressed. It loads the scene at once instead
			// of waiting for the coroutine.
			if(exit){
				
				if(last_loaded_level==0){
					
					Debug.Log("last_loaded_level 000 "+last_loaded_level.ToString());
					
					Application.LoadLevel ((int)Base_Script.Scenes.Menu);
					
				}else{
					
					Debug.Log("last_loaded_level 11111 "+last_loaded_level.ToString());
					
					Application.LoadLevel ((int)Base_Script.Scenes.Lesson);
					
				}
				
				last_loaded_level=0;
				
			}
			
		}
		
	}
	void OnGUI () {   
		
		GUI.skin=FB_Skin;
		
		GUI.DrawTexture(new Rect(0, 0, Screen.width,Screen.height), BG);
		
		GUI.DrawTexture(new Rect(0, 0, Screen.width,(Screen.height/3-(Screen.height/20))), title);
		
		if(skip){
			
			
			// OnGUI can run several times per frame; the exit guard inside LoadToNextScene keeps
			// this to one load.
			LoadToNextScene();
			
			
		}else{
			
			GUI.skin =Normal_Skin;

			if(!exit){

				// An invisible-styled text button takes the click, and the texture drawn next
				// covers the same rect.
				if (GUI.Button(new Rect(0, global_button_pos_y, Screen.width/4, Screen.width/7), "Later") ) {
					
					Debug.Log("later button");

					exit=true;
					
					// The coroutine loads the next scene after one second, while the interstitial
					// shows during that wait.
					StartCoroutine(callAdsBeforeNextScene());
					
					callInterstitial();
				}

				GUI.DrawTexture(new Rect(0, global_button_pos_y, Screen.width/4, Screen.width/7), later_Button);
			
				if (GUI.Button(new Rect(Screen.width-Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7), "OK") ) {
					
					Debug.Log("OK button");
					
					exit=true;
					
					StartCoroutine(callAdsBeforeNextScene());

					UM_ShareUtility.FacebookShare(shareFB.rateLink);
				}

				GUI.DrawTexture(new Rect(Screen.width-Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7), ok_Button);

			}


			// Set on every OnGUI call, then replaced once exit is true.
			text="THANKS for using this app.\n\nIs it useful?\nSHARE to friends?";
			
			if(exit){
				text="Please wait 1 second.";
			}
			
			GUI.skin.box.normal.textColor=Color.white;
			
			GUI.skin.box.fontStyle=FontStyle.Normal;
			
			GUI.skin.box.alignment=TextAnchor.MiddleCenter ;
			
			// With a base of 40: a height of 1000 gives 30, 1920 gives 50, and 2400 gives 60,
			// because the last test is a separate if, not an else if.
			GUI.skin.box.fontSize=40;
			
			if (Screen.height<1100) {
				
				GUI.skin.box.fontSize=GUI.skin.box.fontSize-10;
				
			}else if (Screen.height>1700) {

				GUI.skin.box.fontSize=GUI.skin.box.fontSize+10;
				
			}  if (Screen.height>2300) {
				
				GUI.skin.box.fontSize=GUI.skin.box.fontSize+10;
				
			}
			
			// Centred in the middle third of the screen, with a 1/20-width margin on each side.
			GUI.Box (new Rect(Screen.width/20,Screen.height/3,Screen.width-2*Screen.width/20,Screen.height/3), text);
			
		}
		
	}
	
	
	 
	/// <summary>
	/// Returns early once exit is set, so repeated OnGUI calls cannot trigger a second load.
	/// </summary>
	void LoadToNextScene(){
		
		if (exit)
			return;
		
		exit=true;
		
		
		
		
		
		
		Debug.Log("last_loaded_level =="+last_loaded_level.ToString());
		
		if(last_loaded_level==0){
			
			Debug.Log("last_loaded_level 000 "+last_loaded_level.ToString());

			Application.LoadLevel ((int)Base_Script.Scenes.Menu);
		}else{
			
			Debug.Log("last_loaded_level 11111 "+last_loaded_level.ToString());

			Application.LoadLevel ((int)Base_Script.Scenes.Lesson);
		}
		
		last_loaded_level=0;
		
		Debug.Log( " RESET last_loaded_level =="+last_loaded_level.ToString());
		
		
		
	}
	
	/// <summary>
	/// Static, but it still needs a MonoBehaviour to start it. The one-second delay uses scaled
	/// game time.
	/// </summary>
	public static IEnumerator callAdsBeforeNextScene(){
		
		yield return new WaitForSeconds(1f);
		
		if(last_loaded_level==0){

			Debug.Log("last_loaded_level 000 "+last_loaded_level.ToString());
			
			Application.LoadLevel ((int)Base_Script.Scenes.Menu);
			
		}else{
			
			Debug.Log("last_loaded_level 11111 "+last_loaded_level.ToString());
			
			Application.LoadLevel ((int)Base_Script.Scenes.Lesson);
		}

		last_loaded_level=0;

		
		
	}
	

	
	
	
}
