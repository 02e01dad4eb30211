/*
 * Plays a three-page intro. currScreen picks which image and text boxes OnGUI draws, and a pressed
 * or held key advances one page at most once per AppConfig.KEY_MILLIS_INTRO milliseconds. On the
 * last page, or after a Skip click, the campaign map scene is loaded while a loading label is
 * shown. Start fixes all rectangles from the screen size once, so the layout does not follow later
 * size changes. The public static style getters read GUI.skin, so callers use them inside OnGUI
 * after setting a skin.
 */
using UnityEngine;
using System;

/// <summary>
/// Intro epizodu 1: kwatera GDO, rozkaz szefa, laboratorium. Dowolny klawisz - nastepna strona,
/// SKIP - mapa kampanii. Style tekstow intro (getStyle_*) uzywaja tez inne ekrany.
/// </summary>
public class Intro_EP1 : MonoBehaviour {

	public Texture image1, image2, image3;
	public GUISkin skin;
	
	DateTime lastKeyTime;
	int width, height;
	/// <summary>
	/// The page being shown runs from 1 to max_Screen and only ever increases.
	/// </summary>
	int currScreen = 1;
	int max_Screen = 3;
	
	Rect lKomunik, lBoss;
	Rect lLab0, lLab1, lLab2, lLab3;
	
	Rect bSkip;
	float buttonHeight, buttonWidth;
	
	/// <summary>
	/// isSkipping stops key presses from advancing pages once Skip was clicked, and showLDN keeps
	/// the loading label on until the new scene replaces this one.
	/// </summary>
	bool isSkipping, showLDN;
	
	void Start () {
		Screen.showCursor = true;
		
		if( Game.SOUND_ON ) {
			GameObject audio = GameObject.Find( "GameObject" );
			Component[] s = audio.GetComponents( typeof(AudioSource) );
			for( int i = 0; i < s.Length; i++ ) {
				( ( AudioSource )s[i] ).enabled = true;
			}
		}
		
		width = AspectUtility.screenWidth;
		height = AspectUtility.screenHeight;
		
		lKomunik = new Rect(width*0.125f, height*0.7f, width*0.75f, height*0.1f);
		lBoss = new Rect(width*0.1f, height*0.08f, width*0.8f, height*0.78f);
		
		lLab0 = new Rect(width*0.1f, height*0.05f, width*0.15f, height*0.05f);
		lLab1 = new Rect(width*0.19f, height*0.15f, width*0.7f, height*0.12f);
		lLab2 = new Rect(width*0.19f, height*0.35f, width*0.7f, height*0.16f);
		lLab3 = new Rect(width*0.19f, height*0.59f, width*0.7f, height*0.12f);
		
		// Narrow screens get a taller Skip button. At 1280x720 it is 28.8 high and 128 wide
		// (integer width/10), and it sits at 28.8,676.8.
		if( width < 720 ) {
			buttonHeight = height * 0.05f;
		}
		else {
			buttonHeight = height * 0.04f;
		}
		buttonWidth = width / 10;
		bSkip = new Rect(buttonHeight, height-(buttonHeight*1.5f), buttonWidth, buttonHeight);
	}
	
	void OnGUI() {
		GUI.skin = skin;
		// The button font size is set on the skin on every pass, before any button is drawn.
		GUI.skin.button.fontSize = ScaleMgr.GetLabelSize("SKIP_BUTTON");
		
		switch(currScreen) {
		case 1:
			GUI.DrawTexture( new Rect(0, 0, width, height), image1);
			GUI.Box(lKomunik, LanguageJALTANIX.EP_1_1, getStyle_Label_Komunikat());
			break;
		case 2:
			GUI.DrawTexture( new Rect(0, 0, width, height), image2);
			GUI.Box(lBoss, LanguageJALTANIX.EP_1_2, getStyle_Label_Boss());
			break;
		case 3:
			GUI.DrawTexture( new Rect(0, 0, width, height), image3);
			GUI.Box(lLab0, LanguageJALTANIX.LABORATORY, getStyle_Lab_Header());
			GUI.Box(lLab1, LanguageJALTANIX.EP_1_3_1, getStyle_Label_Text());
			GUI.Box(lLab2, LanguageJALTANIX.EP_1_3_2, getStyle_Label_Text());
			GUI.Box(lLab3, LanguageJALTANIX.EP_1_3_3, getStyle_Label_Text());
			break;
		}
		
		if( GUI.Button(bSkip, LanguageJALTANIX.SKIP ) ) {
			isSkipping = true;
			showLDN = true;
			Application.LoadLevel("map_campaign");
			return;
		}
		
		DateTime currTime = DateTime.Now;
		
		// lastKeyTime starts at DateTime.MinValue, so the first key is accepted at once. anyKey
		// stays true while a key is held, so holding it advances a page each time the delay runs
		// out.
		if( Input.anyKey ) {
			
			if( currTime.Subtract(lastKeyTime).TotalMilliseconds >= AppConfig.KEY_MILLIS_INTRO) {
				lastKeyTime = currTime;
				if( currScreen == max_Screen ) {
					showLDN = true;
					Application.LoadLevel("map_campaign");
				}
				else if( !isSkipping ) {
					++currScreen;
				}
			}
		}
		
		if( showLDN ) {
			// The box is width/7.5 wide, and its x is offset from the centre by a quarter of that
			// width. height/24 is integer division, so at 1280x720 the box is 170.7x30 at
			// 597.3,675.
			GUI.Box(new Rect(width/2-((width/7.5f/4)), height-((height/24)*1.5f), (width/7.5f), height/24), LanguageJALTANIX.LOADING, getStyle_lLoading());
		}
	}
	
	// tekst w ramce (intro, laboratorium)
	public static GUIStyle getStyle_Label_Text() {
		GUIStyle style = GUI.skin.GetStyle( "Box" );
		style.fontSize = ScaleMgr.GetLabelSize(ScaleMgr.INTRO_TEXT);
		style.normal.textColor = Color.black;
		style.alignment = TextAnchor.MiddleCenter;
		style.fontStyle = FontStyle.Normal;
		style.wordWrap = true;
		return style;
	}
	
	// naglowek "LABORATORIUM"
	public static GUIStyle getStyle_Lab_Header() {
		GUIStyle style = GUI.skin.GetStyle( "Box" );
		style.fontSize = ScaleMgr.GetLabelSize(ScaleMgr.INTRO_LAB_LABEL);
		style.normal.textColor = Color.black;
		style.alignment = TextAnchor.MiddleCenter;
		style.fontStyle = FontStyle.Bold;
		style.wordWrap = false;
		return style;
	}
	
	// "LOADING..." przy przejsciu do mapy
	public static GUIStyle getStyle_lLoading() {
		GUIStyle style = GUI.skin.GetStyle( "Box" );
		style.fontSize = ScaleMgr.GetLabelSize(ScaleMgr.MAP_LOADING);
		style.normal.textColor = Color.yellow;
		style.alignment = TextAnchor.MiddleCenter;
		return style;
	}
	
	GUIStyle getStyle_Label_Komunikat() {
		GUIStyle style = GUI.skin.GetStyle( "Box" );
		style.fontSize = ScaleMgr.GetLabelSize(ScaleMgr.INTRO_LABEL);
		style.normal.textColor = Color.black;
		style.alignment = TextAnchor.MiddleCenter;
		style.fontStyle = FontStyle.Normal;
		style.wordWrap = true;
		return style;
	}
	
	GUIStyle getStyle_Label_Boss() {
		GUIStyle style = GUI.skin.GetStyle( "Box" );
		style.fontSize = ScaleMgr.GetLabelSize(ScaleMgr.INTRO_BOSS);
		style.normal.textColor = Color.black;
		style.alignment = TextAnchor.UpperCenter;
		style.fontStyle = FontStyle.Normal;
		style.wordWrap = true;
		return style;
	}
}
