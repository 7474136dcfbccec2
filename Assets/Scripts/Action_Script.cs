/*
 * Shows the tips of one part as a paged reader. Start loads the GUI textures and, depending on
 * global.part (0 to 7), runs the matching tips initializer and copies that part's length,
 * subtitle, tip, detail and sound arrays into shared fields on global. OnGUI reads those global
 * arrays at currentTip. It draws either the details text (mode 0) or the tip text (mode 1) in a
 * scroll view, and PREV/NEXT move currentTip between 0 and currentTipsLength-1. Update feeds touch
 * drags into the same scrollPosition that OnGUI uses, and leaves for the "Monetization" scene on
 * Android's back key.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Action_Script : MonoBehaviour
{
 public GUISkin theSkin;
 /// <summary>
 /// Scroll offset of the upper text area; touch drags in Update change it, and it is reset to zero
 /// whenever the mode or the current tip changes.
 /// </summary>
 public Vector2 scrollPosition = Vector2.zero;
 /// <summary>
 /// Scroll offset of the lower area, which is drawn only while global.viShow is on.
 /// </summary>
 public Vector2 scrollPosition_low = Vector2.zero;
 public float modifiedButtonSizeWidth = 0.8f;
 public int buttonPosToMoveInPicels = 10;
 public String textLabel = String.Empty;
 /// <summary>
 /// Top of the bottom button row, 6.5/8 of the screen height; a 1280-pixel-high screen gives 1040.
 /// </summary>
 public int buttonPosY;

 /// <summary>
 /// Caption of the toggle; Start and the toggle handler keep it in step with global.viShow.
 /// </summary>
 public String textShowVI = String.Empty;

 /// <summary>
 /// Shared index into every global current array; only the PREV and NEXT buttons change it.
 /// </summary>
 public int currentTip;
 /// <summary>
 /// 0 shows the details text in the upper area and 1 shows the tip text; PREV and NEXT always set
 /// it back to 1.
 /// </summary>
 public int mode = 1;

 public AudioClip clip;

 public Texture bg;
 public Texture subtitle;
 public Texture back;
 public Texture prev;
 public Texture speak;
 public Texture next;
 public Texture vocabulary;
 public Texture sentences;


 public virtual void Start()
 {
  bg = (Texture)Resources.Load("GUI/BG_5", typeof(Texture));
  subtitle = (Texture)Resources.Load("GUI/subtitle", typeof(Texture));
  back = (Texture)Resources.Load("GUI/back", typeof(Texture));
  prev = (Texture)Resources.Load("GUI/prev", typeof(Texture));
  speak = (Texture)Resources.Load("GUI/speak", typeof(Texture));
  next = (Texture)Resources.Load("GUI/next", typeof(Texture));
  vocabulary = (Texture)Resources.Load("GUI/vocabulary", typeof(Texture));
  sentences = (Texture)Resources.Load("GUI/sentences", typeof(Texture));

  if (global.viShow) textShowVI = "Tắt TV"; else textShowVI = "Bật TV";
  // The product is truncated to int, so the row lands on a whole pixel.
  buttonPosY = (int)(Screen.height*6.5f/8);

  // Each branch runs the part's init before copying, so the arrays exist when they are read; if
  // global.part is none of 0 to 7, the global arrays keep whatever they held before.
  if (global.part == 0)
  {
   tips.init_Tip_0();
   global.currentTipsLength = tips.p0_length;
   global.currentSubtitlesArray = tips.p0_subtitles;
   global.currentTipsArray = tips.p0_tips;
   global.currentDetailsArray = tips.p0_details;
   global.currentDetailsSound = tips.p0_sounds;
  }
  if (global.part == 1)
  {
   tips.init_Tip_1();
   global.currentTipsLength = tips.p1_length;
   global.currentSubtitlesArray = tips.p1_subtitles;
   global.currentTipsArray = tips.p1_tips;
   global.currentDetailsArray = tips.p1_details;
   global.currentDetailsSound = tips.p1_sounds;
  }
  if (global.part == 2)
  {
   tips.init_Tip_2();
   global.currentTipsLength = tips.p2_length;
   global.currentSubtitlesArray = tips.p2_subtitles;
   global.currentTipsArray = tips.p2_tips;
   global.currentDetailsArray = tips.p2_details;
   global.currentDetailsSound = tips.p2_sounds;
  }
  if (global.part == 3)
  {
   tips.init_Tip_3();
   global.currentTipsLength = tips.p3_length;
   global.currentSubtitlesArray = tips.p3_subtitles;
   global.currentTipsArray = tips.p3_tips;
   global.currentDetailsArray = tips.p3_details;
   global.currentDetailsSound = tips.p3_sounds;
  }
  if (global.part == 4)
  {
   tips.init_Tip_4();
   global.currentTipsLength = tips.p4_length;
   global.currentSubtitlesArray = tips.p4_subtitles;
   global.currentTipsArray = tips.p4_tips;
   global.currentDetailsArray = tips.p4_details;
   global.currentDetailsSound = tips.p4_sounds;
  }
  if (global.part == 5)
  {
   tips.init_Tip_5();
   global.currentTipsLength = tips.p5_length;
   global.currentSubtitlesArray = tips.p5_subtitles;
   global.currentTipsArray = tips.p5_tips;
   global.currentDetailsArray = tips.p5_details;
   global.currentDetailsSound = tips.p5_sounds;
  }
  if (global.part == 6)
  {
   tips.init_Tip_6();
   global.currentTipsLength = tips.p6_length;
   global.currentSubtitlesArray = tips.p6_subtitles;
   global.currentTipsArray = tips.p6_tips;
   global.currentDetailsArray = tips.p6_details;
   global.currentDetailsSound = tips.p6_sounds;
  }
  if (global.part == 7)
  {
   tips.init_Tip_7();
   global.currentTipsLength = tips.p7_length;
   global.currentSubtitlesArray = tips.p7_subtitles;
   global.currentTipsArray = tips.p7_tips;
   global.currentDetailsArray = tips.p7_details;
   global.currentDetailsSound = tips.p7_sounds;
  }
  // The title comes from tips.parts at global.part, so an index past that array throws here.
  textLabel = tips.parts[global.part];
 }

 public virtual void Update()
 {
  // The click sound plays only when global.sound is set, and the scene is left either way.
  if (Input.GetKeyDown(KeyCode.Escape) && Application.platform == RuntimePlatform.Android)
  {
   if(global.sound) GetComponent<AudioSource>().Play();
   Application.LoadLevel("Monetization");
  }
  if (Input.touchCount > 0)
  {
   var touch = Input.GetTouch(0);
   // Only the first touch scrolls, and only outside the right fifth and the bottom and top bands;
   // touch y grows upward, so on a 1280-high screen y must lie strictly between 160 and 1040.
   if (!(touch.position.x >= Screen.width*4/5))
    if (!(touch.position.y <= Screen.height*1/8))
     if (!(touch.position.y >= Screen.height*6.5f/8))
      if (touch.phase == TouchPhase.Moved)
       scrollPosition.y += (touch.deltaPosition.y*1.5f);
  }
 }

 public virtual void OnGUI()
 {
  GUI.skin = theSkin;

  GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), bg);
  GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height*1.5f/8), subtitle);

  GUI.skin.label.fontSize = (int)(global.labelFontSize*global.scale*0.45f);
  // The subtitle sits in the middle two thirds of the width, inside the top band drawn above.
  GUI.Label(new Rect(Screen.width/6, Screen.height*1.5f*1.5f/80, Screen.width*4/6, Screen.height*1.5f*6.5f/80), global.currentSubtitlesArray[currentTip]);

  // mode!=0 is tested after GUI.Button, so the button is still handled every frame; the image
  // drawn next covers the same rectangle. Switching resets the scroll and stops any audio.
  if (GUI.Button(new Rect(0, Screen.height*1.5f/8+Screen.height/80, Screen.width/2, Screen.width/7), "VOCA") && mode!=0)
  {
   mode = 0;
   scrollPosition = Vector2.zero;
   if (GetComponent<AudioSource>().isPlaying) GetComponent<AudioSource>().Stop();
  }
  GUI.DrawTexture(new Rect(0, Screen.height*1.5f/8+Screen.height/80, Screen.width/2, Screen.width/7), vocabulary);
  // Unlike VOCA, switching to PHRASE leaves audio playing.
  if (GUI.Button(new Rect(Screen.width/2, Screen.height*1.5f/8+Screen.height/80, Screen.width/2, Screen.width/7), "PHRASE") && mode!=1)
  {
   mode = 1;
   scrollPosition = Vector2.zero;
  }
  GUI.DrawTexture(new Rect(Screen.width/2, Screen.height*1.5f/8+Screen.height/80, Screen.width/2, Screen.width/7), sentences);

  // temp starts as the details text and is replaced by the tip text in mode 1.
  String temp = global.currentDetailsArray[currentTip];
  if (mode == 1) temp = global.currentTipsArray[currentTip];
  GUI.skin.box.normal.textColor = Color.white;
  GUI.skin.box.fontStyle = FontStyle.Normal;
  GUI.skin.box.alignment = TextAnchor.UpperLeft;
  // The styles are set on the shared skin object, so they also hold for later frames.
  GUI.skin.verticalScrollbar.fixedWidth = global.scrollBarWidth;
  GUI.skin.verticalScrollbarThumb.fixedWidth = global.scrollBarWidth;
  // With viShow, the upper area is 2.15/8 high so the second area at 3.90/8 fits under it.
  // Otherwise one taller area starts under the tab row: on 720x1280 it starts at 240+16+102+32=390
  // and is 800-102-16-64=618 high.
  if (global.viShow)
  {
   GUILayout.BeginArea(new Rect(Screen.width/40, Screen.height*1.5f/8, Screen.width-2*Screen.width/40, Screen.height*2.15f/8));
   // Four pixels less than the area width keeps the scroll view inside it.
   scrollPosition = GUILayout.BeginScrollView(scrollPosition,false,false,GUILayout.Width(Screen.width-2*Screen.width/40-4),GUILayout.Height(Screen.height*2.15f/8));
  }else
  {
   GUILayout.BeginArea(new Rect(Screen.width/40, Screen.height*1.5f/8+Screen.height/80+Screen.width/7+Screen.height/40, Screen.width-2*Screen.width/40, Screen.height*5/8-Screen.width/7-Screen.height/80-Screen.height/20));
   scrollPosition = GUILayout.BeginScrollView(scrollPosition,false,false,GUILayout.Width(Screen.width-2*Screen.width/40-4),GUILayout.Height(Screen.height*5/8-Screen.width/7-Screen.height/80-Screen.height/20));
  }
  GUI.skin.box.fontSize = (int)(global.textBoxDETAILSFontSize*global.scale);
  GUILayout.Box (temp);
  GUILayout.EndScrollView();
  GUILayout.EndArea();

  if (global.viShow)
  {
   // The lower area always shows the tip text, whatever the mode.
   temp = global.currentTipsArray[currentTip];
   GUILayout.BeginArea(new Rect(Screen.width/40, Screen.height*3.90f/8, Screen.width-2*Screen.width/40, Screen.height*2.50f/8));
   scrollPosition_low = GUILayout.BeginScrollView(scrollPosition_low,false,false,GUILayout.Width(Screen.width-2*Screen.width/40-4),GUILayout.Height(Screen.height*2.50f/8));   
   GUI.skin.box.fontSize = (int)(global.textBoxDETAILSFontSize*global.scale);
   GUILayout.Box (temp);
   GUILayout.EndScrollView();
   GUILayout.EndArea();
  }

  String previousText = String.Empty;
  if (currentTip == 0)
    previousText = "BACK";
  else previousText = "PREV.";
  // On the first tip this button leaves the scene; otherwise it steps back one tip, resets both
  // scrolls and returns to mode 1. Audio is stopped first so speech does not run on.
  if (GUI.Button(new Rect(0, buttonPosY, Screen.width/4, Screen.width/7), previousText))
  {
   if (GetComponent<AudioSource>().isPlaying) GetComponent<AudioSource>().Stop();
   if (currentTip == 0)
   {
    if(global.sound) GetComponent<AudioSource>().Play();
    Application.LoadLevel("Monetization");
   }else
   {
	currentTip--;
    if(global.sound) GetComponent<AudioSource>().Play();
    scrollPosition = Vector2.zero;
	scrollPosition_low = Vector2.zero;
	mode = 1;
   }
  }
  if (currentTip == 0)
   GUI.DrawTexture(new Rect(0, buttonPosY, Screen.width/4, Screen.width/7), back);
  else GUI.DrawTexture(new Rect(0, buttonPosY, Screen.width/4, Screen.width/7), prev);

  // NEXT is shown only when a later tip exists; with a length of 5 it appears for tips 0 to 3.
  if (currentTip+1<global.currentTipsLength)
  {
   if (GUI.Button(new Rect(Screen.width-Screen.width/4, buttonPosY, Screen.width/4, Screen.width/7), "NEXT"))
   { 
    currentTip++;
    if (GetComponent<AudioSource>().isPlaying) GetComponent<AudioSource>().Stop();
    if(global.sound) GetComponent<AudioSource>().Play();
    scrollPosition = Vector2.zero;
	scrollPosition_low = Vector2.zero;
    mode = 1;
   }
   GUI.DrawTexture(new Rect(Screen.width-Screen.width/4, buttonPosY, Screen.width/4, Screen.width/7), next);
  }

  if (global.supportAudio)
  {//SPEAK
   // SPEAK appears only in mode 1 and only when this tip has a non-empty sound path.
   if (mode == 1)
   {
    if (global.currentDetailsSound[currentTip]!=String.Empty)
    {
     if (GUI.Button(new Rect(Screen.width/2-Screen.width/8, buttonPosY, Screen.width/4, Screen.width/7), "SPEAK"))
     {
	  // The clip is loaded by path on each press and played only while the source is idle, so
	  // repeated taps do not overlap.
	  clip = (AudioClip)Resources.Load (global.currentDetailsSound[currentTip]);
      if (!GetComponent<AudioSource>().isPlaying)
       GetComponent<AudioSource>().PlayOneShot(clip);
     }
     GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/8, buttonPosY, Screen.width/4, Screen.width/7), speak);
    }
   }
  }else
  {
   // Without audio support, the toggle takes SPEAK's slot; its font size is set after it is drawn,
   // so the size takes effect from the next frame.
   bool viShowChecked = GUI.Toggle(new Rect(Screen.width/2-global.buttonWidth/2, buttonPosY, global.buttonWidth, global.buttonHeight), global.viShow, textShowVI);
   GUI.skin.toggle.fontSize = (int)(global.textButtonFontSize*global.scale);
   // Only a change plays the click, swaps the caption and stores the state; the layout switches on
   // the following OnGUI.
   if (viShowChecked != global.viShow)
   {
    if (viShowChecked)
    {
	 if(global.sound) GetComponent<AudioSource>().Play();
	 textShowVI = "Tắt TV";
    }else
    {
     textShowVI = "Bật TV";
	 if(global.sound) GetComponent<AudioSource>().Play();
    }
    global.viShow = viShowChecked;
   }
  }
  // This is called on every OnGUI event while no network is reachable.
  if (Application.internetReachability == NetworkReachability.NotReachable)
   global.crossPromo();
 }
}
