/*
 * Runs a listening quiz: the player picks a sentence set, hears one sentence through the TTS
 * plugin, and must find it among four buttons. The integer state drives OnGUI: state 0 draws the
 * hint and the two set buttons, state 1 the score, answer buttons and STOP/SPEAK/SKIP, and state 2
 * a blinking result. GoToAction is the shared step: it counts an answer when leaving state 2,
 * enters state 1, picks new indexes through random_phrase and starts delayed speech. The CallBlink
 * coroutine leads from state 2 back to GoToAction, while Update handles the back key, the banner
 * flag and touch scrolling of the hint.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityAndroidTTSPlugin;

/// <summary>
/// Needs an AudioSource on the same GameObject, because the answer, SPEAK and SKIP buttons read
/// GetComponent&lt;AudioSource&gt;().isPlaying. The object's name is also passed to TTSManager as
/// the target for its callbacks.
/// </summary>
public class Test_Script : MonoBehaviour {

	//Texture
	private Texture BG;
	private Texture title;
	private Texture yellow;

	//Skin
	public GUISkin FB_Skin;
	public GUISkin Normal_Skin;

	//buttons
	private Texture skip;
	private Texture speak;
	private Texture stop;
	private Texture simple_sentences;
	private Texture advanced_sentences;
	////////

	private bool are_long_sentences;

	//list of sentences
	private string [] phrases; 
	private AudioClip [] audios;

	/// <summary>
	/// Text drawn in the state 2 result box; CallBlink sets it while the box is shown and clears it
	/// between blinks.
	/// </summary>
	private string result_text = string.Empty;

	/// <summary>
	/// Index into phrases of the sentence that is spoken and counts as correct. It starts at 0, so
	/// the first call to random_phrase picks from index 1 upward.
	/// </summary>
	private int current_correct_phrase;
	/// <summary>
	/// Which of the four answer rows (0 to 3) shows the correct sentence.
	/// </summary>
	private int current_correct_pos;
	/// <summary>
	/// Three phrase indexes for the wrong rows, filled by random_phrase from bands that never
	/// include current_correct_phrase.
	/// </summary>
	private int [] current_wrong_phrases = new int[3];
	/// <summary>
	/// Cursor into current_wrong_phrases while the answer rows are drawn. It is reset before each
	/// row loop, so the three wrong rows take slots 0, 1 and 2 in top-to-bottom order.
	/// </summary>
	private int wrong_index;

	/// <summary>
	/// Result of the last answer, read by CallBlink to choose the text and by GoToAction to decide
	/// whether to add to correct_answer.
	/// </summary>
	private bool success;

	/// <summary>
	/// Running score shown as "correct / total". Both counts grow only in GoToAction and are kept
	/// while switching between sets in this scene.
	/// </summary>
	private int correct_answer;
	private int total_answer;

	/// <summary>
	/// Set when an answer is clicked and cleared by CallBlink as soon as it starts, so that only
	/// one blink coroutine is started for each answer.
	/// </summary>
	private bool start_blink;
	/// <summary>
	/// True during the visible half of each blink; OnGUI draws the result box only while it is set.
	/// </summary>
	private bool being_blink;

	///Button Position
	private float global_button_pos_y = (float)(Screen.height * 6.5/8);

	/// <summary>
	/// Shared between the state 0 scroll view and the touch handling in Update, which adds to its y
	/// value directly.
	/// </summary>
	private Vector2 scrollPosition = Vector2.zero;

	////////STATE////
	//0: Select set
	//1: In Game
	//2: Answer
	private int state;
	//////////////

	private int origin_font_size;

	//LOAD DATA
	private static int total_phrases = 81;
	/// <summary>
	/// Expected lengths of the two sentence arrays; each load method installs its array only if the
	/// length matches.
	/// </summary>
	private static int total_phrases_long = 57;

	/////////////////TTS///
	private float _pitch = 1f;
	private float _speechRate = 1f;
	private bool _initializeError;
	/// <summary>
	/// Incremented before every Speak call, so each utterance gets a distinct id such as
	/// "speech_1", "speech_2".
	/// </summary>
	private int _speechId;
	/// <summary>
	/// Set when the TTS init callback reports success; it holds the name of each language the
	/// engine offers.
	/// </summary>
	private int _selectedLocale;
	private string[] _localeStrings;
	/////////////////////

	// Use this for Initialization
	void Start () {

		//Load Texture
		BG = Resources.Load ("GUI/BG_5") as Texture;
		title = Resources.Load ("GUI/test")as Texture;
		yellow = Resources.Load ("GUI/yellow") as Texture;
		skip = Resources.Load ("GUI/skip") as Texture;
		speak  = Resources.Load ("GUI/speak") as Texture;
		stop = Resources.Load ("GUI/stop") as Texture;
		simple_sentences = Resources.Load ("GUI/simple_sentences") as Texture;
		advanced_sentences = Resources.Load ("GUI/advanced_sentences") as Texture;
		///////////

		_Monetization_Script.last_loaded_level = 4;
		// Sets the ad helper's level value and preloads an interstitial.
		_Monetization_Script.loadInterstitial ();

		// Any exception from the plugin is swallowed, so the quiz screen still works without
		// speech. The result arrives later through OnTTSInit, which is named here as the callback.
		try {

			TTSManager.Initialize(this.gameObject.transform.name, "OnTTSInit");

		} catch (Exception) {}
	}

	/// <summary>
	/// Receives the init status as a numeric string. On success it copies the name of every
	/// available locale into _localeStrings; on error it only raises _initializeError.
	/// </summary>
	private void OnTTSInit(string message) {
		
		switch (int.Parse(message)) {
		case (int) TTSManager.MessageStatus.STATUS_SUCCESS:
			var locales = TTSManager.GetAvailableLanguages();
			_localeStrings = new string[locales.Count];
			
			for (var i = 0; i < _localeStrings.Length; i++) {
				_localeStrings[i] = locales[i].Name;
			}
			
			break;
		case (int) TTSManager.MessageStatus.STATUS_ERROR:
			_initializeError = true;
			break;
		}
	}

	/// <summary>
	/// Closes the banner only if this scene's Update opened one, and resets the static flag so the
	/// next scene can open it again.
	/// </summary>
	void OnDestroy() {

		if (Call_StartApp_Ads.ad_called == true) {
			
			_Monetization_Script.closeBanner ();
			Call_StartApp_Ads.ad_called = false;
		}

		try {
			
			// Stops the speech engine when the scene object goes away; any failure is ignored.
			TTSManager.Shutdown();
			
		} catch (Exception) {}
	}

	/// <summary>
	/// Named as the completion callback in both Speak calls; it only logs the id built from
	/// _speechId.
	/// </summary>
	void OnSpeechCompleted(string id) {
		Debug.Log("Speech '" + id + "' is complete.");
	}
	
	void OnSynthesizeCompleted(string id) {
		Debug.Log("Synthesize of speech '" + id + "' is complete.");
	}

	/// <summary>
	/// Stops speech when the app is paused (pauseStatus true); nothing is resumed when it comes
	/// back.
	/// </summary>
	void OnApplicationPause(bool pauseStatus) {
		
		if (pauseStatus) {
			TTSManager.Stop();
		}
	}

	void Update ()
	{

		// The back key leaves the quiz for the "Monetization" scene, the same target as the STOP
		// button.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			
			Application.LoadLevel ("Monetization");
		}

		/////for Advertise
		if (Application.internetReachability != NetworkReachability.NotReachable) {

			// The ad_called flag is static and shared, so the banner is requested once per frame
			// check only while it is false and the network is reachable.
			if (Call_StartApp_Ads.ad_called == false) {

				_Monetization_Script.callBanner ();
				Call_StartApp_Ads.ad_called = true;
			}
		}
		///////////////


		if (Input.touchCount > 0) {
		
			Touch touch = Input.GetTouch(0);
	
			// Only the first touch counts. It must fall inside the left four fifths of the screen
			// and between one eighth and 6.5 eighths of the height, measured from the bottom,
			// roughly the hint area.
			if (touch.position.x < Screen.width * 4 / 5)
			{
				if (touch.position.y > Screen.height * 1 / 8)
				{
					if (touch.position.y < Screen.height * 6.5 / 8)
					{
						if(touch.phase == TouchPhase.Moved) {
				
							// Each moved touch adds 1.5 times its vertical delta to the scroll
							// offset; the state 0 scroll view reads this offset on its next pass.
							scrollPosition.y += (float) (touch.deltaPosition.y * 1.5);
						}
					}
				}
			}
		}
	}

	//Draw GUI
	void OnGUI ()
	{
	
		//Draw Background
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), BG);

		//Draw Title
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height/5), title);

		///////////////////
		if (state == 0) {

			// The skin's style fields are changed below, and those changes persist on the shared
			// GUISkin asset. For that reason the button font size is saved and restored around
			// each block.
			GUI.skin = Normal_Skin;

			//draw hint
			int scroll_width = 35 * Screen.width/480;

			string hint = "HINT\n\n" +
				"Touch 'SIMPLE SENTENCES' button below to start testing simple sentences.\n\n" +
				"Touch 'ADVANCED SENTENCES' to start testing advanced sentences once you mastered almost simple sentences and practiced advanced sentences in PRACTICE part.\n\n" +
				"Touch 'SPEAK' button to listen correct sentence.\n\n" +
				"Try to understand and select the sentence you listen.\n\n" +
				"If you can't give correct selection, touch 'SKIP' button to switch to next sentence.\n\n" +
				"If you don't listen anything, there may be a feature disabled on your device. Don't worry, go back to Main Menu, choose feature 'SPEAK FLUENTLY' and touch on button 'CONTACT US' to let us know. We are always happy to help you immediately.\n\n" +
				"Touch 'STOP' button or use 'Back key' at any time to stop testing and go back to Main Menu.";

			// The box font starts at 35 and is adjusted by screen height: minus 10 below 1100,
			// plus 10 above 1700, and plus 10 again above 2300. For example, a height of 1920
			// gives 45 and a height of 2400 gives 55.
			GUI.skin.box.normal.textColor = Color.white;
			GUI.skin.box.fontStyle = FontStyle.Normal;
			GUI.skin.box.alignment = TextAnchor.MiddleCenter;
			GUI.skin.verticalScrollbar.fixedWidth = scroll_width;
			GUI.skin.verticalScrollbarThumb.fixedWidth = scroll_width;

			// The hint area spans the width minus a twentieth on each side, starting at a quarter
			// of the height and three eighths of the height tall.
			GUILayout.BeginArea(new Rect(Screen.width/20, Screen.height * 1/4, Screen.width - 2 * Screen.width/20, Screen.height * 2/4 - Screen.height * 1/8));

			scrollPosition = GUILayout.BeginScrollView (scrollPosition, false, false, GUILayout.Width(Screen.width - 2 * Screen.width/20 - 4), GUILayout.Height(Screen.height * 2/4 - Screen.height * 1/8));

			GUI.skin.box.fontSize = 35;
			
			if (Screen.height < 1100) {

				GUI.skin.box.fontSize = GUI.skin.box.fontSize - 10;
			}
			
			if (Screen.height > 1700) {
				
				GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
			}
			
			if (Screen.height > 2300) {
				
				GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
			}

			GUILayout.Box(hint);

			GUILayout.EndScrollView();

			GUILayout.EndArea();

			//////
			origin_font_size = GUI.skin.button.fontSize;

			// For a 1920 pixel tall screen this gives 35 + 10 - 15 = 30 for the set buttons; the
			// final subtraction applies at every height.
			GUI.skin.button.fontSize = 35;
			
			if (Screen.height < 1100) {
				
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
			}
			
			if (Screen.height > 1700) {
				
				GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;
			}

			GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;

			///Button SIMPLE
			if (GUI.Button (new Rect (Screen.width/6, (float)(Screen.height * 5.5/8), Screen.width * 2/3,Screen.width/7), "SIMPLE SENTENCES")) {
			
				// Switches the engine to English only when it reports the locale as available;
				// failures are ignored and the set still starts.
				try {
					if (TTSManager.IsLanguageAvailable(new TTSManager.Locale("English", "en"))) {
						TTSManager.SetLanguage(new TTSManager.Locale("English", "en"));
					}
					
				} catch (Exception) {
				}

				are_long_sentences = false;

				// Loads the short sentence set and then goes straight into play. Because state is
				// 0 here, GoToAction does not count an answer.
				load_data();
				
				GoToAction();
			}

			// Drawn after the button in the same rect, so the image covers the button's label
			// while the button still takes the click.
			GUI.DrawTexture(new Rect (Screen.width/6, (float)(Screen.height * 5.5/8), Screen.width * 2/3, Screen.width/7), simple_sentences);

			///Button ADVANCED
			if (GUI.Button (new Rect (Screen.width/6, (float)(Screen.height * 6.5/8), Screen.width * 2/3,Screen.width/7), "ADVANCED SENTENCES")) {
				
				try {
					if (TTSManager.IsLanguageAvailable(new TTSManager.Locale("English", "en"))) {
						TTSManager.SetLanguage(new TTSManager.Locale("English", "en"));
					}
					
				} catch (Exception) {
				}

				are_long_sentences = true;

				// Same flow as the simple set, but with the long array. are_long_sentences is set
				// first so state 1 can shrink the answer font by 5.
				load_data_long();
				
				GoToAction();
			}

			GUI.DrawTexture(new Rect (Screen.width/6, (float)(Screen.height * 6.5/8), Screen.width * 2/3, Screen.width/7), advanced_sentences);

			// Restores the font size saved before this block, so the sizes set here do not carry
			// over into later drawing.
			GUI.skin.button.fontSize = origin_font_size;

		} else if (state == 1) {

			////////SCORE
			GUI.skin = FB_Skin;			

			// Label size for the score follows the same height steps as the hint box, starting
			// from 45.
			GUI.skin.label.fontSize = 45;
			
			if (Screen.height < 1100) {
				
				GUI.skin.label.fontSize = GUI.skin.label.fontSize - 10;
			}
			
			if (Screen.height > 1700) {
				
				GUI.skin.label.fontSize = GUI.skin.label.fontSize + 10;
			}
			
			if (Screen.height > 2300) {
				
				GUI.skin.label.fontSize = GUI.skin.label.fontSize + 10;
			}

			// From 100 answers on, the score text is longer, so the yellow box and label move left
			// and become wider.
			if (total_answer < 100) {

				GUI.DrawTexture (new Rect (Screen.width/3 - Screen.width/20, Screen.height/5, Screen.width/3 + Screen.width/10, Screen.height/10), yellow);

				GUI.Label (new Rect (Screen.width/3 - Screen.width/20, Screen.height/5, Screen.width/3 + Screen.width/10, Screen.height/10), correct_answer.ToString() + " / " + total_answer.ToString());

			} else {

				GUI.DrawTexture (new Rect (Screen.width/4 - Screen.width/20, Screen.height/5, Screen.width/2 + Screen.width/10, Screen.height/10), yellow);
				
				GUI.Label (new Rect (Screen.width/4 - Screen.width/20, Screen.height/5, Screen.width/2 + Screen.width/10, Screen.height/10), correct_answer.ToString() + " / " + total_answer.ToString());
			}

			// Switches back to the normal skin for the answer and control buttons after drawing
			// the score with FB_Skin.
			GUI.skin = Normal_Skin;
			///////////

			wrong_index = 0;
			
			////////BUTTONS
			origin_font_size = GUI.skin.button.fontSize;
			
			GUI.skin.button.fontSize = 35;
			
			if (Screen.height < 1100) {
				
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 10;
			}
			
			if (Screen.height > 1700) {
				
				GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;
			}
			
			if (Screen.height > 2300) {
				
				GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;
			}

			if (are_long_sentences == true) {

				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 5;
			}

			// Draws four rows, each one eighth of the screen tall, below the score. The row equal
			// to current_correct_pos shows the correct sentence; the other three consume
			// current_wrong_phrases in order.
			for (int i = 0; i < 4; i++) {
			
				if (i == current_correct_pos)
				{
					if(GUI.Button(new Rect(Screen.width/96, Screen.height/5 + Screen.height/10 + i * Screen.height/8 + Screen.height/160, Screen.width - Screen.width/48, Screen.height/8 - Screen.height/80), phrases[current_correct_phrase])) {
					
						// Clicks are ignored while the AudioSource is playing. Otherwise the click
						// records the result, arms the blink and moves to state 2.
						if(GetComponent<AudioSource>().isPlaying == false) {
						
							success = true;
							start_blink = true;
							state = 2;
						}
					}
					
				} else {
				
					// wrong_index++ runs on every OnGUI pass, and Unity calls OnGUI more than once
					// per frame. That is why wrong_index is set back to 0 before this loop each
					// time.
					if(GUI.Button(new Rect(Screen.width/96, Screen.height/5 + Screen.height/10 + i * Screen.height/8 + Screen.height/160, Screen.width - Screen.width/48, Screen.height/8 - Screen.height/80) ,phrases[current_wrong_phrases[wrong_index++]]))
					{
						if(GetComponent<AudioSource>().isPlaying == false) {
							
							success = false;
							start_blink = true;
							state = 2;
						}
					}
				}
			}

			////////BUTTONS

			GUI.skin.button.fontSize = 40;
			
			if (Screen.height < 1100) {
				
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
			}

			
			if (Screen.height > 1700) {
				
				GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;
			}

			// Control buttons start at 40, are adjusted by height, and then lose 15; at 1920
			// pixels tall this gives 35.
			GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;

			//stop
			if(GUI.Button(new Rect(0, global_button_pos_y, Screen.width/4, Screen.width/7),"STOP"))
			{
				// Leaves the quiz without counting the current question.
				Application.LoadLevel("Monetization");
			}

			GUI.DrawTexture(new Rect(0, global_button_pos_y, Screen.width/4, Screen.width/7), stop);
			
			//speak
			if(GUI.Button(new Rect(Screen.width/2 - Screen.width/8, global_button_pos_y, Screen.width/4, Screen.width/7),"SPEAK"))
			{	
				// Repeats the current sentence at the stored speech rate, using a new id each
				// time; TTS errors are ignored.
				if(GetComponent<AudioSource>().isPlaying == false) {

					////TTS/////
					try {
						TTSManager.SetSpeechRate(_speechRate);
						TTSManager.Speak(phrases[current_correct_phrase], false, TTSManager.STREAM.MUSIC, 1, 0, this.transform.name, "OnSpeechCompleted", "speech_" + (++_speechId));
					} catch (Exception) {}
					//////////////
				}
			}

			GUI.DrawTexture(new Rect(Screen.width/2 - Screen.width/8, global_button_pos_y, Screen.width/4, Screen.width/7), speak);
			//skip
			if(GUI.Button(new Rect(Screen.width - Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7),"SKIP"))
			{	
				if(GetComponent<AudioSource>().isPlaying == false) {
				
					// Picks a new question without touching the score, then speaks it after the
					// half-second delay in TTS_Speak.
					random_phrase();

					try {
						StartCoroutine(TTS_Speak());	
					} catch (Exception) {}
				}
			}


			GUI.DrawTexture(new Rect(Screen.width - Screen.width/4, global_button_pos_y, Screen.width/4, Screen.width/7), skip);

			
			// Restores the button font size saved before the answer rows.
			GUI.skin.button.fontSize = origin_font_size;

		} else if (state == 2) {

			//call blink
			if (start_blink == true) {

				// start_blink is cleared by CallBlink before its first yield, which runs inside
				// StartCoroutine. As a result, later OnGUI passes in state 2 do not start a second
				// coroutine.
				StartCoroutine(CallBlink (2, 0.5f));
			}

			GUI.skin = FB_Skin;
			if (being_blink == true) {
				//draw result
				GUI.DrawTexture (new Rect (Screen.width/6, Screen.height/2 - Screen.height/16,Screen.width * 4/6, Screen.height/8), yellow);

				// result_text is empty between blinks, but the box is hidden then anyway because
				// being_blink is false.
				GUI.Label(new Rect(Screen.width/6, Screen.height/2 - Screen.height/16,Screen.width * 4/6, Screen.height/8), result_text);
			}
		}
	}

	/// <summary>
	/// With CallBlink(2, 0.5f), the result is hidden for 0.5 s, shown for 0.5 s, and this repeats
	/// twice, taking 2 s in all. Afterwards it calls GoToAction only if the state is still 2, so
	/// leaving the answer screen by other means is not followed by a new question.
	/// </summary>
	IEnumerator CallBlink (int seconds, float waitTime) {
		
		start_blink = false;
		
		int i = seconds;
		while (i > 0) {
			yield return new WaitForSeconds (waitTime);
			
			being_blink = true;
			
			if (success == true) {
				result_text = "PERFECT";
			} else {
				result_text = "SORRY";
			}
			
			yield return new WaitForSeconds (waitTime);
			
			being_blink = false;
			
			result_text = string.Empty;
			
			i--;
		}

		// When still on the answer screen, this moves on to the next question and counts the
		// answer just given.
		if (state == 2) {

			GoToAction();
		}
	}

	//TTS
	IEnumerator TTS_Speak() {

		// The half-second delay gives the new question's buttons time to appear before speaking.
		// The Speak call here is not wrapped in try/catch; only starting the coroutine is.
		yield return new WaitForSeconds(0.5f);

		//TTS
		TTSManager.SetSpeechRate(_speechRate);

		TTSManager.Speak(phrases[current_correct_phrase], false, TTSManager.STREAM.MUSIC, 1, 0, this.transform.name, "OnSpeechCompleted", "speech_" + (++_speechId));
	}

	/// <summary>
	/// Common entry into play. Coming from state 2, it adds one to total_answer and, if success is
	/// set, one to correct_answer; from state 0 nothing is counted. It then always picks new
	/// indexes and starts delayed speech.
	/// </summary>
	void GoToAction() {
		
		if (state == 2) {

			total_answer = total_answer + 1;

			if (success == true) {
				
				correct_answer = correct_answer + 1;
			}
		}

		state = 1;

		random_phrase ();

		try {
			StartCoroutine(TTS_Speak());
		} catch (Exception) {}
	}

	/// <summary>
	/// Alternates the correct index between halves of the list so consecutive questions differ. It
	/// then fills the three wrong slots from disjoint bands on the same side of the correct index,
	/// so all four rows show different sentences.
	/// </summary>
	void random_phrase() {

		///
		if (current_correct_phrase > phrases.Length/2) {

			// From the upper half the new index drops below the old one. For example, with 81
			// phrases and a current index of 60, Random.Range(0, 59) yields 0 to 58, since the int
			// overload excludes its maximum.
			current_correct_phrase = UnityEngine.Random.Range (0, current_correct_phrase - 1);
			
		} else {
			
			// From the lower half the new index lies above the old one. For example, with a
			// current index of 10 and 81 phrases, this yields 11 to 80.
			current_correct_phrase = UnityEngine.Random.Range (current_correct_phrase + 1, phrases.Length); 
			
			if (current_correct_phrase == phrases.Length) {
				
				current_correct_phrase = phrases.Length - 1;
			}
		}
		
		// The int overload of Random.Range returns 0 to 3 here, one for each row.
		current_correct_pos = UnityEngine.Random.Range (0 , 4);
			
		if (current_correct_pos == 4) {
			
			current_correct_pos = 3;
		}
		
		// If the correct index is in the upper half, the wrong ones come from three bands below
		// it. For example, with 60: 0..18, 20..38 and 40..58.
		if (current_correct_phrase > phrases.Length/2) {

			current_wrong_phrases[0] = UnityEngine.Random.Range (0, current_correct_phrase/3 - 1);
			current_wrong_phrases[1] = UnityEngine.Random.Range (current_correct_phrase/3, current_correct_phrase *2 / 3 - 1);
			current_wrong_phrases[2] = UnityEngine.Random.Range (current_correct_phrase * 2 / 3, current_correct_phrase - 1);
			
		} else {
			
			// In the lower half, the space above the correct index is split into thirds. For
			// example, with index 10 and 81 phrases: third = 23, giving bands 11..32, 34..55 and
			// 57..79.
			int third = (phrases.Length - current_correct_phrase - 1)/3;
			
			current_wrong_phrases[0] = UnityEngine.Random.Range (current_correct_phrase + 1, current_correct_phrase + third);
			current_wrong_phrases[1] = UnityEngine.Random.Range (current_correct_phrase + third + 1, current_correct_phrase + 2*third);
			current_wrong_phrases[2] = UnityEngine.Random.Range (current_correct_phrase + 2*third + 1, phrases.Length - 1);
		}
	}

	/// <summary>
	/// Installs the short sentence set. If the array length differs from total_phrases, phrases
	/// keeps its previous value, which is null before any set is loaded.
	/// </summary>
	void load_data() {

	    string[] test_phrases = { "Is there a strict policy on working hours?",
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
        "You're doing great. Keep up the good work." };

		if (test_phrases.Length == total_phrases) {

			phrases = test_phrases;
		}
	}

	/// <summary>
	/// Installs the long sentence set under the same length check, this time against
	/// total_phrases_long.
	/// </summary>
	void load_data_long() {

		string[] test_phrases = { "If I have ten vacation days, am I allowed to use them all at once?",
			"I'm sorry for being late, I got stuck in every light this morning.", 
			"I had a dentist appointment this morning and it was longer than I expected.", 
			"You can reach me by calling the number on my business card.", 
			"My contact information is on my business card, let me give you one.", 
			"If I don't get any help on this, I won't be able to complete it on time.",
			"I'm not going to have time for any other assignment until Thursday.",
			"I'm out of staples. Do we have any more in the supply room?",
			"The supply room is running low on pens. I think we should get more.",
			"A technician is coming this afternoon to fix the copy machine.",
			"My computer is not responding and I haven't saved my data yet.",
			"My computer is making a weird sound. Can I get someone to look at it?",
			"I can't open the file that you gave me. What version of Word are you using?",
			"Do you have a website where I can review the different products you are offering?",
			"Do you have another network cable? The one I have is too short.",
			"I just started my job so I haven't received my email address yet.",
			"I can't send anything right now. Is anybody else having a problem with their email?",
			"Who do we call to report a problem with the printer?",
			"The printer next to the break room is broken. Where is the other printer?",
			"Would it be possible for us to meet on Monday evening next week?",
			"I am afraid I have to ask you if we can reschedule our meeting next week.",
			"Could we postpone the meeting until Wednesday at the same time?",
			"We'll talk about our marketing strategy and decide which sales outlets we should target.",
			"I think we should spend more time thinking about the potential disadvantages.",
			"We have a proposal on the table here that we should outsource our facility management.",
			"Well, I am not so sure about that, to be honest.",
			"If you have no questions, I'll now end the meeting.",
			"Well, I'm calling about our meeting tomorrow. I'm afraid something has come up.",
			"I'd like to speak to Carles Ferran, extension 281, please.",
			"I'll be in the office until about 5 p.m. today if he wants to call me.",
			"Sorry, this is a really bad line. I didn't catch that.",
			"There appears to be a small problem with your latest consignment.",
			"There's a problem with our network. The email server doesn't seem to be working.",
			"We should really try to find time next week for a meeting. What do you think?",
			"That's great. I'm glad it's nothing serious. Thanks for your help.",
			"As you can see on the screen, our topic today is project documentation.",
			"On the next slide you can see the picture of the new model which will be launched next week.",
			"Next, I'd like to move on and look at the sales for the following six months.",
			"This graph shows the cash flow for the last quarter.",
			"There was a dramatic rise in the number of customers visiting our website last year.",
			"To highlight our success even further, let's go back to the 2003 figures on the previous page.",
			"So, as our presentation concludes, I want to repeat the key points.",
			"And now I'll be happy to answer any questions you may have.",
			"I'm sorry, could you rephrase your question please?",
			"I'm afraid I don't quite understand your question. Could you be a bit more specific?",
			"If there are no more questions, all that remains for me to do is to wish you a nice evening.",
			"I had a doctor's appointment so I missed the meeting. What happened?",
			"I couldn't make it to the meeting today. Anything interesting I should know about?",
			"I'm pretty familiar with your project so if you have any questions, feel free to ask me.",
			"I am so frustrated at myself. How did I not catch that?",
			"Work isn't exciting for me any more. I am doing the same thing over and over again.",
			"This is my first project and I was wondering if you could review it real quick?",
			"Can you give me a status on your progress so far?",
			"You have until the end of this month to complete your assignment.",
			"I had a hard time on my first project too. Don't let it get you down.",
			"You have potential and I hope you start trying a little harder.",
			"Your work has been pretty good, but I really think you can do better." };
		
		if (test_phrases.Length == total_phrases_long) {
			
			phrases = test_phrases;
		}
	}
}
