/*
 * Runs the home-screen menu of the app: Start loads textures and preloads ads, Update handles the
 * back key and touch-drag scrolling, and OnGUI redraws the whole screen every GUI pass. OnGUI
 * draws the background and title, then exactly one of four panels: the exit popup, the
 * internet-required notice, the scrollable help text, or the main menu buttons. The three flags
 * exitPopUp, askInternet and isHelp pick the panel; menu buttons set them and the back key or BACK
 * buttons clear them. A blink coroutine, started once from Update, advances the shared toBlink
 * counter that OnGUI reads to decide whether to draw cross-promotion.
 */
using UnityEngine;
using System.Collections;
using UnityAndroidTTSPlugin;

/// <summary>
/// Most layout values are fractions of the current screen size, so one layout scales across
/// devices; font sizes use fixed steps chosen by screen height.
/// </summary>
public class shareFB : MonoBehaviour {

	/// <summary>
	/// Seconds counter written by blink, from 0 up to 299 and then left at 299; static, so every
	/// instance and every scene sees the same value.
	/// </summary>
	public static int toBlink;
	/// <summary>
	/// Static flag that every menu navigation here resets to false before loading another scene.
	/// </summary>
	public static bool shownMoreGamesRight;
		
	private Texture BG;
	private Texture title;
    private Texture start;
    private Texture practice; 
	private Texture test;
    private Texture talkit;   
	private Texture howto;   
    private Texture writing;   
	private Texture more;
	private Texture quit;
	private Texture ok;
	private Texture back;
	private Texture rate;

	/// <summary>
	/// Store page opened by the RATE button in the help panel and also passed as the link to the
	/// like/share button.
	/// </summary>
	public static string rateLink = "https://play.google.com/store/apps/details?id=com.examplestudio.EnglishForOfficeStaff";
	
	/// <summary>
	/// OnGUI tests exitPopUp first, then askInternet, then isHelp, so if more than one is set the
	/// earlier one is drawn.
	/// </summary>
	private bool exitPopUp = false;
	private bool isHelp = false;
	private bool askInternet = false;

	/// <summary>
	/// Shared between the touch drag in Update and the help scroll view in OnGUI, so a finger drag
	/// moves the help text.
	/// </summary>
	private Vector2 scrollPosition = Vector2.zero;
	
	/// <summary>
	/// Computed once when the component is created, not on resize; on a 1080x1920 screen this is
	/// 1920*3/10 = 576, the top of the first button row.
	/// </summary>
	private int startButtonY = UnityEngine.Screen.height*3/10;
	
	private Texture like_Button = null;
	private int overLap =  UnityEngine.Screen.width/20;
	/// <summary>
	/// Bottom row of buttons; on 1080x1920 it is 1920*6.5/8 + 1920/40 = 1560 + 48 = 1608.
	/// </summary>
	private float global_button_pos_y = (float)(UnityEngine.Screen.height*6.5/8 + UnityEngine.Screen.height/40);
	/// <summary>
	/// width/7 is integer division before conversion, so 1080 gives 154, not 154.29.
	/// </summary>
	private float global_button_height = UnityEngine.Screen.width/7;
	
	public GUISkin FB_Skin;
    public GUISkin Normal_Skin;


	/// <summary>
	/// Set only when the device is online at Start and the banner-style ad load was requested.
	/// </summary>
	private bool ads_loaded = false;

	/// <summary>
	/// Lets Update start the blink coroutine on the first frame only; it is set to false right
	/// after.
	/// </summary>
	private bool callBlink = true;

	// Use this for initialization
	private void Start () {
		
		//define textures
		BG = (Texture)Resources.Load("GUI/BG_5");
		// Each texture comes from a Resources folder path; a missing asset yields null and the
		// cast keeps it null.
		title = (Texture)Resources.Load("GUI/title");
		start = (Texture)Resources.Load("GUI/start");
		practice = (Texture)Resources.Load("GUI/practice");
		test = (Texture)Resources.Load("GUI/test");
		talkit = (Texture)Resources.Load("GUI/talkit");
		howto = (Texture)Resources.Load("GUI/howto");
		writing = (Texture)Resources.Load("GUI/writing");
		more = (Texture)Resources.Load("GUI/more");
		quit = (Texture)Resources.Load("GUI/quit");
		ok = (Texture)Resources.Load("GUI/ok");
		back = (Texture)Resources.Load("GUI/back");
		rate = (Texture)Resources.Load("GUI/rate");
		
		like_Button = (Texture)Resources.Load("like");

        // The shared promo counter is bumped here and each time a panel opens or closes, so it
        // changes on every screen change.
        global.randomPromo ++;
		
		// Ad loading and video caching need a network, so they are skipped offline; the
		// interstitial request below runs either way.
		if(Application.internetReachability != NetworkReachability.NotReachable)
        {
            StartApp.StartAppWrapper.loadAd();
            ads_loaded = true;
			AppnextVideoAndroid.cacheInterstitial(_Monetization_Script.lessons, 0);
        }

        // Requested now so it is ready when the Quit button later calls ShowInterstitial.
        GoogleMobileAdsScript.advertise.RequestInterstitial();
	}
	
    // Update is called once per frame
    private void Update () {
		// Deferred to Update so the coroutine starts once, after Start has finished.
		if(callBlink)
		{
			StartCoroutine (blink());
			callBlink = false;	
		}

        // The Android back key maps to Escape; it closes whichever panel is open by clearing all
        // three flags at once, and does nothing on the main menu.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Check if Back was pressed this frame
            if (exitPopUp || isHelp || askInternet)
            {
                exitPopUp = isHelp = askInternet = false;
                global.randomPromo ++;
            }
        }
			
		// Only the first touch counts, and only while it lies in the left four fifths of the
		// screen, so the right-hand scrollbar can still be dragged directly.
		if(Input.touchCount > 0){
            var touch = Input.GetTouch(0);
            if(touch.position.x < UnityEngine.Screen.width*4/5){
			    if(touch.position.y > UnityEngine.Screen.height*1/8)
			    {
                    // Touch y counts from the bottom; on a 1080x1920 screen a drag counts when x <
                    // 864 and 240 < y < 1560. Each frame's finger movement is scaled by 1.5, so a
                    // 20-pixel upward move adds 30 to the scroll offset.
                    if(touch.position.y < UnityEngine.Screen.height*6.5/8)
    			    	if (touch.phase == TouchPhase.Moved) {
    				    	// Get movement of the finger since last frame
    				    	var touchDeltaPosition = touch.deltaPosition;
    					
    					    // Move Scroll
    					    scrollPosition.y += touchDeltaPosition.y * 1.5f;
    				    }
			    }
            }
        }
					
	}
	
	/// <summary>
	/// Window callback used by GUI.Window for the exit popup; rectangles here are relative to the
	/// window, not the screen.
	/// </summary>
	private void popUpActions (int id){
		// Base 40 is reduced to 25 below 1100 pixels of height and raised to 50 above 1700, so
		// mid-size screens keep 40.
		GUI.skin.button.fontSize = 40;
		
		if(UnityEngine.Screen.height < 1100)
			GUI.skin.button.fontSize -= 15;
		
		if(UnityEngine.Screen.height > 1700)
			GUI.skin.button.fontSize += 10;
		
		// The button is drawn first for its click and the texture is drawn on the same rectangle
		// afterwards, so the image covers the button's own look; the same pattern repeats for
		// every text button here.
		if(GUI.Button(new Rect(UnityEngine.Screen.width/16,UnityEngine.Screen.height/8,UnityEngine.Screen.width/4,UnityEngine.Screen.height/10),"Quit")){
			Application.Quit();
		}
		GUI.DrawTexture(new Rect(UnityEngine.Screen.width/16,UnityEngine.Screen.height/8,UnityEngine.Screen.width/4,UnityEngine.Screen.height/10),quit);
			
		if(GUI.Button(new Rect(UnityEngine.Screen.width*7/16,UnityEngine.Screen.height/8,UnityEngine.Screen.width/4,UnityEngine.Screen.height/10),"OK")){
            Application.OpenURL("https://www.facebook.com/examplebizpage");
		}
		GUI.DrawTexture(new Rect(UnityEngine.Screen.width*7/16,UnityEngine.Screen.height/8,UnityEngine.Screen.width/4,UnityEngine.Screen.height/10),ok);
	}
	
	/// <summary>
	/// Runs several times per frame and keeps no layout between calls, so every rectangle and font
	/// size is recomputed on each call.
	/// </summary>
	private void OnGUI () {
		GUI.skin = FB_Skin;
		
		//background
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),BG);
		
		//title
		GUI.DrawTexture(new Rect(0,0,UnityEngine.Screen.width,UnityEngine.Screen.height/3 - UnityEngine.Screen.height/20), title);

        // Each panel switches to Normal_Skin for its text and restores FB_Skin at its end, so the
        // shared like button below always uses FB_Skin.
        if (exitPopUp)
        {
            GUI.skin = Normal_Skin;
            GUI.skin.window.fontSize = 35;
            if(UnityEngine.Screen.height < 1100)
                GUI.skin.window.fontSize -= 10;
            if(UnityEngine.Screen.height > 1700)
                GUI.skin.window.fontSize += 10;
            if(UnityEngine.Screen.height > 2300)
                GUI.skin.window.fontSize += 10;
            // Window font is 35, minus 10 below 1100 pixels high, plus 10 above 1700 and another
            // 10 above 2300, so a 2400-pixel screen gets 55.
            GUI.Window(0,new Rect(UnityEngine.Screen.width/8,UnityEngine.Screen.height*3/8,UnityEngine.Screen.width*6/8,UnityEngine.Screen.height/4),popUpActions,"Learn more English?\nNEW+FREE everyday!");
            GUI.skin = FB_Skin;
        }
        else if(askInternet)
        {
            GUI.skin = Normal_Skin;
            string message = "Internet connection is required to continue.\n\nThanks for connecting first.";

            GUI.skin.box.normal.textColor = Color.white;
            GUI.skin.box.fontStyle = FontStyle.Normal;
            GUI.skin.box.alignment = TextAnchor.MiddleCenter;
            GUI.skin.box.fontSize = 35;
            if (UnityEngine.Screen.height < 1100)
                GUI.skin.box.fontSize -= 10;
            if (UnityEngine.Screen.height > 1700)
                GUI.skin.box.fontSize += 10;
            if (UnityEngine.Screen.height > 2300)
                GUI.skin.box.fontSize += 10;

            // Box centred in the middle third of the screen with a margin of one twentieth of the
            // width on each side.
            GUI.Box(new Rect (UnityEngine.Screen.width/20, UnityEngine.Screen.height/3, UnityEngine.Screen.width - 2*UnityEngine.Screen.width/20, UnityEngine.Screen.height/3),message);    

            GUI.skin.button.fontSize = 40;

            if (UnityEngine.Screen.height < 1100)
                GUI.skin.button.fontSize -= 10;

            if (UnityEngine.Screen.height > 1700)
                GUI.skin.button.fontSize += 10;

            // BACK only clears askInternet and returns to the main menu; the texture is drawn over
            // it afterwards.
            if(GUI.Button(new Rect (0,global_button_pos_y,UnityEngine.Screen.width/4,UnityEngine.Screen.width/7),"BACK")){
                askInternet = false;
                global.randomPromo ++;
            }
            GUI.DrawTexture(new Rect (0,global_button_pos_y,UnityEngine.Screen.width/4,UnityEngine.Screen.width/7),back);

            GUI.skin = FB_Skin;
        }
        else if (isHelp)
        {
            GUI.skin = Normal_Skin;
            // Scrollbar width scales with screen width from 35 pixels at 480 wide; 1080 wide gives
            // 35*1080/480 = 78 after integer division.
            int scroll_width = 35*UnityEngine.Screen.width/480;
            string help = "Thanks for\ndownloading this app.\n\nWe developed it to help you quickly learn English for daily conversations in business.\n\nHOW TO USE\n\nThis app provides 6 LESSONS, which correspond to essential topics of daily business conversations.\nEach lesson contains KEY VOCABULARY and SENTENCES frequently used for common conversations in daily business.\n\nTouch on 'LESSONS' button on main screen to begin.\nTouch on desired lesson to start learning it.\nTouch on 'NEXT' button to go through common situations within a lesson.\n" +
                "Touch on 'PREV.' button to go back to previous situation within a lesson.\nTouch on 'SPEAK' button to listen sentences of current situation on the screen.\nTouch on 'VOCABULARY' button to switch to vocabulary learning mode.\nTouch on 'SENTENCES' button to switch back to sentences learning mode.\n\nPress backkey to go back to previous screen at any time.\n\nPRACTICE part on main menu allows you to practice essential sentences one by one.\n\nTEST part on main menu allows you to test essential sentences you have learned in LESSONS and PRACTICE.\n\nWRITING part on main menu allows you to practice listening and writing essential sentences you have learned in LESSONS.\n\nFeature SPEAK FLUENTLY on main menu allows you to practice speaking any vocabulary or sentences you want.\n\nTO LEARN EFFECTIVELY\n\nYou should spend at least 15 minutes everyday to learn any lessons you want.\n" +
                "Try to recognize and understand all key words and sentences. They are frequently used and a must for you to understand and speak English fluently in daily business conversations.\n\nYou should also try to use parts PRACTICE and TEST as much as you can. They will help you understand and use COMPLETE SENTENCES for real business conversations in English.\n\nUse feature SPEAK FLUENTLY to practice speaking your own vocabulary and sentences as well.\n\nIf you think this app useful, thanks for encouraging us by giving a 5 stars rating by touching on 'RATE' button below and sharing to friends by touching on 'SHARE' button.\n\nAny feedbacks are more than welcome at:\nfeedback@studio.example\n\nDeveloped by Example Studio.\n\nVersion 1.2.8";
            GUI.skin.box.normal.textColor = Color.white;
            GUI.skin.box.fontStyle = FontStyle.Normal;
            GUI.skin.box.alignment = TextAnchor.MiddleCenter;
            GUI.skin.verticalScrollbar.fixedWidth = scroll_width;
            GUI.skin.verticalScrollbarThumb.fixedWidth = scroll_width;
            // The area starts one third down the screen and is 7/15 of the screen tall; the scroll
            // view is 4 pixels narrower than the area.
            GUILayout.BeginArea(new Rect (UnityEngine.Screen.width/20, UnityEngine.Screen.height/3, UnityEngine.Screen.width - 2*UnityEngine.Screen.width/20, UnityEngine.Screen.height*7/15));
            scrollPosition = GUILayout.BeginScrollView(scrollPosition, false, false, GUILayout.Width(UnityEngine.Screen.width - 2*UnityEngine.Screen.width/20-4), GUILayout.Height(UnityEngine.Screen.height*7/15));

            GUI.skin.box.fontSize = 35;
            if (UnityEngine.Screen.height < 1100)
                GUI.skin.box.fontSize -= 10;
            if (UnityEngine.Screen.height > 1700)
                GUI.skin.box.fontSize += 10;
            if (UnityEngine.Screen.height > 2300)
                GUI.skin.box.fontSize += 10;
            GUILayout.Box(help);
            GUILayout.EndScrollView();
            GUILayout.EndArea();
            GUI.skin.button.fontSize = 40;

            if (UnityEngine.Screen.height < 1100)
                GUI.skin.button.fontSize -= 10;

            if (UnityEngine.Screen.height > 1700)
                GUI.skin.button.fontSize += 10;

            // After the height steps, 15 more is taken off, so a 1920-pixel screen ends at 40 + 10
            // - 15 = 35 for BACK and RATE.
            GUI.skin.button.fontSize -= 15;


            if (GUI.Button(new Rect (0,global_button_pos_y,UnityEngine.Screen.width/4,UnityEngine.Screen.width/7),"BACK")){
                isHelp = false;
                global.randomPromo ++;
            }
            GUI.DrawTexture(new Rect (0,global_button_pos_y,UnityEngine.Screen.width/4,UnityEngine.Screen.width/7), back);
            
            // RATE sits at the right edge of the bottom row, mirroring BACK on the left.
            if (GUI.Button(new Rect (UnityEngine.Screen.width - UnityEngine.Screen.width/4,global_button_pos_y,UnityEngine.Screen.width/4,UnityEngine.Screen.width/7),"RATE")){
                Application.OpenURL(rateLink);
            }
            GUI.DrawTexture(new Rect (UnityEngine.Screen.width - UnityEngine.Screen.width/4,global_button_pos_y,UnityEngine.Screen.width/4,UnityEngine.Screen.width/7), rate);

            GUI.skin = FB_Skin;
        }
        else
        {
            //buttons
            if(GUI.Button(new Rect(0,startButtonY,UnityEngine.Screen.width/2, UnityEngine.Screen.height/8),start))
            {
                // Stops the blink coroutine before leaving; toBlink keeps its last value because
                // it is static.
                StopAllCoroutines();
                if(shownMoreGamesRight){
                    shownMoreGamesRight = false;
                }
                AppnextVideoAndroid.cacheInterstitial(_Monetization_Script.lessons, 0);
                Application.LoadLevel("Categories");
            }
            
            if(GUI.Button(new Rect(UnityEngine.Screen.width/2,startButtonY,UnityEngine.Screen.width/2,UnityEngine.Screen.height/8),practice))
            {
                // Practice, Test, Writing and HowToTalkIt all follow this pattern: offline they
                // show the internet notice and stay here; online they cache a video interstitial
                // for the target section and load its scene.
                if(Application.internetReachability == NetworkReachability.NotReachable)
                {
                    askInternet = true;
                    global.randomPromo ++;
                }
                else
                { 
                    if(shownMoreGamesRight){
                        shownMoreGamesRight = false;
                    }
                    AppnextVideoAndroid.cacheInterstitial(_Monetization_Script.practice, 0);
                    Application.LoadLevel("Practice");
                }
            }
            
            //2
            if(GUI.Button(new Rect(0,startButtonY + UnityEngine.Screen.height/8,UnityEngine.Screen.width/2,UnityEngine.Screen.height/8), test))
            {
                if(Application.internetReachability == NetworkReachability.NotReachable)
                {
                    askInternet = true;
                    global.randomPromo ++;
                }
                else
                {
                    if(shownMoreGamesRight){
                        shownMoreGamesRight = false;
                    }
                    AppnextVideoAndroid.cacheInterstitial(_Monetization_Script.test, 0);
                    Application.LoadLevel("Test");
                }
            }
            
            if(GUI.Button(new Rect(UnityEngine.Screen.width/2,startButtonY + UnityEngine.Screen.height/8,UnityEngine.Screen.width/2,UnityEngine.Screen.height/8),howto))
            {
                // Scroll offset is reset only when help is opened from closed, so a repeated press
                // does not jump the text back to the top.
                if(!isHelp)
                    scrollPosition = Vector2.zero;
                isHelp = true;
                global.randomPromo ++;
            }
            
            //3
            if(GUI.Button(new Rect(0,startButtonY + 2*UnityEngine.Screen.height/8,UnityEngine.Screen.width/2,UnityEngine.Screen.height/8), writing))
            {
                if(Application.internetReachability == NetworkReachability.NotReachable)
                {
                    askInternet = true;
                    global.randomPromo ++;
                }
                else
                {
                    if(shownMoreGamesRight){
                        shownMoreGamesRight = false;
                    }
                    // Both Writing and HowToTalkIt pass the speak value to the cache call.
                    AppnextVideoAndroid.cacheInterstitial(_Monetization_Script.speak, 0);
                    Application.LoadLevel("Writing");
                }
            }
            
            if(GUI.Button(new Rect(UnityEngine.Screen.width/2,startButtonY + 2*UnityEngine.Screen.height/8,UnityEngine.Screen.width/2,UnityEngine.Screen.height/8), more))
            {
                Application.OpenURL("https://www.facebook.com/examplebizpage");
            }
            
            //4
            if(GUI.Button(new Rect(0,startButtonY + 3*UnityEngine.Screen.height/8,UnityEngine.Screen.width, UnityEngine.Screen.height/8), talkit))
            {
                if(Application.internetReachability == NetworkReachability.NotReachable)
                {
                    askInternet = true;
                    global.randomPromo ++;
                }
                else
                {
                    if(shownMoreGamesRight){
                        shownMoreGamesRight = false;
                    }
                    AppnextVideoAndroid.cacheInterstitial(_Monetization_Script.speak, 0);
                    Application.LoadLevel("HowToTalkIt");
                }
            }

            if(GUI.Button(new Rect(0,global_button_pos_y,UnityEngine.Screen.width/4,UnityEngine.Screen.width/7),quit))
            {
                exitPopUp = true;
                // Minutes since the time stored in _Monetization_Script.lastTime decide whether a
                // full-page ad is shown on Quit.
                span = System.DateTime.Now.Subtract(_Monetization_Script.lastTime);
                global.randomPromo ++;
                // With the threshold of 2, a gap of 3.5 minutes shows the interstitial and 1.9
                // minutes does not; the popup opens either way.
                if (span.TotalMinutes > full_page_exit_minutes_threshold)
                {
                    GoogleMobileAdsScript.advertise.ShowInterstitial();
                }
        
            }
        }
		
		//like-center of screen
		if(GUI.Button(new Rect(UnityEngine.Screen.width/4,global_button_pos_y,UnityEngine.Screen.width/2,global_button_height),like_Button))
		{
			// Shares the store link, so the button is drawn outside the panel branches and stays
			// active under every panel.
			UM_ShareUtility.FacebookShare(rateLink);
		}
		
		//CrossPromo
		if(toBlink%20!=3 && toBlink%20!=5)
            global.crossPromo();
	}

    /// <summary>
    /// Sets toBlink to 0, 1, ... 299 one second apart, then ends. OnGUI skips cross-promotion
    /// whenever toBlink mod 20 is 3 or 5, for example at 23 or 25 seconds, which makes the promo
    /// blink off twice every 20 seconds; after the loop ends it stays at 299, whose remainder 19
    /// keeps the promo drawn.
    /// </summary>
    static public IEnumerator blink()
    {
		for(int i = 0; i < 300; i++){
			toBlink = i;
			yield return new WaitForSeconds(1.0f);
		}
    }

    /// <summary>
    /// Filled only when Quit is pressed and read straight after, so its value between presses is
    /// not used.
    /// </summary>
    private System.TimeSpan span;
    /// <summary>
    /// Minutes that must pass since lastTime before pressing Quit shows a full-page ad; the
    /// comparison is strict, so exactly 2 minutes does not.
    /// </summary>
    private int full_page_exit_minutes_threshold = 2;
}
