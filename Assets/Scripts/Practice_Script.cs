/*
 * Runs a phrase-practice screen in two states: the first shows a scrollable instruction text and
 * buttons for simple or advanced sentences, and the second shows one English sentence that the
 * Android text-to-speech plugin reads aloud. Choosing a set fills phrases from a built-in array,
 * then GoToAction switches state, picks a random index and speaks it after a short coroutine
 * delay. OnGUI draws and handles both states every frame, while Update handles the back key, the
 * first banner request once the network is reachable, and touch dragging of the instruction scroll
 * view. The plugin is started in Start and shut down in OnDestroy, and it reports back by name to
 * OnTTSInit and OnSpeechCompleted.
 */
using UnityEngine;
using System.Collections;
using UnityAndroidTTSPlugin;

/// <summary>
/// Must sit on a GameObject that also has an AudioSource, because the SPEAK and NEXT handlers call
/// GetComponent&lt;AudioSource&gt;() and read isPlaying on the result.
/// </summary>
public class Practice_Script : MonoBehaviour
{
	
	/// <summary>
	/// Textures loaded from Resources in Start; each is drawn full-screen or over a button
	/// rectangle in OnGUI.
	/// </summary>
	Texture BG, title;
	public GUISkin FB_Skin;
	public GUISkin Normal_Skin;
	/// <summary>
	/// Computed once when the component instance is created, so a later change of screen height is
	/// not reflected; for a 1920-pixel-high screen it is 1920 * 6.5 / 8 = 1560.
	/// </summary>
	private float global_button_pos_y = Screen.height * 6.5f / 8;
	Texture next, speak, stop;
	/// <summary>
	/// Images drawn over the same rectangles as the invisible-looking GUI buttons, so the button
	/// handles the click and the texture supplies the look.
	/// </summary>
	Texture simple_sentences, advanced_sentences, speech_rate;
	float _pitch = 1.0f;
	/// <summary>
	/// Passed to SetSpeechRate before each Speak call; the horizontal scrollbar in state 1 keeps it
	/// between 0.6 (slow, left) and 1 (normal, right).
	/// </summary>
	float _speechRate = 1.0f;
	/// <summary>
	/// Offset of the instruction scroll view, written both by GUILayout.BeginScrollView and by
	/// touch drags in Update.
	/// </summary>
	private Vector2 scrollPosition = Vector2.zero;
	/// <summary>
	/// Selects the smaller phrase font in state 1 (5 points less).
	/// </summary>
	bool are_long_sentences = false; // true when long sentences
	
	
	/// <summary>
	/// Must equal the number of strings in load_data, otherwise that method leaves phrases
	/// unchanged.
	/// </summary>
	static int total_phrases = 81; // number of short phrases
	/// <summary>
	/// Must equal the number of strings in load_data_long, otherwise that method leaves phrases
	/// unchanged.
	/// </summary>
	static int total_phrases_long = 57; // number of long phrases
	/// <summary>
	/// Holds whichever sentence set was last loaded; it is null until one of the two set buttons is
	/// pressed.
	/// </summary>
	string[] phrases;
	AudioClip[] audios;
	
	/// <summary>
	/// Index into phrases of the sentence shown and spoken; it starts at 0 and is only changed by
	/// random_phrase.
	/// </summary>
	int current_correct_phrase;
	int state; //0: touch word to listen, 1: select correct word, 2: result	
	/// <summary>
	/// Holds the skin's button font size so each OnGUI branch can put it back after drawing its own
	/// buttons.
	/// </summary>
	int origin_font_size; // origin font size of button

	void Start ()
	{
		
		// Resources.Load returns null when the asset path does not exist, and the as-cast also
		// gives null for a non-texture asset.
		BG = Resources.Load ("GUI/BG_5") as Texture;
		title = Resources.Load ("GUI/practice") as Texture;
		next = Resources.Load ("GUI/next") as Texture;
		speak = Resources.Load ("GUI/speak") as Texture;
		stop = Resources.Load ("GUI/stop") as Texture;
		simple_sentences = Resources.Load ("GUI/simple_sentences") as Texture;
		advanced_sentences = Resources.Load ("GUI/advanced_sentences") as Texture;
		speech_rate = Resources.Load ("GUI/speech_rate") as Texture;
		
					
		# region initialize StartApp Ad
		// Written before loadInterstitial is called, so the monetization script already has this
		// value when it loads the interstitial.
		_Monetization_Script.last_loaded_level = 3;
		_Monetization_Script.loadInterstitial ();		
		# endregion
		
		# region initialize TextToSpeech plugin
		// Failures of the plugin call are swallowed so the screen still loads without speech.
		try 
		{
			// The plugin is given this object's name and the method name, and it later calls
			// OnTTSInit with a numeric status string.
			TTSManager.Initialize (this.transform.name, "OnTTSInit");
		}
		catch (System.Exception) 
		{			
		}
		# endregion
	}
	
	# region network state StartApp
	/// <summary>
	/// Runs when the scene is left by STOP, the back key or anything else.
	/// </summary>
	void OnDestroy(){
		// The ad_called flag is static and shared with Update, so clearing it here lets the next
		// screen request a banner again.
		if(Call_StartApp_Ads.ad_called)
		{
			_Monetization_Script.closeBanner();					
			Call_StartApp_Ads.ad_called = false;
		}
		// release resource
		try 
		{
			// Releases the speech engine started in Start; errors are ignored as in Start.
			TTSManager.Shutdown ();
		}
		catch (System.Exception) 
		{			
		}		
	}
	# endregion
	
	// on initialize progress of TextToSpeech plugin finish
	void OnTTSInit (string message)
	{
		// The plugin reports its status as text, so it is parsed to an int and compared with the
		// MessageStatus values; a non-numeric message makes int.Parse throw.
		switch (int.Parse (message)) 
		{
			case (int) TTSManager.MessageStatus.STATUS_SUCCESS:
				// Only on success are the available languages read and their names copied into
				// _localeStrings, one entry per locale in the same order.
				System.Collections.Generic.List<TTSManager.Locale> locales = TTSManager.GetAvailableLanguages ();
				_localeStrings = new string[locales.Count];
				
				for (int i = 0; i < _localeStrings.Length; i++) 
				{
					_localeStrings [i] = locales [i].Name;
				}		
			
				break;
			// On failure only the error flag is set; any other status is ignored.
			case (int) TTSManager.MessageStatus.STATUS_ERROR:
				
				_initializeError = true;
				break;
			default:
				break;
		}
	}
	
	// on complete event of speech
	void OnSpeechCompleted (string id)	
	{
		// The id is the string passed to Speak, such as "speech_3".
		Debug.Log ("Speech '" + id + "' is complete.");
	}
	
	// on complete event of synthesizing speech
	void OnSynthesizeCompleted (string id) 
	{			
		Debug.Log ("Synthesize of speech '" + id + "' is complete.");
	}
	
	// on change of status event of application
	void OnApplicationPause (bool pauseStatus)	
	{
		// Speech is stopped only when the application goes into pause, not when it resumes.
		if(pauseStatus)
		{
			// stop speaking
			TTSManager.Stop ();
		}				
	}
	
	/// <summary>
	/// Pre-incremented for each Speak call, so the first utterance id is "speech_1", the next
	/// "speech_2", and so on.
	/// </summary>
	int _speechId;
	int _selectedLocale;
	bool _initializeError;
	
	/// <summary>
	/// Filled by OnTTSInit with the names of the engine's available languages.
	/// </summary>
	string[] _localeStrings;

	
	// Update is called once per frame
	void Update ()
	{
		// The Android back key arrives as Escape and returns to the Monetization scene.
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			// back to main menu
			Application.LoadLevel ("Monetization");
		}
		
		// init StartApp for first time when internet is available
		if(Application.internetReachability != NetworkReachability.NotReachable  && !Call_StartApp_Ads.ad_called)
		{
			// The banner is requested on the first frame where any network is reachable, and the
			// shared flag stops it from being requested again each frame.
			_Monetization_Script.callBanner();					
			Call_StartApp_Ads.ad_called = true;
		}		
		
		
		// Only the first touch is used, to drag the instruction scroll view by hand.
		if (Input.touchCount > 0) {
			Touch touch = Input.GetTouch (0);
			
			// Touch positions use a bottom-left origin, so this accepts touches in the left four
			// fifths of the screen whose height from the bottom is between 1/8 and 6.5/8 of the
			// screen.
			if (touch.position.x < Screen.width * 4 / 5) 
			{
				if (touch.position.y > Screen.height * 1 / 8 ) 
				{
					if(touch.position.y < Screen.height * 6.5f / 8)
					{
						// move vertical scrollbar
						if (touch.phase == TouchPhase.Moved) 
						{
							// A drag is magnified 1.5 times; a finger moving up 20 pixels adds 30
							// to the scroll offset.
							scrollPosition.y += (float)(touch.deltaPosition.y * 1.5);
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Called several times per frame by Unity; each call redraws the background and title and then
	/// the controls for the current state.
	/// </summary>
	void OnGUI () 
	{
		GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), BG);		
		GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height / 5), title);
		
		
		// State Listen
		if (state == 0) 
		{			
			// Font sizes and scrollbar widths below are written into this shared skin each call.
			GUI.skin = Normal_Skin;									
			{		
				// scrollbar width
				int scrollbar_width = 35 * Screen.width / 480;
				
				// Instruction text shown in the scroll view before a sentence set is chosen.
				string attention = "ATTENTION\n\n" +
					"Understanding COMPLETE SENTENCES is the only way to master English.\n\n" +
					"Vocabulary will be good for your understanding, but NOT enough because people speak complete sentences, not word by word.\n\n" +
					"In this part, KEY VOCABULARY of each sentence will be in UPPERCASE for you to remember easier, but you still need to practice complete sentences for your full understanding and fluent speaking.\n\n" + 									
					"Touch 'SIMPLE SENTENCES' button below to start practising with simple sentences.\n\n" + 					       
					"Touch 'ADVANCED SENTENCES' to start practising with advanced sentences once you mastered almost simple sentences.\n\n" +
					"Try to listen, understand and repeat all essential sentences here one by one.\n\n" +					
					"Use horizontal scrollbar to adjust speech rate : \nleft = slow\nright = normal.\n\n" +
					"Touch 'SPEAK' button to listen displayed sentence.\n\n" +
					"If you don't listen anything, there may be a feature disabled on your device. Don't worry, go back to Main Menu, choose feature 'SPEAK FLUENTLY' and touch on button 'CONTACT US' to let us know. We are always happy to help you immediately.\n\n" +
					"Touch 'NEXT' button to switch to next sentence.\n\n" +
					"Touch 'STOP' button or use 'Back key' at any time to stop practising and go back to Main Menu.";
					
				
				// set properties of attention box
		        GUI.skin.box.normal.textColor = Color.white;
		        GUI.skin.box.fontStyle = FontStyle.Normal;
				// Each set-up value is written every call because the same skin's box style is
				// reconfigured again in state 1.
				GUI.skin.box.alignment = TextAnchor.MiddleCenter;
					
				// set vertical scrollbar width
				GUI.skin.verticalScrollbar.fixedWidth = scrollbar_width;
				// Widens both the track and the thumb; with a 1080-pixel-wide screen the width is
				// 35 * 1080 / 480 = 78 in integer arithmetic.
				GUI.skin.verticalScrollbarThumb.fixedWidth = scrollbar_width;

				// begin a scrollable area
				GUILayout.BeginArea(new Rect(Screen.width/20, Screen.height/4, Screen.width - 2 * Screen.width/20, Screen.height/2 - Screen.height/8));					
				// The scroll view has the same height as the area, 3/8 of the screen, and is 4
				// pixels narrower than the area.
				scrollPosition = GUILayout.BeginScrollView(scrollPosition, false, false,					               
					GUILayout.Width(Screen.width - 2 * Screen.width/20 - 4), // - line
					GUILayout.Height(Screen.height/2 - Screen.height/8));	// - line	

				// scalable font size
				GUI.skin.box.fontSize = 35;
				// Box font starts at 35 and steps by screen height: below 1100 it is 25, above
				// 1700 it is 45, above 2300 it is 55.
				if(Screen.height < 1100)
					GUI.skin.box.fontSize = GUI.skin.box.fontSize - 10;
				if(Screen.height > 1700)
						GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
				if(Screen.height > 2300)
						GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;

				// The text box grows with its content, so the scroll view scrolls once the text is
				// taller than 3/8 of the screen.
				GUILayout.Box(attention);
				
				// end the scrollview
				GUILayout.EndScrollView();				
				
				// End the scrollable area
				GUILayout.EndArea();					

				
				
				// scalable font size	
				origin_font_size = GUI.skin.button.fontSize;
				// Button font is 35, then 15 less below 1100 and 10 more above 1700, then always
				// 15 less; a 1920-high screen gets 35 + 10 - 15 = 30.
				GUI.skin.button.fontSize = 35;
				if(Screen.height < 1100)
					GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
				if(Screen.height > 1700)
					GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;			
				
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;	
				
																
				// Both set buttons are two thirds of the screen wide and one seventh of the width
				// tall, placed at 5.5/8 and 6.5/8 of the height.
				if (GUI.Button (new Rect (Screen.width / 6, (float)(Screen.height * 5.5 / 8), Screen.width * 2 / 3, Screen.width / 7), "SIMPLE SENTENCES" )) 
				{
					// speak english
			        // Is English available?
					try 
		            {
						// English is selected only if the engine reports it available, and any
						// plugin exception is ignored so the phrases still load.
						if (TTSManager.IsLanguageAvailable (new TTSManager.Locale ("English", "en")))
						{	        
				            // The same locale is asked for again on each set button press.
				            TTSManager.SetLanguage (new TTSManager.Locale ("English", "en"));		        
						}
			        }
			        catch (System.Exception) { }		
					
					// set simple sentences state
					are_long_sentences = false;
					
					// load simple sentences
					load_data();
					
					// Go to action state
					GoToAction();
				}
				
				// Drawn after the button at the same rectangle, so the image covers the button
				// while the button still takes the touch.
				GUI.DrawTexture(new Rect(Screen.width / 6, (float)(Screen.height * 5.5 / 8), Screen.width * 2 / 3, Screen.width / 7), simple_sentences);

				// Same flow as the simple button, but it marks long sentences and loads the
				// advanced set.
				if (GUI.Button (new Rect (Screen.width / 6, (float)(Screen.height * 6.5 / 8), Screen.width * 2 / 3, Screen.width / 7), "ADVANCED SENTENCES" )) 
				{
					// speak english
			        // Is English available?
					try 
		            {
						if (TTSManager.IsLanguageAvailable (new TTSManager.Locale ("English", "en")))
						{	        
				            TTSManager.SetLanguage (new TTSManager.Locale ("English", "en"));		        
						}
			        }
			        catch (System.Exception) { }									
					
					// set advanced sentences
					are_long_sentences = true;
					
					// load advanced sentences
					load_data_long();
					
					// Go to action state
					GoToAction();
				}
				
				// Drawn over the advanced button at its exact rectangle.
				GUI.DrawTexture(new Rect(Screen.width / 6, (float)(Screen.height * 6.5 / 8), Screen.width * 2 / 3, Screen.width / 7), advanced_sentences);
				
				// reset font size
				GUI.skin.button.fontSize = origin_font_size;
			}
		}
		
		// State Action
		else if (state == 1) 
		{
			// Practice view: the current sentence, the speech rate bar and the STOP, SPEAK and
			// NEXT buttons.
			GUI.skin = Normal_Skin;			
						
			// scalable font size	
			GUI.skin.box.fontSize = 40;
			// Box font starts at 40: below 1100 it is 25, strictly between 1100 and 1700 it is 33,
			// above 1700 it is 50, and above 2300 it is 60; exactly 1100 or 1700 keeps 40.
			if(Screen.height < 1100)
				GUI.skin.box.fontSize = GUI.skin.box.fontSize - 15;
			if(Screen.height > 1100 && Screen.height < 1700)
				GUI.skin.box.fontSize = GUI.skin.box.fontSize - 7;
			if(Screen.height > 1700)
				GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
			if(Screen.height > 2300)
				GUI.skin.box.fontSize = GUI.skin.box.fontSize + 10;
			
			// Long sentences take 5 points less, so on a 1920-high screen they use 40 + 10 - 5 =
			// 45.
			if(are_long_sentences == true)
				GUI.skin.box.fontSize = GUI.skin.box.fontSize - 5;
			
			// set properties of phrase box
	        GUI.skin.box.normal.textColor = Color.white;
	        GUI.skin.box.fontStyle = FontStyle.Normal;
			// The sentence box is centered and covers a quarter of the screen height starting at
			// 3/8.
			GUI.skin.box.alignment = TextAnchor.MiddleCenter;
			
			// draw phrase display box
			GUI.Box (new Rect (Screen.width/20, Screen.height * 3/8, Screen.width - 2 * Screen.width/20, Screen.height/4), phrases[current_correct_phrase]);

			// draw speech_rate logo
			GUI.DrawTexture(new Rect(Screen.width/20, 
			                         global_button_pos_y - Screen.height/16 + Screen.height/64, 
			                         Screen.width - 2 * Screen.width/20, 
			                         Screen.height/32),
			                         speech_rate);
							
			
			// set properties of speech_rate bar
			GUI.skin.horizontalScrollbar.fixedHeight = Screen.height/32;		
			// The bar and its label image share one rectangle; for a 1920-high screen its top is
			// 1560 - 120 + 30 = 1470 and it is 60 pixels high.
			GUI.skin.horizontalScrollbarThumb.fixedHeight = Screen.height/35;
			
			// draw speech_rate bar
			_speechRate = GUI.HorizontalScrollbar (
			                                       new Rect (Screen.width/20, 
			                           				global_button_pos_y - Screen.height/16 + Screen.height/64, 
			                        				   Screen.width - 2 * Screen.width/20, 
			                           				Screen.height/32),
			                                       _speechRate, // value
			                                       0.05f, // size
			                                       0.6f, // min_value
			                                       1); // max_value

			// Button font follows the same steps as in state 0, from a base of 40: a 1920-high
			// screen gets 40 + 10 - 15 = 35.
			origin_font_size = GUI.skin.button.fontSize;							
			
			// scalable font size				
			GUI.skin.button.fontSize = 40;
			if(Screen.height < 1100)
				GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;
			if(Screen.height > 1700)
				GUI.skin.button.fontSize = GUI.skin.button.fontSize + 10;
			GUI.skin.button.fontSize = GUI.skin.button.fontSize - 15;	
			
			// The three buttons sit in one row at global_button_pos_y, each a quarter of the
			// screen wide: left, centered, and right.
			if (GUI.Button (new Rect (0, global_button_pos_y, Screen.width / 4, Screen.width / 7), "STOP" )) 
			{					
				// back to main menu
				Application.LoadLevel ("Monetization");
			}
			
			GUI.DrawTexture(new Rect(0, global_button_pos_y, Screen.width / 4, Screen.width / 7), stop);
			
			// Speaks the current sentence at once with the bar's rate.
			if (GUI.Button (new Rect (Screen.width/2 - Screen.width/8, global_button_pos_y, Screen.width / 4, Screen.width / 7), "SPEAK" )) 
			{				
				// play audio correspond to phrase index selected
				if(GetComponent<AudioSource>().isPlaying == false)
				{
					// Errors from the plugin are ignored, so the button then does nothing.
					try 
					{						
						// set speech rate
						TTSManager.SetSpeechRate(_speechRate);
						
						// speak with TTS engine					
						TTSManager.Speak(phrases[current_correct_phrase], false, TTSManager.STREAM.MUSIC, 1.0f, 0f, this.transform.name, "OnSpeechCompleted", "speech_" + ++_speechId);
					}
		            catch (System.Exception) { }			
				}
			}
			
			GUI.DrawTexture(new Rect(Screen.width/2 - Screen.width/8, global_button_pos_y, Screen.width / 4, Screen.width / 7), speak);
									
			// The AudioSource check comes after GUI.Button, so the button is still drawn and
			// handled, but a click only counts while that AudioSource is not playing.
			if (GUI.Button (new Rect (Screen.width - Screen.width/4, global_button_pos_y, Screen.width / 4, Screen.width / 7), "NEXT" ) && GetComponent<AudioSource>().isPlaying == false) 
			{
				// random phrase
				random_phrase ();
				// Picks a new sentence first so that the delayed coroutine speaks the new one.
				try 
				{
					StartCoroutine(TTS_Speak());
				}
	            catch (System.Exception) { }
			}
			
			GUI.DrawTexture(new Rect(Screen.width - Screen.width/4, global_button_pos_y, Screen.width / 4, Screen.width / 7), next);		
			
			// reset font size
			GUI.skin.button.fontSize = origin_font_size;				
		}
	}
	
	/// <summary>
	/// Waits half a second, then sets the rate and speaks whatever phrases[current_correct_phrase]
	/// holds at that moment.
	/// </summary>
	IEnumerator TTS_Speak ()
	{
		// The rate and sentence are read after the wait, so a bar change or another NEXT during
		// the delay affects what is spoken.
		yield return new WaitForSeconds (.5f);		
		
		// set speech rate
		TTSManager.SetSpeechRate(_speechRate);		
		
		// speak with TTS engine					
		TTSManager.Speak(phrases[current_correct_phrase], false, TTSManager.STREAM.MUSIC, 1.0f, 0f, this.transform.name, "OnSpeechCompleted", "speech_" + ++_speechId);				
	}
	
	/// <summary>
	/// Must be called after phrases is loaded, since random_phrase reads its length.
	/// </summary>
	void GoToAction()
	{
		// Switches OnGUI to the practice view from the next call on.
		state = 1;
		
		random_phrase();	
		
		try 
		{
			// play voice of random phrase obtained			
			StartCoroutine(TTS_Speak());
		}
		catch (System.Exception) { }		
	}
	
	/// <summary>
	/// Picks an index that differs from the current one: when the current index is above half the
	/// set, it picks from 0 up to current - 2, because the upper bound of Random.Range for ints is
	/// exclusive; otherwise it picks from current + 1 up to the last index.
	/// </summary>
	void random_phrase()
	{
		// init new phrase index random
		if(current_correct_phrase > phrases.Length/2)
			current_correct_phrase = UnityEngine.Random.Range(0, current_correct_phrase - 1);
		else
		{
			// With 81 phrases and current index 10, the range is 11 to 80; with current index 50,
			// 50 > 40 gives 0 to 48.
			current_correct_phrase = UnityEngine.Random.Range (current_correct_phrase + 1, phrases.Length);
			if(current_correct_phrase == phrases.Length)
				current_correct_phrase = phrases.Length - 1;
		}
	}
	
	/// <summary>
	/// Fills phrases with the short set; the array is built on every call.
	/// </summary>
	void load_data ()
	{
		string[] temp = {"Is there a strict POLICY on working hours?",
						"Are we ALLOWED to wear casual clothes on Friday?",
						"Sorry I'm late. Traffic was UNUSUALLY bad today.",
						"I had a dentist APPOINTMENT this morning.",
						"Can I have your BUSINESS CARD?",
						"Can I get your PHONE NUMBER or EMAIL ADDRESS?",
						"Can I do this later? When is the DEADLINE?",
						"I will try to free up my SCHEDULE.", 
						"The SUPPLY ROOM is running low on pens.", 
						"Where is the paper for the COPY MACHINE?",
						"We need to ORDER more paper. We're running low.",
						"Something is WRONG with my computer.",
						"Is there a MANUAL how to use this program?",
						"I can't open the FILE that you gave me.", 
						"What VERSION of Word are you using?", 
						"Do you have a company WEBSITE?",
						"Do you have an EXTRA mouse? Mine broke.", 
						"Do you have another NETWORK CABLE?", 
						"I can't ACCESS my email right now.", 
						"Is anybody else having a PROBLEM with their email?", 
						"Do you know what's wrong with the PRINTER?", 
						"Who do we call to REPORT a problem with the printer?", 
						"Could we SCHEDULE a time to meet next week?", 
						"I'm afraid I have another APPOINTMENT then.", 
						"Could we POSTPONE the meeting until Wednesday?",
						"We'll be discussing our STRATEGIES for increasing sales",
						"We will talk about our MARKETING STRATEGY.",
						"Basically, I think we have two OPTIONS.",
						"In my OPINION, February is the best time.",
						"How do you MEAN, exactly?",
						"Why don't you TELL us all about it?",
						"We'd suggest a LIMITED CONTRACT to begin with.",
						"We have a PROPOSAL on the table here.",
						"I think it's a fantastic IDEA.",
						"I ENTIRELY AGREE with you.", 
						"I am not so sure about that, to be HONEST.", 
						"I don't really AGREE, I'm afraid.",
						"If you have no QUESTIONS, I'll now end the meeting.",
						"Let's FINISH there, and get STARTED on our work.", 
						"That COVERS it all. Any last questions?",
						"I'm CALLING ABOUT the email you sent me yesterday.",
						"May I SPEAK to Peter Marsh, please?",
						"Could you put me THROUGH to EXTENSION 281, please?", 
						"Oh, that's a pity. I'll try CALLING LATER.",
						"Sorry, can you SPEAK up a bit, please?", 
						"Could you speak a little bit MORE SLOWLY, please?",
						"The email SERVER doesn't seem to be working.",
						"Sorry, could you REPEAT that please?", 
						"There's a problem with our NETWORK.", 
						"I should be there by 9:15 at the LATEST.", 
						"Hope to SPEAK to you SOON. Bye.",
						"That's great, I'm glad it's NOTHING SERIOUS.",
						"Our TOPIC today is PROJECT DOCUMENTATION.", 
						"I'd like to talk about the FUTURE of our business.", 
						"I'm here today to PRESENT our new automatic system.", 
						"Let's look at the PROGRAMME for the LAUNCH.", 
						"First, I'd like you to look at this GRAPH.", 
						"This GRAPH shows the CASH FLOW for the last QUARTER.", 
						"Sales WENT DOWN again in 2007.", 
						"Let me now HIGHLIGHT the most important fact.", 
						"Let me go THROUGH my MAIN POINTS again.", 
						"Are there any more QUESTIONS?", 
						"I'll be happy to ANSWER any QUESTIONS you may have.", 
						"Could you be a bit MORE SPECIFIC?", 
						"Could you REPHRASE your question please?", 
						"I'm afraid I don't QUITE UNDERSTAND your question.",
						"Well, thanks very much for listening to my TALK.", 
						"I missed the MEETING. Was there anything new?", 
						"Can you help me ANALYZE the FINANCE DATA?", 
						"Work isn't EXCITING for me any more.", 
						"I am doing the same thing OVER and OVER again.",
						"Can I get some feedback on my PERFORMANCE?",
						"What should I do BETTER for next time?",
						"Where do you think I need to IMPROVE?",
						"When are you going to FINISH the DESIGN PLANS?",
						"Are you ALMOST DONE with the TECHNICAL REPORT?",
						"Can you give me a STATUS on your PROGRESS so far?",
						"You have two weeks to COMPLETE your new PROJECT.",
						"Do you think you can FINISH the MARKETING REPORT by Friday?",
						"I had a HARD TIME on my first project too.", 
						"You're DOING GREAT. Keep up the good work."};
		
		// The set is only used if its size matches total_phrases; otherwise phrases keeps its
		// previous value.
		if(temp.Length == total_phrases)
		{
			phrases = temp;
		}
	}
	
	/// <summary>
	/// Fills phrases with the long set used when are_long_sentences is true.
	/// </summary>
	void load_data_long ()
	{	
		string[] temp = {"If I have ten VACATION days, am I ALLOWED to use them all at ONCE?",
						"I'm sorry for BEING LATE, I got STUCK in every light this morning.",
						"I had a dentist APPOINTMENT this morning and it was LONGER than I EXPECTED.",
						"You can REACH me by calling the number on my BUSINESS CARD.",
						"My CONTACT INFORMATION is on my BUSINESS CARD, let me give you one.",
						"If I don't get any HELP on this, I won't be able to COMPLETE it on time.",
						"I'm not going to have time for any other ASSIGNMENT until Thursday.",
						"I'm out of STAPLES. Do we have any more in the SUPPLY ROOM?",
						"The SUPPLY ROOM is RUNNING low on pens. I think we should get more.",
						"A TECHNICIAN is coming this afternoon to fix the copy machine.",
						"My computer is not RESPONDING and I haven't saved my data yet.",
						"My computer is making a WEIRD SOUND. Can I get someone to look at it?",
						"I can't open the file that you gave me. What VERSION of Word are you using?",
						"Do you have a website where I can REVIEW the different products you are OFFERING?",
						"Do you have another NETWORK CABLE? The one I have is too short.",
						"I just started my job so I haven't received my EMAIL ADDRESS yet.",
						"I can't send anything right now. Is anybody else having a PROBLEM with their EMAIL?",
						"Who do we call to REPORT a problem with the PRINTER?",
						"The PRINTER next to the break room is BROKEN. Where is the other printer?",
						"Would it be POSSIBLE for us to meet on Monday evening next week?",
						"I am afraid I have to ask you if we can RESCHEDULE our meeting next week.",
						"Could we POSTPONE the meeting until Wednesday at the same time?",
						"We'll talk about our MARKETING STRATEGY and decide which SALES OUTLETS we should TARGET.",
						"I think we should spend more time thinking about the POTENTIAL DISADVANTAGES.",
						"We have a PROPOSAL on the table here that we should OUTSOURCE our FACILITY MANAGEMENT.",
						"Well, I am not so SURE about that, to be honest.",
						"If you have no QUESTIONS, I'll now end the MEETING.",
						"Well, I'm CALLING ABOUT our meeting tomorrow. I'm afraid something has come up.",
						"I'd like to SPEAK to Daniel Moore, EXTENSION 281, please.",
						"I'll be in the office UNTIL about 5 p.m. today if he wants to call me.",
						"Sorry, this is a really bad LINE. I didn't CATCH that.",
						"There appears to be a small PROBLEM with your latest CONSIGNMENT.",
						"There's a problem with our NETWORK. The email SERVER doesn't seem to be working.",
						"We should really try to FIND TIME next week for a meeting. What do you think?",
						"That's great. I'm glad it's NOTHING SERIOUS. Thanks for your help.",
						"As you can see on the screen, our TOPIC today is PROJECT DOCUMENTATION.",
						"On the NEXT SLIDE you can see the picture of the new MODEL which will be LAUNCHED next week.",
						"Next, I'd like to MOVE on and LOOK at the SALES for the FOLLOWING six months.",
						"This GRAPH shows the CASH FLOW for the LAST QUARTER.",
						"There was a DRAMATIC RISE in the number of customers visiting our website last year.",
						"To HIGHLIGHT our success even further, let's go back to the 2003 FIGURES on the previous page.",
						"So, as our presentation CONCLUDES, I want to REPEAT the key POINTS.",
						"And now I'll be happy to ANSWER any QUESTIONS you may have.",
						"I'm sorry, could you REPHRASE your question please?",
						"I'm afraid I don't QUITE UNDERSTAND your question. Could you be a bit MORE SPECIFIC?",
						"If there are no MORE questions, all that REMAINS for me to do is to wish you a nice evening.",
						"I had a doctor's APPOINTMENT so I MISSED the meeting. What happened?",
						"I couldn't make it to the MEETING today. ANYTHING INTERESTING I should know about?",
						"I'm pretty FAMILIAR with your project so if you have any questions, FEEL FREE to ask me.",
						"I am so FRUSTRATED at myself. How did I not CATCH that?",
						"Work isn't EXCITING for me any more. I am doing the same thing OVER and OVER again.",
						"This is my first project and I was WONDERING if you could REVIEW it real quick?",
						"Can you give me a STATUS on your PROGRESS so far?",
						"You have UNTIL the end of this month to COMPLETE your ASSIGNMENT.",
						"I had a HARD TIME on my first project too. Don't let it get you down.",
						"You have POTENTIAL and I hope you start trying a little HARDER.",
						"Your work has been PRETTY GOOD, but I really think you can do BETTER."};	
						
		// The set is only used if its size matches total_phrases_long; otherwise phrases keeps its
		// previous value.
		if(temp.Length == total_phrases_long)
		{
			phrases = temp;
		}
	}
}
