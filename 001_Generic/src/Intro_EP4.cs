/*
 * Shows a one-page intro: a full-screen texture with a header, a text box, the skrzynia picture
 * and a caption drawn with this class's own getStyle_Label_Text. Start enables sound and computes
 * every rectangle once from the AspectUtility screen size. OnGUI redraws the same fixed page on
 * every GUI pass, with no page switch. Input is throttled by AppConfig.KEY_MILLIS_INTRO against
 * lastKeyTime. Because currScreen and max_Screen both start at 1, the first accepted key press,
 * like the skip button, loads the campaign map scene and shows the loading label.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;

public class Intro_EP4 : MonoBehaviour
{
	public Texture image1, skrzynia;
	public GUISkin skin;
	float time;
	/// <summary>
	/// Defaults to DateTime.MinValue, so the very first press is never held back.
	/// </summary>
	DateTime lastKeyTime;
	int width, height;
	float margin;
	/// <summary>
	/// Starts equal to max_Screen, so OnGUI's increment branch is not reached with these values.
	/// </summary>
	int currScreen = 1;
	int max_Screen = 1;
    Rect lLab0, lLab1, lLab2, lLab3;
    Rect  bSkip;
    float  buttonHeight, buttonWidth;
	bool isSkipping, showLDN;
	
    void Start()
    {
        Screen.showCursor = true;
        // Needs an object named "GameObject" in the scene when sound is on, since its AudioSource
        // components are enabled here.
        if (Game.SOUND_ON)
        {
            GameObject audio = GameObject.Find( "GameObject" );
            Component[] s = audio.GetComponents( typeof( AudioSource ) );
            for (int i = 0; i < s.Length; i++)
            {
                ((AudioSource)s[i]).enabled = true;
            }
        }
        width = AspectUtility.screenWidth;
        height = AspectUtility.screenHeight;
        margin = width * 0.0125f;
        // Seven width brackets (below 720, up to 780, up to 1152, below 1280, below 1600, below
        // 1920, wider). Only the header and text box sizes vary; the picture and caption
        // rectangles are identical in all of them.
        if (width < 720)
        {
            lLab0 = new Rect( width * 0.1f, height * 0.05f, width * 0.18f, height * 0.065f );
            lLab1 = new Rect( width * 0.19f, height * 0.15f, width * 0.7f, height * 0.1f );
            // Height uses width*0.075 too, keeping the picture square.
            lLab2 = new Rect( width * 0.505f, height * 0.42f, width * 0.075f, width * 0.075f );
            lLab3 = new Rect( width * 0.44f, height * 0.6f, width * 0.2f, height * 0.05f );

        } else if (width <= 780){
            lLab0 = new Rect( width * 0.1f, height * 0.05f, width * 0.15f, height * 0.05f );
            lLab1 = new Rect( width * 0.19f, height * 0.15f, width * 0.7f, height * 0.085f );
            lLab2 = new Rect( width * 0.505f, height * 0.42f, width * 0.075f, width * 0.075f );
            lLab3 = new Rect( width * 0.44f, height * 0.6f, width * 0.2f, height * 0.05f );
        }else if (width <= 1152){
            lLab0 = new Rect( width * 0.1f, height * 0.05f, width * 0.15f, height * 0.045f );
            lLab1 = new Rect( width * 0.19f, height * 0.15f, width * 0.7f, height * 0.085f );
            lLab2 = new Rect( width * 0.505f, height * 0.42f, width * 0.075f, width * 0.075f );
            lLab3 = new Rect( width * 0.44f, height * 0.6f, width * 0.2f, height * 0.05f );
        } else if(width < 1280) {
            lLab0 = new Rect( width * 0.1f, height * 0.05f, width * 0.15f, height * 0.065f );
            lLab1 = new Rect( width * 0.19f, height * 0.15f, width * 0.7f, height * 0.1f );
            lLab2 = new Rect( width * 0.505f, height * 0.42f, width * 0.075f, width * 0.075f );
            lLab3 = new Rect( width * 0.44f, height * 0.6f, width * 0.2f, height * 0.05f );    
        } else if(width < 1600) {
            lLab0 = new Rect( width * 0.1f, height * 0.05f, width * 0.12f, height * 0.045f );
            lLab1 = new Rect( width * 0.19f, height * 0.15f, width * 0.7f, height * 0.08f );
            lLab2 = new Rect( width * 0.505f, height * 0.42f, width * 0.075f, width * 0.075f );
            lLab3 = new Rect( width * 0.44f, height * 0.6f, width * 0.2f, height * 0.05f );
        } else if( width < 1920 ) {       
            lLab0 = new Rect( width * 0.1f, height * 0.05f, width * 0.12f, height * 0.045f );
            lLab1 = new Rect( width * 0.19f, height * 0.15f, width * 0.7f, height * 0.09f );
            lLab2 = new Rect( width * 0.505f, height * 0.42f, width * 0.075f, width * 0.075f );
            lLab3 = new Rect( width * 0.44f, height * 0.6f, width * 0.2f, height * 0.05f );
        } else {
            lLab0 = new Rect( width * 0.1f, height * 0.05f, width * 0.1f, height * 0.03f );
            lLab1 = new Rect( width * 0.19f, height * 0.15f, width * 0.7f, height * 0.09f );
            lLab2 = new Rect( width * 0.505f, height * 0.42f, width * 0.075f, width * 0.075f );
            lLab3 = new Rect( width * 0.44f, height * 0.6f, width * 0.2f, height * 0.05f );
        }
        if (width < 720)
        {
            buttonHeight = height * 0.05f;
        }
        else
        {
            buttonHeight = height * 0.04f;
        }
        // Integer division: width 1600 gives 160.
        buttonWidth = width / 10;
        // x equals buttonHeight, giving the same gap on the left as below. For example, height 900
        // gives buttonHeight 36 and y = 846.
        bSkip = new Rect( buttonHeight, height-( buttonHeight*1.5f ), buttonWidth, buttonHeight );
	}
	
	void OnGUI()
    {
		GUI.skin = skin;
		GUI.skin.button.fontSize = ScaleMgr.GetLabelSize( "SKIP_BUTTON" );
		// The page is drawn before input is handled, so it still appears on the pass in which a
		// press leaves the scene.
		GUI.DrawTexture( new Rect( 0, 0, width, height ), image1 );
        GUI.Box(lLab0, LanguageJALTANIX.LABORATORY, Intro_EP1.getStyle_Lab_Header());
        GUI.Box(lLab1, LanguageJALTANIX.EP_4_1, Intro_EP1.getStyle_Label_Text());
        GUI.DrawTexture(lLab2, skrzynia);
        GUI.Box(lLab3, LanguageJALTANIX.EP_4_2, getStyle_Label_Text());
		// Handled before keys. The return skips this pass's loading label; showLDN keeps it on for
		// later passes.
		if( GUI.Button( bSkip, LanguageJALTANIX.SKIP ) ) 
        {
			isSkipping = true;
			showLDN = true;
			Application.LoadLevel( "map_campaign" );
			return;
		}
		DateTime currTime = DateTime.Now;
		// Input.anyKey is true for any held key or mouse button on every OnGUI call, so only
		// presses at least KEY_MILLIS_INTRO apart count.
		if( Input.anyKey ) 
        {
			if( currTime.Subtract( lastKeyTime ).TotalMilliseconds >= AppConfig.KEY_MILLIS_INTRO)
            {
				lastKeyTime = currTime;
				if( currScreen == max_Screen )
                {
					showLDN = true;
					Application.LoadLevel( "map_campaign" );
				}
				else if( !isSkipping )
                {
	  				++currScreen;
				}
			}
		}
		if( showLDN ) 
        {
			// Box of width/7.5 by height/24 (integer division), left edge width/30 before centre.
			// For example, 1920x1080 gives 256x45 at (896, 1012.5).
			GUI.Box( new Rect( width / 2 - ( ( width / 7.5f / 4 ) ), height - ( ( height / 24 ) * 1.5f ), ( width / 7.5f ), height / 24 ), LanguageJALTANIX.LOADING, Intro_EP1.getStyle_lLoading());
		}
	}
	
	/// <summary>
	/// Caption style: the active skin's Box style set to ScaleMgr's INTRO_BOSS size, black text
	/// anchored top centre and wrapped. It differs from Intro_EP3.getStyle_Label_Opis only in the
	/// size key and the top anchor. It reads GUI.skin, so it depends on the skin assigned in OnGUI.
	/// </summary>
	public static GUIStyle getStyle_Label_Text() {
        GUIStyle labelStyle = GUI.skin.GetStyle( "Box" );
        labelStyle.fontSize = ScaleMgr.GetLabelSize("INTRO_BOSS");
        labelStyle.normal.textColor = Color.black;
        labelStyle.alignment = TextAnchor.UpperCenter;
        labelStyle.wordWrap = true;
        return labelStyle;
    }
}
