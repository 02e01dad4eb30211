/*
 * Shows the campaign ending over a full-screen image. Start switches on the scene's sounds, lays
 * out the rectangles and fixes the win or lose choice once. OnGUI redraws the text on every pass,
 * but it shows the key hint and reacts to keys only after KEY_DELAY has passed since Start.
 */
using UnityEngine;
using System;

/// <summary>
/// Zakonczenie kampanii: wygrana po epizodzie 10 (CURR_EPISODE > 10) albo przegrana. Po chwili
/// dowolny klawisz lub Esc - menu glowne.
/// </summary>
public class Ending : MonoBehaviour {
	
	public GUISkin skin;
	public Texture image;
	
	// klawisze dzialaja po tym czasie (ms) - klawisz konczacy gre nie pomija zakonczenia
	const int KEY_DELAY = 1000;
	
	DateTime startTime;
	int width, height;
	Rect lText, lKey;
	bool isWin;
	
	void Start () {
		Screen.showCursor = true;
		
		// With sound on, every AudioSource on the scene object named "GameObject" is switched on.
		if( Game.SOUND_ON ) {
			GameObject audio = GameObject.Find( "GameObject" );
			Component[] s = audio.GetComponents( typeof(AudioSource) );
			for( int i = 0; i < s.Length; i++ ) {
				( ( AudioSource )s[i] ).enabled = true;
			}
		}
		
		width = AspectUtility.screenWidth;
		height = AspectUtility.screenHeight;
		
		// The layout is in screen fractions. At 1280x720 the text box is 896x518.4 at 192,72, and
		// the key hint is 320x43.2 at 896,633.6.
		lText = new Rect(width*0.15f, height*0.1f, width*0.7f, height*0.72f);
		lKey = new Rect(width*0.7f, height*0.88f, width*0.25f, height*0.06f);
		
		isWin = Game.CURR_EPISODE > 10;
		startTime = DateTime.Now;
	}
	
	void OnGUI () {
		GUI.skin = skin;
		
		GUI.DrawTexture(new Rect(0, 0, width, height), image);
		
		if (isWin) GUI.Box(lText, LanguageJALTANIX.ENDING_WIN, getStyle_Text(ScaleMgr.ENDING_TEXT_WIN));
		else GUI.Box(lText, LanguageJALTANIX.ENDING_LOSE, getStyle_Text(ScaleMgr.ENDING_TEXT));
		
		// During the first second the pass returns here, so neither the hint nor any key is
		// handled.
		if (DateTime.Now.Subtract(startTime).TotalMilliseconds < KEY_DELAY) return;
		
		GUI.Label(lKey, LanguageJALTANIX.ANY_KEY, getStyle_AnyKey());
		
		if (Input.anyKeyDown || Input.GetKeyUp(KeyCode.Escape)) {
			Application.LoadLevel("MainMenu");
		}
	}
	
	GUIStyle getStyle_Text(string size) {
		GUIStyle style = GUI.skin.GetStyle("Box");
		style.fontSize = ScaleMgr.GetLabelSize(size);
		style.normal.textColor = Color.yellow;
		style.alignment = TextAnchor.MiddleCenter;
		style.wordWrap = true;
		return style;
	}
	
	GUIStyle getStyle_AnyKey() {
		GUIStyle style = new GUIStyle();
		style.fontSize = ScaleMgr.GetLabelSize(ScaleMgr.DIALOG_INFO_TEXT);
		style.normal.textColor = Color.yellow;
		style.alignment = TextAnchor.MiddleRight;
		return style;
	}
}
