/*
 * Shows a two-page intro, each page a full-screen texture with localized text boxes, and leaves
 * for the campaign map at the end. Start enables sound, reads the screen size from AspectUtility
 * and fixes every rectangle once; OnGUI redraws from those rectangles on every GUI pass.
 * currScreen picks the page, and lastKeyTime throttles input so a held key advances at most once
 * per AppConfig.KEY_MILLIS_INTRO milliseconds. A key press on the last page, or the skip button,
 * loads the "map_campaign" scene and turns on a loading label.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;

public class Intro_EP2 : MonoBehaviour {

	public Texture image1,image2,skrzynia;
	public GUISkin skin;
	float time;
	
	/// <summary>
	/// Starts as DateTime.MinValue, so the first key press always passes the throttle check in
	/// OnGUI.
	/// </summary>
	DateTime lastKeyTime;
	int width, height;
	float margin;
	/// <summary>
	/// Page drawn by OnGUI, running from 1 to max_Screen; once it equals max_Screen, the next
	/// accepted key press leaves the scene instead of advancing.
	/// </summary>
	int currScreen = 1;
	int max_Screen = 2;
	
    Rect lKomunik;
    Rect lLab0, lLab1, lLab2, lLab3;
	
    Rect bSkip;
    float buttonHeight, buttonWidth;
	
	bool isSkipping, showLDN;
	
	void Start () {
        Screen.showCursor = true;
		
        // When sound is on, an object named "GameObject" must be present, because every
        // AudioSource component on it is enabled here.
        if( Game.SOUND_ON ) {
            GameObject audio = GameObject.Find( "GameObject" );
            Component[] s = audio.GetComponents( typeof(AudioSource) );
            for( int i = 0; i < s.Length; i++ ) {
                ( ( AudioSource )s[i] ).enabled = true;
            }
        }
			
		width = AspectUtility.screenWidth;
        height = AspectUtility.screenHeight;
        margin = width * 0.0125f;

        // Layout brackets by width: below 720, up to 780, up to 1152, below 1280, below 1600,
        // below 1920, then wider. For example, width 1024 takes the third set. Between brackets
        // mostly the box heights change, plus the header width and the vertical position of the
        // page-1 message.
        if( width < 720 ) {
            lKomunik = new Rect(width*0.125f, height*0.65f, width*0.75f, height*0.14f);
            lLab0 = new Rect(width*0.1f, height*0.05f, width*0.18f, height*0.065f);
            lLab1 = new Rect(width*0.19f, height*0.15f, width*0.7f, height*0.1f);
            // Both sides use width*0.075, so the picture rectangle stays square at any aspect
            // ratio.
            lLab2 = new Rect(width*0.505f, height*0.42f, width*0.075f, width*0.075f);
            lLab3 = new Rect(width*0.29f, height*0.6f, width*0.5f, height*0.1f);
        }
        else if( width <= 780 ) {
            lKomunik = new Rect(width*0.125f, height*0.7f, width*0.75f, height*0.09f);
            lLab0 = new Rect(width*0.1f, height*0.05f, width*0.15f, height*0.05f);
            lLab1 = new Rect(width*0.19f, height*0.15f, width*0.7f, height*0.09f);
            lLab2 = new Rect(width*0.505f, height*0.42f, width*0.075f, width*0.075f);
            lLab3 = new Rect(width*0.29f, height*0.6f, width*0.5f, height*0.09f);
        }
        else if( width <= 1152 ) {
            lKomunik = new Rect(width*0.125f, height*0.7f, width*0.75f, height*0.09f);
            lLab0 = new Rect(width*0.1f, height*0.05f, width*0.15f, height*0.045f);
            lLab1 = new Rect(width*0.19f, height*0.15f, width*0.7f, height*0.09f);
            lLab2 = new Rect(width*0.505f, height*0.42f, width*0.075f, width*0.075f);
            lLab3 = new Rect(width*0.29f, height*0.6f, width*0.5f, height*0.09f);    
        }
		else if( width < 1280) {
            lKomunik = new Rect(width*0.125f, height*0.67f, width*0.75f, height*0.1f);
            lLab0 = new Rect(width*0.1f, height*0.05f, width*0.15f, height*0.065f);
            lLab1 = new Rect(width*0.19f, height*0.15f, width*0.7f, height*0.1f);
            lLab2 = new Rect(width*0.505f, height*0.42f, width*0.075f, width*0.075f);
            lLab3 = new Rect(width*0.29f, height*0.6f, width*0.5f, height*0.1f);    
        }
        else if( width < 1600 ) {
            lKomunik = new Rect(width*0.125f, height*0.7f, width*0.75f, height*0.08f);
            lLab0 = new Rect(width*0.1f, height*0.05f, width*0.12f, height*0.045f);
            lLab1 = new Rect(width*0.19f, height*0.15f, width*0.7f, height*0.075f);
            lLab2 = new Rect(width*0.505f, height*0.42f, width*0.075f, width*0.075f);
            lLab3 = new Rect(width*0.29f, height*0.6f, width*0.5f, height*0.09f);
        }
        else if( width < 1920 ) {
            lKomunik = new Rect(width*0.125f, height*0.7f, width*0.75f, height*0.08f);
            lLab0 = new Rect(width*0.1f, height*0.05f, width*0.12f, height*0.045f);
            lLab1 = new Rect(width*0.19f, height*0.15f, width*0.7f, height*0.09f);
            lLab2 = new Rect(width*0.505f, height*0.42f, width*0.075f, width*0.075f);
            lLab3 = new Rect(width*0.29f, height*0.6f, width*0.5f, height*0.07f);    
        }
        else {
            lKomunik = new Rect(width*0.125f, height*0.7f, width*0.75f, height*0.08f);
            lLab0 = new Rect(width*0.1f, height*0.05f, width*0.1f, height*0.03f);
            lLab1 = new Rect(width*0.19f, height*0.15f, width*0.7f, height*0.07f);
            lLab2 = new Rect(width*0.505f, height*0.42f, width*0.075f, width*0.075f);
            lLab3 = new Rect(width*0.29f, height*0.6f, width*0.5f, height*0.06f);
        }
		
		if( width < 720 ) {
			buttonHeight = height * 0.05f;
		}
		else {
			buttonHeight = height * 0.04f;
		}
		// Integer division, so width 1366 gives a 136-pixel button.
		buttonWidth = width / 10;
        // The button sits one buttonHeight in from the left edge, with its bottom half a height
        // above the screen bottom. For example, height 720 gives buttonHeight 28.8 and y = 720 -
        // 43.2 = 676.8.
        bSkip = new Rect(buttonHeight, height-(buttonHeight*1.5f), buttonWidth, buttonHeight);
	}
	
	void OnGUI() {
		GUI.skin = skin;
		// Reapplied on every pass, so the skip button text uses ScaleMgr's SKIP_BUTTON size.
		GUI.skin.button.fontSize = ScaleMgr.GetLabelSize("SKIP_BUTTON");
		
		switch(currScreen) {
        case 1:
            GUI.DrawTexture( new Rect(0, 0, width, height), image1);
            GUI.Box(lKomunik, LanguageJALTANIX.EP_2_1, Intro_EP1.getStyle_Label_Text());
            break;
		case 2:
			GUI.DrawTexture( new Rect(0, 0, width, height), image2);
			GUI.Box(lLab0, LanguageJALTANIX.LABORATORY, Intro_EP1.getStyle_Lab_Header());
			GUI.Box(lLab1, LanguageJALTANIX.EP_2_2_1, Intro_EP1.getStyle_Label_Text());
            GUI.DrawTexture(lLab2, skrzynia);
			GUI.Box(lLab3, LanguageJALTANIX.EP_2_2_2, Intro_EP1.getStyle_Label_Text());
            break;
		}
		
		// Checked before key input. The return ends this pass before the loading label, but
		// showLDN stays set, so any later pass draws the label.
		if( GUI.Button(bSkip, LanguageJALTANIX.SKIP ) ) {
			isSkipping = true;
			showLDN = true;
			Application.LoadLevel("map_campaign");
			return;
		}
		
		DateTime currTime = DateTime.Now;
		
		// Input.anyKey also counts mouse buttons and stays true while held, and OnGUI runs several
		// times a frame. The elapsed-time check below therefore accepts at most one press per
		// KEY_MILLIS_INTRO window.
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
			// The box is width/7.5 wide and height/24 high (integer division), its left edge
			// width/30 left of centre, 1.5 box heights above the bottom. For example, 1280x720
			// gives a 170.7x30 box at (597.3, 675).
			GUI.Box(new Rect(width/2-((width/7.5f/4)), height-((height/24)*1.5f), (width/7.5f), height/24), LanguageJALTANIX.LOADING, Intro_EP1.getStyle_lLoading());
		}
	}
}
