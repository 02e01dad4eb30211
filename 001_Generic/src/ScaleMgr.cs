/// <summary>
/// Turns a string key and the current screen width into a pixel size. Each key selects a table of
/// sizes for eight exact values of AppConfig.X_WIDTH, and a width that is not listed falls back to
/// that key's own default rather than to the nearest listed width. An unknown key gets 16. Callers
/// such as ArcadeManager and POTA_Info pass one of the constants declared here and assign the
/// result to a font size. GetMedalBig applies the same width test to a single yes/no choice.
/// </summary>
public class ScaleMgr{

	/// <summary>
	/// Keys for GetLabelSize. Each string equals its constant's name except INTRO_TEXT, whose value
	/// is "INTRO_TEXT_LAB", so callers should pass the constants rather than typed strings.
	/// </summary>
	public const string DIALOG_INFO_TEXT="DIALOG_INFO_TEXT";
	public const string DIALOG_START_TEXT="DIALOG_START_TEXT";
	public const string DIALOG_INPUT="DIALOG_INPUT";
	public const string PAYPAL_BUTTON="PAYPAL_BUTTON";
	public const string PAYPAL_AMOUNT="PAYPAL_AMOUNT";
	public const string ABOUT_DIALOG="ABOUT_DIALOG";
	public const string EPISODE_NO="EPISODE_NO";
	public const string MENU_BUTTONS="MENU_BUTTONS";
	public const string MENU_MEDALS_EP="MENU_MEDALS_EP";
	public const string PAYMENT_HEADERS="PAYMENT_HEADERS";
	public const string SCREEN_LABEL="SCREEN_LABEL";
	public const string HIGHSCORE_INPUT="HIGHSCORE_INPUT";
	public const string HIGHSCORE_SUBMIT="HIGHSCORE_SUBMIT";
	public const string COINS_COUNT="COINS_COUNT";
	public const string ARCADE_TIMER="ARCADE_TIMER";
	public const string HP_BAR_FONT="HP_BAR_FONT";
	public const string HP_BAR_MIN="HP_BAR_MIN";
	public const string STAR_INFO="STAR_INFO";
	public const string SKRZYNIA_INFO="SKRZYNIA_INFO";
	public const string INTRO_LABEL="INTRO_LABEL";
	public const string INTRO_BOSS="INTRO_BOSS";
	public const string INTRO_LAB_LABEL="INTRO_LAB_LABEL";
	public const string INTRO_TEXT="INTRO_TEXT_LAB";
	public const string INTRO_LCD="INTRO_LCD";
	public const string SKIP_BUTTON="SKIP_BUTTON";
	public const string ENDING_TEXT="ENDING_TEXT";
	public const string ENDING_TEXT_WIN="ENDING_TEXT_WIN";
	public const string MAP_LOADING="MAP_LOADING";
	
	public const string HIGHSCORE_HEADER="HIGHSCORE_HEADER";
	public const string HIGHSCORE_HEADER2="HIGHSCORE_HEADER2";
	public const string HIGHSCORE_TITLE="HIGHSCORE_TITLE";
	public const string HIGHSCORE_POST="HIGHSCORE_POST";
	public const string HIGHSCORE_ERROR="HIGHSCORE_ERROR";
	public const string CREDITS_BOX="CREDITS_BOX";
	public const string CREDITS_LABEL="CREDITS_LABEL";

	/// <summary>
	/// Two-level lookup: the outer switch picks the key and the inner switch picks an exact
	/// AppConfig.X_WIDTH. Only 480, 720, 800, 960, 1152, 1280, 1600 and 1920 are listed, so a width
	/// such as 1024 takes the key's default. Every inner branch returns, so no outer case needs a
	/// break.
	/// </summary>
	public static int GetLabelSize(string LABEL){
		switch(LABEL){
		// Example: width 960 returns 18 here, while 1366 returns the default 16.
		case ScaleMgr.DIALOG_INFO_TEXT:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 12;
			case 720:
				return 16;
			case 800:
				return 16;
			case 960:
				return 18;
			case 1152:
				return 18;
			case 1280:
				return 20;
			case 1600:
				return 20;
			case 1920:
				return 22;
			default:
				return 16;
			}
		case ScaleMgr.DIALOG_START_TEXT:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 12;
			case 720:
				return 16;
			case 800:
				return 18;
			case 960:
				return 22;
			case 1152:
				return 22;	
			case 1280:
				return 26;
			case 1600:
				return 28;
			case 1920:
				return 32;
			default:
				return 16;
			}
		
		// An unlisted width gets 14, which is below the 20 listed for 480.
		case ScaleMgr.DIALOG_INPUT:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 20;
			case 720:
				return 27;
			case 800:
				return 27;
			case 960:
				return 27;
			case 1152:
				return 27;	
			case 1280:
				return 35;
			case 1600:
				return 35;	
			case 1920:
				return 45;
			default:
				return 14;
			}
		// Listed values run from 80 to 200, far above the font keys, yet an unlisted width still
		// falls back to 14.
		case ScaleMgr.PAYPAL_BUTTON:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 80;
			case 720:
				return 120;
			case 800:
				return 120;
			case 960:
				return 140;
			case 1152:
				return 150;	
			case 1280:
				return 160;
			case 1600:
				return 160;	
			case 1920:
				return 200;
			default:
				return 14;
			}
		case ScaleMgr.PAYPAL_AMOUNT:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 16;
			case 720:
				return 18;
			case 800:
				return 22;
			case 960:
				return 24;
			case 1152:
				return 32;	
			case 1280:
				return 36;
			case 1600:
				return 36;	
			case 1920:
				return 42;
			default:
				return 14;
			}
			
		case ScaleMgr.ABOUT_DIALOG:
			//authors
			switch(AppConfig.X_WIDTH){
			case 480:
				return 10;
			case 720:
				return 12;
			case 800:
				return 14;
			case 960:
				return 16;
			case 1152:
				return 18;	
			case 1280:
				return 22;
			case 1600:
				return 24;	
			case 1920:
				return 28;
			default:
				return 16;
			}
		
		case ScaleMgr.EPISODE_NO:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 10;
			case 720:
				return 14;
			case 800:
				return 14;
			case 960:
				return 16;
			case 1152:
				return 18;	
			case 1280:
				return 22;
			case 1600:
				return 24;	
			case 1920:
				return 26;
			default:
				return 14;
			}
		//menu napisy na przyciskach
		case ScaleMgr.MENU_BUTTONS:
			// POTA_Info sets its button font from this key: 16 at width 1280, 22 at 1920.
			switch(AppConfig.X_WIDTH){
			case 480:
				return 8;
			case 720:
				return 12;
			case 800:
				return 12;
			case 960:
				return 16;
			case 1152:
				return 16;	
			case 1280:
				return 16;
			case 1600:
				return 20;	
			case 1920:
				return 22;
			default:
				return 14;
			}
		// The values do not grow with width here: 720 gives 32 but 800 gives 28. The default is
		// 32.
		case ScaleMgr.SCREEN_LABEL:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 22;
			case 720:
				return 32;
			case 800:
				return 28;
			case 960:
				return 36;
			case 1152:
				return 36;	
			case 1280:
				return 38;
			case 1600:
				return 42;	
			case 1920:
				return 42;
			default:
				return 32;
			}
		case ScaleMgr.HIGHSCORE_INPUT:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 14;
			case 720:
				return 16;
			case 800:
				return 16;
			case 960:
				return 18;
			case 1152:
				return 18;	
			case 1280:
				return 22;
			case 1600:
				return 24;	
			case 1920:
				return 26;
			default:
				return 16;
			}
		// Ranges from 25 at 480 to 70 at 1920, with a default of 14.
		case ScaleMgr.HIGHSCORE_SUBMIT:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 25;
			case 720:
				return 40;
			case 800:
				return 40;
			case 960:
				return 40;
			case 1152:
				return 40;	
			case 1280:
				return 60;
			case 1600:
				return 60;	
			case 1920:
				return 70;
			default:
				return 14;
			}
		case ScaleMgr.COINS_COUNT:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 12;
			case 720:
				return 12;
			case 800:
				return 12;
			case 960:
				return 18;
			case 1152:
				return 18;	
			case 1280:
				return 20;
			case 1600:
				return 20;	
			case 1920:
				return 22;
			default:
				return 16;
			}
		// The default of 16 equals the largest listed value.
		case ScaleMgr.ARCADE_TIMER:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 10;
			case 720:
				return 12;
			case 800:
				return 12;
			case 960:
				return 14;
			case 1152:
				return 14;	
			case 1280:
				return 16;
			case 1600:
				return 16;	
			case 1920:
				return 16;
			default:
				return 16;
			}
		// Listed values stop at 14, while the default of 16 is larger than any of them.
		case ScaleMgr.HP_BAR_FONT:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 8;
			case 720:
				return 10;
			case 800:
				return 10;
			case 960:
				return 12;
			case 1152:
				return 14;	
			case 1280:
				return 14;
			case 1600:
				return 14;	
			case 1920:
				return 14;
			default:
				return 16;
			}
		// Returns 50 to 90 for listed widths, rising up to 1152 and flat after that; an unlisted
		// width gets 16.
		case ScaleMgr.HP_BAR_MIN:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 50;
			case 720:
				return 60;
			case 800:
				return 70;
			case 960:
				return 80;
			case 1152:
				return 90;	
			case 1280:
				return 90;
			case 1600:
				return 90;	
			case 1920:
				return 90;
			default:
				return 16;
			}
			
		case ScaleMgr.INTRO_LABEL:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 16;
			case 720:
				return 18;
			case 800:
				return 18;
			case 960:
				return 22;
			case 1152:
				return 28;	
			case 1280:
				return 32;
			case 1600:
				return 32;	
			case 1920:
				return 32;
			default:
				return 16;
			}
		case ScaleMgr.INTRO_BOSS:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 9;
			case 720:
				return 12;
			case 800:
				return 14;
			case 960:
				return 16;
			case 1152:
				return 18;	
			case 1280:
				return 18;
			case 1600:
				return 22;	
			case 1920:
				return 24;
			default:
				return 16;
			}
		case ScaleMgr.INTRO_LAB_LABEL:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 10;
			case 720:
				return 12;
			case 800:
				return 12;
			case 960:
				return 16;
			case 1152:
				return 18;	
			case 1280:
				return 18;
			case 1600:
				return 22;	
			case 1920:
				return 22;
			default:
				return 16;
			}
		// Reached through INTRO_TEXT, whose string value differs from its constant name.
		case ScaleMgr.INTRO_TEXT:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 9;
			case 720:
				return 12;
			case 800:
				return 12;
			case 960:
				return 14;
			case 1152:
				return 18;	
			case 1280:
				return 18;
			case 1600:
				return 22;	
			case 1920:
				return 24;
			default:
				return 16;
			}
		// Listed values run from 8 to 12, and the default of 14 is above all of them.
		case ScaleMgr.SKIP_BUTTON:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 8;
			case 720:
				return 8;
			case 800:
				return 8;
			case 960:
				return 10;
			case 1152:
				return 12;	
			case 1280:
				return 12;
			case 1600:
				return 12;	
			case 1920:
				return 12;
			default:
				return 14;
			}
			
		case ScaleMgr.ENDING_TEXT:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 12;
			case 720:
				return 12;
			case 800:
				return 14;
			case 960:
				return 16;
			case 1152:
				return 18;	
			case 1280:
				return 20;
			case 1600:
				return 24;	
			case 1920:
				return 26;
			default:
				return 16;
			}
		// Same table as ENDING_TEXT except at 1152, which gives 20 instead of 18.
		case ScaleMgr.ENDING_TEXT_WIN:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 12;
			case 720:
				return 12;
			case 800:
				return 14;
			case 960:
				return 16;
			case 1152:
				return 20;	
			case 1280:
				return 20;
			case 1600:
				return 24;	
			case 1920:
				return 26;
			default:
				return 16;
			}
			
		case ScaleMgr.HIGHSCORE_TITLE:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 12;
			case 720:
				return 18;
			case 800:
				return 18;
			case 960:
				return 24;
			case 1152:
				return 24;	
			case 1280:
				return 36;
			case 1600:
				return 36;	
			case 1920:
				return 36;
			default:
				return 16;
			}
		case ScaleMgr.HIGHSCORE_HEADER:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 10;
			case 720:
				return 16;
			case 800:
				return 16;
			case 960:
				return 20;
			case 1152:
				return 20;	
			case 1280:
				return 28;
			case 1600:
				return 32;	
			case 1920:
				return 32;
			default:
				return 16;
			}
		case ScaleMgr.HIGHSCORE_HEADER2:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 9;
			case 720:
				return 14;
			case 800:
				return 14;
			case 960:
				return 18;
			case 1152:
				return 18;	
			case 1280:
				return 24;
			case 1600:
				return 28;	
			case 1920:
				return 28;
			default:
				return 16;
			}
		case ScaleMgr.HIGHSCORE_POST:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 9;
			case 720:
				return 14;
			case 800:
				return 14;
			case 960:
				return 18;
			case 1152:
				return 18;	
			case 1280:
				return 20;
			case 1600:
				return 22;	
			case 1920:
				return 22;
			default:
				return 16;
			}
		case ScaleMgr.HIGHSCORE_ERROR:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 22;
			case 720:
				return 24;
			case 800:
				return 24;
			case 960:
				return 32;
			case 1152:
				return 32;	
			case 1280:
				return 36;
			case 1600:
				return 36;	
			case 1920:
				return 36;
			default:
				return 16;
			}
		case ScaleMgr.MAP_LOADING:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 9;
			case 720:
				return 12;
			case 800:
				return 12;
			case 960:
				return 14;
			case 1152:
				return 14;	
			case 1280:
				return 18;
			case 1600:
				return 18;	
			case 1920:
				return 18;
			default:
				return 16;
			}
			
		// CREDITS_BOX and CREDITS_LABEL hold identical tables, so changing one alone makes the two
		// differ.
		case ScaleMgr.CREDITS_BOX:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 12;
			case 720:
				return 18;
			case 800:
				return 18;
			case 960:
				return 24;
			case 1152:
				return 24;	
			case 1280:
				return 32;
			case 1600:
				return 32;	
			case 1920:
				return 32;
			default:
				return 16;
			}
		case ScaleMgr.CREDITS_LABEL:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 12;
			case 720:
				return 18;
			case 800:
				return 18;
			case 960:
				return 24;
			case 1152:
				return 24;	
			case 1280:
				return 32;
			case 1600:
				return 32;	
			case 1920:
				return 32;
			default:
				return 16;
			}
			
		case ScaleMgr.MENU_MEDALS_EP:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 8;
			case 720:
				return 12;
			case 800:
				return 12;
			case 960:
				return 14;
			case 1152:
				return 14;	
			case 1280:
				return 20;
			case 1600:
				return 20;	
			case 1920:
				return 20;
			default:
				return 16;
			}
		case ScaleMgr.SKRZYNIA_INFO:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 14;
			case 720:
				return 16;
			case 800:
				return 16;
			case 960:
				return 18;
			case 1152:
				return 18;	
			case 1280:
				return 20;
			case 1600:
				return 22;	
			case 1920:
				return 22;
			default:
				return 16;
			}
		// ArcadeManager.NextLevel sizes its medal text with this key. Its default of 18 differs
		// from the 16 most keys use.
		case ScaleMgr.STAR_INFO:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 16;
			case 720:
				return 18;
			case 800:
				return 18;
			case 960:
				return 20;
			case 1152:
				return 20;	
			case 1280:
				return 22;
			case 1600:
				return 24;	
			case 1920:
				return 24;
			default:
				return 18;
			}
		case ScaleMgr.PAYMENT_HEADERS:
			switch(AppConfig.X_WIDTH){
			case 480:
				return 12;
			case 720:
				return 16;
			case 800:
				return 16;
			case 960:
				return 18;
			case 1152:
				return 18;	
			case 1280:
				return 20;
			case 1600:
				return 20;	
			case 1920:
				return 24;
			default:
				return 16;
			}
		}
		// Reached only by a key that no case matches, such as a misspelled or null string; a null
		// string switch lands here instead of throwing.
		return 16;
	}
	
	/// <summary>
	/// Uses the same exact-width rule: true only at 1280, 1600 and 1920. Every other width, listed
	/// or not, returns false.
	/// </summary>
	public static bool GetMedalBig(){
		switch(AppConfig.X_WIDTH){
		case 480:
			return false;
		case 720:
			return false;
		case 800:
			return false;
		case 960:
			return false;
		case 1152:
			return false;
		case 1280:
			return true;
		case 1600:
			return true;
		case 1920:
			return true;
		default:
			return false;
		}
	}
}
