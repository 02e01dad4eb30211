/*
 * Shows a single laboratory intro screen, then loads the "map_campaign" scene. The screen has a
 * background, a header, a text box, a small square picture, a caption and a skip button. Start
 * takes AspectUtility's screen size once and computes all rectangles, and OnGUI draws with them
 * unchanged on every pass and watches for input. Either the skip button or a key press that passes
 * the time throttle requests the scene load and sets showLDN, so later passes also draw a loading
 * label.
 */
using UnityEngine;
using System;


public class Intro_EP9 : MonoBehaviour
{
    
    public Texture image1;
    public Texture skrzynia;
    public GUISkin skin;
	private float time;

    /// <summary>
    /// Begins as default(DateTime), so the first key press always passes the KEY_MILLIS_INTRO
    /// check.
    /// </summary>
    private DateTime lastKeyTime;

	private int currScreen = 1;
	private int max_Screen = 1;
	
	private int width;
	private int height;

    private float margin;
    private Rect lLab0;
    private Rect lLab1;
    private Rect lLab2;
    private Rect lLab3;

    private Rect bSkip;
    private float buttonHeight;
    private float buttonWidth;
	private bool isSkipping;

	/// <summary>
	/// Stays true once set, keeping the loading box on screen until the scene is replaced.
	/// </summary>
	private bool showLDN = false;
	
	void Start () 
	{
		Screen.showCursor = true;
		
		// Depends on a scene object named "GameObject" with the intro's AudioSource components;
		// nothing is changed when sound is off.
		if (Game.SOUND_ON) 
		{
			GameObject g = GameObject.Find("GameObject");
			Component[] sources = g.GetComponents(typeof(AudioSource));
			foreach(AudioSource s in sources)
			{
				s.enabled=true;			
			}
		}

		
		width = AspectUtility.screenWidth;
		height = AspectUtility.screenHeight;

        margin = width * 0.0125f;

		// Bands are below 720, 720–780, 781–1152, 1153–1279, 1280–1600 and above 1600. Only
		// lLab0's size and lLab1's height vary; for example, width 760 takes the second band,
		// giving lLab1 13% of the height.
		if (width < 720) 
		{
			lLab0 = new Rect(width * 0.1f, height * 0.05f, width * 0.18f, height * 0.065f);
            // This band gives lLab1 the most height (15%), the same as the 1153–1279 band.
            lLab1 = new Rect(width * 0.19f, height * 0.15f, width * 0.7f, height * 0.15f);
            lLab2 = new Rect(width * 0.505f, height * 0.42f, width * 0.075f, width * 0.075f);
            lLab3 = new Rect(width * 0.44f, height * 0.6f, width * 0.2f, height * 0.05f);
		}
		else if (width <= 780)
		{
			lLab0 = new Rect(width * 0.1f, height * 0.05f, width * 0.15f, height * 0.05f);
            lLab1 = new Rect(width * 0.19f, height * 0.15f, width * 0.7f, height * 0.13f);
            lLab2 = new Rect(width * 0.505f, height * 0.42f, width * 0.075f, width * 0.075f);
            lLab3 = new Rect(width * 0.44f, height * 0.6f, width * 0.2f, height * 0.05f);
		}
		else if (width <= 1152)
		{
			lLab0 = new Rect(width * 0.1f, height * 0.05f, width * 0.15f, height * 0.045f);
            lLab1 = new Rect(width * 0.19f, height * 0.15f, width * 0.7f, height * 0.13f);
            lLab2 = new Rect(width * 0.505f, height * 0.42f, width * 0.075f, width * 0.075f);
            lLab3 = new Rect(width * 0.44f, height * 0.6f, width * 0.2f, height * 0.05f);
		}
		else if (width < 1280) 
		{
			lLab0 = new Rect(width * 0.1f, height * 0.05f, width * 0.15f, height * 0.065f);
            lLab1 = new Rect(width * 0.19f, height * 0.15f, width * 0.7f, height * 0.15f);
            lLab2 = new Rect(width * 0.505f, height * 0.42f, width * 0.075f, width * 0.075f);
            lLab3 = new Rect(width * 0.44f, height * 0.6f, width * 0.2f, height * 0.05f);
		}
		else if (width <= 1600)
		{
			lLab0 = new Rect(width * 0.1f, height * 0.05f, width * 0.12f, height * 0.045f);
            lLab1 = new Rect(width * 0.19f, height * 0.15f, width * 0.7f, height * 0.11f);
            lLab2 = new Rect(width * 0.505f, height * 0.42f, width * 0.075f, width * 0.075f);
            lLab3 = new Rect(width * 0.44f, height * 0.6f, width * 0.2f, height * 0.05f);
		}
		else
		{
			lLab0 = new Rect(width * 0.1f, height * 0.05f, width * 0.1f, height * 0.03f);
            lLab1 = new Rect(width * 0.19f, height * 0.15f, width * 0.7f, height * 0.09f);
            lLab2 = new Rect(width * 0.505f, height * 0.42f, width * 0.075f, width * 0.075f);
            lLab3 = new Rect(width * 0.44f, height * 0.6f, width * 0.2f, height * 0.05f);
		}
		
		if (width < 720) 
		{
			buttonHeight = height * 0.05f;
		} 
		else 
		{
			buttonHeight = height * 0.04f;
		}
		// Integer division happens first: width 760 gives 76, width 1920 gives 192.
		buttonWidth = width / 10;
		// Placed one button height from the left and half a button height above the bottom; at
		// 760x480 the rect is (19.2, 451.2, 76, 19.2).
		bSkip = new Rect(buttonHeight, height - (buttonHeight * 1.5f), buttonWidth, buttonHeight);
	}
	
	void OnGUI () 
	{
		// Must come first because every style helper used below reads GUI.skin.
		GUI.skin = skin;
		GUI.skin.button.fontSize = ScaleMgr.GetLabelSize("SKIP_BUTTON");
		
		//								Image 1
		GUI.DrawTexture(new Rect(0, 0, width, height), image1);

        GUI.Box(lLab0, LanguageJALTANIX.LABORATORY, Intro_EP1.getStyle_Lab_Header());

        GUI.Box(lLab1, LanguageJALTANIX.EP_9_1, Intro_EP1.getStyle_Label_Text());

        GUI.DrawTexture(lLab2, skrzynia);
        
        GUI.Box(lLab3, LanguageJALTANIX.EP_9_2, getStyle_Label_Text());

        // Returning right after the load request skips the key handling for this pass.
        if (GUI.Button(bSkip, LanguageJALTANIX.SKIP))
        {
            isSkipping = true;
            showLDN = true;
            Application.LoadLevel("map_campaign");
            return;
        }

        DateTime time = DateTime.Now;

        if (Input.anyKey)
        {
            // This gap keeps a held key, seen on each of OnGUI's several calls per frame, from
            // triggering more than once.
            if (time.Subtract(lastKeyTime).TotalMilliseconds >= AppConfig.KEY_MILLIS_INTRO)
            {
                lastKeyTime = time;

                // With both counters starting at 1, the first accepted press loads the campaign
                // map.
                if (currScreen == max_Screen)
                {
                    showLDN = true;
                    Application.LoadLevel("map_campaign");
                }
                else if (!isSkipping) //redukcja dolegliwości powodowanej przez przyciśnięty klawisz przy skipie
                    currScreen++;
            }
        }

        // The box is width/7.5 by height/24 with integer height division; at 760x480 it is about
        // 101.3 by 20 at x≈354.7, y=450.
        if (showLDN)
            GUI.Box(new Rect(width / 2 - ((width / 7.5f) / 4), height - ((height / 24) * 1.5f), width / 7.5f, (height / 24)), LanguageJALTANIX.LOADING, Intro_EP1.getStyle_lLoading());
    }

    /// <summary>
    /// Takes the current skin's Box style and sets ScaleMgr's "INTRO_BOSS" font size, black text,
    /// top-centred alignment and word wrap; it must run in OnGUI once the skin is assigned.
    /// </summary>
    public static GUIStyle getStyle_Label_Text() 
    {
        GUIStyle style = GUI.skin.GetStyle("Box");
        style.fontSize = ScaleMgr.GetLabelSize("INTRO_BOSS");
        style.normal.textColor = Color.black;
        style.alignment = TextAnchor.UpperCenter;
        style.wordWrap = true;
        return style;
    }
}
