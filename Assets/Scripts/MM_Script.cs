/*
 * Main-menu screen drawn with immediate-mode GUI. Start loads the art, Update handles the back key
 * and touch-drag scrolling, and OnGUI draws exactly one mode per frame. The modes, in order of
 * priority, are the popup window, the connect prompt, the help text, the options screen and the
 * main menu. These bool fields are the only state that picks a mode, so a screen is opened or
 * closed just by setting or clearing its flag. The class uses the static layout sizes, the sound
 * flag and the promo counter from global, and bumps that counter on most navigation so the
 * cross-promo button rotates.
 */
using UnityEngine;
using System;

[System.Serializable]
public class MM_Script : MonoBehaviour {
	public string textSound="Sound ON"; 
	
	public GUISkin theSkin;
	
	public bool popUp;
	public bool askExit;
	public bool popUp_NO;
	public bool askInternet;
	
	public bool screenToConnect;
	public bool isHelp;
	public bool isOption;
	
	public Vector2 scrollPosition = Vector2.zero;
	
	public int buttonPosY;
	
	public Texture title;
	public Texture start;
	public Texture howto;
	public Texture rate;
	
	/// <summary>
	/// Bumping randomPromo on every scene start moves the promo button to the next entry. The
	/// textures must sit under a Resources/GUI folder; if one is missing, Load returns null.
	/// </summary>
	public virtual void Start () {
		global.randomPromo++;
		title=(Texture)Resources.Load("GUI/title", typeof(Texture));
		start=(Texture)Resources.Load("GUI/start", typeof(Texture));
		howto=(Texture)Resources.Load("GUI/howto", typeof(Texture));
		rate=(Texture)Resources.Load("GUI/rate", typeof(Texture));
	}

	/// <summary>
	/// The back key steps back one level: a sub-screen returns to the menu, the menu loads the
	/// AdsBeforeQuit scene, and an open popup is only flagged with popUp_NO. That flag is acted on
	/// the next time popUpActions runs.
	/// </summary>
	public virtual void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			if (isHelp||isOption||screenToConnect) {
				isHelp=isOption=screenToConnect=false;
				if (global.sound) GetComponent<AudioSource>().Play();
				global.randomPromo++;
				} else if (!popUp) {
				if (global.sound) GetComponent<AudioSource>().Play();
				Application.LoadLevel("AdsBeforeQuit");
				} else {
				popUp_NO=true;
				global.randomPromo++;
			}
		}
		
		// Unity touch y is measured from the bottom. On a 1280-pixel-tall screen, a drag scrolls
		// only between y 160 and y 1040, and only left of 4/5 of the width. This keeps drags near
		// the bottom buttons and over the title from moving the help text.
		if (Input.touchCount>0)
		{ 
			Touch touch=Input.GetTouch(0);
			if(!(touch.position.x>=Screen.width*4/5)&&
			   !(touch.position.y<=Screen.height*1/8)&&
			   !(touch.position.y>=Screen.height*6.5f/8)&&
			   (touch.phase==TouchPhase.Moved))
			{
				// Dragging up gives a positive delta, which raises scrollPosition.y by 1.5 times
				// the finger movement, so the text moves with the finger.
				scrollPosition.y+=touch.deltaPosition.y*1.5f;
			}
		}
	}

	/// <summary>
	/// GUI.Window calls this as the window function, so these Rects are relative to the window, not
	/// the screen. The id is not used.
	/// </summary>
	public virtual void popUpActions (int id) {
		if (askInternet) {
			if (GUI.Button(new Rect(Screen.width/16,Screen.height/8,Screen.width/4,Screen.height/10),"Connect")) {
				if (global.sound) GetComponent<AudioSource>().Play();
				Application.Quit();
			}
			}else if(askExit) {
			if (GUI.Button(new Rect(Screen.width/16,Screen.height/8,Screen.width/4,Screen.height/10),"Thoát")) {
				if (global.sound) GetComponent<AudioSource>().Play();
				Application.Quit();
			}
		}
		
		// Clearing every popup flag here closes the window from the next frame on. This is how the
		// back key's request gets carried out.
		if(popUp_NO) {
			if (global.sound) GetComponent<AudioSource>().Play();
			popUp=false;
			popUp_NO=false;
			askInternet=false;
			askExit=false;
		}
		
		if (GUI.Button(new Rect(Screen.width*7/16,Screen.height/8,Screen.width/4,Screen.height/10),"Rate")) {
			if (global.sound) GetComponent<AudioSource>().Play();
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.LordeVo.EnglishForJobInterview");
			Application.Quit();
		}
	}

	public virtual void OnGUI () {
		// Assigning theSkin and then changing its styles alters that shared skin object. For this
		// reason each screen resets the box and button styles it needs, instead of relying on
		// earlier values.
		GUI.skin=theSkin;
		GUI.skin.label.fontSize=(int)(global.labelFontSize*global.scale);
		
		// The title is drawn in every mode. On a 1280-pixel-tall screen it is 426 - 32 = 394
		// pixels high.
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height/3-Screen.height/40),title);
		if (popUp) {
			GUI.skin.window.fontSize=(int)(25*global.scale);
			if (askInternet) {
				GUI.Window(0,new Rect(Screen.width/8,Screen.height*3/8,Screen.width*6/8,Screen.height/4),popUpActions,"You don't have Internet");
				}else if(askExit) {
				GUI.Window(0,new Rect(Screen.width/8,Screen.height*3/8,Screen.width*6/8,Screen.height/4),popUpActions,"Ứng dụng này có ích ?\nRate nó 5* trên CH Play nhé !");
			}
			
			}else if (screenToConnect) {
			string connectMessage="This app requires Internet connection to begin.\n\nThanks for connecting to\nInternet first.";
			GUI.skin.box.normal.textColor=Color.white;
			GUI.skin.box.fontStyle=FontStyle.Normal;
			GUI.skin.box.alignment=TextAnchor.MiddleCenter;
			GUI.skin.box.fontSize=(int)(global.textBoxDETAILSFontSize*global.scale);
			GUI.Box(new Rect(Screen.width/20,Screen.height/3,Screen.width-Screen.width/10,Screen.height/3),connectMessage);
			
			global.crossPromo();
			
			buttonPosY=(int)(Screen.height*6.5f/8);
			if (GUI.Button(new Rect(0,buttonPosY,global.buttonWidth,global.buttonHeight),"BACK")) {
				screenToConnect=false;
				if (global.sound) GetComponent<AudioSource>().Play();
				global.randomPromo++;
			}
			
			}else if (isHelp) {
			string helpText="Thanks for downloading this app.\n\nWe developed it to help you quickly learn English as well as prepare for successful job interview.\n\nThis app is divided into 6 lessons, which correspond to essential parts of a job interview.\nEach lesson contains KEY WORDS, PHRASES and EXAMPLES frequently used for common questions, answers in any job interviews.\n\nHOW TO USE\n\nTouch on 'LESSONS' button on main screen to begin.\nTouch on desired lesson to start learning it.\nTouch on 'NEXT' button to go through common situations within a lesson.\nTouch on 'PREV.' button to go back to previous situation within a lesson.\nTouch on 'READ EXAMPLES' button to listen examples of current situasion on the screen.\nPress backkey to go back to previous screen at any time.\n\nTO LEARN EFFECTIVELY\n\nYou should spend at least 15 minutes each day to learn any lessons you want.\nTry to recognize and understand all key words, phrases. They are frequently used and a must for you to understand and speak English fluently in job interviews.\nTry to listen and repeat examples as much as you can, it will help to improve your all language skills as well.\n\nIf you think this app useful, thanks for encouraging us by giving a 5 stars rating on Google Play by touching on 'RATE' button below and sharing to friends on Facebook.\n\nAny feedbacks are more than welcome at:\nfeedback@studio.example\n\nDeveloped by Example Studio.\n\nVersion 1.0.0";
			GUI.skin.box.normal.textColor=Color.white;
			GUI.skin.box.fontStyle=FontStyle.Normal;
			GUI.skin.box.alignment=TextAnchor.MiddleCenter;
			GUI.skin.verticalScrollbar.fixedWidth=global.scrollBarWidth;
			GUI.skin.verticalScrollbarThumb.fixedWidth=global.scrollBarWidth;
			GUILayout.BeginArea(new Rect(Screen.width/20,Screen.height/3,Screen.width-2*Screen.width/20,Screen.height*7/15));
			// The scroll view is 4 pixels narrower than its area. Update feeds the same
			// scrollPosition from touch drags.
			scrollPosition=GUILayout.BeginScrollView(scrollPosition,false,false,GUILayout.Width(Screen.width-2*Screen.width/20-4),GUILayout.Height(Screen.height*7/15));
			GUI.skin.box.fontSize=(int)(global.textBoxDETAILSFontSize*global.scale);
			GUILayout.Box(helpText);
			GUILayout.EndScrollView();
			GUILayout.EndArea();
			
			global.crossPromo();
			
			buttonPosY=(int)(Screen.height*6.5f/8);
			if (GUI.Button(new Rect(0,buttonPosY,global.buttonWidth,global.buttonHeight),"BACK")) {
				isHelp=false;
				if (global.sound) GetComponent<AudioSource>().Play();
				global.randomPromo++;
			}
			
			if (GUI.Button(new Rect(Screen.width-global.buttonWidth,buttonPosY,global.buttonWidth,global.buttonHeight),"RATE"))  {
				if (global.sound) GetComponent<AudioSource>().Play();
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.LordeVo.EnglishForJobInterview");
			}
			
			}else if (isOption) {
			// BACK sits at 6.5/8 of the height when the network is reachable, and just above the
			// bottom edge (1.2 button heights up) when it is not.
			if (Application.internetReachability!=NetworkReachability.NotReachable) {
				buttonPosY=(int)(Screen.height*6.5f/8);
				} else {
				buttonPosY=(int)(Screen.height-global.buttonHeight*1.2f);
			}
			
			if (GUI.Button(new Rect(0,buttonPosY,global.buttonWidth,global.buttonHeight),"BACK")) isOption=false;
			
			}else {
			GUI.skin.button.fontSize=(int)(global.textButtonFontSize*global.scale);
			
			// The menu starts at 0.4 of the screen height and places its three buttons 1.5 button
			// heights apart. Each one is followed by a texture that is drawn larger by margin on
			// every side. Because the texture is drawn after its button, it renders on top while
			// the button underneath still takes the click.
			float margin=global.buttonHeight*0.8f;
			int distance=Screen.height*4/10;
			
			if (GUI.Button(new Rect(Screen.width*1/3,distance,Screen.width*1/3,global.buttonHeight),"Mục lục")) {
				// The lesson list only loads when the network is reachable. Otherwise the connect
				// prompt opens, with its scroll reset.
				if (Application.internetReachability!=NetworkReachability.NotReachable) {
					Application.LoadLevel("Categories");
					global.randomPromo++;
					if (global.sound) GetComponent<AudioSource>().Play();
					} else {
					screenToConnect=true;
					scrollPosition=Vector2.zero;
					if (global.sound) GetComponent<AudioSource>().Play();
				}
			}
			GUI.DrawTexture(new Rect(Screen.width/3-margin,distance-margin,Screen.width/3+margin*2,global.buttonHeight+margin*2),start,ScaleMode.ScaleToFit);
			
			if (GUI.Button(new Rect(Screen.width/3,distance+global.buttonHeight*1.5f,global.buttonWidth,global.buttonHeight),"Cách học")) {
				isHelp=true;
				// Resetting the scroll makes the help text open at its top each time.
				scrollPosition=Vector2.zero;
				global.randomPromo++;
				if (global.sound) GetComponent<AudioSource>().Play();
			}
			GUI.DrawTexture(new Rect(Screen.width/3-margin,distance+global.buttonHeight*1.5f-margin,global.buttonWidth+margin*2,global.buttonHeight+margin*2),howto,ScaleMode.ScaleToFit);
			
			if (GUI.Button(new Rect(Screen.width/3,distance+global.buttonHeight*3,global.buttonWidth,global.buttonHeight),"Đánh giá")) {
				if (global.sound) GetComponent<AudioSource>().Play();
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.LordeVo.EnglishForJobInterview");
			}
			GUI.DrawTexture(new Rect(Screen.width/3-margin,distance+global.buttonHeight*3-margin,global.buttonWidth+margin*2,global.buttonHeight+margin*2),rate,ScaleMode.ScaleToFit);
			
			global.crossPromo();
		}
	}

	public static void Main () {
	}
}
