/*
 * Menu of six parts. Start loads the title and six part images into global.part_texture. OnGUI
 * draws one button per part, labelled from tips.parts, and a press stores the index in global.part
 * and calls loadToNextScene. With a network that opens "Action"; without one, screenToConnect is
 * set and a message replaces the buttons.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Categories_Script : MonoBehaviour
{
 public GUISkin theSkin;
 public int buttonPosY;

 /// <summary>
 /// While true, the message is shown instead of the buttons, and the Android back key clears it
 /// rather than going to "MM".
 /// </summary>
 public bool screenToConnect;

 public Texture title;

 public virtual void Start()
 {
  title = (Texture)Resources.Load("GUI/start", typeof(Texture));
  // Rebuilt on each Start with six images, loaded by index from "GUI/int_".
  global.part_texture = new Texture[6];
  
  for (int i=0;i<6;i++)
   global.part_texture[i] = (Texture)Resources.Load("GUI/int_"+i, typeof(Texture));
 }

 public virtual void Update()
 {
  if (Input.GetKeyDown(KeyCode.Escape) && Application.platform == RuntimePlatform.Android)
  {
   if(global.sound) GetComponent<AudioSource>().Play();
   if (screenToConnect) screenToConnect = false; else Application.LoadLevel("MM");
  }
 }

 public virtual void OnGUI()
 {
  GUI.skin = theSkin;

  GUI.skin.label.fontSize = (int)(global.labelFontSize*global.scale);
  GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height/5), title);
  GUI.skin.button.fontSize = (int)(global.textButtonFontSize*global.scale);
  if (screenToConnect)
  {
   String text = "Internet connection is required to continue.\n\nThanks for connecting first.";
   GUI.skin.box.normal.textColor = Color.white;
   GUI.skin.box.fontStyle = FontStyle.Normal;
   GUI.skin.box.alignment = TextAnchor.MiddleCenter;
   GUI.skin.box.fontSize = (int)(global.textBoxDETAILSFontSize*global.scale);
   GUI.Box (new Rect(Screen.width/20, Screen.height/3, Screen.width-2*Screen.width/20, Screen.height/3), text);
  }else
  {
   // Buttons start three button heights above the centre and are spaced 1.2 heights apart; with
   // buttonHeight 100 on a 1280-high screen, posY is 340 and buttons sit at 360, 480 and so on.
   float posY = Screen.height/2-global.buttonHeight*3;
   float distance = global.buttonHeight*1.2f;
   for (int i = 0;i < 6;i++)
   {
    if (GUI.Button(new Rect(Screen.width/6, posY+distance*i+global.buttonHeight*0.2f, Screen.width*4/6, global.buttonHeight-global.buttonHeight*0.4f), tips.parts[i]))
    {
     global.part = i;
     loadToNextScene();
    }
   }
   // The images are drawn after the buttons and slightly larger, so each covers its button.
   for (int i = 0;i < 6;i++)
    GUI.DrawTexture(new Rect(Screen.width/16, posY+distance*i-global.buttonHeight*0.1f, Screen.width-Screen.width/8, global.buttonHeight+global.buttonHeight*0.2f), global.part_texture[i]);
  }
 }

 /// <summary>
 /// Plays the click sound in both cases; only the target differs between loading "Action" and
 /// showing the connection message.
 /// </summary>
 public virtual void loadToNextScene()
 {
  if (Application.internetReachability != NetworkReachability.NotReachable)
  {
   Application.LoadLevel("Action");
   if(global.sound) GetComponent<AudioSource>().Play();
  }else
  {
   screenToConnect = true;
   if(global.sound) GetComponent<AudioSource>().Play();
  }
 }
}
