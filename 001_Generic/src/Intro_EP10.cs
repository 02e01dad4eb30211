/*
 * Follows the same flow as Intro_EP1 with a single page. Because max_Screen is 1, the first
 * accepted key or a Skip click loads the campaign map and shows the loading label.
 */
using UnityEngine;
using System;

/// <summary>
/// Intro epizodu 10: jedna strona (EP_10_1); dowolny klawisz lub SKIP - mapa kampanii.
/// </summary>
public class Intro_EP10 : MonoBehaviour
{

	public Texture image1;
	public GUISkin skin;

	private DateTime lastKeyTime;
	private int currScreen = 1;
	private int max_Screen = 1;

	private int width;
	private int height;
	private Rect lKomunik;

	private Rect bSkip;
	private float buttonHeight;
	private float buttonWidth;
	private bool isSkipping;

	private bool showLDN = false;

	void Start () 
	{
		Screen.showCursor = true;

		// With sound on, each AudioSource on the object named "GameObject" is switched on, and the
		// foreach casts each component to AudioSource.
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

		// The message box height depends on width bands: below 720, up to 1152, below 1280, and
		// 1280 or wider. At 1280x720 the box is 960x57.6 at 160,504.
		if (width < 720)
			lKomunik = new Rect(width * 0.125f, height * 0.65f, width * 0.75f, height * 0.14f);

		else if (width <= 1152)
			lKomunik = new Rect(width * 0.125f, height * 0.7f, width * 0.75f, height * 0.09f);

		else if (width < 1280) 
			lKomunik = new Rect(width * 0.125f, height * 0.67f, width * 0.75f, height * 0.12f);

		else
			lKomunik = new Rect(width * 0.125f, height * 0.7f, width * 0.75f, height * 0.08f);

		if (width < 720)
			buttonHeight = height * 0.05f;
		else
			buttonHeight = height * 0.04f;
		// width/10 is integer division, so a width of 1280 gives a Skip button 128 wide and 28.8
		// high at 28.8,676.8.
		buttonWidth = width / 10;
		bSkip = new Rect(buttonHeight, height - (buttonHeight * 1.5f), buttonWidth, buttonHeight);
	}

	void OnGUI () 
	{
		GUI.skin = skin;
		GUI.skin.button.fontSize = ScaleMgr.GetLabelSize("SKIP_BUTTON");

		switch (currScreen)
		{

			case 1:
				{
					// strona 1
					GUI.DrawTexture(new Rect(0, 0, width, height), image1);

					GUI.Box(lKomunik, LanguageJALTANIX.EP_10_1, Intro_EP1.getStyle_Label_Text());
					break;
				}
		}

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
			// lastKeyTime starts at DateTime.MinValue, so the first key passes this check at once.
			if (time.Subtract(lastKeyTime).TotalMilliseconds >= AppConfig.KEY_MILLIS_INTRO)
			{
				lastKeyTime = time;

				if (currScreen == max_Screen)
				{
					showLDN = true;
					Application.LoadLevel("map_campaign");
				}
				else if (!isSkipping) //redukcja dolegliwości powodowanej przez przyciśnięty klawisz przy skipie
					currScreen++;
			}
		}

		// The label is shown only after a load was started, in the same rectangle as in Intro_EP1:
		// 170.7x30 at 1280x720.
		if (showLDN)
		GUI.Box(new Rect(width / 2 - ((width / 7.5f) / 4), height - ((height / 24) * 1.5f), width / 7.5f, (height / 24)), LanguageJALTANIX.LOADING, Intro_EP1.getStyle_lLoading());
	}
}
