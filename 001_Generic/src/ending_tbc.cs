/*
 * Shows the end-of-free-part image with one unlock button laid out once in Start. Escape returns
 * to the main menu without changing RUN_MODE.
 */
using UnityEngine;

/// <summary>
/// Koniec darmowej czesci (gra zablokowana): przycisk odblokowania otwiera w menu glownym okno
/// odblokowania (RUN_MODE = MODE_PAYMENT); Esc - menu glowne.
/// </summary>
public class ending_tbc : MonoBehaviour {
	
	public GUISkin skin;
	public Texture image;
	
	int width, height;
	Rect bUnlock;
	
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
		
		// At 1280x720 the button is 384x57.6 at 448,576.
		bUnlock = new Rect(width*0.35f, height*0.8f, width*0.3f, height*0.08f);
	}
	
	void OnGUI () {
		GUI.skin = skin;
		GUI.skin.button.fontSize = ScaleMgr.GetLabelSize(ScaleMgr.MENU_BUTTONS);
		
		GUI.DrawTexture(new Rect(0, 0, width, height), image);
		
		if (GUI.Button(bUnlock, LanguageJALTANIX.UNLOCK_FULL_GAME)) {
			// RUN_MODE is static, so it survives the scene load. Setting it first is what makes
			// the menu open the unlock window.
			MainMenu_Script.RUN_MODE = MainMenu_Script.MODE_PAYMENT;
			Application.LoadLevel("MainMenu");
		}
		
		if (Input.GetKeyUp(KeyCode.Escape)) {
			Application.LoadLevel("MainMenu");
		}
	}
}
