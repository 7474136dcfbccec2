/*
 * Runs a listen-and-type exercise: an information page comes first, then the app speaks a random
 * English sentence through the Android text-to-speech plugin, the user types what they heard on
 * the touch keyboard, and the app shows the correct text for comparison. Start loads the GUI
 * textures, starts the interstitial and initializes TTS, and the plugin reports back through
 * OnTTSInit and the speech callbacks, which it finds by this object's name. OnGUI redraws
 * everything each frame from two fields: state selects the info page or the practice page, and
 * writing_state selects listening, typed or checked, and its buttons move between these values.
 * Update handles the back key, the banner request while online, and touch-drag scrolling of the
 * info text. The phrase array must be loaded before random_phrase and Start_Speaking read it.
 */
using UnityEngine;
using UnityAndroidTTSPlugin;
public class Writing_Script : MonoBehaviour {
		
	/// <summary>
	/// Textures in this block are loaded from Resources/GUI in Start and drawn over the buttons and
	/// backgrounds in OnGUI.
	/// </summary>
	private Texture BG; 
	private Texture title; 
	public GUISkin FB_Skin; 
	public GUISkin Normal_Skin; 
	private Texture next; 
	private Texture check; 
	private Texture skip; 
	private Texture input;
	private Texture speak;
	private Texture speak_1;
	private Texture speak_2;
	private Texture speak_3;
	private Texture stop;
	private Texture vocabulary;
	private Texture sentences;
	private Texture practice_writing;
	private Texture request_feature;
	private string hint_sentence = "Touch SPEAK to listen again. Touch INPUT to write what you listened.";
	/// <summary>
	/// Shown in the hint box while writing_state is 1, after INPUT has been pressed.
	/// </summary>
	private string hint_sentence_2 = " Touch INPUT to re-write your sentence. Touch CHECK to compare with correct sentence.";
	/// <summary>
	/// Also used as a sentinel: while input_sentence equals this text, nothing has been typed, so
	/// the right button offers SKIP instead of CHECK.
	/// </summary>
	private string default_sentence = "Your sentence will be here.";
	private int number_speak = 1;
	private string input_sentence = string.Empty;
	private Texture speech_rate;
	
	/// <summary>
	/// Top edge of the bottom button row, computed once when the component is created. For example,
	/// with a height of 1280 it is 1040.
	/// </summary>
	private float global_button_pos_y = Screen.height * 6.5f / 8;
	/// <summary>
	/// Shared by the touch drag in Update and the info scroll view in OnGUI, so dragging a finger
	/// moves the GUILayout scroll view.
	/// </summary>
	private Vector2 scrollPosition = Vector2.zero;
	string[] vocas;
	string[] phrases;
	bool are_long_sentences = false;
	static int total_phrases = 35;
	static int total_phrases_long = 30;
	AudioClip[] audios;
	
	/// <summary>
	/// Index into phrases. random_phrase sets it, Start_Speaking speaks it and the checked view
	/// displays it, so all three refer to the same sentence.
	/// </summary>
	int current_correct_phrase;	
	
	/// <summary>
	/// The keyboard is opened by INPUT and polled each OnGUI pass while keyboard_called is true.
	/// </summary>
	TouchScreenKeyboard keyboard;
	bool keyboard_called = false;
	
	/// <summary>
	/// 0 means listening and nothing has been entered yet, 1 means INPUT has been pressed, 2 means
	/// CHECK has been pressed and the correct sentence is shown.
	/// </summary>
	int writing_state = 0;
	/// <summary>
	/// 0 shows the information page and 1 shows the practice page. GoToAction switches from 0 to 1.
	/// </summary>
	int state = 0;
	/// <summary>
	/// Also a sentinel: while offline, OnGUI writes this into input_sentence, SPEAK does nothing
	/// while it is there, and INPUT opens an empty keyboard instead of prefilling it.
	/// </summary>
	string need_connect_sentence = "Application can not speak without internet connection.\n\nThanks for checking your internet connection first."; 
	
	/// <summary>
	/// Holds the skin's button font size at the start of each page draw, so the size can be
	/// restored after the buttons are drawn.
	/// </summary>
	private int origin_font_size;
	
	// ------------------------------------------------------------------------
    // Initialize the Plugin
    // ------------------------------------------------------------------------
    void Start()
    {
		BG = Resources.Load("GUI/BG_5", typeof(Texture)) as Texture;	
		title = Resources.Load("GUI/writing", typeof(Texture)) as Texture;
		next = Resources.Load("GUI/next", typeof(Texture)) as Texture;
		check = Resources.Load("GUI/check", typeof(Texture)) as Texture;
		skip = Resources.Load("GUI/skip", typeof(Texture)) as Texture;
		input = Resources.Load("GUI/input", typeof(Texture)) as Texture;
		speak = Resources.Load("GUI/speak", typeof(Texture)) as Texture;
		speak_1 = Resources.Load("GUI/speak_1", typeof(Texture)) as Texture;
		speak_2 = Resources.Load("GUI/speak_2", typeof(Texture)) as Texture;
		speak_3 = Resources.Load("GUI/speak_3", typeof(Texture)) as Texture;
		stop = Resources.Load("GUI/stop", typeof(Texture)) as Texture;
		vocabulary = Resources.Load("GUI/vocabulary", typeof(Texture)) as Texture;
		sentences = Resources.Load("GUI/sentences", typeof(Texture)) as Texture;
		practice_writing = Resources.Load("GUI/practice_writing", typeof(Texture)) as Texture;
		request_feature = Resources.Load("GUI/request_feature", typeof(Texture)) as Texture;
		speech_rate = Resources.Load("GUI/speech_rate", typeof(Texture)) as Texture;
		
		// Records 5 in a static field of _Monetization_Script before requesting its interstitial.
		_Monetization_Script.last_loaded_level = 5;
		
		_Monetization_Script.loadInterstitial();	
		
		// Any exception from plugin initialization is swallowed, so the scene still runs, and
		// every later TTS call is wrapped the same way.
		try
		{
			// The plugin is given this GameObject's name and the method name OnTTSInit, and
			// reports the result as a numeric string.
			TTSManager.Initialize(name, "OnTTSInit");
		}
		catch(System.Exception)
		{
		}
    }
    
    // ------------------------------------------------------------------------
    // Callback to receive the results of the intialization
    // ------------------------------------------------------------------------
    void OnTTSInit(string message)
    {
        // int.Parse throws on a message that is not a number, and this callback has no try block
        // around it.
        int code = int.Parse(message);

        switch (code)
        {
        case (int) TTSManager.MessageStatus.STATUS_SUCCESS:
            // On success, only the locale names are kept, one entry per available language, in the
            // plugin's order.
            System.Collections.Generic.List<TTSManager.Locale> locales = TTSManager.GetAvailableLanguages();

            _localeStrings = new string[locales.Count];
            for (int i = 0; i < _localeStrings.Length; ++i)
            {
                _localeStrings[i] = locales[i].Name;
            }
            break;

        case (int) TTSManager.MessageStatus.STATUS_ERROR:
            // Failure is only recorded here. The plugin's status codes other than success and
            // error are ignored.
            _initializeError = true;
            break;

        default:
            break;
        }
    }
	
	void OnDestroy()
    {
		// The banner flag is a shared static. Clearing it after closing the banner lets the banner
		// be requested again the next time a script sees the flag as false.
		if(Call_StartApp_Ads.ad_called)
		{
			_Monetization_Script.closeBanner();
			Call_StartApp_Ads.ad_called = false;
		}
		
        // Shutdown runs when the scene is left, including through Application.LoadLevel from STOP
        // or the back key.
        try
		{
			TTSManager.Shutdown();
		}
		catch(System.Exception)
		{
		}
    }
	
	   /// <summary>
    /// Callback function when the speech is completed.
    /// </summary>
    /// <param name="id">Speak id</param>
    void OnSpeechCompleted(string id)
    {
        // Speak passes this method's name along with the id, so the id logged here is the
        // "speech_N" string built in Start_Speaking.
        Debug.Log("Speech '" + id + "' is complete.");
    }

    /// <summary>
    /// Callback function when the synthesis of a speech is completed.
    /// </summary>
    /// <param name="id">Speak id</param>
    void OnSynthesizeCompleted(string id)
    {
        Debug.Log("Synthesize of speech '" + id + "' is complete.");
    }
	
	void OnApplicationPause(bool pauseStatus) 
	{
	   // Speech is stopped when the app goes to the background. Nothing is restarted on resume, so
	   // the user presses SPEAK again.
	   if (pauseStatus == true) 
		{
			TTSManager.Stop();
		}
	}
	
	
	/// <summary>
	/// Incremented before each Speak call, so the first utterance gets the id "speech_1".
	/// </summary>
	private int _speechId = 0;
    private int _selectedLocale = 0;
    /// <summary>
    /// Set only when initialization reports an error.
    /// </summary>
    private bool _initializeError = false;
    private string[] _localeStrings;
	
	
    float _pitch = 1.0f;
    /// <summary>
    /// Bound to the horizontal scrollbar on the practice page and sent to the plugin only when
    /// Start_Speaking runs, so a changed rate takes effect on the next utterance.
    /// </summary>
    float _speechRate = 1.0f;
	
	
	void Update()
	{
        
				
		// On Android the Back key arrives as KeyCode.Escape, so Back leaves this scene the same
		// way as the STOP button.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
				Application.LoadLevel("Monetization");
		}
		
		
		// The banner is requested at most once while the shared flag stays true. If the device is
		// offline, the request waits until a frame where it is reachable.
		if(Application.internetReachability != NetworkReachability.NotReachable) 
		{
			if(!Call_StartApp_Ads.ad_called)
			{	
				_Monetization_Script.callBanner();
		
				Call_StartApp_Ads.ad_called = true;	
			}
		}
		
        	
		// Only the first touch is used. Touch positions have their origin at the bottom left, so
		// this region runs from an eighth of the height up to 6.5/8 of the height, excluding the
		// right fifth of the width.
		if (Input.touchCount > 0) 
		{
			Touch touch_input = Input.GetTouch(0);
			
			if (touch_input.position.x < Screen.width*4/5) 
			{
				
	            if (touch_input.position.y > Screen.height*1/8) 
				{
					
					if(touch_input.position.y < Screen.height*6.5f/8) 
					{	
		                if(touch_input.phase == TouchPhase.Moved) 
						{
								// Scrolling moves 1.5 pixels per pixel of finger movement. For
								// example, a 20-pixel upward drag adds 30 to scrollPosition.y,
								// which scrolls the content upward with the finger.
								scrollPosition.y += touch_input.deltaPosition.y * 1.5f;
			            }
					}
					
				}
			}
		}			
			
	}
	
	void OnGUI () 
	{
				
		// Background and title are drawn first in every state, so all later controls appear over
		// them.
		GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height), BG);
		
		GUI.DrawTexture (new Rect(0, 0,Screen.width, Screen.height/5), title);
		
		
		if(state == 0)
		{
			// Font sizes below are written into Normal_Skin itself and set from fixed values on
			// every pass, so they do not build up from frame to frame.
			GUI.skin = Normal_Skin;
			
			int scroll_width = 35*Screen.width/480;

			string info_content = "INFORMATION\n\nThis part will allow you to practice listening and writing essential sentences you have learned in LESSONS.\n\nTouch on button 'PRACTICE WRITING' below to start.\n\nTouch on button 'SPEAK' to listen current sentence, then touch on button 'INPUT' to write (type) the sentence you have listened.\n\nUse horizontal scrollbar to adjust speaking speed : \nleft = slow\nright = normal.\n\nIf you don't listen anything, there may be a feature disabled on your device. Don't worry, touch on button 'CONTACT US' to let us know. We are always happy to help you immediately.\n\nOnce you have written your sentence, touch 'CHECK' button to compare your written sentence with the one you have listened.\n\nTouch 'NEXT' button to switch to next sentence for practising.\n\nTouch 'STOP' button or use 'Back key' at any time to stop practising and go back to Main Menu.";
			
			GUI.skin.box.normal.textColor = Color.white;
			GUI.skin.box.fontStyle = FontStyle.Normal;			
			GUI.skin.box.alignment = TextAnchor.MiddleCenter ;
			
			GUI.skin.verticalScrollbar.fixedWidth = scroll_width;
			GUI.skin.verticalScrollbarThumb.fixedWidth = scroll_width;
			
			GUILayout.BeginArea(new Rect(Screen.width/20, Screen.height/4, Screen.width - 2*Screen.width/20, Screen.height/2 - Screen.height/8));
			  		scrollPosition = GUILayout.BeginScrollView(scrollPosition, false, false, GUILayout.Width(Screen.width - 2*Screen.width/20 -4), GUILayout.Height(Screen.height/2 - Screen.height/8));
						    
						    // The box font size is chosen by screen height: 25 below 1100, 35 up
						    // to 1700, 45 above 1700 and 55 above 2300. For example, a height of
						    // 2400 passes both upper checks and gets 35 + 10 + 10.
						    GUI.skin.box.fontSize = 35;
						    
						    if(Screen.height < 1100)
						    {
						    	GUI.skin.box.fontSize = GUI.skin.box.fontSize - 10;
						    }							    
						    
						    
						    if(Screen.height > 1700)
						    {
						    	GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
						    }
						    	
						    
						    if(Screen.height > 2300)
						    {
						    	GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
						    }
						    		
							GUILayout.Box(info_content);
					GUILayout.EndScrollView();
		    GUILayout.EndArea(); 
						
			// The button font is saved here and restored after both buttons are drawn, so other
			// GUI code keeps its own size.
			origin_font_size = GUI.skin.button.fontSize;
		    	
		    GUI.skin.button.fontSize = 35;
		    
			    if(Screen.height < 1100)
			    {
			    	GUI.skin.button.fontSize = GUI.skin.button.fontSize - 10;
			    }
		    
		    
		    if(Screen.height > 1700)
		    {
		    	GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;
		    }		    
		    
		    // The net button size is 10 below a height of 1100, 20 up to 1700 and 30 above it. For
		    // example, a height of 1200 gives 35 - 15.
		    GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
			
			// The loading calls must come before GoToAction, because GoToAction immediately picks
			// and speaks a phrase from the array.
			if(GUI.Button (new Rect(Screen.width/6, Screen.height*5.5f/8, Screen.width*2/3, Screen.width/7), "PRAC. WRITING"))
			{
				load_data_voca();
				load_data_phrase();
				GoToAction();
			}
			
			// Each texture is drawn after its button in the same rectangle, so the image covers
			// the button text while the button still receives the click.
			GUI.DrawTexture (new Rect(Screen.width/6, Screen.height*5.5f/8, Screen.width*2/3, Screen.width/7), practice_writing);
			
			if(GUI.Button (new Rect(Screen.width/6,  Screen.height*6.5f/8, Screen.width*2/3, Screen.width/7), "REQUEST FEATURE"))
			{
				// Opens a contact page in the device browser.
				Application.OpenURL("http://learning-app.example/contact.html");
			}
			
			GUI.DrawTexture (new Rect(Screen.width/6, Screen.height*6.5f/8, Screen.width*2/3, Screen.width/7), request_feature);
			
			GUI.skin.button.fontSize = origin_font_size;
		}
		else if(state == 1)
		{
			
			GUI.skin = Normal_Skin;
			
			// The box size is 25 below a height of 1100 and 33 between 1100 and 1700. Heights of
			// exactly 1100 or 1700 match no branch and keep 40. It is 50 above 1700 and 60 above
			// 2300, and 5 less when are_long_sentences is true.
			GUI.skin.box.fontSize = 40;
		  	
		  	if(Screen.height < 1100)
		    {
		    	GUI.skin.box.fontSize = GUI.skin.box.fontSize - 15;
		    }
		    
		    if(Screen.height > 1100 && Screen.height < 1700)
		    {
		    	GUI.skin.box.fontSize = GUI.skin.box.fontSize - 7;
		    }
		    
		    if(Screen.height > 1700)
		    {
		    	GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
		    }
		    
		    
		    if(Screen.height > 2300)
		    {
		    	GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
		    }
		    
		    if(are_long_sentences)
		    {
		    	GUI.skin.box.fontSize = GUI.skin.box.fontSize - 5;
		    }	    
				
			GUI.skin.box.normal.textColor = Color.white;
			GUI.skin.box.fontStyle = FontStyle.Normal;			
			GUI.skin.box.alignment = TextAnchor.MiddleCenter; 
						
			GUI.skin.box.normal.textColor = Color.white;
			GUI.skin.box.fontStyle = FontStyle.Normal;			
			GUI.skin.box.alignment = TextAnchor.MiddleCenter; 		
			
			// While offline, the connection message replaces whatever was in input_sentence. When
			// the device is reachable again, the message is replaced by default_sentence rather
			// than by the earlier text.
			if(Application.internetReachability == NetworkReachability.NotReachable)
			{
				input_sentence = need_connect_sentence;
			}
			else
			{
				if(input_sentence == need_connect_sentence)
				{
					input_sentence = default_sentence;
				}
			}
			
			
			if(writing_state == 0)
			{
				
				
				GUI.Box (new Rect(Screen.width/20, Screen.height/4, Screen.width - 2*Screen.width/20, Screen.height/4 - Screen.height/40), hint_sentence);
				
			}
			else if(writing_state == 1)
			{
				
				
				GUI.Box (new Rect(Screen.width/20, Screen.height/4, Screen.width - 2*Screen.width/20, Screen.height/4 - Screen.height/40), hint_sentence_2);
				
			}
			else
			{
				
				// In the checked state the correct phrase and the typed sentence are shown in two
				// stacked boxes, each just under a quarter of the screen high.
				GUI.Box (new Rect(Screen.width/20, Screen.height/4, Screen.width - 2*Screen.width/20, Screen.height/4 - Screen.height/40), "CORRECT SENTENCE\n"+ phrases[current_correct_phrase]);
				
			}			
			
			
			if(writing_state == 0)
			{
				GUI.Box (new Rect(Screen.width/20, Screen.height/2, Screen.width - 2*Screen.width/20, Screen.height/4 - Screen.height/40), default_sentence);	
			}
			else
			{
				GUI.Box (new Rect(Screen.width/20, Screen.height/2, Screen.width - 2*Screen.width/20, Screen.height/4 - Screen.height/40), "YOUR SENTENCE\n" + input_sentence);
			}
		    
		    
		    // The speech-rate strip sits 3/64 of the height above the button row. For example,
		    // with a height of 1280 it starts at 980, is 40 high, and leaves a 20-pixel gap above
		    // the buttons.
		    GUI.DrawTexture(new Rect(Screen.width/20, 
										global_button_pos_y - Screen.height/16 + Screen.height/64,
										Screen.width - 2*Screen.width/20 ,
										Screen.height/32
										), speech_rate);


			
			GUI.skin.horizontalScrollbar.fixedHeight = Screen.height/32;
			GUI.skin.horizontalScrollbarThumb.fixedHeight = Screen.height/35;
			
			
			// The scrollbar has a thumb size of 0.05, with 0.6 at the left end and 1.0 at the
			// right end. Left is therefore the slowest rate this control offers.
			_speechRate = GUI.HorizontalScrollbar(new Rect(Screen.width/20, 
															global_button_pos_y - Screen.height/16 + Screen.height/64,
															Screen.width - 2*Screen.width/20 , 
															Screen.height/32
															), _speechRate, 0.05f, 0.6f, 1.0f);
			
    	
			origin_font_size = GUI.skin.button.fontSize;
    	
		    GUI.skin.button.fontSize = 40;
		    
		    if(Screen.height < 1100)
		    {
		    	GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
		    }
		    
		    
		    if(Screen.height > 1700)
		    {
		    	GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;
		    }
		    
		    // The net button size is 10 below a height of 1100, 25 up to 1700 and 35 above it.
		    GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;			
			
			// The bottom row holds four quarter-width buttons: STOP at x 0, SPEAK at a quarter,
			// INPUT at a half, and the changing SKIP, CHECK or NEXT button at three quarters.
			if(GUI.Button (new Rect(0,  
									global_button_pos_y, 
									Screen.width/4, Screen.width/7), "STOP"))
			{
					Application.LoadLevel("Monetization");
			}
			
			GUI.DrawTexture (new Rect(0,  
									global_button_pos_y, 
									Screen.width/4, Screen.width/7), stop);
			
			
			if(writing_state == 0)
			{
				
				if(GUI.Button (new Rect(Screen.width - Screen.width/4,  
									global_button_pos_y, 
									Screen.width/4, Screen.width/7), "SKIP"))
				{
					// SKIP picks a new random phrase and speaks it at once. The random choice can
					// pick the same phrase again.
					random_phrase();
					
					Start_Speaking();	
				}
				
				GUI.DrawTexture (new Rect(Screen.width - Screen.width/4,  
									global_button_pos_y, 
									Screen.width/4, Screen.width/7), skip);
				
			}
			else if(writing_state == 1)
			{
				// CHECK only appears after something other than the default text has been entered.
				// An empty keyboard result is turned back into default_sentence further down,
				// which brings SKIP back.
				if(input_sentence == default_sentence)
				{
					if(GUI.Button (new Rect(Screen.width - Screen.width/4,  
										global_button_pos_y,
										Screen.width/4, Screen.width/7), "SKIP"))
					{
						// Returning to state 0 here also brings back the default placeholder box,
						// whatever input_sentence holds.
						writing_state = 0;
						random_phrase();
					
						Start_Speaking();	
					}
				
					GUI.DrawTexture (new Rect(Screen.width - Screen.width/4,  
										global_button_pos_y, 
										Screen.width/4, Screen.width/7), skip);
				}
				else
				{
					if(GUI.Button (new Rect(Screen.width - Screen.width/4,  
										global_button_pos_y,
										Screen.width/4, Screen.width/7), "CHECK"))
					{
						writing_state = 2;
					}
				
					GUI.DrawTexture (new Rect(Screen.width - Screen.width/4,  
										global_button_pos_y, 
										Screen.width/4, Screen.width/7), check);
				}
				
			}
			else
			{
				if(GUI.Button (new Rect(Screen.width - Screen.width/4,  
									global_button_pos_y,
									Screen.width/4, Screen.width/7), "NEXT"))
				{
					writing_state = 0;
					// Clearing the typed text before the next phrase means INPUT will open an
					// empty keyboard.
					input_sentence = default_sentence;
					
					random_phrase();
					
					Start_Speaking();
				}
				
				GUI.DrawTexture (new Rect(Screen.width - Screen.width/4,  
									global_button_pos_y, 
									Screen.width/4, Screen.width/7), next);
				
			}
			
			// INPUT is hidden in the checked state, so the answer cannot be edited after the
			// correct sentence has been revealed.
			if(writing_state != 2)
			{
				if(GUI.Button (new Rect(Screen.width/2,  
									global_button_pos_y, 
									Screen.width/4, Screen.width/7), "INPUT"))
				{
					writing_state = 1;
					
					// The keyboard is prefilled only with real typed text, never with either
					// sentinel message.
					if(input_sentence != string.Empty && input_sentence != default_sentence && input_sentence != need_connect_sentence)
					{
						keyboard = TouchScreenKeyboard.Open(input_sentence);
					}
					else
					{
						keyboard = TouchScreenKeyboard.Open(string.Empty);
					}
					 
					keyboard_called = true;
					
				}
				
				GUI.DrawTexture (new Rect(Screen.width/2,  
									global_button_pos_y, 
									Screen.width/4, Screen.width/7), input);
			}
			
			// The keyboard is polled every GUI pass while it is open. Its text is copied live
			// while active, and the flag is cleared once it reports done.
			if(keyboard_called)
			{
				if(keyboard.active)
				{
					input_sentence = keyboard.text;
				}
				
				if(keyboard.done)
				{
					keyboard_called = false;
					
					// An empty result becomes the placeholder text, so the sentinel comparisons
					// above keep working.
					if(input_sentence == string.Empty)
					{
						input_sentence = default_sentence;
					}
				}
			}
			
			if(GUI.Button (new Rect(Screen.width/4,  
									global_button_pos_y, 
									Screen.width/4, Screen.width/7), "SPEAK"))
			{
				// SPEAK is ignored while the offline message is showing.
				if(input_sentence != need_connect_sentence)
				{
					Start_Speaking();		
				}
				
			}
			
			GUI.DrawTexture (new Rect(Screen.width/4,  
									global_button_pos_y, 
									Screen.width/4, Screen.width/7), speak);
			
			
			
			// Restores the button font size saved before the bottom row was drawn.
			GUI.skin.button.fontSize = origin_font_size;
		}
    }
    
	void Start_Speaking()
	{

		try
		{
            // The rate is applied right before each Speak call, so every utterance uses the
            // scrollbar's current value.
            TTSManager.SetSpeechRate(_speechRate);
            // Speaks the current phrase on the music stream and asks the plugin to call
            // OnSpeechCompleted on this object with a new id such as "speech_2".
            TTSManager.Speak(phrases[current_correct_phrase], true, TTSManager.STREAM.MUSIC, 1.0f, 0.0f, name, "OnSpeechCompleted", "speech_" + (++_speechId));
		}
		catch(System.Exception)
		{
		}		
	}
	
	void GoToAction()
	{
		// Entering the practice page always starts from the placeholder text and state 0 of
		// writing_state, which is its initial value.
		state = 1;
		
		input_sentence = default_sentence;
		
                        try
                        {
                            // English is selected only if the plugin reports it available.
                            // Otherwise the engine keeps its current language, and any exception
                            // is ignored.
                            if (TTSManager.IsLanguageAvailable(new TTSManager.Locale("English", "en")))
                            {
                                TTSManager.SetLanguage(new TTSManager.Locale("English", "en"));
                            }
                        }
                        catch (System.Exception)
                        {
                        }	
		
		random_phrase();
		
		Start_Speaking();
        }
	/// <summary>
	/// Stores a random vocabulary entry in input_sentence. vocas must have been filled by
	/// load_data_voca first.
	/// </summary>
	void random_voca()
	{
		int index = Random.Range(0, vocas.Length);
		
	
		if(index == vocas.Length)
		{
		
			index = vocas.Length - 1;
		
		}
		
		input_sentence = vocas[index];
	
	}
	
	void random_phrase()
	{	
		
		// Random.Range with integer arguments excludes the upper bound, so the index lands in 0 to
		// Length - 1. The following check also keeps it below Length.
		current_correct_phrase = Random.Range(0, phrases.Length);
	
		if(current_correct_phrase == phrases.Length)
		{
		
			current_correct_phrase = phrases.Length - 1;
		
		}
		
	}
	
	
	void load_data_voca()
	{
		// Vocabulary entries, which are assigned to vocas as one array.
		string[] voca = {
			"Appointment",
			"Appreciate",
			
			"Strict policy",
			"Working hours",			
			"Lunch break",
			"Casual clothes", 
			
			"Vacation days",
			"Expect",
			"Business card",
			"Phone number",
			"Email address",
			
			"Contact information",
			"Do this later",
			"Deadline",
			"Free up",
			
			"Complete",
			"On time",
			"Staples",
			"Supply room",
			"Labels", 
			
			"Not responding",
			"Software",
			"Application",
			"Manual",			
			
			"Company website", 
			"Review",
			"Network cable",
			"Feedback",
			
			"Do better",
			"Almost done",			
			"Pretty good", 
			"Arrange",			
			
			"Organize",
			"Cancel",
			"Brainstorming",
			"Follow up","Accurate record", "Digression", "Purpose", "Argument", "Out of time", "Schedule", "Reschedule", "Postpone", "Inconvenience", "Whole day", "Outline", "Introduce", "Colleague", "Agency", "Agenda", "Parking space", "Business trip", "Apology", "Analysis", "Recently", "Poorly", "Process", "Project", "Department", "Target", "Performance", "Perform", "Mistake", "Review", "Overall", "Clarification", "Clarify", "Option", "Basically", "Choice", "Obviously", "Proposal", "Second proposal", "Market research", "Dealing with", "Opinion", "Reject", "Disagree", "Agree", "To be honest", "Decision", "Investigate", "Confirm", "Cover", "Conclusion", "Participation", "Vote", "Abstain", "Against", "Favour", "Fantastic idea", "Comment", "Planning", "Situation", "Strategy", "Main aim", "Topic", "Talk about", "Policy", "Session", "Solution", "Objective", "Bring", "Product", "Background", "Customer", "Campaign", "Slides", "Taking notes", "Graphs", "Statistics", "Explain", "Interrupt", "Credit card", "Competitive", "Overview", "Reason", "Decline", "Serious problems", "Demonstrate", "Convince", "Percent", "Consider", "Opportunity", "Industry", "Market share", "Good news", "Bad news", "Unfortunately", "Report", "Cause", "Effect", "Result", "Despite", "Although", "Complain", "Lose", "Slow", "Ineffective", "Lack", "Improve", "Rethink", "Make sure", "Potential", "Attractive", "Mention", "Between", "Experience", "Decide", "Think about", "Approach", "Next slide", "To sum up", "Conclude", "In brief", "Advantage", "Disadvantage", "Chart", "Flow", "Ups and downs", "Volume", "Figures", "Row", "Column", "Vertical axis", "Horizontal axis", "Represent", "Rise", "Pick", "Dramatic", "Increase", "Decrease", "Stay same", "Special offers", "Estimated", "Average", "Attention", "Draw your attention", "Highlight", "Important fact", "Finally", "Briefly recap", "Recommendation", "Suggestion", "Rephrase", "Discuss", "A bit later", "Specific"
		};
	
		// Replaces the field with the new array on each call, so pressing PRAC. WRITING again
		// reloads it.
		vocas = voca;	
	}
	
	void load_data_phrase()
	{
		// Sentences to be spoken and checked. random_phrase picks from every entry with equal
		// chance.
		string[] phrase = {

			"Is there a strict policy on working hours?",
			"Are we allowed to wear casual clothes on Friday?",		
			
			"Sorry I'm late. Traffic was unusually bad today.",
			"I had a dentist appointment this morning.",			
			"Can I have your business card?",
			"Can I get your phone number or email address?",			
			"Can I do this later? When is the deadline?",
			"I will try to free up my schedule.",
			"The supply room is running low on pens.",
			"Where is the paper for the copy machine?",			
			"We need to order more paper. We're running low.",
			"Something is wrong with my computer.",
			"Is there a manual how to use this program?",
			"I can't open the file that you gave me.",
			"What version of Word are you using?",
			"Do you have a company website?",
			"Do you have an extra mouse? Mine broke.",
			"Do you have another network cable?",
			"I can't access my email right now.",
			"Is anybody else having a problem with their email?",
			"Do you know what's wrong with the printer?",
			"Who do we call to report a problem with the printer?",			
			
			"Could we schedule a time to meet next week?",
			"I'm afraid I have another appointment then.",
			"Could we postpone the meeting until Wednesday?",
			
			"We'll be discussing our strategies for increasing sales",
			"We will talk about our marketing strategy.",
			
			"Basically, I think we have two options.",
			"In my opinion, February is the best time.",
			"How do you mean, exactly?",
			"Why don't you tell us all about it?",
			"We'd suggest a limited contract to begin with.",
			"We have a proposal on the table here.",
			"I think it's a fantastic idea.",
			"I entirely agree with you.",
			"I am not so sure about that, to be honest.",
			"I don't really agree, I'm afraid.",
			"If you have no questions, I'll now end the meeting.",
			"Let's finish there, and get started on our work.",
			"That covers it all. Any last questions?",
			
			"I'm calling about the email you sent me yesterday.",
			"May I speak to John Cale, please?",			
			"Could you put me through to extension 281, please?",			
			"Oh, that's a pity. I'll try calling later.",			
			"Sorry, can you speak up a bit, please?",			
			"Could you speak a little bit more slowly, please?",
			"The email server doesn't seem to be working.",
			"Sorry, could you repeat that please?",	
			"There's a problem with our network.",
			"I should be there by 9:15 at the latest.",
			"Hope to speak to you soon. Bye.",
			"That's great, I'm glad it's nothing serious.",
			
			"Our topic today is project documentation.",
			"I'd like to talk about the future of our business.",
			"I'm here today to present our new automatic system.",
			"Let's look at the programme for the launch.",
			
			"First, I'd like you to look at this graph.",
			"This graph shows the cash flow for the last quarter.",
			"Sales went down again in 2007.",
			"Let me now highlight the most important fact.",
			
			"Let me go through my main points again.",
			"Are there any more questions?",
			"I'll be happy to answer any questions you may have.",
			
			"Could you be a bit more specific?",
			"Could you rephrase your question please?",
			"I'm afraid I don't quite understand your question.",
			
			"Well, thanks very much for listening to my talk.",
			
			"I missed the meeting. Was there anything new?",
			"Can you help me analyze the finance data?",
			"Work isn't exciting for me any more.",
			"I am doing the same thing over and over again.",
			"Can I get some feedback on my performance?",
			"What should I do better for next time?",
			"Where do you think I need to improve?",
			"When are you going to finish the design plans?",
			"Are you almost done with the technical report?",
			"Can you give me a status on your progress so far?",
			"You have two weeks to complete your new project.",
			"Do you think you can finish the marketing report by Friday?",
			"I had a hard time on my first project too.",
			"You're doing great. Keep up the good work."			
		};
		
		// Assigning this array is what random_phrase and Start_Speaking depend on, so this must
		// run before GoToAction.
		phrases = phrase;	
	}

}
