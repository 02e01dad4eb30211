/*
 * Global configuration: compile-time constants for service endpoints, prices, timing and debug
 * switches, and static fields that any code can change at runtime, such as unlock state, coin
 * count, starting values, the used token, screen size and the platform adapter. Constants are
 * fixed at build time, while the statics are shared process-wide state with no synchronisation. It
 * also declares the language choice stored in saved settings.
 */
using UnityEngine;

/// <summary>
/// English is 0 and Polski is 1, so a new FILE_CFG has language English until it is set.
/// </summary>
public enum LanguageType
{
    English,
    Polski
}

public class AppConfig {

	public const string cfgFilePath = "GDO_CFG";
    public const string globalHSFilePath = "GDO_CFG_GL";
	
	//TEST URLS
	public const string WS_TEST_URL = "http://localhost:8888/agdoiservice";

	//REAL URLS
	public const string WS_URL = "http://gameservice.example/agdoiservice";
	
	public const string URL_PAYMENT = "http://gameservice.example/payment";
	
	public const string URL_PAYMENT_TEST = "http://localhost:8888/payment";
	
	public const string URL_FACEBOOK = "http://gameservice.example/fb";
	
	public const string URL_FACEBOOK_TEST = "http://localhost:8888/fb";
	
	public const string URL_GOOGLE_PLUS = "https://plus.google.com";

	public const string URL_GOOGLE_PLUS_TEST = "https://plus.google.com";
	
	
	
	
	/// <summary>
	/// Declared const, so any branch tested on this flag is decided at build time.
	/// </summary>
	public const bool WS_TEST = false;//!!! uzyskanie tokenow etc -> ustaw na false !!!
    
    public const string GLOBAL_HS_EN = "http://gamesite.example/games_inv_hs_en.php";
    public const string GLOBAL_HS_PL = "http://gamesite.example/games_inv_hs_pl.php";
	
	public static bool UNLOCKED = false;//Czy gra odblokowana
	
	public static int COINS = 0;//Ilosc monet

    public static int LIVES_START = 3;//na pocz

    public static bool HARPOON_START = false;

    public static int SHOTS_AV_START = 1;

    public static string usedToken = "";	
	
    /// <summary>
    /// Defaults of 800 by 400; being static rather than const, they can be replaced at runtime.
    /// </summary>
    public static int X_WIDTH = 800; 
	
	public static int Y_HEIGHT = 400;
	
	public const int WS_SYNCH_AV_MIN = 5;

    // medale - sami serwujemy xml w jednym pliku dla wszystkich medali lub per lang
    public const string MEDALS_LIST_EN = "http://gamesite.example/games_inv_medals_en.php";

    public const string MEDALS_LIST_PL = "http://gamesite.example/games_inv_medals_pl.php";	
	
	
	/// <summary>
	/// Null until assigned, and since PlatformAdapter is abstract it must hold a concrete subclass.
	/// </summary>
	public static PlatformAdapter platformInfo;
    public static Vector2 screen;


	public const bool IS_DEBUG = false;
	
	public const bool NO_ENEMIES = false;
	
	public const bool IMMORTAL = false;
	
	
	
	public static bool WS_TOKEN_ERROR = false;
	
	public const bool ShowEnemiesNumber = false;


	// cena:
	public const float PAY_UNLOCK_EN = 2.99f;
	/// <summary>
	/// Prices are floats, so amounts such as 2.99f are approximate binary values, not exact
	/// decimals.
	/// </summary>
	public const float PAY_UNLOCK_PL = 7.99f;

	public const float PAY_COIN_EN = 0.25f;
	public const float PAY_COIN_PL = 0.5f;

    public const int MIN_COINS = 5;

	/// <summary>
	/// The intro value is twice the normal one, 200 against 100 milliseconds.
	/// </summary>
	public const int KEY_MILLIS = 100;
	public const int KEY_MILLIS_INTRO = 200;
	
	public const bool IS_TEST_VER = false;
	public const bool LOGGING_ON = false;
}
