/*
 * Draws a two-column high-score screen, with campaign results on the left and arcade results on
 * the right, taken from either the local or the global lists held on Game. Start works out every
 * position once from the screen size, based on a margin of five percent of the width, and OnGUI
 * reads those positions on every pass. A toggle button switches views. In the global view a synch
 * button asks HighscoreManager for a refresh, and the outcome stays in ERR_MSG or OK_MSG until a
 * button changes it. Other buttons open the full ranking page or return to MainMenu.
 */
using UnityEngine;

public class Highscore : MonoBehaviour
{
	public GUISkin skin;
    public GUISkin skinWpisy;
    public Texture image;
    public Texture Powrot;

    /// <summary>
    /// Multipliers of margin that set the width of the right-aligned level cell in each list. Start
    /// replaces them when the width is below 1280 or at least 1600.
    /// </summary>
    private float DX_LVL_1 = 1.8f;      // campaign
    private float DX_LVL_2 = 1.65f;     // arcade

	/// <summary>
	/// Chooses which pair of lists OnGUI draws and whether the synch button appears. It keeps the
	/// enum's default value until the toggle button is pressed.
	/// </summary>
	private HS_TYPE hs_type; 

	private int width;
	private int height;
	
	private float margin;
	private float margin_height;
	
	private float CMP_PLAYER_X;
	private float CMP_LEVEL_X;
	private float CMP_SCORE_X;
	
	private float ARC_PLAYER_X;
	private float ARC_LEVEL_X;
	private float ARC_SCORE_X;
	
	private float HEADER2_Y;
	private float NEXT_ROW;
	
	private Rect bGlobal;
	private Rect bSynch;
	private Rect bGlobalFull;
	
	private Rect msgERROR;
	private Rect msgOK;
	
	/// <summary>
	/// ERR_MSG is drawn in red at the centre and OK_MSG in yellow on the button row. A null value
	/// hides the message, and both persist across passes until a button sets them.
	/// </summary>
	private string ERR_MSG;
	private string OK_MSG;
	
	
	//**************************************************************
	//* GUI display functions.                                     *
	//**************************************************************

	void Start() 
	{
		Screen.showCursor = true;

		if(Game.SOUND_ON)
		{
			GameObject execution_GO = GameObject.Find("GameObject");		
			foreach(AudioSource _audio in execution_GO.GetComponents(typeof(AudioSource)))
			{
				_audio.enabled = true;									
			}
		}
		
		width = AspectUtility.screenWidth;
		height = AspectUtility.screenHeight;			

		// Widths from 1280 to 1599 keep the field defaults of 1.8 and 1.65.
		if(width < 1280)			
		{
			DX_LVL_1 = 1.475f;		// campaign
			DX_LVL_2 = 1.425f;		// arcade		
		}
		else if(width >= 1600)			
		{
			DX_LVL_1 = 1.375f;		// campaign
			DX_LVL_2 = 1.325f;		// arcade		
			
		}

		
		// Example at 1280x720: margin is 64 and margin_height is 93.6. Every position below is
		// derived from these two values.
		margin = width * 0.05f;
		margin_height = height * 0.13f;

		CMP_PLAYER_X = margin;
		CMP_LEVEL_X = margin * 5.5f;
		// The score cell starts just left of the list and is right-aligned across the list width.
		// At 1280 it spans 57.6 to 601.6, so it ends inside the left box, which ends at 608.
		CMP_SCORE_X = margin * 0.9f;
			                                                             
		// width / 2 is integer division, so an odd width such as 1281 still gives 640. At 1280 the
		// arcade player column starts at 672 and the arcade LVL header at 960.
		ARC_PLAYER_X = width / 2  + margin / 2; 
		ARC_LEVEL_X = width / 2  + margin / 2 + margin * 4.5f;
		ARC_SCORE_X = width / 2  + margin / 2.5f;

		// Column headers sit below the list title bar. At 1280x720 HEADER2_Y is 151.2 and each row
		// adds 32.
		HEADER2_Y = margin_height + margin * 0.9f; 
		NEXT_ROW = margin * 0.5f;
		
		// The three buttons share a bottom row at height minus 0.8 margin. At 1280x720 they start
		// at x 64, 352 and 960, and each is 256 by 38.4.
		bGlobal = new Rect(margin, height - margin * 0.8f, margin * 4, margin * 0.6f);
		bSynch = new Rect(margin * 5.5f, height - margin * 0.8f, margin * 4, margin * 0.6f);
		bGlobalFull = new Rect(ARC_LEVEL_X, height - margin * 0.8f, margin * 4, margin * 0.6f);	
		
		// The error label is a band inset six margins from each side, 512 wide and centred
		// vertically at 1280x720. The OK label sits on the button row at x 614.4.
		msgERROR = new Rect(margin*6, (height / 2) - margin, width - margin * 12, margin * 2);
		msgOK = new Rect(margin*9.6f, height - margin * 0.8f, margin * 4, margin * 0.6f);
	}
	
	void OnGUI() 
	{
		// The skin is set on every pass because the header style getters read GUI.skin. The button
		// font size is reapplied from ScaleMgr each time.
		GUI.skin = skin;
		GUI.skin.button.fontSize = ScaleMgr.GetLabelSize("MENU_BUTTONS");

		
		GUI.DrawTexture(new Rect (0, 0, width, height), image);


		//*** box dla list	
		GUI.Box(new Rect(margin, margin_height, (width / 2) - margin * 1.5f, height - margin - margin_height), string.Empty);
		GUI.Box(new Rect((width / 2) + (margin / 2), margin_height, (width / 2) - margin * 1.5f, height - margin - margin_height), string.Empty);
		
		
		//*** nagłówki główne  
		GUI.Box(new Rect(margin, margin / 4, width - margin * 2, margin * 0.95f), LanguageJALTANIX.HS_HEADER, getStyle_lHeader());
		GUI.Box(new Rect(margin, margin_height, (width / 2) - margin * 1.5f, margin * 0.75f), LanguageJALTANIX.HS_CAMPAIGN, getStyle_lHeader2());
		GUI.Box(new Rect((width / 2) + (margin / 2), margin_height, (width / 2) - margin * 1.5f, margin * 0.75f), LanguageJALTANIX.HS_ARCADE, getStyle_lHeader2());
		
		GUI.Box(new Rect(CMP_PLAYER_X, HEADER2_Y, (width / 2) - margin * 1.5f, margin * 0.25f), LanguageJALTANIX.HS_PLAYER, getStyle_lHeader3());
		GUI.Box(new Rect(CMP_LEVEL_X, HEADER2_Y, (width / 2) - margin * 3.5f, margin * 0.25f), "LVL", getStyle_lHeader3());
		GUI.Box(new Rect(CMP_SCORE_X, HEADER2_Y, (width / 2) - margin * 1.5f, margin * 0.25f), LanguageJALTANIX.HS_SCORE, getStyle_lHeader4());

		GUI.Box(new Rect(ARC_PLAYER_X, HEADER2_Y, (width / 2) - margin * 1.5f, margin * 0.25f), LanguageJALTANIX.HS_PLAYER, getStyle_lHeader3());
		GUI.Box(new Rect(ARC_LEVEL_X, HEADER2_Y, (width / 2) - margin * 3.5f, margin * 0.25f), "LVL", getStyle_lHeader3());
		GUI.Box(new Rect(ARC_SCORE_X, HEADER2_Y, (width / 2) - margin * 1.5f, margin * 0.25f), LanguageJALTANIX.HS_SCORE, getStyle_lHeader4());

		float _next_row;

		GUI.skin = skinWpisy;

		// Rows start one NEXT_ROW below the headers and step down by NEXT_ROW, so an empty list
		// shows only its headers.
		switch(hs_type)
		{
			
		// HS LOCAL
		case HS_TYPE.HS_LOCAL:
				//*** campaign 						
				_next_row = HEADER2_Y + NEXT_ROW;
		
				foreach(HighscoreEl el in Game.HIGHSCORE_CAMP)
				{																									
					GUI.Box(new Rect(CMP_PLAYER_X, _next_row, (width / 2) - margin * 1.5f, margin * 0.25f), el.Name, getStyle_lLabel3());
					// The level cell starts one margin left of the LVL header and is right-aligned
					// within margin*DX_LVL_1. At 1280 it spans 288 to 403.2, while the header
					// starts at 352.
					GUI.Box(new Rect(CMP_LEVEL_X-margin, _next_row, margin*DX_LVL_1, margin * 0.25f), el.Level, getStyle_lLabel3_LVL());

					GUI.Box(new Rect(CMP_SCORE_X, _next_row, (width / 2) - margin * 1.5f, margin * 0.25f), el.Score.ToString(),  getStyle_lLabel4());
					_next_row+=NEXT_ROW;
				}
				
				//*** Arcade						
				_next_row = HEADER2_Y + NEXT_ROW;
				
				foreach(HighscoreEl el in Game.HIGHSCORE_ARCADE)
				{																
					GUI.Box(new Rect(ARC_PLAYER_X, _next_row, (width / 2) - margin * 1.5f, margin * 0.25f), el.Name, getStyle_lLabel3());
					GUI.Box(new Rect(ARC_LEVEL_X-margin, _next_row, margin*DX_LVL_2, margin * 0.25f), el.Level, getStyle_lLabel3_LVL());			
					
					GUI.Box(new Rect(ARC_SCORE_X, _next_row, (width / 2) - margin * 1.5f, margin * 0.25f), el.Score.ToString(),  getStyle_lLabel4());
					_next_row+=NEXT_ROW;
				}
				break;
			
		//HS GLOBAL
		case HS_TYPE.HS_GLOBAL:
				//*** campaign 						
				_next_row = HEADER2_Y + NEXT_ROW;
				
				foreach(HighscoreEl el in Game.HIGHSCORE_CAMP_GL)
				{																
					GUI.Box(new Rect(CMP_PLAYER_X, _next_row, (width / 2) - margin * 1.5f, margin * 0.25f), el.Name, getStyle_lLabel3());
					GUI.Box(new Rect(CMP_LEVEL_X-margin, _next_row, margin*DX_LVL_1, margin * 0.25f), el.Level, getStyle_lLabel3_LVL());		
					GUI.Box(new Rect(CMP_SCORE_X, _next_row, (width / 2) - margin * 1.5f, margin * 0.25f), el.Score.ToString(),  getStyle_lLabel4());
					_next_row+=NEXT_ROW;
				}
				
				//*** Arcade						
				_next_row = HEADER2_Y + NEXT_ROW;
			
				foreach(HighscoreEl el in Game.HIGHSCORE_ARCADE_GL)
				{																
					GUI.Box(new Rect(ARC_PLAYER_X, _next_row, (width / 2) - margin * 1.5f, margin * 0.25f), el.Name, getStyle_lLabel3());
					GUI.Box(new Rect(ARC_LEVEL_X-margin, _next_row, margin*DX_LVL_2, margin * 0.25f), el.Level, getStyle_lLabel3_LVL());			
					
					GUI.Box(new Rect(ARC_SCORE_X, _next_row, (width / 2) - margin * 1.5f, margin * 0.25f), el.Score.ToString(),  getStyle_lLabel4());
					_next_row+=NEXT_ROW;
				}
				break;
		}
		// Restores the main skin so the control buttons below are drawn with it instead of
		// skinWpisy.
		GUI.skin = skin;
		
		//*** sterowanie
		string _bGlobal = LanguageJALTANIX.HS_bGLOBAL;
		// The button text names the view that pressing it switches to.
		if(hs_type == HS_TYPE.HS_GLOBAL)
			_bGlobal = LanguageJALTANIX.HS_bLOCAL;
		
		if(GUI.Button(bGlobal, _bGlobal))
		{															
			switch(hs_type)
			{	
				case HS_TYPE.HS_LOCAL: 
					hs_type = HS_TYPE.HS_GLOBAL; 			
					break;
				case HS_TYPE.HS_GLOBAL: 
					// Switching back to the local view clears the error text.
					ERR_MSG = null;
					hs_type = HS_TYPE.HS_LOCAL; 
					break;
			}
		}	
		
		if(hs_type == HS_TYPE.HS_GLOBAL)
		{							
			if(GUI.Button(bSynch, LanguageJALTANIX.HS_bSynchronize))
			{				
				// A refresh is tried only when the app is unlocked and no token error is flagged.
				// Each failed check stores its own message.
				if(!AppConfig.UNLOCKED)
				{
					ERR_MSG = LanguageJALTANIX.HS_WS_NOT_UNLOCKED;  
				}
				else if(AppConfig.WS_TOKEN_ERROR)
				{
					ERR_MSG = LanguageJALTANIX.HS_SYNCH_NOT_UNLOCKED; 
				}	
				else
				{
					// A null result means a refresh may run now. Otherwise the returned string is
					// the wait time, shown after the next-synch text with " s" appended, e.g. "30
					// s".
					string _tm_err = HighscoreManager.doRefreshGlobalList();
					if(_tm_err == null)
					{
						try
						{
							// A return of "OK" becomes the OK message. Any other return is shown
							// as the error text and hides the OK message. An exception shows the
							// generic web-service error.
							ERR_MSG = HighscoreManager.getGlobalHSList();
							
							if("OK" == ERR_MSG)
							{
								ERR_MSG = null;
								OK_MSG = LanguageJALTANIX.HS_SYNCH_OK; 
							}
							else
							{								
								OK_MSG = null;
							}
						}
						catch(System.Exception)
						{ 
							ERR_MSG = LanguageJALTANIX.HS_WS_ERROR;  
						}
					}
					else	
					{                        
						ERR_MSG = LanguageJALTANIX.HS_WS_NEXT_SYNCH + _tm_err + " s";  
					}
				}
			}
		}
			
		if(GUI.Button(bGlobalFull, LanguageJALTANIX.HS_bFullList))
		{				
			// Polish selects the Polish ranking page, and every other language gets the English
			// one.
			if(Game.Language == LanguageType.Polski)
			{
				Application.OpenURL("http://highscores.example/games_inv_hs_pl.php");
			}
			else
			{
				Application.OpenURL("http://highscores.example/games_inv_hs_en.php");
			}
		}
		
    	// Releasing Escape leaves the screen, the same as the back button.
    	if(Input.GetKeyUp(KeyCode.Escape))
		{
    		Application.LoadLevel("MainMenu");
		}		

		// The messages are drawn after the buttons, so they appear over anything they overlap.
		if(ERR_MSG != null)
		{
			GUI.Label(msgERROR, ERR_MSG, getStyle_lError());
		}

		if(OK_MSG != null)
		{
			GUI.Label(msgOK, OK_MSG, getStyle_lOK());
		}
		
		//*** powrot do strony glownej
		if (GUI.Button(new Rect(10, 10, margin*0.6f, margin*0.6f), Powrot))
        {
            // This back button sits a fixed 10 pixels in from the top-left corner and is 0.6
            // margin square.
            Application.LoadLevel("MainMenu"); 
		}
	}
	

	/// <summary>
	/// Returns the current skin's own Box style after editing it. Its size, yellow colour, centring
	/// and bold setting therefore stay on that skin and affect other Box calls drawn with it, so it
	/// must be called while GUI.skin is the intended skin.
	/// </summary>
	public static GUIStyle getStyle_lHeader()
	{
		GUIStyle _style = GUI.skin.GetStyle("Box");
		
		_style.fontSize = ScaleMgr.GetLabelSize("HIGHSCORE_TITLE");
		
		_style.normal.textColor = Color.yellow;
		_style.alignment = TextAnchor.MiddleCenter;
		_style.fontStyle = FontStyle.Bold;	
		
		return _style;
	}
	 
	/// <summary>
	/// Works like getStyle_lHeader but sizes text by HIGHSCORE_HEADER, again editing the skin's
	/// shared Box style.
	/// </summary>
	private GUIStyle getStyle_lHeader2()
	{
		GUIStyle _style = GUI.skin.GetStyle("Box");
		
		_style.fontSize = ScaleMgr.GetLabelSize("HIGHSCORE_HEADER");
		
		_style.normal.textColor = Color.yellow; 
		_style.alignment = TextAnchor.MiddleCenter;
		_style.fontStyle = FontStyle.Bold;	
		
		return _style;
	}
	 
	/// <summary>
	/// Creates a new GUIStyle on every call that carries none of the skin's settings, so each OnGUI
	/// pass builds fresh styles. It gives yellow, bold, left-aligned column headers.
	/// </summary>
	public static GUIStyle getStyle_lHeader3()
	{
		GUIStyle _style = new GUIStyle();
		
		_style.fontSize = ScaleMgr.GetLabelSize("HIGHSCORE_HEADER2");
		_style.normal.textColor = Color.yellow;
		_style.alignment = TextAnchor.MiddleLeft;
		_style.fontStyle = FontStyle.Bold;	
		
		return _style;
	}
	
	/// <summary>
	/// Right-aligned so the score header lines up with the right-aligned score values under it.
	/// </summary>
	private GUIStyle getStyle_lHeader4()
	{
		GUIStyle _style = new GUIStyle();
		
		_style.fontSize = ScaleMgr.GetLabelSize("HIGHSCORE_HEADER2");
		_style.normal.textColor = Color.yellow;
		_style.alignment = TextAnchor.MiddleRight;
		_style.fontStyle = FontStyle.Bold;	
		
		return _style;
	}
	 
	/// <summary>
	/// Green, left-aligned text for the player names.
	/// </summary>
	private GUIStyle getStyle_lLabel3()
	{
		GUIStyle _style = new GUIStyle();
		
		_style.fontSize = ScaleMgr.GetLabelSize("HIGHSCORE_HEADER2");
		_style.normal.textColor = Color.green;
		_style.alignment = TextAnchor.MiddleLeft; 
		_style.fontStyle = FontStyle.Bold;	
		
		return _style;
	}
	
	/// <summary>
	/// Right-aligned, so the level text ends at the right edge of its cell.
	/// </summary>
	private GUIStyle getStyle_lLabel3_LVL()
	{
		GUIStyle _style = new GUIStyle();
		
		_style.fontSize = ScaleMgr.GetLabelSize("HIGHSCORE_HEADER2");
		_style.normal.textColor = Color.green;
		_style.alignment = TextAnchor.MiddleRight; 
		_style.fontStyle = FontStyle.Bold;	
		
		return _style;
	}	 

	/// <summary>
	/// Its settings are identical to getStyle_lLabel3_LVL. It is used for the score values.
	/// </summary>
	private GUIStyle getStyle_lLabel4()
	{
		GUIStyle _style = new GUIStyle();
		
		_style.fontSize = ScaleMgr.GetLabelSize("HIGHSCORE_HEADER2");
		_style.normal.textColor = Color.green;
		_style.alignment = TextAnchor.MiddleRight;
		_style.fontStyle = FontStyle.Bold;	
		
		return _style;
	}	
	
	private GUIStyle getStyle_lESC()
	{
		GUIStyle _style = new GUIStyle();
		
		_style.fontSize = ScaleMgr.GetLabelSize("DIALOG_INFO_TEXT");
		
		_style.normal.textColor = Color.yellow;
		_style.alignment = TextAnchor.UpperLeft;
		_style.fontStyle = FontStyle.Bold;	
		
		return _style;
	}
	
	/// <summary>
	/// Red, centred, bold text sized by HIGHSCORE_ERROR for the error band.
	/// </summary>
	private GUIStyle getStyle_lError()
	{
		GUIStyle _style = new GUIStyle();
		
		_style.fontSize = ScaleMgr.GetLabelSize("HIGHSCORE_ERROR");
		_style.normal.textColor = Color.red;
		_style.alignment = TextAnchor.MiddleCenter;
		_style.fontStyle = FontStyle.Bold;	
		
		return _style;
	}
	
	/// <summary>
	/// Yellow, normal-weight, left-aligned text for the synch success message.
	/// </summary>
	private GUIStyle getStyle_lOK()
	{
		GUIStyle _style = new GUIStyle();
		
		_style.fontSize = ScaleMgr.GetLabelSize("HIGHSCORE_POST");
		_style.normal.textColor = Color.yellow;
		_style.alignment = TextAnchor.MiddleLeft;
		_style.fontStyle = FontStyle.Normal;	
		
		return _style;
	}
}
