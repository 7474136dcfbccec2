/*
 * Runs a Unity scene for practising spoken English through an Android text-to-speech plugin,
 * drawing every control with the immediate-mode GUI. Start loads the textures, requests an
 * interstitial ad and starts the speech engine, which reports back later through OnTTSInit. OnGUI
 * draws the information page while state is 0; its SPEAK FLUENTLY button fills the word and phrase
 * arrays and moves to the speaking page, state 1. On that page input_sentence is filled from a
 * random word or phrase or from the touch keyboard, and Start_Speaking queues it one to three
 * times at the slider's rate. Update handles the back key, shows the banner once online and turns
 * one-finger drags into scrollPosition, which the information page's scroll view reads.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityAndroidTTSPlugin;

/// <summary>
/// The speech plugin is given this GameObject's name and callback method names as strings, so
/// OnTTSInit and OnSpeechCompleted must keep their exact names to receive its messages.
/// </summary>
public class HowToTalkIt_Script : MonoBehaviour {
	/// <summary>
	/// Loaded from Resources/GUI in Start. Each button texture is drawn right after a GUI.Button
	/// with the same Rect, so the button supplies the touch area and the texture covers its text.
	/// </summary>
	private Texture BG;
	private Texture title;
    public GUISkin FB_Skin;
    /// <summary>
    /// Assigned to GUI.skin on both pages. The font sizes, colours and scrollbar widths set in
    /// OnGUI are written into this skin's styles, so they stay in effect from one GUI call to the
    /// next.
    /// </summary>
    public GUISkin Normal_Skin;
	private Texture like;
	private Texture input;
	private Texture speak;
	private Texture speak_1;
	private Texture speak_2;
	private Texture speak_3;
	private Texture stop;
	private Texture vocabulary;
	private Texture sentences;
	private Texture speak_fluently;
	private Texture request_feature;
	private Texture speech_rate;
	/// <summary>
	/// How many times Start_Speaking says the sentence, 1 to 3. The middle button on the speaking
	/// page moves it 1 to 2 to 3 and back to 1.
	/// </summary>
	private int number_speak = 1;
	/// <summary>
	/// This notice and the one below are compared by value with input_sentence to tell a prompt
	/// from text worth speaking or editing.
	/// </summary>
	private string default_sentence = "Touch INPUT button to type or paste your vocabulary or sentence first.";
	private string need_connect_sentence = "Application can not speak without internet connection.\n\nThanks for checking your internet connection first.";
	/// <summary>
	/// The text shown in the speaking page's box and passed to the speech engine.
	/// </summary>
	private string input_sentence = string.Empty;
	/// <summary>
	/// Worked out once, when the component is created. At a height of 1920 it gives 1920 * 6.5 / 8
	/// = 1560, the top of the STOP and LIKE row. The other button rows are measured upward from it.
	/// </summary>
	private float global_button_pos_y = Screen.height * 6.5f/8;
	/// <summary>
	/// When true, the speaking page's box font is 5 points smaller.
	/// </summary>
	private bool are_long_sentences = false;
	/// <summary>
	/// Stays null until the SPEAK FLUENTLY button runs load_data_voca. phrases below is filled the
	/// same way by load_data_phrase.
	/// </summary>
	private string[] vocas;
    private string[] phrases;
	private AudioClip[] audios;
	private int current_correct_phrase = 0;
	private static int total_phrases = 35;
	private static int total_phrases_long = 30;
    /// <summary>
    /// Written by Update from touch drags and passed to the scroll view on the information page,
    /// which returns the value it clamps to.
    /// </summary>
    private Vector2 scrollPosition = Vector2.zero;
    /// <summary>
    /// keyboard_called is set when INPUT opens the keyboard and cleared when it reports done. OnGUI
    /// reads keyboard only while the flag is set.
    /// </summary>
    private TouchScreenKeyboard keyboard;
	private bool keyboard_called = false;
    private int state; // 0 = information page, 1 = speaking page
	/// <summary>
	/// Holds the skin's button font size while a page draws with its own size, and is written back
	/// at the end of that page's branch.
	/// </summary>
	private int origin_font_size;

    private float _pitch = 1f;
    /// <summary>
    /// Set from the speaking page's slider, whose left end is 0.6 and right end 1, and sent to
    /// SetSpeechRate before each run of Start_Speaking.
    /// </summary>
    private float _speechRate = 1f;
    private bool _initializeError = false;
    /// <summary>
    /// Increased before every queued silence or utterance, so each gets its own id such as
    /// speech_1, speech_2 and so on. The id is handed back to OnSpeechCompleted.
    /// </summary>
    private int _speechId = 0;
    private int _selectedLocale = 0;
    /// <summary>
    /// Holds the display names of the engine's languages after a successful start. It stays null if
    /// the start fails or never reports back.
    /// </summary>
    private string[] _localeStrings;
	
	private void Start(){
		BG = Resources.Load("GUI/BG_5") as Texture;
		title = Resources.Load("GUI/talkit") as Texture;
		like = Resources.Load("GUI/like") as Texture;
		input = Resources.Load("GUI/input") as Texture;
		speak = Resources.Load("GUI/speak") as Texture;
		speak_1 = Resources.Load("GUI/speak_1") as Texture;
		speak_2 = Resources.Load("GUI/speak_2") as Texture;
		speak_3 = Resources.Load("GUI/speak_3") as Texture;
		stop = Resources.Load("GUI/stop") as Texture;
		vocabulary = Resources.Load("GUI/vocabulary") as Texture;
		sentences = Resources.Load("GUI/sentences") as Texture;
		speak_fluently = Resources.Load("GUI/speak_fluently") as Texture;
		request_feature = Resources.Load("GUI/request_feature") as Texture;
		speech_rate = Resources.Load("GUI/speech_rate") as Texture;
		// Sets a level marker on the shared monetization script before it requests an interstitial
		// ad.
		_Monetization_Script.last_loaded_level = 5;
		_Monetization_Script.loadInterstitial();
		// The engine reports its result later by sending OnTTSInit to this object. Any exception
		// is swallowed, so the scene still runs without speech.
		try {
            TTSManager.Initialize(gameObject.name, "OnTTSInit");
        } catch (System.Exception) {
               // Silently failed
		}
	}

    /// <summary>
    /// The message holds the status as a number in text form. int.Parse throws on anything that is
    /// not a number. Statuses other than success and error are ignored.
    /// </summary>
    void OnTTSInit(string message) {
        int status = int.Parse(message);

        switch (status) {
            case (int) TTSManager.MessageStatus.STATUS_SUCCESS:
                // Only the locale names are kept; the array has one slot for each available
                // language.
                List<TTSManager.Locale> locales = TTSManager.GetAvailableLanguages();

                _localeStrings = new string[locales.Count];
                for (int i = 0; i < _localeStrings.Length; i++) {
                    _localeStrings[i] = locales[i].Name;
                }
                break;
            case (int) TTSManager.MessageStatus.STATUS_ERROR:
                _initializeError = true;
                break;
        }
    }

    void OnDestroy() {
		// The banner flag is static and shared. Closing the banner and clearing the flag lets the
		// next scene's code request a banner again.
		if (Call_StartApp_Ads.ad_called) {
			_Monetization_Script.closeBanner();
			Call_StartApp_Ads.ad_called = false;
		}
		try {
            // Releases the engine when the scene is left. Any failure is swallowed, as it is in
            // Start.
            TTSManager.Shutdown();
		} catch (System.Exception) {
			   // Silently failed
		}
    }

    /// <summary>
    /// Called by the plugin with each id that Start_Speaking passes, for both silences and spoken
    /// text.
    /// </summary>
    void OnSpeechCompleted(string id) {
        Debug.Log("Speech '" + id + "' is complete.");
    }

    void OnSynthesizeCompleted(string id) {
        Debug.Log("Synthesize of speech '" + id + "' is complete.");
    }
	
	void OnApplicationPause(bool pauseStatus) {
		// Application is on pause, stop TTS
		if (pauseStatus) {
			// Queued speech is stopped when the app is paused and is not restarted on resume.
			TTSManager.Stop();
		}
	}

    void Update() {
		// The back key leaves for the Monetization scene, just as the STOP button does.
		if (Input.GetKeyDown(KeyCode.Escape)) { 
			Application.LoadLevel("Monetization");
		}
		// Checked every frame, but the banner is requested only while the shared flag is false.
		// Going offline later does not reset the flag.
		if (Application.internetReachability!=NetworkReachability.NotReachable && !Call_StartApp_Ads.ad_called) {
			_Monetization_Script.callBanner();
			Call_StartApp_Ads.ad_called = true;
		}
        // Scroll with one finger move
        if (Input.touchCount > 0) {
            // Only the first touch moves the view. With a 1080x1920 screen it must have x below
            // 864 and y between 240 and 1560, and only the Moved phase counts.
            Touch touch = Input.GetTouch(0);
            // Exclude Stop button on right
            if (touch.position.x < Screen.width * 4/5) {
                // Exclude Input and Speak buttons on top
                if (touch.position.y > Screen.height * 1/8) {
                    // Exclude Stop, Like, Vocabulary, Sentences on bottom
                    if (touch.position.y < Screen.height * 6.5/8) {
                        if (touch.phase == TouchPhase.Moved) {
                            // The finger's movement on y is scaled by 1.5, so a 100-pixel drag
                            // moves the view 150 pixels. OnGUI's scroll view clamps the result.
                            this.scrollPosition.y = this.scrollPosition.y + (float) (touch.deltaPosition.y * 1.5);
                        }
                    }
                }
            }
        }
	}
    void OnGUI(){
		// The background and title are drawn first each GUI call, so everything after them lies on
		// top.
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), BG); 
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height / 6), title);
		if (state == 0) { // First page
			// Main Text:
			GUI.skin = this.Normal_Skin;
			// Scales a 35-pixel scrollbar from a 480-pixel-wide layout using integer maths. At
			// 1080 wide this is 35 * 1080 / 480 = 78.
			float scroll_width = 35*Screen.width/480;
			string information = "INFORMATION\n\nFeature 'SPEAK FLUENTLY' is requested by Daren Holt from Indonesia and implemented by Mirel from Vietnam. Thanks for their contribution.\n\nIf you 'd like to request any new feature, touch on button 'CONTACT US' to send your idea to us to request what you want.\n\nFeature 'SPEAK FLUENTLY' will allow you to speak anything you want by typing or pasting your vocabulary or sentences, then let the application speak them for you.\n\nTouch on button 'SPEAK FLUENTLY' below to start.\n\nTouch on button 'VOCABULARY' to listen and speak essential vocabulary provided by us.\n\nTouch on button 'SENTENCES' to listen and speak essential complete sentences provided by us.\n\nTouch on button 'INPUT' to type or paste your own vocabulary or sentences, which you want to speak.\n\nUse horizontal scrollbar to adjust speech rate : \nleft = slow\nright = normal.\n\nTouch on button 'SPEAK' to listen how your vocabulary or sentences should be spoken.\n\nIf you don't listen anything, there may be a feature disabled on your device. Don't worry, touch on button 'CONTACT US' to let us know. We are always happy to help you immediately.\n\nTry to practice speaking as much as you can till the moment you can speak your sentences fluently.\n\nTouch 'LIKE' button to like us on Facebook.\n\nTouch 'STOP' button or use 'Back key' at any time to stop practising and go back to Main Menu.";
			GUI.skin.box.normal.textColor = Color.white;
			GUI.skin.box.fontStyle = FontStyle.Normal;
			GUI.skin.box.alignment = TextAnchor.MiddleCenter;
			GUI.skin.verticalScrollbar.fixedWidth = scroll_width;
			GUI.skin.verticalScrollbarThumb.fixedWidth = scroll_width;
			// Uses integer division: at 1920 high the area starts at y 480 and is 960 - 240 = 720
			// tall, the same height as the scroll view inside it.
			GUILayout.BeginArea(new Rect (Screen.width / 20, Screen.height / 4, Screen.width - 2 * Screen.width / 20, Screen.height / 2 - Screen.height / 8));
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, false, false, GUILayout.Width(Screen.width - 2 * Screen.width / 20 - 4), GUILayout.Height(Screen.height / 2 - Screen.height / 8));
			// Starts at 35, loses 10 below 1100 pixels high and gains 10 above 1700 and 10 more
			// above 2300. So 1000 gives 25, 1280 gives 35, 1920 gives 45 and 2400 gives 55.
			GUI.skin.box.fontSize = 35;
			if (Screen.height < 1100)
				GUI.skin.box.fontSize = GUI.skin.box.fontSize-10;
			if (Screen.height > 1700)
				GUI.skin.box.fontSize = GUI.skin.box.fontSize+10;
			if (Screen.height > 2300)
				GUI.skin.box.fontSize = GUI.skin.box.fontSize+10;
			GUILayout.Box(information);
			GUILayout.EndScrollView();
			GUILayout.EndArea();
			
			// Button text follows the same steps without the 2300 step, then loses 15: at 1920
			// high it is 35 + 10 - 15 = 30.
			origin_font_size =  GUI.skin.button.fontSize;
			GUI.skin.button.fontSize = 35;
			if (Screen.height < 1100)
				GUI.skin.button.fontSize = GUI.skin.button.fontSize-10;
			if (Screen.height > 1700)
				GUI.skin.button.fontSize = GUI.skin.button.fontSize+10;
			GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
			// Go to speaking page Button:
			if (GUI.Button(new Rect(Screen.width / 6, (float)(Screen.height * 5.5/8), Screen.width * 2/3, Screen.width / 7), "SPEAK FLUENTLY")) {
				// Get data:
				load_data_voca();
				// Both arrays are filled before the page changes, because the VOCABULARY and
				// SENTENCES buttons index them straight away.
				load_data_phrase();
				// Go to speaking page:
				GoToAction();
			}
			GUI.DrawTexture(new Rect(Screen.width / 6, (float)(Screen.height * 5.5/8), Screen.width * 2/3, Screen.width / 7), speak_fluently);
			// Request Feature Button:
			if (GUI.Button (new Rect (Screen.width / 6, (float)(Screen.height * 6.5/8), Screen.width * 2/3, Screen.width / 7), "REQUEST FEATURE")) {
				Application.OpenURL ("http://contact.example/contact.html");
			}
			GUI.DrawTexture (new Rect (Screen.width / 6, (float)(Screen.height * 6.5/8), Screen.width * 2/3, Screen.width / 7), request_feature);
		// Puts back the button size saved at the start of this page, so the skin does not keep
		// this page's size.
		GUI.skin.button.fontSize = origin_font_size;
		}
		// Speaking page:
		else if (state == 1) { // Speaking page
			// Box text starts at 40: minus 15 below 1100 high, minus 7 strictly between 1100 and
			// 1700, and plus 10 above 1700 and again above 2300. At 1280 high it is 33; at 1920 it
			// is 50.
			GUI.skin = this.Normal_Skin;
			
			GUI.skin.box.fontSize = 40;
			if (Screen.height < 1100)
				GUI.skin.box.fontSize = GUI.skin.box.fontSize-15;
			if (Screen.height > 1100 && Screen.height < 1700)
				GUI.skin.box.fontSize = GUI.skin.box.fontSize-7;
			if (Screen.height > 1700)
				GUI.skin.box.fontSize = GUI.skin.box.fontSize+10;
			if (Screen.height > 2300)
				GUI.skin.box.fontSize = GUI.skin.box.fontSize+10;
			if(are_long_sentences)
				GUI.skin.box.fontSize = GUI.skin.box.fontSize-5;
			
			GUI.skin.box.normal.textColor = Color.white;
			GUI.skin.box.fontStyle = FontStyle.Normal;
			GUI.skin.box.alignment = TextAnchor.MiddleCenter;
			// Checked on every GUI call. While offline the notice replaces whatever was shown.
			// Once online again, only the notice is swapped for the default prompt, and earlier
			// text is not brought back.
			if(Application.internetReachability==NetworkReachability.NotReachable)
				input_sentence = need_connect_sentence;
			else{
				if(input_sentence == need_connect_sentence)
					input_sentence = default_sentence;
			}
			// At 1080x1920 the box starts at y 384 and is 720 - 120 = 600 tall.
			GUI.Box(new Rect(Screen.width / 20, Screen.height / 5, Screen.width - 2 * Screen.width / 20, Screen.height*3/8 - Screen.height / 16), input_sentence);
			// The speech-rate picture and the slider share one Rect just under the box. At 1920
			// high its top is 384 + 600 + 30 = 1014.
			GUI.DrawTexture (new Rect (Screen.width / 20, Screen.height / 5 + Screen.height*3/8 - Screen.height / 16 + Screen.height / 64, Screen.width - 2 * Screen.width / 20, Screen.height / 32), speech_rate);
			GUI.skin.horizontalScrollbar.fixedHeight = Screen.height / 32;
			GUI.skin.horizontalScrollbarThumb.fixedHeight = Screen.height / 35;
			// Takes a thumb size of 0.05, a left value of 0.6 and a right value of 1. The value
			// returned is stored straight into _speechRate.
			this._speechRate = GUI.HorizontalScrollbar (new Rect (Screen.width / 20, Screen.height / 5 + Screen.height*3/8 - Screen.height / 16 + Screen.height / 64, Screen.width - 2 * Screen.width / 20, Screen.height / 32), this._speechRate, 0.05f, 0.6f, 1f);
					
			origin_font_size =  GUI.skin.button.fontSize;
			GUI.skin.button.fontSize = 40;
			if (Screen.height < 1100)
				GUI.skin.button.fontSize = GUI.skin.button.fontSize-15;
			if (Screen.height > 1700)
				GUI.skin.button.fontSize = GUI.skin.button.fontSize+10;
			// At 1920 high the button text is 40 + 10 - 15 = 35.
			GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
			// Speak vocabulary button:
			if (GUI.Button(new Rect(0, global_button_pos_y - Screen.width*2/7 - Screen.width/20, Screen.width / 2, Screen.width / 7), "VOCABULARY")) {
				// Offline, no random word is chosen, so the connection notice itself is what gets
				// passed to Start_Speaking.
				if (input_sentence != need_connect_sentence)
					random_voca();
				Start_Speaking();
			}
			GUI.DrawTexture(new Rect(0, global_button_pos_y - Screen.width*2/7 - Screen.width/20, Screen.width / 2, Screen.width / 7), vocabulary);
			// Speak sentences button:
			if (GUI.Button(new Rect(Screen.width / 2, global_button_pos_y - Screen.width*2/7 - Screen.width/20, Screen.width / 2, Screen.width / 7), "SENTENCES")) {
				if (input_sentence != need_connect_sentence)
					random_phrase();
				Start_Speaking();
			}
			GUI.DrawTexture(new Rect(Screen.width / 2, global_button_pos_y - Screen.width*2/7 - Screen.width/20, Screen.width / 2, Screen.width / 7), sentences);
			// Stop button:
			if (GUI.Button(new Rect(0, global_button_pos_y, Screen.width / 4, Screen.width / 7), "STOP")) {
				// Go back
				Application.LoadLevel("Monetization");
			}
			GUI.DrawTexture(new Rect(0, global_button_pos_y, Screen.width / 4, Screen.width / 7), stop);
			// Like button:
			if (GUI.Button(new Rect(Screen.width - Screen.width / 4, global_button_pos_y, Screen.width / 4, Screen.width / 7), "LIKE")) {
				Application.OpenURL("https://www.facebook.com/examplepage");
			}
			GUI.DrawTexture(new Rect(Screen.width - Screen.width / 4, global_button_pos_y, Screen.width / 4, Screen.width / 7), like);
			// Input & Speak button:
			if (GUI.Button(new Rect(0, global_button_pos_y - Screen.width / 7 - Screen.width/40, Screen.width / 4, Screen.width / 7), "INPUT")) {
				// The keyboard opens with the current text only when it is the user's own text.
				// The prompt and the offline notice are never handed to it.
				if(input_sentence != string.Empty && input_sentence != default_sentence && input_sentence != need_connect_sentence)
					keyboard = TouchScreenKeyboard.Open (input_sentence);
				else
					keyboard = TouchScreenKeyboard.Open (string.Empty);
				keyboard_called = true;
			}
			GUI.DrawTexture(new Rect(0, global_button_pos_y - Screen.width / 7 - Screen.width/40, Screen.width / 4, Screen.width / 7), input);
			// Polled on every GUI call. While the keyboard is active its text is copied live into
			// the box. When it is done, empty text falls back to the default prompt.
			if(keyboard_called){
				if(keyboard.active)
					input_sentence = keyboard.text;
				// If input is done:
				if(keyboard.done){
					// Disable input:
					keyboard_called = false;
					// Cover input by default
					if(input_sentence == string.Empty)
						input_sentence = default_sentence;
				}
			}
			if (GUI.Button(new Rect(Screen.width - Screen.width / 4, global_button_pos_y - Screen.width / 7 - Screen.width/40, Screen.width / 4, Screen.width / 7), "SPEAK")) {
				// SPEAK does nothing while the box shows nothing, the prompt or the offline
				// notice.
				if(input_sentence != string.Empty && input_sentence != default_sentence && input_sentence != need_connect_sentence){
					Start_Speaking();
				}
			}
			GUI.DrawTexture(new Rect(Screen.width - Screen.width / 4, global_button_pos_y - Screen.width / 7 - Screen.width/40, Screen.width / 4, Screen.width / 7), speak);
			// Switch speak button:
			if (number_speak == 1) {
				if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 8, global_button_pos_y - Screen.width / 7 - Screen.width/40, Screen.width / 4, Screen.width / 7), "SPEAK_1")) {
					number_speak = 2;
				}
				GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 8, global_button_pos_y - Screen.width / 7 - Screen.width/40, Screen.width / 4, Screen.width / 7), speak_1);
			} else if (number_speak == 2) {
				if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 8, global_button_pos_y - Screen.width / 7 - Screen.width/40, Screen.width / 4, Screen.width / 7), "SPEAK_2")) {
					number_speak = 3;
				}
				GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 8, global_button_pos_y - Screen.width / 7 - Screen.width/40, Screen.width / 4, Screen.width / 7), speak_2);
			} else if (number_speak == 3) {
				if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 8, global_button_pos_y - Screen.width / 7 - Screen.width/40, Screen.width / 4, Screen.width / 7), "SPEAK_3")) {
					number_speak = 1;
				}
				GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 8, global_button_pos_y - Screen.width / 7 - Screen.width/40, Screen.width / 4, Screen.width / 7), speak_3);
			}
		GUI.skin.button.fontSize = origin_font_size;
		}
    }
	void Start_Speaking(){
        try {
            // The rate is set before anything is queued, so the slider's value at the moment of
            // the touch applies to the whole run.
            TTSManager.SetSpeechRate(_speechRate);
            // Each repeat is 600 ms of silence followed by the sentence. This first pair opens the
            // run, and its PlaySilence passes false for the flag that every later call sets to
            // true.
            TTSManager.PlaySilence(600, false, gameObject.name, "OnSpeechCompleted", "speech_" + (++_speechId));
            TTSManager.Speak(input_sentence, true, TTSManager.STREAM.MUSIC, 1f, 0f, gameObject.name, "OnSpeechCompleted", "speech_" + (++_speechId));

            // For count 2 one more silence-and-speech pair is queued, and for count 3 two more.
            // Starting with _speechId at 0, a count of 3 uses ids speech_1 to speech_6.
            if (number_speak == 2) {
                TTSManager.PlaySilence(600, true, gameObject.name, "OnSpeechCompleted", "speech_" + (++_speechId));
                TTSManager.Speak(input_sentence, true, TTSManager.STREAM.MUSIC, 1f, 0f, gameObject.name, "OnSpeechCompleted", "speech_" + (++_speechId));
            } 
			else if (number_speak == 3) {
                TTSManager.PlaySilence(600, true, gameObject.name, "OnSpeechCompleted", "speech_" + (++_speechId));
                TTSManager.Speak(input_sentence, true, TTSManager.STREAM.MUSIC, 1f, 0f, gameObject.name, "OnSpeechCompleted", "speech_" + (++_speechId));
                
                TTSManager.PlaySilence(600, true, gameObject.name, "OnSpeechCompleted", "speech_" + (++_speechId));
                TTSManager.Speak(input_sentence, true, TTSManager.STREAM.MUSIC, 1f, 0f, gameObject.name, "OnSpeechCompleted", "speech_" + (++_speechId));
            }
		} catch (System.Exception) {
		// Silently failed
		}
	}
	/// <summary>
	/// Moves to the speaking page and resets the box to the prompt. English is chosen only if the
	/// engine reports it as available; otherwise the engine keeps its current language.
	/// </summary>
	void GoToAction(){
		state = 1;
		input_sentence = default_sentence;
		try {
			if (TTSManager.IsLanguageAvailable(new TTSManager.Locale("English", "en"))) {
				TTSManager.SetLanguage(new TTSManager.Locale("English", "en"));
            }
		} catch (System.Exception) {
			// Silently failed
		}
	}
	void random_voca(){
		// The int overload of Random.Range leaves out its upper bound, so the index runs from 0 to
		// Length - 1. vocas must already be filled by load_data_voca.
		int rand = Random.Range(0, vocas.Length);
		if(rand == vocas.Length)
			rand = vocas.Length-1;
		input_sentence = vocas[rand];
	}
	void random_phrase(){
		// Works like random_voca, but over phrases, which load_data_phrase fills.
		int rand = Random.Range(0, phrases.Length);
		if(rand == phrases.Length)
			rand = phrases.Length-1;
		input_sentence = phrases[rand];
	}
	void load_data_voca(){
		// Rebuilt each time SPEAK FLUENTLY is pressed. Review appears twice, so it is twice as
		// likely to be picked as any other entry.
		string[] voca = {"Appointment", "Appreciate", "Strict policy", "Working hours", "Lunch break", "Casual clothes", "Vacation days", "Expect", "Business card", "Phone number", "Email address", "Contact information", "Do this later", "Deadline", "Free up", "Complete", "On time", "Staples", "Supply room", "Labels", "Not responding", "Software", "Application", "Manual", "Company website", "Review", "Network cable", "Feedback", "Do better", "Almost done", "Pretty good", "Arrange", "Organize", "Cancel", "Brainstorming", "Follow up", "Accurate record", "Digression", "Purpose", "Argument", "Out of time", "Schedule", "Reschedule", "Postpone", "Inconvenience", "Whole day", "Outline", "Introduce", "Colleague", "Agency", "Agenda", "Parking space", "Business trip", "Apology", "Analysis", "Recently", "Poorly", "Process", "Project", "Department", "Target", "Performance", "Perform", "Mistake", "Review", "Overall", "Clarification", "Clarify", "Option", "Basically", "Choice", "Obviously", "Proposal", "Second proposal", "Market research", "Dealing with", "Opinion", "Reject", "Disagree", "Agree", "To be honest", "Decision", "Investigate", "Confirm", "Cover", "Conclusion", "Participation", "Vote", "Abstain", "Against", "Favour", "Fantastic idea", "Comment", "Planning", "Situation", "Strategy", "Main aim", "Topic", "Talk about", "Policy", "Session", "Solution", "Objective", "Bring", "Product", "Background", "Customer", "Campaign", "Slides", "Taking notes", "Graphs", "Statistics", "Explain", "Interrupt", "Credit card", "Competitive", "Overview", "Reason", "Decline", "Serious problems", "Demonstrate", "Convince", "Percent", "Consider", "Opportunity", "Industry", "Market share", "Good news", "Bad news", "Unfortunately", "Report", "Cause", "Effect", "Result", "Despite", "Although", "Complain", "Lose", "Slow", "Ineffective", "Lack", "Improve", "Rethink", "Make sure", "Potential", "Attractive", "Mention", "Between", "Experience", "Decide", "Think about", "Approach", "Next slide", "To sum up", "Conclude", "In brief", "Advantage", "Disadvantage", "Chart", "Flow", "Ups and downs", "Volume", "Figures", "Row", "Column", "Vertical axis", "Horizontal axis", "Represent", "Rise", "Pick", "Dramatic", "Increase", "Decrease", "Stay same", "Special offers", "Estimated", "Average", "Attention", "Draw your attention", "Highlight", "Important fact", "Finally", "Briefly recap", "Recommendation", "Suggestion", "Rephrase", "Discuss", "A bit later", "Specific"};
		vocas = voca;
	}

	void load_data_phrase(){
		// Every entry is one full sentence that goes into the box and to the speech engine as it
		// is, with no further processing.
		string[] phrase = {"Good morning, ladies and gentlemen.", "Can you tell me where the meeting will be held?", "Would it be possible for us to meet on Friday?", "How long should we plan on meeting for?", "How about sometime after lunch, about two?", "I will see you on Monday at two.", "Could we postpone the meeting until Wednesday?", "Thank you for coming.", "Let me thank you all for being here today.", "Have you been to Paris before?", "This is my first business trip.", "I'm sorry to have kept you waiting.", "Before we begin, can I introduce Alex to you all.", "Let me introduce my colleague, Lisa.", "Would you please have a seat and wait for a moment?", "We are still waiting for Jane.", "It's about time we get started.", "I would like to talk about the future of our business.", "If we're all here, let's begin.", "I will be as brief as possible.", "If you have any questions, don't hesitate to ask.", "Go ahead and ask any questions you want.", "We are facing some serious problems.", "We will be discussing our strategies for increasing sales.", "We are facing a crisis with our market share.", "John is going to review our recent sales performance.", "Why don't you introduce yourself to everyone?", "For those of you who don't know me, I am a new sales staff.", "Here is the quick overview of the situation.", "I think this was as a result of some bad planning.", "Sorry to interrupt you, but can I make a point here?", "Hold on a moment, please.", "Sorry, but I haven't finished what I was saying.", "Would you like to comment on that?", "In brief, there are several advantages and disadvantages.", "Why don't you tell us all about it?", "Give us your views.", "How do you mean, exactly?", "Basically, I think we have two options.", "Obviously, there's only one choice.", "In my opinion, it is the best idea.", "Let's now turn to the next issue.", "We have a proposal on the table here.", "Is anyone willing to second John's proposal?", "I need some more time to think it over.", "That's not a bad idea.", "That's true, I suppose.", "I'm afraid I can't agree.", "I have got another suggestion.", "That's ridiculous.", "I think you are mistaken.", "I think we have made the right decision here today.", "I am afraid we are running out of time.", "If you have no questions, I will now end the meeting.", "Thanks for joining us today.", "You're doing great. Keep up the good work.", "Our deadline is fast approaching.", "When are you going to finish the design plans?", "Are you almost done with the technical report?", "Can I get some feedback on my performance?", "Where do you think I need to improve?", "What should I do better for next time?", "Can you help me analyze the finance data?", "If you need any help, just let me know.", "If you have any questions, feel free to ask me.", "I missed the meeting. Was there anything new?", "Thanks very much for listening to my talk.", "Could you be a bit more specific?", "I'm afraid I don't quite understand your question.", "Sales went down again in 2012.", "This graph shows the cash flow for the last year.", "On the next graph, you'll see the sales figures.", "As you can see on the screen, our topic today is project documentation.", "Wonderful. Thanks for your help.", "The email server doesn't seem to be working.", "There's a problem with our network.", "Sorry, could you repeat that please?", "Sorry, can you speak up a bit, please?", "Sorry, this is a really bad line. I didn't catch that.", "Sorry, could you speak a little bit more slowly, please?", "Oh, that's a pity. I'll try calling later.", "I'd like to speak to Maria Bonetti, extension 281, please.", "I'm calling about the email you sent me yesterday.", "Hello. This is John calling from Auto Systems.", "Do you know what's wrong with the printer?", "I can't access my email right now.", "Who should we contact if we are having email problems?", "Do you have another network cable? The one I have is too short.", "Do you have a company website?", "What software do you use here?", "Is there a manual how to use this program?", "My computer is too slow.", "Something is wrong with my computer.", "Where is the paper for the copy machine?", "Can I do this later? When is the deadline?", "I'll try to free up my schedule.", "Can I have your business card?", "Can I get your phone number or email address?", "What is the best way to contact you?", "My contact information is on my business card.", "Sorry I'm late. Traffic was unusually bad today.", "I'm sorry for being late.", "Is there a strict policy on working hours?", "How long is our lunch break?", "I look forward to seeing you again soon."};
		phrases = phrase;
	}
}
