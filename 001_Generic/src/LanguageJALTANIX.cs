/*
 * Supplies the game's on-screen texts in English or Polish, picked at each read from the static
 * Game.Language value. Nearly all members are static read-only properties that switch on that
 * value and return a literal. Each has a default branch, so a language other than the two named
 * ones still gets a text, usually the English one. A few members ignore the language, such as the
 * version line and the fixed credit entries, and two return per-language Vector3 values. The one
 * instance method, Start, runs only when this component is on an active object in a scene; it
 * rewrites four HUD labels once when Polish is selected. Because nothing is cached, a language
 * change shows at the next read of any property, but not in labels Start has already written.
 */
using UnityEngine;
using System;

public class LanguageJALTANIX : MonoBehaviour {

	// Use this for initialization
	void Start () {

		if ( Game.Language != LanguageType.Polski ) return;   		// remain default language

		// One variable is reused for each lookup. GameObject.Find matches active objects by exact
		// name and returns null when none matches, so each of the four names must exist in the
		// scene, be active and carry a GUIText component, or the access that follows throws.
		GameObject lb;

		lb = GameObject.Find("Label_Score");
		// The Polish HUD captions written here end with a colon. The SCORE, LEVEL, SHOTS and LIVES
		// properties further down have no colon, so editing one set does not change the other.
		lb.guiText.text = "PUNKTY:";

		lb = GameObject.Find("Label_Level");
		lb.guiText.text = "POZIOM:";

		lb = GameObject.Find("Label_Lives");
		// The lives counter is captioned as force fields, the same wording the LIVES property
		// returns.
		lb.guiText.text = "POLA SIŁOWE:";

		lb = GameObject.Find("Label_Shots");
		// The Polish word for shots used here is a different grammatical form from the one SHOTS
		// returns, so the HUD label and that property are kept as separate texts.
		lb.guiText.text = "STRZAŁÓW:";
	}


	/// <summary>
	/// The English text contains a newline followed by three spaces, so it shows as two lines with
	/// the second one indented; the Polish text fits on one line. The default branch repeats the
	/// English text, so an unlisted language value gets English.
	/// </summary>
	public static string LABEL_DEAD {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "YOU DISAPPOINTED\n   THE MANKIND !";
			case LanguageType.Polski: 		return "ZAWIODŁEŚ LUDZKOŚĆ !";
			default:						return "YOU DISAPPOINTED\n   THE MANKIND !";
			}
		}
	}

	/// <summary>
	/// Arcade-mode counterpart of LABEL_DEAD. Here both languages give a single line of text.
	/// </summary>
	public static string LABEL_DEAD_ARCADE {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "IT'S DISAPPOINTING !";
			case LanguageType.Polski: 		return "NIE PODOŁAŁEŚ !";
			default:						return "IT'S DISAPPOINTING !";
			}
		}
	}


	/// <summary>
	/// Per-language vector that goes with LABEL_DEAD. English and default both return (0.30, 0.80,
	/// 2.0), and Polish returns (0.18, 0.75, 2.0). The z component is 2.0 in every case, and a new
	/// value is built on each read.
	/// </summary>
	public static Vector3 LABEL_DEAD_V3 {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return new Vector3(0.30f, 0.80f, 2.0f);
			case LanguageType.Polski: 		return new Vector3(0.18f, 0.75f, 2.0f);
			default:						return new Vector3(0.30f, 0.80f, 2.0f);
			}
		}
	}

	/// <summary>
	/// Unlike LABEL_DEAD_V3, Polish gets the larger x here: 0.30, against 0.25 for English and
	/// default. As before, y drops from 0.80 to 0.75 for Polish and z stays at 2.0.
	/// </summary>
	public static Vector3 LABEL_DEAD_V3_ARCADE {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return new Vector3(0.25f, 0.80f, 2.0f);
			case LanguageType.Polski: 		return new Vector3(0.30f, 0.75f, 2.0f);
			default:						return new Vector3(0.25f, 0.80f, 2.0f);
			}
		}
	}


	/// <summary>
	/// Letters are separated by single spaces and words by two. Every spaced-out header in this
	/// class uses the same style, so new headers should follow it to look alike on screen.
	/// </summary>
	public static string LABEL_WIN_LEVEL {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "L E V E L  C O M P L E T E D !";
			case LanguageType.Polski: 		return "P O Z I O M  U K O Ń C Z O N Y !";
			default:						return "L E V E L  C O M P L E T E D !";
			}
		}
	}

	/// <summary>
	/// The English and Polish labels have no statements of their own and fall through into default,
	/// so every language value gets (0.25, 0.60, 2.0). To give one language its own vector, that
	/// case needs its own return before the next label.
	/// </summary>
	public static Vector3 LABEL_WIN_LEVEL_V3 {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		
			case LanguageType.Polski: 		
			default:						return new Vector3(0.25f, 0.60f, 2.0f);
			}
		}
	}


	/// <summary>
	/// Caption of the campaign entry in the main menu; the arcade entry's caption comes from
	/// MENU_ARCADE_GAME.
	/// </summary>
	public static string MENU_START_GAME {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "CAMPAIGN";
			case LanguageType.Polski: 		return "KAMPANIA";
			default:						return "CAMPAIGN";
			}
		}
	}

	public static string MENU_VER {
		get{
			string ver = Game.VER;
			// When the game is locked, a space and FREE are appended. For example, a version
			// string of 1.0 shows as "1.0 FREE" at the end of the line while locked, and as plain
			// "1.0" once unlocked.
			if (!AppConfig.UNLOCKED) {
				ver += " FREE";
			}
			return "© 2014 by Norlaro, " + ver;
		}
	}

	/// <summary>
	/// Keeps a trailing colon so a value can follow it; compare EPISODE, which is the same word
	/// without a colon and in capitals.
	/// </summary>
	public static string MENU_EPISODE {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Episode:";
			case LanguageType.Polski: 		return "Epizod:";
			default:						return "Episode:";
			}
		}
	}


	/// <summary>
	/// Menu caption for the arcade mode, whose Polish wording is a free rendering rather than a
	/// word-for-word one.
	/// </summary>
	public static string MENU_ARCADE_GAME {
		get{
			switch ( Game.Language ) {
			case LanguageType.English:  	return "FIRE AT WILL!";
			case LanguageType.Polski: 		return "WAL ILE WLEZIE!";
			default:						return "FIRE AT WILL!";
			}
		}
	}

	/// <summary>
	/// Menu caption for the high-score screen. HS_HEADER returns the spaced-out heading shown on
	/// that screen itself.
	/// </summary>
	public static string MENU_HIGH_SCORE {
		get{
			switch ( Game.Language ) {
			case LanguageType.English:  	return "HIGH SCORE";
			case LanguageType.Polski: 		return "NAJLEPSZE WYNIKI";
			default:						return "HIGH SCORE";
			}
		}
	}

	public static string MENU_MEDALS {
		get{
			switch ( Game.Language ) {
			case LanguageType.English:  	return "MEDALS";
			case LanguageType.Polski: 		return "MEDALE";
			default:						return "MEDALS";
			}
		}
	}

	public static string MENU_ABOUT {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "ABOUT";
			case LanguageType.Polski: 		return "O GRZE";
			default:						return "ABOUT";
			}
		}
	}

	/// <summary>
	/// Caption for entering an unlock token. MENU_UNLOCK_TOKEN_SUBMIT, _ERROR, _USED and _OK below
	/// hold the submit button and the three result messages that belong with it.
	/// </summary>
	public static string MENU_UNLOCK_TOKEN {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Unlock full game by token";
			case LanguageType.Polski: 		return "Odblokuj pełną grę za pomocą kodu";
			default:						return "Unlock full game by token";
			}
		}
	}

	public static string MENU_UNLOCK_TOKEN_SUBMIT {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Unlock";
			case LanguageType.Polski: 		return "Odblokuj";
			default:						return "Unlock";
			}
		}
	}


	/// <summary>
	/// Describes the paid token; the matching price text comes from PAY_UNLOCK.
	/// </summary>
	public static string MENU_UNLOCK_PAYMENT {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Buy token to unlock the game - single use for computer";
			case LanguageType.Polski: 		return "Kup kod do odblokowania gry - jednorazowe użycie dla komputera";
			default:						return "Buy token to unlock the game - single use for computer";
			}
		}
	}

	/// <summary>
	/// The text stops after an opening parenthesis and a space in both languages. It only reads as
	/// complete once the coin count and a closing parenthesis are appended after it.
	/// </summary>
	public static string MENU_COINS {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Buy coins (you have ";
			case LanguageType.Polski: 		return "Kup monety (masz ";
			default:						return "Buy coins (you have ";
			}
		}
	}

	/// <summary>
	/// The minimum of five coins is stated only in the text; nothing in this class enforces it.
	/// MENU_VALID_COINS holds the message for a quantity that is rejected.
	/// </summary>
	public static string MENU_COINS_QTY {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "How many to buy (min. 5):";
			case LanguageType.Polski: 		return "Ile monet kupić (min. 5):";
			default:						return "How many to buy (min. 5):";
			}
		}
	}

	/// <summary>
	/// Message for a token that is not accepted. MENU_UNLOCK_TOKEN_USED covers a token that was
	/// already spent.
	/// </summary>
	public static string MENU_UNLOCK_TOKEN_ERROR {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Incorrect token";
			case LanguageType.Polski: 		return "Nieprawidłowy kod";
			default:						return "Incorrect token";
			}
		}
	}

	public static string MENU_UNLOCK_TOKEN_USED {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Token already used";
			case LanguageType.Polski: 		return "Kod został już użyty";
			default:						return "Token already used";
			}
		}
	}

	public static string MENU_UNLOCK_TOKEN_OK {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Game is now unlocked";
			case LanguageType.Polski: 		return "Gra została odblokowana";
			default:						return "Game is now unlocked";
			}
		}
	}


	/// <summary>
	/// Returns the payments heading, even though the property name speaks of unlocking.
	/// </summary>
	public static string MENU_UNLOCK_GAME {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "PAYMENTS";
			case LanguageType.Polski: 		return "PŁATNOŚCI";
			default:						return "PAYMENTS";
			}
		}
	}


	/// <summary>
	/// The Polish caption reads as "about the creators". CRD_1 to CRD_8 further down hold the
	/// section titles for that screen.
	/// </summary>
	public static string MENU_CREDITS {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "CREDITS";
			case LanguageType.Polski: 		return "O TWÓRCACH";
			default:						return "CREDITS";
			}
		}
	}

	public static string MENU_EXIT {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "QUIT";
			case LanguageType.Polski: 		return "WYJŚCIE";
			default:						return "QUIT";
			}
		}
	}

	/// <summary>
	/// Caption of the language setting, which is itself shown in the language currently selected.
	/// </summary>
	public static string MENU_LANG {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "LANGUAGE";
			case LanguageType.Polski: 		return "JĘZYK";
			default:						return "LANGUAGE";
			}
		}
	}

	/// <summary>
	/// MENU_SOUND_ON and MENU_SOUND_OFF below give the two values shown next to this caption.
	/// </summary>
	public static string MENU_SOUND {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "SOUND";
			case LanguageType.Polski: 		return "DŹWIĘK";
			default:						return "SOUND";
			}
		}
	}

	/// <summary>
	/// The Polish on and off values use the words for yes and no, the same words YES and NO return,
	/// but in capitals.
	/// </summary>
	public static string MENU_SOUND_ON {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "ON";
			case LanguageType.Polski: 		return "TAK";
			default:						return "ON";
			}
		}
	}

	public static string MENU_SOUND_OFF {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "OFF";
			case LanguageType.Polski: 		return "NIE";
			default:						return "OFF";
			}
		}	
	}

	/// <summary>
	/// Line breaks are written as \n\r, a line feed followed by a carriage return, in both
	/// languages. The same pair is used throughout this class wherever a text spans several lines.
	/// </summary>
	public static string MENU_ERROR_SAVE {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Error while saving config file.\n\rCheck the permissions for directory.";
			case LanguageType.Polski: 		return "Nie można zapisać pliku konfiguracyjnego.\n\rSprawdź uprawnienia do katalogu.";
			default:						return "Error while saving config file.\n\rCheck the permissions for directory.";
			}
		}	
	}

	/// <summary>
	/// Same layout as MENU_ERROR_SAVE: two sentences split by \n\r, with a second line about
	/// directory permissions.
	/// </summary>
	public static string MENU_ERROR_LOAD {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Error while load config file.\n\rCheck the permissions for directory.";
			case LanguageType.Polski: 		return "Nie można odczytać pliku konfiguracyjnego.\n\rSprawdź uprawnienia do katalogu.";
			default:						return "Error while load config file.\n\rCheck the permissions for directory.";
			}
		}	
	}


	// Medals

	public static string MEDALS_HEADER {
		// Heading of the medals screen. Polish puts the abbreviation last, English puts it first,
		// and both use the spaced-letter style.
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "G D O  M E D A L S";
			case LanguageType.Polski: 		return "M E D A L E  G D O";
			default:						return "G D O  M E D A L S";
			}
		}
	}

	/// <summary>
	/// TYP1, TYP2 and TYP3 name three medal categories: no missed shots, no force fields used, and
	/// the level reached in arcade mode.
	/// </summary>
	public static string MEDALS_HEADER_TYP1 {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "N O  M I S S E D  S H O T S";
			case LanguageType.Polski: 		return "B E Z  C H Y B I O N Y C H  S T R Z A Ł Ó W";
			default:						return "N O  M I S S E D  S H O T S";
			}
		}
	}

	/// <summary>
	/// The Polish word chosen for fields here means shields, while LIVES uses the force-field
	/// wording, so the two texts are worded differently.
	/// </summary>
	public static string MEDALS_HEADER_TYP2 {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "N O  F I E L D S  U S E D";
			case LanguageType.Polski: 		return "B E Z  U Ż Y T Y C H  O S Ł O N";
			default:						return "N O  F I E L D S  U S E D";
			}
		}
	}

	/// <summary>
	/// The Polish text keeps the word arcade untranslated, as HS_ARCADE does.
	/// </summary>
	public static string MEDALS_HEADER_TYP3 {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "A R C A D E  M O D E  L E V E L";
			case LanguageType.Polski: 		return "P O Z I O M  T R Y B U  A R C A D E";
			default:						return "A R C A D E  M O D E  L E V E L";
			}
		}
	}

	/// <summary>
	/// Both languages show the same address; only the words in front of it change.
	/// </summary>
	public static string MENU_CONTACT_EMAIL {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Contact e-mail: office@gamestudio.example";
			case LanguageType.Polski: 		return "E-mail kontaktowy: office@gamestudio.example";
			default:						return "Contact e-mail: office@gamestudio.example";
			}
		}	
	}

	/// <summary>
	/// Prices are float literals turned into text with ToString, which follows the current thread
	/// culture. The Polish branch replaces any point with a comma and appends the currency code, so
	/// 7.99 gives "7,99 PLN". English and default put a dollar sign first, giving "$ 2.99" under a
	/// culture that uses a point.
	/// </summary>
	public static string PAY_UNLOCK {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "$ " + 2.99f.ToString();
			case LanguageType.Polski: 		return 7.99f.ToString().Replace(".", ",") + " PLN";
			default:						return "$ " + 2.99f.ToString();
			}
		}	
	}

	/// <summary>
	/// ToString drops trailing zeros, so 0.50f prints as 0.5 and the Polish text becomes "0,5 PLN".
	/// 0.25f keeps both digits, giving "$ 0.25" in English.
	/// </summary>
	public static string PAY_COINS {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "$ " + 0.25f.ToString();
			case LanguageType.Polski: 		return 0.50f.ToString().Replace(".", ",") + " PLN";
			default:						return "$ " + 0.25f.ToString();
			}
		}	
	}

	/// <summary>
	/// Validation message for the e-mail field. The English text states the fault, while the Polish
	/// one asks for a correct address.
	/// </summary>
	public static string MENU_VALID_EMAIL {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "E-mail address is not valid";
			case LanguageType.Polski: 		return "Podaj prawidłowy adres E-mail";
			default:						return "E-mail address is not valid";
			}
		}	
	}

	/// <summary>
	/// Validation message for the coin quantity; it goes with the minimum stated in MENU_COINS_QTY.
	/// </summary>
	public static string MENU_VALID_COINS {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Coins quantity is not valid";
			case LanguageType.Polski: 		return "Podaj prawidłową ilość monet";
			default:						return "Coins quantity is not valid";
			}
		}	
	}

	/// <summary>
	/// Caption for fetching coins bought earlier. MENU_NO_COINS, MENU_GET_COINS_ERROR and
	/// MENU_COINS_ADDED give the three results of that fetch.
	/// </summary>
	public static string MENU_GET_COINS_SRV {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Get purchased coins";
			case LanguageType.Polski: 		return "Pobierz kupione monety";
			default:						return "Get purchased coins";
			}
		}	
	}

	public static string MENU_NO_COINS {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "There are no coins";
			case LanguageType.Polski: 		return "Brak monet do pobrania";
			default:						return "There are no coins";
			}
		}	
	}

	public static string MENU_GET_COINS_ERROR {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Error when connecting to server";
			case LanguageType.Polski: 		return "Nie można pobrać monet z serwera";
			default:						return "Error when connecting to server";
			}
		}	
	}

	/// <summary>
	/// Ends with a colon and a space, so the number of coins added can be appended directly.
	/// </summary>
	public static string MENU_COINS_ADDED {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Coins added: ";
			case LanguageType.Polski: 		return "Dodano monet: ";
			default:						return "Coins added: ";
			}
		}	
	}


	/// <summary>
	/// Plain capitalised heading with no colon, unlike MENU_EPISODE.
	/// </summary>
	public static string EPISODE {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "EPISODE";
			case LanguageType.Polski: 		return "EPIZOD";
			default:						return "EPISODE";
			}
		}	
	}

	/// <summary>
	/// Lowercase and ending in an ellipsis in both languages, so it reads as the tail of a longer
	/// prompt.
	/// </summary>
	public static string ANY_KEY {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "any key...";
			case LanguageType.Polski: 		return "dowolny klawisz...";
			default:						return "any key...";
			}
		}	
	}

	/// <summary>
	/// Pause caption; START_INFO tells the player which key toggles it.
	/// </summary>
	public static string PAUSED {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "PAUSED";
			case LanguageType.Polski: 		return "PAUZA";
			default:						return "PAUSED";
			}
		}	
	}

	public static string TIME {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "TIME";
			case LanguageType.Polski: 		return "CZAS";
			default:						return "TIME";
			}
		}	
	}

	public static string SKIP {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Skip";
			case LanguageType.Polski: 		return "Pomiń";
			default:						return "Skip";
			}
		}	
	}

	public static string LOADING {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "LOADING...";
			case LanguageType.Polski: 		return "WCZYTYWANIE...";
			default:						return "LOADING...";
			}
		}	
	}

	/// <summary>
	/// Heading for the laboratory screen, which the opening briefing in EP_1_2 points the player
	/// to.
	/// </summary>
	public static string LABORATORY {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "LABORATORY";
			case LanguageType.Polski: 		return "LABORATORIUM";
			default:						return "LABORATORY";
			}
		}	
	}

	/// <summary>
	/// Capitalised yes and no; MENU_SOUND_ON and MENU_SOUND_OFF use the same Polish words in
	/// capitals.
	/// </summary>
	public static string YES {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Yes";
			case LanguageType.Polski: 		return "Tak";
			default:						return "Yes";
			}
		}	
	}

	public static string NO {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "No";
			case LanguageType.Polski: 		return "Nie";
			default:						return "No";
			}
		}	
	}

	// HUD labels

	public static string SCORE {
		// HUD captions without a trailing colon. Note that Start writes its own Polish HUD texts,
		// with colons, directly into the scene labels.
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "SCORE";
			case LanguageType.Polski: 		return "PUNKTY";
			default:						return "SCORE";
			}
		}	
	}

	public static string LEVEL {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "LEVEL";
			case LanguageType.Polski: 		return "POZIOM";
			default:						return "LEVEL";
			}
		}	
	}

	public static string SHOTS {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "SHOTS";
			case LanguageType.Polski: 		return "STRZAŁY";
			default:						return "SHOTS";
			}
		}	
	}

	/// <summary>
	/// The lives counter is named force fields in both languages, which matches the force-field
	/// belt described in EP_1_3_3.
	/// </summary>
	public static string LIVES {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "FORCE FIELDS";
			case LanguageType.Polski: 		return "POLA SIŁOWE";
			default:						return "FORCE FIELDS";
			}
		}	
	}


	// Nazwy miejscowości

	public static string MAP_LABEL_SLUPSK {
		// Place labels put the country after a space, a comma and two spaces. The Polish text uses
		// the accented letter where the English text spells the city without it.
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "S L U P S K ,  P O L A N D";
			case LanguageType.Polski: 		return "S Ł U P S K ,  P O L S K A";
			default:						return "S L U P S K ,  P O L A N D";
			}
		}	
	}

	/// <summary>
	/// Here the Polish text translates the headquarters word as well as the country name, not only
	/// the country.
	/// </summary>
	public static string MAP_LABEL_HQ {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "H Q  ( G D Y N I A ,  P O L A N D )";
			case LanguageType.Polski: 		return "B A Z A  ( G D Y N I A ,  P O L S K A )";
			default:						return "H Q  ( G D Y N I A ,  P O L A N D )";
			}
		}	
	}

	/// <summary>
	/// Where a place has a Polish name, the Polish text uses it for the city too, as with London
	/// here and Nice below.
	/// </summary>
	public static string MAP_LABEL_LONDON {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "L O N D O N ,  E N G L A N D";
			case LanguageType.Polski: 		return "L O N D Y N ,  A N G L I A";
			default:						return "L O N D O N ,  E N G L A N D";
			}
		}	
	}

	public static string MAP_LABEL_NICE {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "N I C E ,  F R A N C E";
			case LanguageType.Polski: 		return "N I C E A ,  F R A N C J A";
			default:						return "N I C E ,  F R A N C E";
			}
		}	
	}

	public static string MAP_LABEL_BELO {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "B E L O  H O R I Z O N T E ,  B R A Z I L";
			case LanguageType.Polski: 		return "B E L O  H O R I Z O N T E ,  B R A Z Y L I A";
			default:						return "B E L O  H O R I Z O N T E ,  B R A Z I L";
			}
		}	
	}

	public static string MAP_LABEL_ABU_SIMBEL {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "A B U  S I M B E L ,  E G Y P T";
			case LanguageType.Polski: 		return "A B U  S I M B E L ,  E G I P T";
			default:						return "A B U  S I M B E L ,  E G Y P T";
			}
		}	
	}

	public static string MAP_LABEL_DUNEDIN {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "D U N E D I N ,  N E W  Z E A L A N D";
			case LanguageType.Polski: 		return "D U N E D I N ,  N O W A  Z E L A N D I A";
			default:						return "D U N E D I N ,  N E W  Z E A L A N D";
			}
		}	
	}

	/// <summary>
	/// Names a landmark instead of a city; the country still follows the comma in the same way.
	/// </summary>
	public static string MAP_LABEL_CHINA {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "G R E A T  W A L L ,  C H I N A";
			case LanguageType.Polski: 		return "W I E L K I  M U R ,  C H I N Y";
			default:						return "G R E A T  W A L L ,  C H I N A";
			}
		}	
	}

	/// <summary>
	/// English uses the V spelling of the city and Polish the W spelling with the accented letter.
	/// </summary>
	public static string MAP_LABEL_RUSSIA {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "V O L G O G R A D ,  R U S S I A";
			case LanguageType.Polski: 		return "W O Ł G O G R A D ,  R O S J A";
			default:						return "V O L G O G R A D ,  R U S S I A";
			}
		}	
	}

	public static string MAP_LABEL_SIDE {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "S I D E ,  T U R K E Y";
			case LanguageType.Polski: 		return "S I D E ,  T U R C J A";
			default:						return "S I D E ,  T U R K E Y";
			}
		}	
	}

	public static string MAP_LABEL_PAKOSTANE {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "P A K O S T A N E ,  C R O A T I A";
			case LanguageType.Polski: 		return "P A K O S T A N E ,  C H O R W A C J A";
			default:						return "P A K O S T A N E ,  C R O A T I A";
			}
		}	
	}

	/// <summary>
	/// English uses the anglicised city name, Polish the native spelling with its accent.
	/// </summary>
	public static string MAP_LABEL_KRAKOW {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "C R A C O W ,  P O L A N D";
			case LanguageType.Polski: 		return "K R A K Ó W ,  P O L S K A";
			default:						return "C R A C O W ,  P O L A N D";
			}
		}	
	}


	// storyline

	public static string EP_1_1 {
		// Opening line of the story; the EP_ properties follow the episode numbers given in their
		// names.
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Near future... GDO Headquaters...";
			case LanguageType.Polski: 		return "Niedaleka przyszłość... Kwatera główna GDO...";
			default:						return "Near future... GDO Headquaters...";
			}
		}	
	}

	public static string EP_1_2 {
		get{        
			switch ( Game.Language ) {
			// Polish shares its section with default here, so any value other than English gets
			// the Polish briefing. Most other properties fall back to English instead.
			case LanguageType.Polski: default:
				// The briefing is a single string joined from several literals, with \n\r\n\r
				// leaving a blank line between paragraphs.
				return "WIELKI SZEF: \n\r\n\r" +
					"Koniec urlopu agencie - mamy inwazję. Na całym globie robi demolkę jakieś plugastwo. Wróg zaatakował znienacka i niewiele o nim wiemy poza tym, że pokryty jest pancerzem odpornym na broń konwencjonalną. Ciężki orzech do zgryzienia.\n\r\n\r"
					+
					"Dobrą wiadomością jest to, że nasi agenci donoszą gdzie mogą być ośrodki dowodzenia tych stworów. \n\r\n\r"
					+
					"Jesteś moim najlepszym agentem. ZABIERAJ WIĘC DUPĘ SPRZED TYCH MONITORÓW I POSPRZĄTAJ TEN BAŁAGAN! \n\r\n\r"
					+
					"Acha... i zajrzyj do laboratorium. Właśnie opracowali coś, co może ci się przydać... \n\r\n\r"
					+
					"WYKONAĆ !!!";
			// This case comes after the Polish and default section; the order of sections in a
			// switch does not change which one a value selects.
			case LanguageType.English: 
				return "BIG BOSS: \n\r\n\r" +
					"The end of holidays, agent - we've got an invasion. The whole globe is being trashed by some vermin. The enemy attacked us unexpectedly and we don't know much about it, except from the fact that it's covered with armor resistant to conventional weapon. A hard nut to crack.\n\r\n\r"
					+
					"The good news is that our agents report on where the headquarters of these creatures can be located. \n\r\n\r"
					+
					"You are my best agent. SO YOU'D BETTER MOVE YOUR ASS OUT OF THE OFFICE AND CLEAN UP THAT MESS! \n\r\n\r"
					+
					"Yeah... and drop by to the laboratory. They have just worked out something you can make use of.\n\r\n\r"
					+
					"THAT'S AN ORDER !!!";
			}
		}	
	}

	public static string EP_1_3_1 {
		get{        
			switch ( Game.Language ) {
			// Default and English label the same section, so any value that is not listed gets
			// English. This is the reverse of EP_1_2 just above.
			default: case LanguageType.English: 
				return "We have a prototype of a high-power plasma weapon for you. " +
					"It should deal with those creatures. Be careful though, " +
					"the battery allows only one shot at a time.";
			case LanguageType.Polski: 
				return "Mamy dla ciebie prototyp broni plazmowej bardzo dużej mocy. " +
				"Powinna sobie poradzić z tymi stworami. Uważaj jednak, bo " +
				"bateria pozwola ci tylko na jeden strzał jednocześnie.";
			}
		}	
	}

	public static string EP_1_3_2 {
		get{        
			switch ( Game.Language ) {
			// Like EP_1_2, this puts default with Polish, so an unlisted language gets the Polish
			// description of the creatures.
			default: case LanguageType.Polski: 
				return "Co do samych stworów, to udało nam się zauważyć tylko tyle, że mają bardzo duże właściwości obronne. " +
					"W przypadku bezpośredniego zagrożenia potrafią podzielić się na mniejsze osobniki. " +
					"Nie są też przyzwyczajone do siły naszej grawitacji, co daje ci dodatkową korzyść. " +
					"Bardziej to wygląda na zaawansowaną broń biologiczną, niż na istoty rozumne...";
			case LanguageType.English: 
				return "When it comes to the creatures themselves, we only managed to notice that they have very high defense capacities. " +
					"In the event of direct danger, they are able to divide themselves into smaller individuals. " +
					"They are also not used to our gravity, which is an additional advantage for you. " +
					"It looks more like an advanced biological weapon, rather than rational beings...";
			}
			
		}	
	}
	
	/// <summary>
	/// Introduces the force-field belt; the English text says the player cannot shoot while it is
	/// active.
	/// </summary>
	public static string EP_1_3_3 {
		get{        
			switch ( Game.Language ) {
			default: case LanguageType.English: 
				return "Also, try out a belt generating force field in the case of danger. " +
					"You won't be able to shoot then, but it's gonna save your life.";
			case LanguageType.Polski: 
				return "Wypróbuj też pas generujący pole siłowe w razie niebezpieczeństwa. " +
					"Nie będziesz mógł wtedy strzelać, ale uratuje ci to życie.";
			}
			
		}	
	}


	public static string EP_2_1 {
		get{        
			switch ( Game.Language ) {
			// English is joined from two literals with no line break, while Polish is a single
			// literal with an embedded \n\r. The two languages therefore wrap this message
			// differently.
			default: case LanguageType.English: 
				return "Well done, agent! You have destroyed one of the portals through which the vermin came into our world. " +
					"I sending the next locations of portals.";
			case LanguageType.Polski: 
				return "Brawo Agencie! Zniszczyłeś jeden z portali, przez które plugastwo dostawało się do naszego świata. \n\rPrzesyłam kilka kolejnych lokalizacji portali.";
			}
			
		}	
	}

	public static string EP_2_2_1 {
		get{        
			switch ( Game.Language ) {
			// Announces air-drops. EP_2_2_2 describes the first item that comes with them, an
			// extra battery.
			default: case LanguageType.English: 
				return "In order to help you in the combat, we will be dropping an air-drop. " +
					"Try to reach it, before the enemy takes it over.";
			case LanguageType.Polski: 
				return "Aby wspomóc cię w walce, będziemy zrzucać na miejsce akcji desant. " +
					"Postaraj się do niego dotrzeć zanim zostanie przejęty przez wroga.";
			}
			
		}	
	}

	public static string EP_2_2_2 {
		get{        
			switch ( Game.Language ) {
			// Item description paired with EP_2_2_1. The Polish text has no closing full stop,
			// while the English one does.
			default: case LanguageType.English: 
				return "Additional battery - allows to shoot while the previous shot is still being taken.";
			case LanguageType.Polski: 
				return "Dodatkowa bateria - pozwala oddać kolejny strzał w trakcie trwania poprzedniego";
			}
			
		}	
	}

	public static string EP_3_1_1 {
		get{        
			switch ( Game.Language ) {
			// Briefing about obstacles that shots can break. EP_3_1_2 gives the short name of the
			// same item.
			default: case LanguageType.English: 
				return "Spies report that you can encounter on your way some obstacles through which your energetic weapon can go. " +
					"Don't hesitate to shoot then.";
			case LanguageType.Polski: 
				return "Szpiedzy donoszą, że na swojej drodze możesz spotkać przeszkody, przez które zdoła się przebić twoja broń energetyczna. " +
				"Nie wahaj się zatem w nie strzelać.";
			}
			
		}	
	}

	public static string EP_3_1_2 {
		get{        
			switch ( Game.Language ) {
			// Short item name. Across the EP_ properties the numbering pairs a longer briefing
			// with a shorter caption like this one.
			default: case LanguageType.English: 
				return "Destroyable obstacles";
			case LanguageType.Polski: 
				return "Rozbijalne przeszkody";
			}
			
		}	
	}

	public static string EP_4_1 {
		get{        
			switch ( Game.Language ) {
			// Briefing for the time stopper; EP_4_2 holds its name and SKRZYNIA_TIME the in-game
			// pickup message.
			default: case LanguageType.English: 
				return "Our newest invention: time stopper. " + 
					"It enables to bend the space-time continuum and allows to gain advantage on the battlefield. " +
					"Watch out for the drop!";
			case LanguageType.Polski: 
				return "Nasz najnowszy wynalazek: czasowstrzymywacz. " +
					"Pozwala zagiąć na chwilę czasoprzestrzeń i daje nie lada przewagę na polu bitwy. " +
					"Wypatruj desantu!";
			}
			
		}	
	}

	public static string EP_4_2 {
		get{        
			switch ( Game.Language ) {
			default: case LanguageType.English: 
				return "Time stopper";
			case LanguageType.Polski: 
				return "Czasowstrzymywacz";
			}
			
		}	
	}

	public static string EP_5_1 {
		get{        
			switch ( Game.Language ) {
			// Explains that the number of traps is bounded by the number of connected batteries.
			// That limit is stated only in the text here.
			default: case LanguageType.English: 
				return "After installation of this part in the weapon you will have the opportunity to set traps for the enemy. " +
					"You can set as many of them as the batteries that are connected. " +
					"It gives you major tactical advantage. The shipment is on the way.";
			case LanguageType.Polski: 
				return "Po zamontowaniu tej cześci w swojej broni, będziesz miał możliwość zastawiania pułapek na wroga. " +
					"Możesz ich stawiać tyle ile masz podłączonych baterii. " +
					"Daje to mocną przewagę taktyczną. Przesyłka jest w drodze.";
			}
			
		}	
	}

	public static string EP_5_2 {
		get{        
			switch ( Game.Language ) {
			// Name of the trap shooting mode introduced by EP_5_1.
			default: case LanguageType.English: 
				return "Shooting mode - trap";
			case LanguageType.Polski: 
				return "Tryb strzału - pułapka";
			}
			
		}	
	}

	public static string EP_6_1 {
		get{        
			switch ( Game.Language ) {
			// Briefing for the decoy; EP_6_2 holds its name and SKRZYNIA_DECOY the pickup message.
			default: case LanguageType.English: 
				return "Our biological department has developed a sound signal generator which evokes rage of the creatures. " +
					"After turning it on, they attack. " +
					"Use it wisely and always have gun ready.";
			case LanguageType.Polski: 
				return "Nasz dział biologiczny opracował generator sygnału dźwiękowego, wywołującego wściekłość stworów. " +
					"Po jego włączeniu wszystkie rzucą się do ataku. " +
					"Używaj tego rozważnie i zawsze miej broń w gotowości.";
			}
			
		}	
	}

	public static string EP_6_2 {
		get{        
			switch ( Game.Language ) {
			default: case LanguageType.English: 
				return "Decoy";
			case LanguageType.Polski: 
				return "Wabik";
			}
			
		}	
	}

	public static string EP_7_1 {
		get{        
			switch ( Game.Language ) {
			// The English text contains typographic apostrophes rather than plain ones, so
			// searching for this text must use the same character.
			default: case LanguageType.English: 
				return "Our actions have measurable results. " +
					"The enemy is retreating. They don’t open any new portals. Here are locations of the last few. GET BUSY!";
			case LanguageType.Polski: 
				return "Nasze działania mają wymierne skutki. " +
					"Wróg jest w odwrocie. Nie są otwierane już nowe portale. Masz tu lokalizacje kilku pozostałych. DO ROBOTY!";
			}
			
		}	
	}

	public static string EP_8_1 {
		get{        
			switch ( Game.Language ) {
			// English is two sentences joined from two literals; Polish puts both into one literal
			// with a dash between them.
			default: case LanguageType.English: 
				return "We have prepared a cool gadget for you. A mass destruction weapon. " +
					"It’s gonna kick asses of these creatures.";
			case LanguageType.Polski: 
				return "Przygotowaliśmy dla ciebie niezłe cacko. Broń masowego rażenia - nieźle dokopie tym stworom.";
			}
			
		}	
	}

	public static string EP_8_2 {
		get{        
			switch ( Game.Language ) {
			// Name of the bomb, which is also announced in capitals by SKRZYNIA_BOMB.
			default: case LanguageType.English: 
				return "Plasma bomb";
			case LanguageType.Polski: 
				return "Bomba plazmowa";
			}
			
		}	
	}

	public static string EP_9_1 {
		get{        
			switch ( Game.Language ) {
			// Warns that drops may hold any item. EP_9_2 names that unmarked drop.
			default: case LanguageType.English: 
				return "You must have treaded hard on the aggressor’s toes as he committed acts of sabotage. " +
					"Somebody messed up with the air-drop parcels and we are not sure what you may receive in the course of the mission. " +
					"Be prepared for surprises.";
			case LanguageType.Polski: 
				return "Nieźle musiałeś nacisnąć najeźdzcy na odcisk, gdyż przeprowadził sabotaż. " +
					"Ktoś nam namieszał w paczkach desantowych i nie ma pewności co otrzymasz w trakcie misji. " +
					"Bądź przygotowany na niespodzianki.";
			}
			
		}	
	}

	public static string EP_9_2 {
		get{        
			switch ( Game.Language ) {
			default: case LanguageType.English: 
				return "Unmarked drop";
			case LanguageType.Polski: 
				return "Nieoznakowany desant";
			}
			
		}	
	}


	public static string EP_10_1 {
		get{        
			switch ( Game.Language ) {
			// Last story briefing. English is a single literal and Polish is split into two, with
			// no line break in either.
			default: case LanguageType.English: 
				return "Well done! Only one nest of the enemy has left. But it’s the biggest one at the same time. Be careful. The victory is close.";
			case LanguageType.Polski: 
				return "Brawo! zostało już ostatnie siedlisko wroga - jednocześnie największe. " +
					"Bądź ostrożny. Zwycięstwo jest już blisko.";
			}
			
		}	
	}

	// Credits

	public static string CRD_1 {
		// Section titles for the credits screen, CRD_1 to CRD_8. The names under the CRD_
		// properties near the end of this class do not depend on the language.
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "IDEA AND REALIZATION";
			case LanguageType.Polski: 		return "POMYSŁ I REALIZACJA";
			default:						return "IDEA AND REALIZATION";
			}
		}	
	}
	
	public static string CRD_2 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "2D SLIDES";
			case LanguageType.Polski: 		return "RYSUNKI 2D";
			default:						return "2D SLIDES";
			}
		}	
	}
	
	public static string CRD_3 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "TRANSLATION";
			case LanguageType.Polski: 		return "TŁUMACZENIE";
			default:						return "TRANSLATION";
			}
		}	
	}
	
	public static string CRD_4 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "LEVELS BACKGROUNDS";
			case LanguageType.Polski: 		return "TŁA POZIOMÓW";
			default:						return "LEVELS BACKGROUNDS";
			}
		}	
	}
	
	public static string CRD_5 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "MUSIC";
			case LanguageType.Polski: 		return "MUZYKA";
			default:						return "MUSIC";
			}
		}	
	}
	
	public static string CRD_6 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "SOUND";
			// The Polish word here is spelled differently from the one MENU_SOUND returns, so the
			// two properties are edited separately.
			case LanguageType.Polski: 		return "DZWIĘK";
			default:						return "SOUND";
			}
		}	
	}
	
	public static string CRD_7 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "THANKS";
			case LanguageType.Polski: 		return "PODZIĘKOWANIA";
			default:						return "THANKS";
			}
		}	
	}
	
	public static string CRD_8 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "TESTING";
			case LanguageType.Polski: 		return "TESTY";
			default:						return "TESTING";
			}
		}	
	}
	
	public static string CRD_THS_1 {
		get{        
			switch ( Game.Language ) {
			// English has no statements of its own and falls into default, and Polish has its own
			// return after that. Every value except Polish therefore gets the English text.
			case LanguageType.English: 		
			default:						return "for very much forbearance and support";
			case LanguageType.Polski: 		
				return "za bardzo dużo wyrozumiałości i wsparcie";
			}
		}	
	}
	
	public static string CRD_THS_2 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		
			default:						
				// Ends with a comma in both languages, so on its own it reads as an unfinished
				// sentence.
				return "a very positive response to the first versions,";
			case LanguageType.Polski: 		return "za bardzo pozytywny odbiór pierwszych wersji,";
			}
		}	
	}
	
	public static string CRD_THS_22 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		
			// Lowercase start in both languages, so it reads as the continuation of a line above
			// it.
			default:						return "greatly raising morale";
			case LanguageType.Polski: 		
				return "mocno podnoszący morale";
			}
		}	
	}
	
	public static string CRD_THS_3 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		
			default:						return "idea for 3D model of enemy";
			case LanguageType.Polski: 		return "pomysł na model 3D stwora";
			}
		}	
	}
	
	public static string CRD_THS_4 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		
			default:						return "consultation & advice";
			case LanguageType.Polski: 		return "konsultacje i porady";
			}
		}	
	}
	
	/// <summary>
	/// CRD_THS_5 and CRD_THS_5_2 hold the two halves of one phrase; keep their wording in step when
	/// translating either.
	/// </summary>
	public static string CRD_THS_5 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		
			default:						return "for introduction to the world";
			case LanguageType.Polski: 		return "za wprowadzenie do świata";
			}
		}	
	}
	
	public static string CRD_THS_5_2 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		
			default:						return "of computer entertainment";
			case LanguageType.Polski: 		return "komputerowej rozrywki";
			}
		}	
	}
	
	/// <summary>
	/// Like CRD_THS_5, this is the first half of a phrase that CRD_THS_6_2 finishes.
	/// </summary>
	public static string CRD_THS_6 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		
			default:						return "for assistance in preparing";
			case LanguageType.Polski: 		return "za pomoc w przygotowaniu";
			}
		}	
	}

	public static string CRD_THS_6_2 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		
			default:						return "a version for MacOS";
			case LanguageType.Polski: 		return "wersji na MacOS";
			}
		}	
	}

	// Ending

	public static string ENDING_LOSE {
		// English and default repeat the same text in two separate sections, so a change to the
		// English ending has to be made in both copies.
		get{        
			switch ( Game.Language ) {
				case LanguageType.English: 
				return "The humankind has lost. The invasion spread all over the planet. "
					+ "Vestigial survivors managed to hide in bunkers and natural nooks and crannies of the planet. "
					+ "\n\r\n\r"
					+ "Will they be able to survive in the new conditions? "
					+ "How much time will have passed before they are discovered?"
					+ "\n\r\n\r"
					+ "They meet everyday and in silence reminisce about the killed in action hero "
					+ "who had the chance to save them from destruction. Will he ever come back?";

			default:						
				return "The humankind has lost. The invasion spread all over the planet. "
					+ "Vestigial survivors managed to hide in bunkers and natural nooks and crannies of the planet. "
					+ "\n\r\n\r"
					+ "Will they be able to survive in the new conditions? "
					+ "How much time will have passed before they are discovered?"
					+ "\n\r\n\r"
					+ "They meet everyday and in silence reminisce about the killed in action hero "
					+ "who had the chance to save them from destruction. Will he ever come back?";
			
			// Only the Polish text ends with an extra \n\r\n\r, so it finishes with one more blank
			// line than the English text.
			case LanguageType.Polski: 		
				return "Ludzkość przegrała. Inwazja objęła całą planetę. "
					+ "Szczątkowe niedobitki ludności zdołały się skryć w bunkrach i naturalnych zakamarkach planety."
					+ "\n\r\n\r"
					+ "Czy zdołają przetrwać w nowych warunkach? "
					+ "Ile jeszcze minie czasu zanim zostaną odkryci?"
					+ "\n\r\n\r"
					+ "Co dzień spotykają się i w milczeniu wspominają poległego bohatera, "
					+ "który miał szansę ocalić ich od zguby. Czy powróci do nich jeszcze?"
					+ "\n\r\n\r";
			}
			
		}	
	}
	
	/// <summary>
	/// As in ENDING_LOSE, English and default each hold a full copy of the text. The three
	/// paragraph breaks use \n\r\n\r.
	/// </summary>
	public static string ENDING_WIN {
		get{        
			switch ( Game.Language ) {
				case LanguageType.English: 
				return "The attack has been forced back.\n\r\n\r"
						+ "In concordance with the previous suppositions of the agency, "
						+ "the caught-alive specimen did not show signs of higher intelligence. "
						+ "It seems they were only biological weapon sent in the first line as the cannon-fodder. "
						+ "The individual responsible for the attack has not been revealed yet "
						+ "- this theory is supported by the sabotages committed in our base.\n\r\n\r"
						+ "We managed to send a couple of probes to the portals and the lab is already working "
						+ "on establishing where they lead.\n\r\n\r"
						+ "Take a couple of days off and regenerate yourself. "
						+ "The time of COUNTERATTACK is coming soon!\n\r\n\r"
						+ "To be continued...";
			default:						
				return "The attack has been forced back.\n\r\n\r" 
						+ "In concordance with the previous suppositions of the agency, "
						+ "the caught-alive specimen did not show signs of higher intelligence. " 
						+ "It seems they were only biological weapon sent in the first line as the cannon-fodder. "
						+ "The individual responsible for the attack has not been revealed yet "
						+ "- this theory is supported by the sabotages committed in our base.\n\r\n\r"
						+ "We managed to send a couple of probes to the portals and the lab is already working "
						+ "on establishing where they lead.\n\r\n\r" 
						+ "Take a couple of days off and regenerate yourself. "
						+ "The time of COUNTERATTACK is coming soon!\n\r\n\r"
						+ "To be continued...";
			
			// The Polish text ends with the Polish abbreviation for the closing line, where
			// English spells it out in full.
			case LanguageType.Polski: 		
				return "Atak został odparty.\n\r\n\r" 
				+ "Zgodnie z wcześniejszymi przypuszczeniami agencji, "
				+ "złapane żywcem okazy nie wykazały śladów wyższej inteligencji. " 
				+ "Wygląda na to, że były tylko bronią biologiczną, wysłaną w pierwszej linii jako mięso armatnie. "
				+ "Za atakiem stał ktoś, kto się jeszcze nie ujawnił - świadczyć o tym mogą choćby sabotaże dokonane w naszej bazie.\n\r\n\r"
				+ "Udało nam się za to wysłać kilka sond w głąb portali "
				+ "i laboratorium pracuje już nad ustaleniem dokąd prowadzi druga strona.\n\r\n\r" 
				+ "Weź kilka dni wolnego i zregeneruj siły agencie. "
				+ "Niedługo nadejdzie czas...KONTRATAKU!\n\r\n\r"
				+ "C.D.N.";
			}
			
		}	
	}


	/// <summary>
	/// Caption for unlocking; the purchase flow itself uses the MENU_UNLOCK_ texts above.
	/// </summary>
	public static string UNLOCK_FULL_GAME {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "UNLOCK THE FULL GAME";
			case LanguageType.Polski: 		return "ODBLOKUJ PEŁNĄ GRĘ";
			default:						return "UNLOCK THE FULL GAME";
			}
		}
	}	
	
	/// <summary>
	/// Caption for the link that GoToWWW_URL returns.
	/// </summary>
	public static string GoToWWW {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Go to WWW";
			case LanguageType.Polski: 		return "Idź do WWW";
			default:						return "Go to WWW";
			}
		}
	}

	/// <summary>
	/// Each language gets its own web page. English and default return the same address, and Polish
	/// a separate one. The property only returns the address as text.
	/// </summary>
	public static string GoToWWW_URL {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 
				return "http://game-site.example/project_en.html";
			default:						
				return "http://game-site.example/project_en.html";
			
			case LanguageType.Polski: 		
				return "http://game-site.example/oprojekcie_pl.html";
			}
			
		}	
	}


	/// <summary>
	/// Caption for the link returned by the next property, in the same pattern as GoToWWW and
	/// GoToWWW_URL.
	/// </summary>
	public static string GoToWWW_Norlaro {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Norlaro other games";
			case LanguageType.Polski: 		return "Inne gry Norlarou";
			default:						return "Norlaro other games";
			}
		}
	}
	
	/// <summary>
	/// Same layout as GoToWWW_URL: English and default share one address, and Polish gets another.
	/// </summary>
	public static string GoToWWW_Norlaro_URL {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 
				return "http://gamestudio.example/projects_en.html";
			default:						
				return "http://gamestudio.example/projects_en.html";
			
			case LanguageType.Polski: 		
				return "http://gamestudio.example/projects.html";
			}
			
		}	
	}


	/// <summary>
	/// The English text appears twice, once for English and once for default, so edits must touch
	/// both copies. Embedded quotes are escaped with backslashes.
	/// </summary>
	public static string DIALOG_ABOUT {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 
				return "The story told in the \"Agent GDO\" trilogy is set before the events of  \"Path of the Agent\". "
					+ "The games will be telling independent stories although all will be part of the greater plot.\n\r\n\r"
					+ "Each game represents different play style. We are sure that every player will find something for themselves.\n\r\n\r"
					+ "The task of the hero is to repulse the invasion of foreign forms of life which spread around our planet wreaking havoc. "
					+ "Apart from  repelling the attack, the agent has to destroy the main camps of the enemy "
					+ "in order to abstain subsequent hordes from coming through interdimensional portals.\n\r\n\r"
					+ "During his mission the agent will cross thousands of kilometers and will visit many places all over the world.";
			default:						
				return "The story told in the \"Agent GDO\" trilogy is set before the events of  \"Path of the Agent\". "
						+ "The games will be telling independent stories although all will be part of the greater plot.\n\r\n\r"
						+ "Each game represents different play style. We are sure that every player will find something for themselves.\n\r\n\r"
						+ "The task of the hero is to repulse the invasion of foreign forms of life which spread around our planet wreaking havoc. "
						+ "Apart from  repelling the attack, the agent has to destroy the main camps of the enemy "
						+ "in order to abstain subsequent hordes from coming through interdimensional portals.\n\r\n\r"
						+ "During his mission the agent will cross thousands of kilometers and will visit many places all over the world.";
			
			case LanguageType.Polski: 		
				// In the Polish text one word is split between the end of one literal and the
				// start of the next, and the concatenation joins it back together. Those two
				// literals must therefore be edited together.
				return "Historia przedstawiona w  trylogii \"Agent GDO\" dzieje się przed wydarzeniami w \"Path of the Agent\". "
				+ "Poszczególne części będą stanowiły osobne całości, mimo że każda z nich opowiadać będzie część historii.\n\r\n\r"
				+ "Każda z gier będzie miała  inny rodzaj rozgrywki. Jesteśmy przekonani że każdy znajdzie tu coś dla siebie.\n\r\n\r"
				+ "Zadaniem  bohatera  jest odparcie inwazji obcych form  życia, które rozproszyły się po naszej planecie sieją"
				+ "c grozę oraz spustoszenie. Oprócz odparcia  ataku Agent musi także zniszczyć główne obozy wroga, aby powstrzymać napływanie kolejnych hord "
				+ "przez międzywymiarowe portale.\n\r\n\r"
				+ "W  trakcie swojej misji Agent przemierzy tysiące kilometrów"
				+ "  i zwiedzi wiele miejsc na całym  świecie.";
			}
			
		}	
	}

	/// <summary>
	/// Starts with "Also:", so it reads as an addition to another controls text. The \n\r puts the
	/// note about input configuration on its own line.
	/// </summary>
	public static string DIALOG_ABOUT_KEYS {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Also: W, A, S, D, fire - E\n\r(or from input config)";
			case LanguageType.Polski: 		return "Także: W, A, S, D, strzał - E\n\r(lub z konfiguracji sterowania)";
			default:						return "Also: W, A, S, D, fire - E\n\r(or from input config)";
			}
		}	
	}

	public static string DIALOG_ABOUT_COPY_ID {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Copy ID to clipboard";
			case LanguageType.Polski: 		return "Kopiuj ID do schowka";
			default:						return "Copy ID to clipboard";
			}
		}	
	}

	/// <summary>
	/// Mission goal followed, after \n\r, by the pause key; the key is only named here, not
	/// handled.
	/// </summary>
	public static string START_INFO {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Kill all creatures and destroy their nest.\n\r (P - pause game)";
			case LanguageType.Polski: 		return "Zastrzel wszystkie stwory i zniszcz ich gniazdo.\n\r (P - pauzowanie gry)";
			default:						return "Kill all creatures and destroy their nest.\n\r (P - pause game)";
			}
		}	
	}

	/// <summary>
	/// HS_LOCAL and HS_GLOBAL name the two high-score lists. The HS_b properties below are the
	/// button captions that switch between them.
	/// </summary>
	public static string HS_LOCAL {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "LOCAL";
			case LanguageType.Polski: 		return "LOKALNE";
			default:						return "LOCAL";
			}
		}	
	}

	/// <summary>
	/// The Polish heading is the same wording MENU_HIGH_SCORE uses, but spaced out.
	/// </summary>
	public static string HS_HEADER {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "H I G H  S C O R E";
			case LanguageType.Polski: 		return "N A J L E P S Z E  W Y N I K I";
			default:						return "H I G H  S C O R E";
			}
		}	
	}

	public static string HS_GLOBAL {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "GLOBAL";
			case LanguageType.Polski: 		return "GLOBALNIE";
			default:						return "GLOBAL";
			}
		}	
	}

	public static string HS_PLAYER {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "PLAYER";
			case LanguageType.Polski: 		return "GRACZ";
			default:						return "PLAYER";
			}
		}	
	}

	/// <summary>
	/// Column heading for scores. The Polish word here differs from the PUNKTY that SCORE returns
	/// for the HUD.
	/// </summary>
	public static string HS_SCORE {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "SCORE";
			case LanguageType.Polski: 		return "WYNIK";
			default:						return "SCORE";
			}
		}	
	}

	public static string HS_CAMPAIGN {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "C A M P A I G N  M O D E";
			case LanguageType.Polski: 		return "T R Y B  K A M P A N I I";
			default:						return "C A M P A I G N  M O D E";
			}
		}	
	}


	public static string HS_ARCADE {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "A R C A D E  M O D E";
			case LanguageType.Polski: 		return "T R Y B  A R C A D E";
			default:						return "A R C A D E  M O D E";
			}
		}	
	}
	
	public static string HS_bGLOBAL {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Show global list";
			case LanguageType.Polski: 		return "Pokaż listę globalną";
			default:						return "Show global list";
			}
		}	
	}

	public static string HS_bLOCAL {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Show local list";
			case LanguageType.Polski: 		return "Pokaż listę lokalną";
			default:						return "Show local list";
			}
		}	
	}

	/// <summary>
	/// Caption for showing the full global list, as opposed to the shorter view behind HS_bGLOBAL.
	/// </summary>
	public static string HS_bFullList {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Full global list";
			case LanguageType.Polski: 		return "Pełna lista globalna";
			default:						return "Full global list";
			}
		}	
	}

	public static string HS_bSynchronize {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Synchronize";
			case LanguageType.Polski: 		return "Synchronizuj";
			default:						return "Synchronize";
			}
		}	
	}

	/// <summary>
	/// Failure to retrieve scores. In Polish this is the same connection message as
	/// MEDALS_WS_ERROR, while English tells retrieving and sending apart.
	/// </summary>
	public static string HS_WS_ERROR {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Failed to retrieve data.";
			case LanguageType.Polski: 		return "Nie udało się nawiązać połączenia.";
			default:						return "Failed to retrieve data.";
			}
		}	
	}

	public static string MEDALS_WS_ERROR {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Failed to send data.";
			case LanguageType.Polski: 		return "Nie udało się nawiązać połączenia.";
			default:						return "Failed to send data.";
			}
		}	
	}

	/// <summary>
	/// Shown when a global-list action is tried on a locked game. MENU_VER shows the same locked
	/// state through its FREE suffix.
	/// </summary>
	public static string HS_WS_NOT_UNLOCKED {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Only for unlocked game.";
			case LanguageType.Polski: 		return "Opcja dostępna tylko dla pełnej wersji.";
			default:						return "Only for unlocked game.";
			}
		}	
	}

	/// <summary>
	/// Ends with "for " and a trailing space in English, and with the matching word and a space in
	/// Polish, so the waiting time has to be appended to form a full sentence.
	/// </summary>
	public static string HS_WS_NEXT_SYNCH {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Next synchronization will be possible for ";
			case LanguageType.Polski: 		return "Następna sychronizacja będzie możliwa za ";
			default:						return "Next synchronization will be possible for ";
			}
		}	
	}

	public static string HS_SYNCH_OK {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Done.";
			case LanguageType.Polski: 		return "Zrobione.";
			default:						return "Done.";
			}
		}	
	}

	/// <summary>
	/// Two sentences split by \n\r; the second one tells the player to restart the game.
	/// </summary>
	public static string HS_SYNCH_FILE_ERROR {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Data file is corrupted.\n\rRun game again and will we fixed.";
			case LanguageType.Polski: 		return "Plik z danymi jest uszkodzony.\n\rUruchom grę ponownie, to zostanie naprawiony.";
			default:						return "Data file is corrupted.\n\rRun game again and will we fixed.";
			}
		}	
	}

	/// <summary>
	/// The same message as HS_SYNCH_NOT_UNLOCKED2, but with \n\r between the two sentences. The
	/// second variant keeps them on one line.
	/// </summary>
	public static string HS_SYNCH_NOT_UNLOCKED {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Game is not properly unlocked.\n\rPlease contact us.";
			case LanguageType.Polski: 		return "Gra nie została poprawnia odblokowana.\n\rProsimy o kontakt.";
			default:						return "Game is not properly unlocked.\n\rPlease contact us.";
			}
		}	
	}

	public static string HS_SYNCH_NOT_UNLOCKED2 {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Game is not properly unlocked. Please contact us.";
			case LanguageType.Polski: 		return "Gra nie została poprawnia odblokowana. Prosimy o kontakt.";
			default:						return "Game is not properly unlocked. Please contact us.";
			}
		}	
	}


	/// <summary>
	/// Heading for a new high-score entry. MSG_FILL_NICK is the message shown when the name field
	/// is left empty.
	/// </summary>
	public static string DIALOG_HIGHSCORE {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "N E W  H I G H S C O R E !";
			case LanguageType.Polski: 		return "W P I S  N A  L I S T Ę  W Y N I K Ó W !";
			default:						return "N E W  H I G H S C O R E !";
			}
		}	
	}

	public static string SUBMIT {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Submit";
			case LanguageType.Polski: 		return "Zapisz";
			default:						return "Submit";
			}
		}	
	}

	/// <summary>
	/// Starts with two spaces, an ampersand and two more spaces, so it reads as a suffix to another
	/// caption and not as a caption of its own.
	/// </summary>
	public static string SUBMIT_FB {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "  &  Submit";
			case LanguageType.Polski: 		return "  &  Zapisz";
			default:						return "  &  Submit";
			}
		}	
	}

	/// <summary>
	/// Tooltip saying that a generated post is pasted with the Ctrl + V shortcut.
	/// </summary>
	public static string TOOLTIP_GPLUS {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Paste generated post to stream by Ctrl + V shortkey";
			case LanguageType.Polski: 		return "Wklej wygenerowany opis do strumienia za pomocą skrótu Ctrl + V";
			default:						return "Paste generated post to stream by Ctrl + V shortkey";
			}
		}	
	}

	public static string MSG_FILL_NICK {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Fill the nickname field!";
			case LanguageType.Polski: 		return "Wypełnij imię!";
			default:						return "Fill the nickname field!";
			}
		}	
	}

	/// <summary>
	/// Title of the continue prompt. COIN_QUESTION asks the question, and COIN_FAULT is the answer
	/// when the player has no coin.
	/// </summary>
	public static string COIN_TITLE {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "I N S E R T  C O I N";
			case LanguageType.Polski: 		return "W R Z U Ć  M O N E T Ę";
			default:						return "I N S E R T  C O I N";
			}
		}	
	}

	public static string COIN_QUESTION {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Insert coin and continue the game?";
			case LanguageType.Polski: 		return "Czy wrzucić monetę i kontynuować grę od tego momentu?";
			default:						return "Insert coin and continue the game?";
			}
		}	
	}

	public static string COIN_FAULT {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "You have no coin!";
			case LanguageType.Polski: 		return "Nie masz monety!";
			default:						return "You have no coin!";
			}
		}	
	}

	public static string COINS_BUY {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Buy coins";
			case LanguageType.Polski: 		return "Kup monety";
			default:						return "Buy coins";
			}
		}	
	}

	/// <summary>
	/// Ends with a colon and a space so the coin count can be appended directly.
	/// </summary>
	public static string COIN_COUNT {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "COINS: ";
			case LanguageType.Polski: 		return "MONET: ";
			default:						return "COINS: ";
			}
		}	
	}

	/// <summary>
	/// The SKRZYNIA_ properties are pickup messages in capitals. Each one ends with a space and an
	/// exclamation mark in both languages.
	/// </summary>
	public static string SKRZYNIA_SHOT {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "EXTRA SHOT !";
			case LanguageType.Polski: 		return "DODATKOWY STRZAŁ !";
			default:						return "EXTRA SHOT !";
			}
		}	
	}

	public static string SKRZYNIA_HARPOON {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "HARPOON MODE !";
			case LanguageType.Polski: 		return "TRYB HARPUNU !";
			default:						return "HARPOON MODE !";
			}
		}	
	}

	public static string SKRZYNIA_TIME {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "TIME STOP !";
			case LanguageType.Polski: 		return "ZATRZYMANIE CZASU !";
			default:						return "TIME STOP !";
			}
		}	
	}

	public static string SKRZYNIA_DECOY {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "DECOY !";
			case LanguageType.Polski: 		return "WABIK !";
			default:						return "DECOY !";
			}
		}	
	}

	public static string SKRZYNIA_BOMB {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "PLASMA BOMB !";
			case LanguageType.Polski: 		return "BOMBA PLAZMOWA !";
			default:						return "PLASMA BOMB !";
			}
		}	
	}

	/// <summary>
	/// The Polish text uses the shield wording, like MEDALS_HEADER_TYP2, and not the force-field
	/// wording of LIVES.
	/// </summary>
	public static string SKRZYNIA_FIELD {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "EXTRA FIELD !";
			case LanguageType.Polski: 		return "DODATKOWA OSŁONA !";
			default:						return "EXTRA FIELD !";
			}
		}	
	}


	/// <summary>
	/// These five credit entries return a fixed name with no language switch, so they read the same
	/// whatever Game.Language holds.
	/// </summary>
	public static string CRD_ANNA_MARCINCZYK { get{ return "Alex Morgan"; } }
	public static string CRD_MICHAL_BRAVOFEN { get{ return "Sam Taylor"; } }
	public static string CRD_MIREK_BRAVOFEN { get{ return "Chris Walker"; } }
	public static string CRD_POR { get{ return "Jordan Hayes-Whitfield"; } }
	public static string CRD_KRZYSZTOF_BLASIAK { get{ return "Robin Carter"; } }


	/// <summary>
	/// Default has its own return between the two cases, and it gives the same text as English. Any
	/// value other than Polish therefore gets the English heading.
	/// </summary>
	public static string MEDALS_HEADER_ONE_STAR {
		get{
			switch ( Game.Language ) {
			case LanguageType.Polski: return "Z D O B Y Ł E Ś  G W I A Z D Ę  G D O!";
				default:					return "Y O U  E A R N E D  A  G D O  S T A R !";
			case LanguageType.English: return "Y O U  E A R N E D  A  G D O  S T A R !";
			}
		}
	}

	/// <summary>
	/// Plural counterpart of the one-star heading, arranged the same way. In Polish the exclamation
	/// mark is preceded by a space here, unlike the one-star text.
	/// </summary>
	public static string MEDALS_HEADER_TWO_STARS {
		get{
			switch ( Game.Language ) {
			case LanguageType.Polski: return "Z D O B Y Ł E Ś  G W I A Z D Y  G D O !";
			default:					return "Y O U  E A R N E D  A  G D O  S T A R S !";
			case LanguageType.English: return "Y O U  E A R N E D  A  G D O  S T A R S !";
			}
		}
	}

	public static string MEDALS_CONGRATULATIONS {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "C O N G R A T U L A T I O N S !";
			case LanguageType.Polski: 		return "G R A T U L A C J E !";
			default:						return "C O N G R A T U L A T I O N S !";
			}
		}	
	}

	/// <summary>
	/// Medal message for arcade mode, written in normal letters rather than the spaced style of the
	/// other medal headings.
	/// </summary>
	public static string MEDAL_ARCADE {
		get{
			switch ( Game.Language ) {
			case LanguageType.English: 		return "CONGRATULATIONS! YOU EARNED A GDO MEDAL!";
			case LanguageType.Polski: 		return "GRATULACJE! ZDOBYŁEŚ MEDAL GDO!";
			default:						return "CONGRATULATIONS! YOU EARNED A GDO MEDAL!";
			}
		}
	}

	public static string AGENT_NAME {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Agent name:";
			case LanguageType.Polski: 		return "Imię agenta:";
			default:						return "Agent name:";
			}
		}	
	}

	public static string PUBLISH {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Publish";
			case LanguageType.Polski: 		return "Publikuj";
			default:						return "Publish";
			}
		}	
	}

	public static string SHOW_GLOBAL_LIST {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Show the best agents";
			case LanguageType.Polski: 		return "Pokaż najlepszych agentów";
			default:						return "Show the best agents";
			}
		}	
	}

	public static string MEDALS_ERROR_NAME {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Fill the agent name!";
			case LanguageType.Polski: 		return "Wypełnij imię agenta!";
			default:						return "Fill the agent name!";
			}
		}	
	}

	/// <summary>
	/// The minimum of five stars appears only in this text; nothing in this class checks it.
	/// </summary>
	public static string MEDALS_ERROR_STARS {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "You must have at least 5 stars!";
			case LanguageType.Polski: 		return "Musisz mieć minimum 5 gwiazdek!";
			default:						return "You must have at least 5 stars!";
			}
		}	
	}

	/// <summary>
	/// Confirmation shown after publishing. MEDALS_WS_ERROR is the message for a failed send.
	/// </summary>
	public static string MEDALS_OK {
		get{        
			switch ( Game.Language ) {
			case LanguageType.English: 		return "Results have been published!";
			case LanguageType.Polski: 		return "Wyniki zostały opublikowane!";
			default:						return "Results have been published!";
			}
		}	
	}

}
