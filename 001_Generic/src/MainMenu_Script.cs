/*
 * Runs the game's two-page main menu with Unity's immediate-mode GUI, plus three dialogs (about,
 * unlock/payment, medals) that replace the page while isDialogBox is true. Start loads the saved
 * configuration into the static Game values, works out every button rectangle from the screen
 * size, builds the control-name lists and may open the unlock dialog at once. OnGUI then redraws
 * on every GUI event: it draws the page or dialog, moves keyboard focus to the control named by
 * idxVert and idxHoriz, and routes clicks and arrow, Space and Return keys to the handle methods.
 * Setting changes are written back through get_FILE_CFG and CfgManager.SaveConfig. Token unlock,
 * payments, coin collection and medal publishing go through WebService calls whose results fill
 * the message strings drawn on the next event.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using JALTANIX_AGDOI_LIB;

/// <summary>
/// Keeps layout, focus and dialog state in instance fields; only the coin message fields and
/// RUN_MODE are static, because static code reads or writes them.
/// </summary>
public class MainMenu_Script : MonoBehaviour
{

    /// <summary>
    /// RUN_MODE value that makes Start open the unlock dialog straight away; it is compared by
    /// string equality.
    /// </summary>
    public const string MODE_PAYMENT = "MODE_PAYMENT";

    /// <summary>
    /// Skin for the whole menu; OnGUI sets it and its button font size on every call.
    /// </summary>
    public GUISkin skin;
    /// <summary>
    /// Swapped in only while the agent name field of the medals dialog is drawn; skin is restored
    /// right after that field.
    /// </summary>
    public GUISkin skinArial;

    /// <summary>
    /// Full-screen background, drawn first on each OnGUI call so every other control lands on top
    /// of it.
    /// </summary>
    public Texture image;

    /// <summary>
    /// Flag images on the buttons that set English or Polish directly, unlike the language button,
    /// which toggles.
    /// </summary>
    public Texture EN;
    public Texture PL;

    public Texture Controls;

    /// <summary>
    /// Payment button image; the Polish one is used when Game.Language is Polski and the English
    /// one otherwise, for both payment buttons.
    /// </summary>
    public Texture PayPal_EN;
    public Texture PayPal_PL;

    /// <summary>
    /// Back-arrow image for the small top-left button that every dialog draws to clear isDialogBox.
    /// </summary>
    public Texture Powrot;

    /// <summary>
    /// Selects which dialog OnGUI draws; it only matters while isDialogBox is true.
    /// </summary>
    private DIALOG_MODE dialogMode;

    /// <summary>
    /// Episode thumbnails picked by selected in OnGUI; Mini_Locked is drawn instead when the
    /// selected episode is beyond the active ones or beyond 3 while locked.
    /// </summary>
    public Texture Mini_London;
    public Texture Mini_Nice;
    public Texture Mini_Brasil;
    public Texture Mini_Egipt;
    public Texture Mini_Dunedin;
    public Texture Mini_China;
    public Texture Mini_Russia;
    public Texture Mini_Side;
    public Texture Mini_Pakostane;
    public Texture Mini_Krakow;
    public Texture Mini_Locked;


    /// <summary>
    /// Full medals drawn when all ten bits of a medal mask are set; the _small variants are used
    /// whenever ScaleMgr.GetMedalBig() returns false.
    /// </summary>
    public Texture medal_empty;
    public Texture medal_empty_small;
    public Texture medal;
    public Texture medal_small;

    /// <summary>
    /// Per-episode stars, filled or empty by one bit of a medal mask, with the same big/small
    /// choice as the medals.
    /// </summary>
    public Texture star_empty;
    public Texture star_empty_small;
    public Texture star;
    public Texture star_small;

    /// <summary>
    /// Screen width from AspectUtility, cached in Start; every rectangle in this class is a
    /// fraction of it or of height.
    /// </summary>
    private int width;

    private int height;

    /// <summary>
    /// Derived in Start as width / 5.5 and height / 18; spaceY is a third of buttonHeight and is
    /// the vertical gap between rows.
    /// </summary>
    private int buttonWidth;

    private int buttonHeight;

    private int spaceY;

    /// <summary>
    /// Running layout cursor used only while Start places the buttons; butY is moved down one row
    /// at a time.
    /// </summary>
    private int butX = 0;

    private int butY = 0;

    /// <summary>
    /// Main menu buttons are computed once in Start; both pages share the column at butX, and
    /// bNextPage and bExit are drawn on both pages.
    /// </summary>
    Rect bCampaign;

    /// <summary>
    /// Background box framing the campaign button, the episode thumbnail and its arrows.
    /// </summary>
    Rect CampArea;

    Rect bEpisode;

    Rect bEpisode_left;

    Rect bEpisode_right;

    Rect bArcade;

    Rect bLanguageEN;

    Rect bLanguagePL;

    Rect bHighScore;

    Rect bExit;

    Rect bLanguage;

    /// <summary>
    /// Copy of bEpisode so the episode number label is drawn over the thumbnail.
    /// </summary>
    Rect lEpisodePos;

    Rect lVer;

    Rect bNextPage;

    Rect bMedals;

    Rect bUnlock;

    Rect bSound;

    Rect bSoundOn;

    Rect bAbout;

    Rect bCredits;

    Rect bPOTA;

    /// <summary>
    /// Current menu page, 1 or 2; handlePage switches between them.
    /// </summary>
    int page = 1;

    /// <summary>
    /// One-based episode number shown under the campaign button; the arrows keep it between 1 and
    /// Game.EPISODES, so it can point at an episode that is still locked.
    /// </summary>
    int selected = 1;

    /// <summary>
    /// Keyboard row, used as an index into menu on page 1 or menu2 on page 2.
    /// </summary>
    int idxVert = 0;

    /// <summary>
    /// Keyboard column inside a row's horizontal list; only row 1 and, on page 1, row 3 use it.
    /// </summary>
    int idxHoriz = 0;

    /// <summary>
    /// Names passed to GUI.SetNextControlName for the page-1 rows in idxVert order;
    /// GUI.FocusControl finds controls by the same strings, so each entry's position must match its
    /// row.
    /// </summary>
    List<string> menu = new List<string>();

    /// <summary>
    /// Columns of page-1 row 1; the middle entry has the same name as menu[1], so focusing it
    /// focuses the thumbnail button.
    /// </summary>
    List<string> menuH1 = new List<string>();

    /// <summary>
    /// Columns of page-1 row 3; entry 0 has the same name as menu[3], the language toggle, and the
    /// others name the two flag buttons.
    /// </summary>
    List<string> menuH3 = new List<string>();

    /// <summary>
    /// Names for the page-2 rows in idxVert order, with the same matching rule as menu.
    /// </summary>
    List<string> menu2 = new List<string>();

    /// <summary>
    /// Columns of page-2 row 1: the sound button and its on/off state button.
    /// </summary>
    List<string> menu2H1 = new List<string>();

    /// <summary>
    /// Unlock token typed in the dialog; the field accepts up to 20 characters and is cleared after
    /// each submit.
    /// </summary>
    string token = string.Empty;


    string email = string.Empty;
    /// <summary>
    /// Coin count typed for the coin payment; it starts at "5", the smallest count the payment
    /// button accepts.
    /// </summary>
    string coins = "5";

    /// <summary>
    /// Editable copy of the agent name; it goes into Game.AGENT_NAME only when publish is pressed.
    /// </summary>
    string agentName = string.Empty;

    GUIStyle lEpisodeStyle;

    GUIStyle lVERStyle;

    /// <summary>
    /// While true, page buttons and version label are hidden, arrow keys are ignored and most
    /// handle methods return early.
    /// </summary>
    bool isDialogBox = false;
    /// <summary>
    /// Result text of the last token submit; its colour is set next to it by unlockGameByToken.
    /// </summary>
    string MSG_TOKEN = null;
    Color MSG_TOKEN_COLOR = Color.yellow;
    /// <summary>
    /// Validation message for the e-mail payment, shown in red under the e-mail field.
    /// </summary>
    string MSG_PAY_UNLOCK = null;
    Rect bPayPal;
    /// <summary>
    /// Static because the static getNotActiveCoins writes them; they hold the coin payment or
    /// collection message and its colour.
    /// </summary>
    static string MSG_PAY_COINS = null;
    static string MSG_COINS_GET = null;
    static Color MSG_COINS_COLOR = Color.yellow;

    /// <summary>
    /// Load or save error from Start, shown in red on the menu while no dialog is open.
    /// </summary>
    string MSG_ERROR = null;

    /// <summary>
    /// Starts at DateTime.MinValue, so the first Space or Return always passes the one-second gap
    /// check in OnGUI.
    /// </summary>
    DateTime lastKeyTime;

    /// <summary>
    /// Read from WSHelper in Start; the about dialog copies it to the clipboard.
    /// </summary>
    string machineId;

    /// <summary>
    /// Medals dialog status; when both are set, the error is shown, and handleMedals clears both
    /// when the dialog opens.
    /// </summary>
    string MEDALS_ERROR;

    string MEDALS_OK;

    /// <summary>
    /// Static, so its value stays across scene loads; Start checks it against MODE_PAYMENT and
    /// clears it.
    /// </summary>
    public static string RUN_MODE = null;


    /// <summary>
    /// Builds a new FILE_CFG from the current static Game values for saving; set_GAME_CFG copies
    /// the same fields back, so both must list the same fields or a saved value would not return on
    /// load.
    /// </summary>
    public static FILE_CFG get_FILE_CFG()
    {
        FILE_CFG cfg = new FILE_CFG();
        cfg.language = Game.Language;
        cfg.ACTIVE_EPISODES = Game.ACTIVE_EPISODES;
        cfg.SOUND_ON = Game.SOUND_ON;
        cfg.HIGHSCORE_CAMP = Game.HIGHSCORE_CAMP;
        cfg.HIGHSCORE_ARCADE = Game.HIGHSCORE_ARCADE;
        cfg.HIGHSCORE_CAMP_GL = Game.HIGHSCORE_CAMP_GL;
        cfg.HIGHSCORE_ARCADE_GL = Game.HIGHSCORE_ARCADE_GL;

        cfg.AGENT_NAME = Game.AGENT_NAME;

        cfg.MEDAL_SHOTS = Game.MEDAL_SHOTS;
        cfg.MEDAL_LIVES = Game.MEDAL_LIVES;
        cfg.MEDAL_ARCADE = Game.MEDAL_ARCADE;

        return cfg;
    }

    /// <summary>
    /// Copies a loaded FILE_CFG into the static Game values; Start calls it only when loading
    /// succeeded and the first flag was not set.
    /// </summary>
    public void set_GAME_CFG(FILE_CFG CFG)
    {
        Game.Language = CFG.language;
        Game.ACTIVE_EPISODES = CFG.ACTIVE_EPISODES;
        Game.SOUND_ON = CFG.SOUND_ON;

        Game.HIGHSCORE_CAMP = CFG.HIGHSCORE_CAMP;
        Game.HIGHSCORE_ARCADE = CFG.HIGHSCORE_ARCADE;
        Game.HIGHSCORE_CAMP_GL = CFG.HIGHSCORE_CAMP_GL;
        Game.HIGHSCORE_ARCADE_GL = CFG.HIGHSCORE_ARCADE_GL;
        Game.AGENT_NAME = CFG.AGENT_NAME;

        Game.MEDAL_SHOTS = CFG.MEDAL_SHOTS;
        Game.MEDAL_LIVES = CFG.MEDAL_LIVES;
        Game.MEDAL_ARCADE = CFG.MEDAL_ARCADE;
    }

    // Use this for initialization
    void Start()
    {
        // Set first because the version label in OnGUI reads AppConfig.platformInfo.PlatformType
        // on every call.
        AppConfig.platformInfo = new PlatformWindows();

        UnityEngine.Screen.showCursor = true;

        // Passes the screen size to CfgManager before the configuration is loaded.
        CfgManager.InitScale(
            AspectUtility.screenWidth,
            AspectUtility.screenHeight);

        // Three outcomes follow: null shows a load error and leaves Game as it is, the
        // pominWczytanie flag writes defaults instead, otherwise the values are applied.
        FILE_CFG cfg = CfgManager.LoadConfig();

        if (cfg == null)
        {
            MSG_ERROR = LanguageJALTANIX.MENU_ERROR_LOAD;
        }
        else if (cfg.pominWczytanie)
        {
            // With the flag set, the loaded values are not applied; defaults are saved and only a
            // failed save shows an error.
            if (!CfgManager.SaveConfigDef())
            {
                MSG_ERROR = LanguageJALTANIX.MENU_ERROR_SAVE;
            }
        }
        else
        {
            // Values are applied first so the wyczyscMedale flag can then zero the three medal
            // masks; that change lives in memory until the next save.
            set_GAME_CFG(cfg);

            if (cfg.wyczyscMedale)
            {
                Game.MEDAL_ARCADE = 0;
                Game.MEDAL_LIVES = 0;
                Game.MEDAL_SHOTS = 0;
            }
        }

        // Starts on the highest active episode, capped at 3 while locked; for example
        // ACTIVE_EPISODES 6 on a locked copy gives 3.
        selected = Game.ACTIVE_EPISODES;
        if (!AppConfig.UNLOCKED && selected > 3)
        {
            selected = 3;
        }

        // Global highscores are loaded separately and overwrite the two _GL values that
        // set_GAME_CFG just copied.
        FILE_CFG fgh = CfgManager.LoadGlobalHighscore();
        Game.HIGHSCORE_CAMP_GL = fgh.HIGHSCORE_CAMP_GL;
        Game.HIGHSCORE_ARCADE_GL = fgh.HIGHSCORE_ARCADE_GL;

        // Audio sources on the object named "GameObject" are only switched on here; with sound off
        // they are left as they are.
        if (Game.SOUND_ON)
        {
            GameObject go = GameObject.Find("GameObject");
            Component[] au = go.GetComponents(typeof(AudioSource));
            for (int i = 0; i < au.Length; i++)
            {
                AudioSource audio = (AudioSource)au[i];
                audio.enabled = true;
            }
        }


        // Worked layout for 1920x1080: buttonWidth (int)(1920/5.5) = 349, buttonHeight 60, spaceY
        // 20, butX 960 + 240 = 1200, butY 540.
        width = AspectUtility.screenWidth;
        height = AspectUtility.screenHeight;
        buttonWidth = (int)(width / 5.5f);
        buttonHeight = height / 18;
        spaceY = buttonHeight / 3;
        butX = width / 2 + width / 8;
        butY = height / 2;

        // CampArea is 10% wider than a button, 5% on each side; with the numbers above bCampaign
        // sits at y 540 - 138 = 402.
        CampArea = new Rect(butX - buttonWidth * 0.05f, butY - buttonHeight * 2.5f, buttonWidth + buttonWidth * 0.1f, buttonHeight * 3.6f);
        bCampaign = new Rect(butX, butY - buttonHeight * 2.3f, buttonWidth, buttonHeight);
        // The thumbnail is 70% of the button width, starting 15% in, between the two arrow buttons
        // that each take the outer 10%.
        bEpisode = new Rect(butX + buttonWidth * 0.15f, butY - buttonHeight * 1.3f + spaceY / 2, buttonWidth * 0.7f, buttonHeight * 2);
        bEpisode_left = new Rect(butX, butY - buttonHeight / 3 - buttonHeight * 0.3f, buttonWidth * 0.1f, buttonHeight);
        bEpisode_right = new Rect(butX + buttonWidth * 0.9f, butY - buttonHeight / 3 - buttonHeight * 0.3f, buttonWidth * 0.1f, buttonHeight);
        lEpisodePos = new Rect(bEpisode.x, bEpisode.y, bEpisode.width, bEpisode.height);

        // Each later row moves down buttonHeight + spaceY, so arcade is at 620, language 700,
        // highscore 780 and medals 860 for 1080 pixels.
        butY = butY + buttonHeight + spaceY;
        bArcade = new Rect(butX, butY, buttonWidth, buttonHeight);

        butY = butY + buttonHeight + spaceY;
        bLanguage = new Rect(butX, butY, buttonWidth, buttonHeight);
        // Flag buttons sit to the right of the language button, each a third of a button wide with
        // a spaceY gap.
        bLanguageEN = new Rect(butX + buttonWidth + spaceY, butY, buttonWidth / 3, buttonHeight);
        bLanguagePL = new Rect(butX + buttonWidth * 1.3f + spaceY * 2, butY, buttonWidth / 3, buttonHeight);

        butY = butY + buttonHeight + spaceY;
        bHighScore = new Rect(butX, butY, buttonWidth, buttonHeight);

        butY = butY + buttonHeight + spaceY;
        bMedals = new Rect(butX, butY, buttonWidth, buttonHeight);

        butY = butY + buttonHeight + spaceY;
        // Page button is half a button wide and 70% high, centred in the column; at 1080 pixels it
        // is at y 940.
        bNextPage = new Rect(butX + buttonWidth / 4, butY, buttonWidth / 2, buttonHeight * 0.7f);

        // Only half a gap before exit, which lands at 1010 for 1080 pixels, just under the page
        // button.
        butY = butY + buttonHeight + spaceY / 2;
        bExit = new Rect(butX, butY, buttonWidth, buttonHeight);


        // Page 2 starts at height / 2 + buttonHeight - (int)(2.3 * buttonHeight); for 1080 pixels
        // that is 540 + 60 - 138 = 462, one row below bCampaign.
        butY = height / 2 + buttonHeight - (int)(buttonHeight * 2.3f);
        bUnlock = new Rect(butX, butY, buttonWidth, buttonHeight);

        butY = butY + buttonHeight + spaceY;
        bSound = new Rect(butX, butY, buttonWidth, buttonHeight);
        bSoundOn = new Rect(butX + buttonWidth + spaceY, butY, buttonWidth / 3, buttonHeight);

        butY = butY + buttonHeight + spaceY;
        bAbout = new Rect(butX, butY, buttonWidth, buttonHeight);

        butY = butY + buttonHeight + spaceY;
        bCredits = new Rect(butX, butY, buttonWidth, buttonHeight);

        butY = butY + buttonHeight + spaceY;
        bPOTA = new Rect(butX, butY, buttonWidth, buttonHeight);


        // Version label sits in the bottom 5% strip, 5 pixels in from the left, half the screen
        // wide.
        lVer = new Rect(5, height - height * 0.05f, width * 0.5f, height * 0.05f);


        // Label styles are built once here, since their font sizes depend only on ScaleMgr.
        lEpisodeStyle = getStyle_lEpizode();

        lVERStyle = getStyle_lVER();

        // Read once here; it is only used by the about dialog's copy button.
        machineId = WSHelper.getMachineId();


        // Must run before the first OnGUI call, because OnGUI indexes these lists for control
        // names.
        initMenu();

        // RUN_MODE is cleared first so a later visit to this scene shows the normal menu; token
        // and message are cleared the same way as for the unlock button.
        if (MODE_PAYMENT == RUN_MODE)
        {
            RUN_MODE = null;
            token = string.Empty;
            MSG_TOKEN = string.Empty;

            handleUnlock();
        }

    } // Start()

    /// <summary>
    /// Called only from Start; it appends, so each list is built once and its order defines the
    /// idxVert and idxHoriz values.
    /// </summary>
    private void initMenu()
    {
        menu.Add("campaign");
        menu.Add("episode");
        menu.Add("arcade");
        menu.Add("language");
        menu.Add("highscore");
        menu.Add("medals");
        menu.Add("page");
        menu.Add("quit");

        menuH1.Add("prev");
        menuH1.Add("episode");
        menuH1.Add("next");

        menuH3.Add("language");
        menuH3.Add("eng");
        menuH3.Add("pol");

        menu2.Add("unlock");
        menu2.Add("sound");
        menu2.Add("about");
        menu2.Add("credits");
        menu2.Add("pota");
        menu2.Add("page");
        menu2.Add("quit");

        menu2H1.Add("sound");
        menu2H1.Add("s_on");
    }

    /// <summary>
    /// Unity calls this for every GUI event, so each call redraws everything and handles at most
    /// one key. Buttons are drawn before the focus code so the named controls exist when
    /// GUI.FocusControl looks them up.
    /// </summary>
    void OnGUI()
    {

        GUI.skin = skin;
        // Button font size comes from ScaleMgr and is set on the skin on each call, after the skin
        // is assigned.
        GUI.skin.button.fontSize = ScaleMgr.GetLabelSize("MENU_BUTTONS");

        GUI.DrawTexture(new Rect(0, 0, width, height), image);

        // Page 1 is drawn only when no dialog is open; the dialogs draw over the plain background
        // instead.
        if (page == 1 && !isDialogBox)
        {
            // The frame box is drawn before the buttons so they render on top of it.
            GUI.Box(CampArea, string.Empty);
            GUI.SetNextControlName(menu[0]);
            if (GUI.Button(bCampaign, LanguageJALTANIX.MENU_START_GAME))
            {
                handleCampaign();
            }

            // Locked when the episode is beyond the active ones or beyond 3 on a locked copy; a
            // click on the locked thumbnail is ignored because its result is not checked.
            if (selected > Game.ACTIVE_EPISODES || (selected > 3 && !AppConfig.UNLOCKED))
            {
                GUI.SetNextControlName(menu[1]);
                GUI.Button(bEpisode, Mini_Locked);
            }
            else
            {
                Texture button = null;
                // Maps episode numbers 2 to 10 to their thumbnails; 1 and any other value show
                // Mini_London.
                switch (selected)
                {
                    case 9:
                        button = Mini_Pakostane;
                        break;

                    case 8:
                        button = Mini_Side;
                        break;

                    case 7:
                        button = Mini_Russia;
                        break;

                    case 6:
                        button = Mini_China;
                        break;

                    case 5:
                        button = Mini_Dunedin;
                        break;

                    case 4:
                        button = Mini_Egipt;
                        break;

                    case 3:
                        button = Mini_Brasil;
                        break;

                    case 2:
                        button = Mini_Nice;
                        break;

                    case 10:
                        button = Mini_Krakow;
                        break;

                    case 1:
                    default:
                        button = Mini_London;
                        break;
                } // switch

                GUI.SetNextControlName(menu[1]);
                if (GUI.Button(bEpisode, button))
                {
                    handleCampaign();
                }
            }

            // The number label is drawn over the thumbnail even when it is locked.
            GUI.Label(lEpisodePos, LanguageJALTANIX.EPISODE + " " + selected, lEpisodeStyle);



            GUI.SetNextControlName(menuH1[0]);
            // Arrows only change selected; the campaign button or a click on the thumbnail starts
            // the game.
            if (GUI.Button(bEpisode_left, "<"))
            {
                handleEpLeft();
            }

            GUI.SetNextControlName(menuH1[2]);
            if (GUI.Button(bEpisode_right, ">"))
            {
                handleEpRight();
            }


            GUI.SetNextControlName(menu[2]);
            if (GUI.Button(bArcade, LanguageJALTANIX.MENU_ARCADE_GAME))
            {
                handleArcade();
            }

            GUI.SetNextControlName(menu[3]);
            // Mode 0 toggles between English and Polish; the flag buttons below pass 1 and 2 to
            // set one directly.
            if (GUI.Button(bLanguage, LanguageJALTANIX.MENU_LANG))
            {
                handleLanguage(0);
            }

            GUI.SetNextControlName(menuH3[1]);
            if (GUI.Button(bLanguageEN, EN))
            {
                handleLanguage(1);
            }
            GUI.SetNextControlName(menuH3[2]);
            if (GUI.Button(bLanguagePL, PL))
            {
                handleLanguage(2);
            }

            GUI.SetNextControlName(menu[4]);
            if (GUI.Button(bHighScore, LanguageJALTANIX.MENU_HIGH_SCORE))
            {
                handleHighScore();
            }

            GUI.SetNextControlName(menu[5]);
            if (GUI.Button(bMedals, LanguageJALTANIX.MENU_MEDALS))
            {
                handleMedals();
            }

            GUI.SetNextControlName(menu[6]);
            // Label shows the page, for example "1/2 >" on page 1 and "< 2/2" on page 2.
            if (GUI.Button(bNextPage, page + "/2" + " >"))
            {
                handlePage();
            }
            GUI.SetNextControlName(menu[7]);
            if (GUI.Button(bExit, LanguageJALTANIX.MENU_EXIT))
            {
                handleQuit();
            }

        }
        else if (page == 2 && !isDialogBox)
        {
            GUI.SetNextControlName(menu2[0]);
            if (GUI.Button(bUnlock, LanguageJALTANIX.MENU_UNLOCK_GAME))
            {
                // Token and its message are cleared before the dialog opens so an earlier result
                // is not shown again.
                token = string.Empty;
                MSG_TOKEN = string.Empty;
                handleUnlock();
            }

            GUI.SetNextControlName(menu2[1]);
            if (GUI.Button(bSound, LanguageJALTANIX.MENU_SOUND))
            {
                handleSound(0);
            }
            GUI.SetNextControlName(menu2H1[1]);
            // The second sound button shows the current state and toggles it exactly like the
            // first one.
            String sMSG_SOUND = LanguageJALTANIX.MENU_SOUND_ON;
            if (!Game.SOUND_ON) sMSG_SOUND = LanguageJALTANIX.MENU_SOUND_OFF;
            if (GUI.Button(bSoundOn, sMSG_SOUND))
            {
                handleSound(0);
            }

            GUI.SetNextControlName(menu2[2]);
            if (GUI.Button(bAbout, LanguageJALTANIX.MENU_ABOUT))
            {
                handleAbout();
            }
            GUI.SetNextControlName(menu2[3]);
            if (GUI.Button(bCredits, LanguageJALTANIX.MENU_CREDITS))
            {
                handleCredits();
            }

            GUI.SetNextControlName(menu2[4]);
            // Opens the pota_info scene through handlePOTA.
            if (GUI.Button(bPOTA, "gamesite.example"))
            {
                handlePOTA();
            }

            GUI.SetNextControlName(menu2[5]);
            if (GUI.Button(bNextPage, "< " + page + "/2"))
            {
                handlePage();
            }
            GUI.SetNextControlName(menu2[6]);
            if (GUI.Button(bExit, LanguageJALTANIX.MENU_EXIT))
            {
                handleQuit();
            }

        }


        // Moves keyboard focus to the row's control; rows 1 and 3 on page 1 and row 1 on page 2
        // pick a column from the horizontal lists.
        if (!isDialogBox)
        {
            switch (idxVert)
            {
                case 1:
                    if (page == 1)
                    {
                        GUI.FocusControl(menuH1[idxHoriz]);
                    }
                    else if (page == 2)
                    {
                        GUI.FocusControl(menu2H1[idxHoriz]);
                    }
                    break;

                case 3:
                    if (page == 1)
                    {
                        GUI.FocusControl(menuH3[idxHoriz]);
                    }
                    else if (page == 2)
                    {
                        // Page 2 has no horizontal list on row 3, so the plain row name is
                        // focused.
                        GUI.FocusControl(menu2[idxVert]);
                    }
                    break;

                default:
                    if (page == 1)
                    {
                        GUI.FocusControl(menu[idxVert]);
                    }
                    else if (page == 2)
                    {
                        GUI.FocusControl(menu2[idxVert]);
                    }
                    break;
            }
        }

        if (!isDialogBox)
        {
            // Version label ends with the platform name from getPlatformDesc; an unknown platform
            // adds an empty name.
            GUI.Label(lVer, LanguageJALTANIX.MENU_VER + " " + getPlatformDesc(AppConfig.platformInfo.PlatformType), lVERStyle);

            // The error line's height is the DIALOG_INPUT size from ScaleMgr, used as pixels.
            Rect rErr = new Rect(width * 0.1f, height * 0.6f, width * 0.6f, ScaleMgr.GetLabelSize("DIALOG_INPUT"));
            if (!string.IsNullOrEmpty(MSG_ERROR))
            {
                GUI.Label(rErr, MSG_ERROR, getStyle_lMSG_TOKEN(Color.red));
            }

        }

        // About dialog: the same rectangle is boxed twice with the label style and then once more
        // with the about text.
        if (isDialogBox && dialogMode == DIALOG_MODE.INFO)
        {
            GUI.Box(new Rect(width * 0.2f, height * 0.2f, width * 0.6f, height * 0.6f), string.Empty, Intro_EP1.getStyle_Label_Text());
            GUI.Box(new Rect(width * 0.2f, height * 0.2f, width * 0.6f, height * 0.6f), string.Empty, Intro_EP1.getStyle_Label_Text());

            GUI.Box(new Rect(width * 0.2f, height * 0.2f, width * 0.6f, height * 0.6f), LanguageJALTANIX.DIALOG_ABOUT, getStyle_About());

            float max = width * 0.05f;
            // Back button is a square of 60% of 5% of the width, about 58 pixels on a 1920-wide
            // screen.
            if (GUI.Button(new Rect(10, 10, max * 0.6f, max * 0.6f), Powrot))
            {
                isDialogBox = false;
            }

            // Copies "ID: " plus machineId to the system clipboard through a throwaway TextEditor,
            // using its select-all and copy.
            if (GUI.Button(new Rect(10, height - height * 0.035f, width * 0.2f, height * 0.03f), LanguageJALTANIX.DIALOG_ABOUT_COPY_ID))
            {
                TextEditor te = new TextEditor();
                te.content = new GUIContent("ID: " + machineId);
                te.SelectAll();
                te.Copy();
            }

            // Contact line in the bottom-right corner, drawn with the non-wrapping e-mail style.
            GUI.Label(new Rect(width * 0.79f, height - 25, width * 0.2f, 20), LanguageJALTANIX.MENU_CONTACT_EMAIL, getStyle_Email());

        }
        else if (isDialogBox && dialogMode == DIALOG_MODE.UNLOCK)
        {
            // Unlock dialog has three panels stacked down the screen: token entry, e-mail payment
            // and coin purchase; each is boxed three times over itself.
            Rect r = new Rect(width * 0.1f, height * 0.1f, width * 0.8f, height * 0.22f);
            GUI.Box(r, string.Empty, Intro_EP1.getStyle_Label_Text());
            GUI.Box(r, string.Empty, Intro_EP1.getStyle_Label_Text());
            GUI.Box(r, string.Empty, Intro_EP1.getStyle_Label_Text());

            Rect r2 = new Rect(width * 0.1f, height * 0.35f, width * 0.8f, height * 0.25f);
            GUI.Box(r2, string.Empty, Intro_EP1.getStyle_Label_Text());
            GUI.Box(r2, string.Empty, Intro_EP1.getStyle_Label_Text());
            GUI.Box(r2, string.Empty, Intro_EP1.getStyle_Label_Text());

            Rect r3 = new Rect(width * 0.1f, height * 0.63f, width * 0.8f, height * 0.3f);
            GUI.Box(r3, string.Empty, Intro_EP1.getStyle_Label_Text());
            GUI.Box(r3, string.Empty, Intro_EP1.getStyle_Label_Text());
            GUI.Box(r3, string.Empty, Intro_EP1.getStyle_Label_Text());


            // Panel header; the leading space indents it from the panel edge.
            GUI.Label(r, " " + LanguageJALTANIX.MENU_UNLOCK_TOKEN + ":", getStyle_lPaymentHeaders());

            // Token field is half the screen wide; the two boxes under it are drawn with
            // HighscoreManager's input style.
            Rect rInput = new Rect(width * 0.125f, height * 0.175f, width * 0.5f, ScaleMgr.GetLabelSize("DIALOG_INPUT"));
            GUI.Box(rInput, string.Empty, HighscoreManager.getStyle_Input());
            GUI.Box(rInput, string.Empty, HighscoreManager.getStyle_Input());
            // GUI.TextField returns the edited text, so it must be stored back in token each call
            // or typing would be lost.
            token = GUI.TextField(rInput, token, 20, getStyle_Input());

            Rect rButton = new Rect(width * 0.65f, height * 0.175f, width * 0.2f, ScaleMgr.GetLabelSize("DIALOG_INPUT"));
            if (GUI.Button(rButton, LanguageJALTANIX.MENU_UNLOCK_TOKEN_SUBMIT))
            {
                // An empty token is never sent; the field is cleared after every submit, whatever
                // the result.
                if (token != null && token.Length > 0)
                {
                    unlockGameByToken(token);
                }
                token = string.Empty;
            }

            // Colour of the token message is set by unlockGameByToken: yellow on success, red
            // otherwise.
            Rect rMSG_TOKEN = new Rect(width * 0.1f, height * 0.23f, width * 0.5f, ScaleMgr.GetLabelSize("DIALOG_INPUT"));
            if (!string.IsNullOrEmpty(MSG_TOKEN))
            {
                GUI.Label(rMSG_TOKEN, MSG_TOKEN, getStyle_lMSG_TOKEN(MSG_TOKEN_COLOR));
            }

            // SEC-2

            Rect rPay = new Rect(width * 0.125f, height * 0.435f, width * 0.25f, ScaleMgr.GetLabelSize("DIALOG_INPUT"));
            // E-mail field starts a little right of its label and accepts up to 50 characters.
            Rect rMail = new Rect(width * 0.2f, height * 0.43f, width * 0.425f, ScaleMgr.GetLabelSize("DIALOG_INPUT"));
            GUI.Label(r2, " " + LanguageJALTANIX.MENU_UNLOCK_PAYMENT + ":", getStyle_lPaymentHeaders());

            GUI.Label(rPay, "E-mail:", getStyle_lEmail());

            email = GUI.TextField(rMail, email, 50, getStyle_Input());

            GUI.Label(new Rect(width * 0.65f, height * 0.37f, width * 0.2f, height * 0.1f), LanguageJALTANIX.PAY_UNLOCK, getStyle_lAmount());


            // One payment image is chosen here and used for both payment buttons in this dialog.
            Texture tex = PayPal_EN;
            if (Game.Language == LanguageType.Polski)
            {
                tex = PayPal_PL;
            }

            // Button size comes from ScaleMgr, three times wider than high, centred on 75% of the
            // width.
            int sBut = ScaleMgr.GetLabelSize("PAYPAL_BUTTON");
            bPayPal = new Rect(width * 0.75f - sBut / 2, height * 0.47f, sBut, sBut / 3);
            if (GUI.Button(bPayPal, tex))
            {
                bool proper = false;
                if (email != null &&
                    email.Length > 5 &&
                    email.Contains("@") && email.Contains(".") &&
                    email.LastIndexOf(".") < email.Length - 2)
                {
                    MSG_PAY_UNLOCK = null;
                    proper = true;

                    // Passes the e-mail to the payment call; its result is not read here, and the
                    // message is cleared before the call.
                    WebService ws = new WebService();
                    ws.callPaymentUnlock(email);
                }
                if (!proper)
                {
                    MSG_PAY_UNLOCK = LanguageJALTANIX.MENU_VALID_EMAIL;
                }
            }

            // Shown only after an invalid e-mail, since a valid one sets MSG_PAY_UNLOCK to null.
            Rect rMSG_PAY = new Rect(width * 0.125f, height * 0.5f, width * 0.5f, ScaleMgr.GetLabelSize("DIALOG_INPUT"));
            if (!string.IsNullOrEmpty(MSG_PAY_UNLOCK))
            {
                GUI.Label(rMSG_PAY, MSG_PAY_UNLOCK, getStyle_lMSG_TOKEN(Color.red));
            }


            // SEC-3

            GUI.Label(r3, " " + LanguageJALTANIX.MENU_COINS + AppConfig.COINS + ") :", getStyle_lPaymentHeaders());

            GUI.Label(new Rect(width * 0.125f, height * 0.72f, width * 0.25f, ScaleMgr.GetLabelSize("DIALOG_INPUT")), LanguageJALTANIX.MENU_COINS_QTY, getStyle_lEmail());

            // Coin count is kept as typed text and only parsed when the payment button is pressed.
            coins = GUI.TextField(new Rect(width * 0.5f, height * 0.71f, width * 0.125f, ScaleMgr.GetLabelSize("DIALOG_INPUT")), coins, 50, getStyle_Input());

            GUI.Label(new Rect(width * 0.65f, height * 0.65f, width * 0.2f, height * 0.09f), LanguageJALTANIX.PAY_COINS, getStyle_lAmount());

            bPayPal = new Rect(width * 0.75f - sBut / 2, height * 0.74f, sBut, sBut / 3);
            if (GUI.Button(bPayPal, tex))
            {
                // Colour is set to red first so the invalid-count message below comes out red.
                MSG_COINS_COLOR = Color.red;
                bool proper = false;
                if (coins != null
                    && coins.Length > 0)
                {
                    int iCoins = -1;
                    // TryParse decides the case: "abc" fails parsing, "3" parses but is below 5,
                    // and "12" starts the payment of 12 coins.
                    bool lVal = Int32.TryParse(coins, out iCoins);

                    if (lVal
                        && iCoins >= 5)
                    {
                        MSG_PAY_COINS = null;
                        proper = true;

                        WebService ws = new WebService();
                        ws.callPaymentCoins(iCoins);
                    }
                } // if
                if (!proper)
                {
                    MSG_PAY_COINS = LanguageJALTANIX.MENU_VALID_COINS;
                }
            }

            // Collect button is centred under the coin payment button, 1.5 times its width and
            // half its height.
            Rect rCOINS = new Rect(width * 0.75f - sBut * 0.75f, height * 0.86f, sBut * 1.5f, sBut / 6);
            if (GUI.Button(rCOINS, LanguageJALTANIX.MENU_GET_COINS_SRV))
            {
                MSG_PAY_COINS = null;
                // getNotActiveCoins already sets the message and colour; the next two calls work
                // out the same values again from the returned count.
                int lHowMuch = getNotActiveCoins();

                MSG_COINS_COLOR = getCoinsGetMsgColor(lHowMuch);
                MSG_PAY_COINS = getCoinsGetMsgMsg(lHowMuch);
            } // if Btn

            float max = width * 0.05f;
            if (GUI.Button(new Rect(10, 10, max * 0.6f, max * 0.6f), Powrot))
            {
                isDialogBox = false;
            }

            // Coin message line, drawn in whatever colour the last payment or collection chose.
            Rect rMSG_PAY1 = new Rect(width * 0.125f, height * 0.8f, width * 0.5f, ScaleMgr.GetLabelSize("DIALOG_INPUT"));
            if (!string.IsNullOrEmpty(MSG_PAY_COINS))
            {
                GUI.Label(rMSG_PAY1, MSG_PAY_COINS, getStyle_lMSG_TOKEN(MSG_COINS_COLOR));
            }

        }
        else if (isDialogBox && dialogMode == DIALOG_MODE.MEDALS)
        {
            // Medals layout: a 5% margin, a top offset of 13% of the height, and three rows each a
            // third of the rest; for 1920x1080 Xmargin is 96, Ystart about 252 and each star
            // column Xstart 144.
            float Xmargin = width * 0.05f;
            float Ybutt = (height * 0.13f);
            float Ystart = (height - Ybutt * 2.3f) / 3;
            float Xstart = (width - Xmargin * 5) / 10;
            float ssize = (height - Ybutt * 2.2f);
            float medsize = ssize - (Xmargin * 2) + Xstart * 10;

            float iMedalY = Ybutt * 1.2f;
            float medalOffsetY = 0;

            // Integer division applies: 1080 gives (1080 - 900) / 6 = 30; 600 gives 600 * 0.025 =
            // 15; heights from 720 to 899 or below 550 get no offset.
            if (height >= 900)
            { // pusta przestrzen po bokach
                medalOffsetY = (height - 900) / 6;
            }
            else if (height >= 550 && height < 720)
            {
                medalOffsetY = height * 0.025f;
            }

            GUI.Box(new Rect(Xmargin, Xmargin / 4, width - Xmargin * 2, Xmargin * 0.95f), LanguageJALTANIX.MEDALS_HEADER, Highscore.getStyle_lHeader());

            // Panel box drawn twice over itself behind all three rows.
            GUI.Box(new Rect(Xmargin, Ybutt, width - Xmargin * 2, ssize), string.Empty);
            GUI.Box(new Rect(Xmargin, Ybutt, width - Xmargin * 2, ssize), string.Empty);


            // Row headers sit at Ybutt, Ybutt + Ystart and Ybutt + 2 * Ystart, the same rows the
            // stars use.
            GUI.Box(new Rect(Xmargin, Ybutt, width - Xmargin * 2, Xmargin * 0.75f), LanguageJALTANIX.MEDALS_HEADER_TYP1, getStyle_lMedalsType());
            GUI.Box(new Rect(Xmargin, Ybutt + Ystart, width - Xmargin * 2, Xmargin * 0.75f), LanguageJALTANIX.MEDALS_HEADER_TYP2, getStyle_lMedalsType());
            GUI.Box(new Rect(Xmargin, Ybutt + Ystart * 2, width - Xmargin * 2, Xmargin * 0.75f), LanguageJALTANIX.MEDALS_HEADER_TYP3, getStyle_lMedalsType());



            // tempT is the empty star and tempF the filled one, both matching the big or small
            // medal setting.
            Texture tempT = star_empty;
            if (!ScaleMgr.GetMedalBig())
            {
                tempT = star_empty_small;
            }

            Texture tempF = star;
            if (!ScaleMgr.GetMedalBig())
            {
                tempF = star_small;
            }

            Texture tempTT = tempT;
            // Episode i is filled when bit 512 >> i is set in MEDAL_SHOTS, so EP1 uses 512 and
            // EP10 uses 1.
            for (int i = 0; i < 10; i++)
            {
                switch (i)
                {
                    case 0:
                        if ((Game.MEDAL_SHOTS & 512) == 512) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 1:
                        if ((Game.MEDAL_SHOTS & 256) == 256) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 2:
                        if ((Game.MEDAL_SHOTS & 128) == 128) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 3:
                        if ((Game.MEDAL_SHOTS & 64) == 64) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 4:
                        if ((Game.MEDAL_SHOTS & 32) == 32) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 5:
                        if ((Game.MEDAL_SHOTS & 16) == 16) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 6:
                        if ((Game.MEDAL_SHOTS & 8) == 8) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 7:
                        if ((Game.MEDAL_SHOTS & 4) == 4) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 8:
                        if ((Game.MEDAL_SHOTS & 2) == 2) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 9:
                        if ((Game.MEDAL_SHOTS & 1) == 1) tempTT = tempF;
                        else tempTT = tempT;
                        break;
                }
                // Star goes below its "EP" label within the same column, both stepped right by
                // Xstart.
                GUI.Label(new Rect(Xmargin * 1.7f + Xstart * i, iMedalY + Ystart * 0.48f, Xstart * 0.9f, Xstart * 0.9f), tempTT);
                GUI.Label(new Rect(Xmargin * 1.6f + Xstart * i, iMedalY + Ystart * 0.1f, Xstart * 0.9f, Xstart * 0.9f), "EP" + (i + 1), getStyle_lMedalEP());
            }

            Texture tempMedal = medal_empty;
            if (!ScaleMgr.GetMedalBig())
            { // small
                tempMedal = medal_empty_small;
            }
            // 1023 has all ten bits set, so the large medal appears only when every episode has
            // its star.
            if (Game.MEDAL_SHOTS == 1023)
            {
                tempMedal = medal;
                if (!ScaleMgr.GetMedalBig())
                { // small
                    tempMedal = medal_small;
                }
            }
            GUI.Label(new Rect(Xmargin * 1.5f + Xstart * 10, iMedalY + Ystart * 0.18f + medalOffsetY, medsize, medsize), tempMedal);

            tempTT = tempT;
            if (!ScaleMgr.GetMedalBig())
            { // small
                tempTT = star_empty_small;
            }

            // Same bit layout as the first row, read from MEDAL_LIVES, drawn one row lower.
            for (int i = 0; i < 10; i++)
            {
                switch (i)
                {
                    case 0:
                        if ((Game.MEDAL_LIVES & 512) == 512) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 1:
                        if ((Game.MEDAL_LIVES & 256) == 256) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 2:
                        if ((Game.MEDAL_LIVES & 128) == 128) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 3:
                        if ((Game.MEDAL_LIVES & 64) == 64) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 4:
                        if ((Game.MEDAL_LIVES & 32) == 32) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 5:
                        if ((Game.MEDAL_LIVES & 16) == 16) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 6:
                        if ((Game.MEDAL_LIVES & 8) == 8) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 7:
                        if ((Game.MEDAL_LIVES & 4) == 4) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 8:
                        if ((Game.MEDAL_LIVES & 2) == 2) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 9:
                        if ((Game.MEDAL_LIVES & 1) == 1) tempTT = tempF;
                        else tempTT = tempT;
                        break;
                }
                GUI.Label(new Rect(Xmargin * 1.7f + Xstart * i, iMedalY + Ystart + Ystart * 0.48f, Xstart * 0.9f, Xstart * 0.9f), tempTT);
                GUI.Label(new Rect(Xmargin * 1.6f + Xstart * i, iMedalY + Ystart + Ystart * 0.1f, Xstart * 0.9f, Xstart * 0.9f), "EP" + (i + 1), getStyle_lMedalEP());
            }

            tempMedal = medal_empty;
            if (!ScaleMgr.GetMedalBig())
            { // small
                tempMedal = medal_empty_small;
            }
            // Full medal for the second row needs all ten MEDAL_LIVES bits, as with the first row.
            if (Game.MEDAL_LIVES == 1023)
            {
                tempMedal = medal;
                if (!ScaleMgr.GetMedalBig())
                { // small
                    tempMedal = medal_small;
                }
            }
            GUI.Label(new Rect(Xmargin * 1.5f + Xstart * 10, iMedalY + Ystart + Ystart * 0.18f + medalOffsetY, medsize, medsize), tempMedal);

            tempTT = tempT;
            if (!ScaleMgr.GetMedalBig())
            { // small
                tempTT = star_empty_small;
            }

            // Same bit layout read from MEDAL_ARCADE, on the third row.
            for (int i = 0; i < 10; i++)
            {
                switch (i)
                {
                    case 0:
                        if ((Game.MEDAL_ARCADE & 512) == 512) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 1:
                        if ((Game.MEDAL_ARCADE & 256) == 256) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 2:
                        if ((Game.MEDAL_ARCADE & 128) == 128) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 3:
                        if ((Game.MEDAL_ARCADE & 64) == 64) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 4:
                        if ((Game.MEDAL_ARCADE & 32) == 32) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 5:
                        if ((Game.MEDAL_ARCADE & 16) == 16) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 6:
                        if ((Game.MEDAL_ARCADE & 8) == 8) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 7:
                        if ((Game.MEDAL_ARCADE & 4) == 4) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 8:
                        if ((Game.MEDAL_ARCADE & 2) == 2) tempTT = tempF;
                        else tempTT = tempT;
                        break;

                    case 9:
                        if ((Game.MEDAL_ARCADE & 1) == 1) tempTT = tempF;
                        else tempTT = tempT;
                        break;
                }
                GUI.Label(new Rect(Xmargin * 1.7f + Xstart * i, iMedalY + Ystart * 2 + Ystart * 0.48f, Xstart * 0.9f, Xstart * 0.9f), tempTT);
                // Arcade columns are labelled 5, 10, up to 50 instead of episode numbers, from 5 +
                // i * 5.
                GUI.Label(new Rect(Xmargin * 1.8f + Xstart * i, iMedalY + Ystart * 2 + Ystart * 0.1f, Xstart * 0.9f, Xstart * 0.9f), "" + (5 + i * 5), getStyle_lMedalEP());
            }

            tempMedal = medal_empty;
            if (!ScaleMgr.GetMedalBig())
            { // small
                tempMedal = medal_empty_small;
            }
            // Full arcade medal needs all ten MEDAL_ARCADE bits set.
            if (Game.MEDAL_ARCADE == 1023)
            {
                tempMedal = medal;
                if (!ScaleMgr.GetMedalBig())
                { // small
                    tempMedal = medal_small;
                }
            }
            GUI.Label(new Rect(Xmargin * 1.5f + Xstart * 10, iMedalY + Ystart * 2 + Ystart * 0.18f + medalOffsetY, medsize, medsize), tempMedal);


            // Bottom bar behind the agent name label, its field and the two buttons.
            GUI.Box(new Rect(Xmargin, height * 0.875f, width - Xmargin * 2, height * 0.07f), string.Empty);

            GUI.Label(new Rect(Xmargin * 1f, height * 0.875f, Xmargin * 4, height * 0.07f), LanguageJALTANIX.AGENT_NAME, getStyle_AgentNameLabel());
            GUI.skin = skinArial;
            // Name field accepts up to 20 characters and is drawn with skinArial.
            agentName = GUI.TextField(new Rect(Xmargin * 5.2f, height * 0.875f, width * 0.3f, height * 0.07f), agentName, 20, getStyle_Input());
            GUI.skin = skin;

            // Publish copies the typed name into Game and saves the configuration before any
            // check, so the name is stored even when publishing is refused.
            if (GUI.Button(new Rect(width * 0.59f, height * 0.875f, Xmargin * 2, height * 0.07f), LanguageJALTANIX.PUBLISH))
            {
                Game.AGENT_NAME = agentName;
                CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());

                // Checks run in this order and the first failure sets the message: locked copy,
                // token error flag, empty name, then fewer than 5 stars across the three masks.
                if (!AppConfig.UNLOCKED)
                {
                    MEDALS_ERROR = LanguageJALTANIX.HS_WS_NOT_UNLOCKED;
                }
                else if (AppConfig.WS_TOKEN_ERROR)
                {
                    MEDALS_ERROR = LanguageJALTANIX.HS_SYNCH_NOT_UNLOCKED2;
                }
                else if (agentName == null || agentName.Length < 1)
                {
                    MEDALS_ERROR = LanguageJALTANIX.MEDALS_ERROR_NAME;
                }
                else if (CommonHelper.countStars(Game.MEDAL_SHOTS) +
                            CommonHelper.countStars(Game.MEDAL_LIVES) +
                            CommonHelper.countStars(Game.MEDAL_ARCADE) < 5)
                {
                    MEDALS_ERROR = LanguageJALTANIX.MEDALS_ERROR_STARS;
                }
                else
                {
                    try
                    {
                        WebService ws = new WebService();
                        string result = ws.callServiceMedals();

                        // "OK" sets the success text, "ERROR" the generic error, and any other
                        // reply is shown as it came back.
                        if (result == "OK")
                        {
                            MEDALS_ERROR = null;
                            MEDALS_OK = "OK";
                        }
                        else if (result == "ERROR")
                        {
                            MEDALS_ERROR = LanguageJALTANIX.MEDALS_WS_ERROR;
                        }
                        else
                        {
                            MEDALS_ERROR = result;
                        }
                    }
                    catch (UnityException)
                    {
                        // A UnityException from the web call gives the same generic error as an
                        // "ERROR" reply.
                        MEDALS_ERROR = LanguageJALTANIX.MEDALS_WS_ERROR;
                    }
                }
            }
            if (GUI.Button(new Rect(width * 0.73f, height * 0.875f, Xmargin * 4.3f, height * 0.07f), LanguageJALTANIX.SHOW_GLOBAL_LIST))
            {
                // Opens the Polish or English global list page in the browser according to the
                // current language.
                if (Game.Language == LanguageType.Polski)
                {
                    Application.OpenURL("http://gamesite.example/games_inv_medals_pl.php");
                }
                else
                {
                    Application.OpenURL("http://gamesite.example/games_inv_medals_en.php");
                }
            }

            ///////////////// MESSAGE
            Rect rMSG_MEDALS = new Rect(0, height * 0.95f, width, 20);
            // An error takes priority; the green success text appears only when no error is set.
            if (!String.IsNullOrEmpty(MEDALS_ERROR))
            {

                GUI.Label(rMSG_MEDALS, MEDALS_ERROR, getStyle_lMSG_TOKEN(Color.red));
            }
            else if (!String.IsNullOrEmpty(MEDALS_OK))
            {
                GUI.Label(rMSG_MEDALS, LanguageJALTANIX.MEDALS_OK, getStyle_lMSG_TOKEN(Color.green));
            }


            if (GUI.Button(new Rect(10, 10, Xmargin * 0.6f, Xmargin * 0.6f), Powrot))
            {
                isDialogBox = false;
            }
        }

        // Escape closes whichever dialog is open; checked after drawing, so the dialog is still
        // drawn for this event.
        if (Event.current.type == EventType.KeyDown
                            && Event.current.keyCode == KeyCode.Escape)
        {
            isDialogBox = false;
        }


        var curTime = DateTime.Now;
        if (!isDialogBox)
        {
            // Arrow keys map to SelectMenu directions: 0 down, 1 up, 2 left, 3 right; they are
            // ignored while a dialog is open.
            if (Event.current.type == EventType.KeyDown && Event.current.keyCode == KeyCode.DownArrow)
            {
                SelectMenu(0);
            }
            else if (Event.current.type == EventType.KeyDown && Event.current.keyCode == KeyCode.UpArrow)
            {
                SelectMenu(1);
            }
            else if (Event.current.type == EventType.KeyDown && Event.current.keyCode == KeyCode.LeftArrow)
            {
                SelectMenu(2);
            }
            else if (Event.current.type == EventType.KeyDown && Event.current.keyCode == KeyCode.RightArrow)
            {
                SelectMenu(3);
            }
            else if (Event.current.type == EventType.KeyDown)
            {
                if (Event.current.keyCode == KeyCode.Space
                    || Event.current.keyCode == KeyCode.Return)
                {
                    // Space and Return act at most once per second, so a held key or repeated key
                    // events inside that gap start only one action.
                    if (curTime.Subtract(lastKeyTime).TotalMilliseconds >= 1000)
                    {
                        lastKeyTime = curTime;
                        if (page == 1)
                        {
                            // Page-1 rows match menu: row 1 runs the left arrow, campaign or right
                            // arrow by column, and any unlisted row falls back to campaign.
                            switch (idxVert)
                            {
                                case 1:
                                    if (idxHoriz == 0)
                                    {
                                        handleEpLeft();
                                    }
                                    else if (idxHoriz == 1)
                                    {
                                        handleCampaign();
                                    }
                                    else if (idxHoriz == 2)
                                    {
                                        handleEpRight();
                                    }
                                    break;

                                case 2:
                                    handleArcade();
                                    break;

                                case 3:
                                    // Column 0 toggles the language, 1 sets English and 2 sets
                                    // Polish, the same as the three buttons.
                                    handleLanguage(idxHoriz);
                                    break;

                                case 4:
                                    handleHighScore();
                                    break;

                                case 5:
                                    handleMedals();
                                    break;

                                case 6:
                                    handlePage();
                                    break;

                                case 7:
                                    handleQuit();
                                    break;

                                case 0:
                                default:
                                    handleCampaign();
                                    break;
                            }

                        }
                        else if (page == 2)
                        {
                            // Page-2 rows match menu2; row 1 toggles sound whichever of its two
                            // columns has focus, and row 0 or any other row opens the unlock
                            // dialog.
                            switch (idxVert)
                            {
                                case 1:
                                    handleSound(0);
                                    break;
                                case 2:
                                    handleAbout();
                                    break;
                                case 3:
                                    handleCredits();
                                    break;

                                case 4:
                                    handlePOTA();
                                    break;

                                case 5:
                                    handlePage();
                                    break;

                                case 6:
                                    handleQuit();
                                    break;

                                case 0:
                                default:
                                    handleUnlock();
                                    break;
                            }

                        }
                    } // if
                }
            } // if
        }
    } // OnGUI

    /// <summary>
    /// Moves the keyboard position: dir 0 down, 1 up, 2 left, 3 right. Rows wrap around the current
    /// page's list and columns stop at their ends.
    /// </summary>
    private void SelectMenu(int dir)
    {
        if (page == 1)
        {
            switch (dir)
            {
                case 0:
                    // Down past the last row wraps; on page 1 from row 7 ("quit") to row 0.
                    if (idxVert >= menu.Count - 1)
                    {
                        idxVert = 0;
                    }
                    else
                    {
                        idxVert++;
                    }
                    // Entering row 1 lands on its middle column, the thumbnail; every other row
                    // starts at column 0.
                    if (idxVert == 1)
                    {
                        idxHoriz = 1; //środkowy element !!uproszczone
                    }
                    else
                    {
                        idxHoriz = 0; //lewy element
                    }
                    break;

                case 1:
                    if (idxVert <= 0)
                    {
                        idxVert = menu.Count - 1;
                    }
                    else
                    {
                        idxVert--;
                    }
                    if (idxVert == 1)
                    {
                        idxHoriz = 1; //środkowy element !!uproszczone
                    }
                    else
                    {
                        idxHoriz = 0; //lewy element
                    }
                    break;

                // Left moves only on rows 1 and 3 and stops at column 0.
                case 2:
                    if (idxVert == 1)
                    {
                        if (idxHoriz > 0)
                        {
                            idxHoriz--;
                        }
                        else
                        {
                            idxHoriz = 0;
                        }
                    }
                    else if (idxVert == 3)
                    {
                        if (idxHoriz > 0)
                        {
                            idxHoriz--;
                        }
                        else
                        {
                            idxHoriz = 0; //lewy element
                        }
                    }
                    break;

                // Right moves only on rows 1 and 3 and stops at column 2, the right arrow or the
                // Polish flag.
                case 3:
                    if (idxVert == 1)
                    {
                        if (idxHoriz < 2)
                        {
                            idxHoriz++;
                        }
                        else
                        {
                            idxHoriz = 2;
                        }
                    }
                    else if (idxVert == 3)
                    { // Jezyk
                        if (idxHoriz < 2)
                        {
                            idxHoriz++;
                        }
                        else
                        {
                            idxHoriz = 2;
                        }
                    }
                    break;

            } // switch
        } // if

        // Page 2 wraps over the seven menu2 rows and resets the column to 0 on every row change.
        if (page == 2)
        {
            switch (dir)
            {
                case 0:
                    if (idxVert >= menu2.Count - 1)
                    {
                        idxVert = 0;
                    }
                    else
                    {
                        idxVert++;
                    }

                    idxHoriz = 0; //lewy element
                    break;

                case 1:
                    if (idxVert <= 0)
                    {
                        idxVert = menu2.Count - 1;
                    }
                    else
                    {
                        idxVert--;
                    }

                    idxHoriz = 0; //lewy element
                    break;

                case 2:
                    if (idxVert == 1)
                    {
                        if (idxHoriz > 0)
                        {
                            idxHoriz--;
                        }
                        else
                        {
                            idxHoriz = 0;
                        }
                    }
                    break;

                // Only row 1 has a second column on page 2, so right stops at column 1.
                case 3:
                    if (idxVert == 1)
                    { // Dzwiek
                        if (idxHoriz < 1)
                        {
                            idxHoriz++;
                        }
                        else
                        {
                            idxHoriz = 1;
                        }
                    }
                    break;


            } // switch
        } // if
    }


    /// <summary>
    /// Sets campaign mode after Game.StartGame, clamps selected and hands it to LevelManager; for
    /// example selected 8 with 5 active episodes becomes 5, and a locked copy is cut down to 3.
    /// </summary>
    void handleCampaign()
    {
        if (isDialogBox) return;
        Game.StartGame();
        Game.GAME_MODE = GameMode.Camp;
        if (selected >= Game.ACTIVE_EPISODES)
        {
            selected = Game.ACTIVE_EPISODES;
        }
        if (!AppConfig.UNLOCKED && selected > 3)
        {
            selected = 3;
        }

        LevelManager.CheckNextEpisode(selected);
    }

    /// <summary>
    /// Stops at episode 1.
    /// </summary>
    void handleEpLeft()
    {
        if (isDialogBox) return;
        if (selected > 1)
        {
            selected--;
        }
    }

    /// <summary>
    /// Can go up to Game.EPISODES, past the active episodes; handleCampaign clamps the value again
    /// before starting.
    /// </summary>
    void handleEpRight()
    {
        if (isDialogBox) return;
        if (selected < Game.EPISODES)
        {
            selected++;
        }
    }

    /// <summary>
    /// Starts the game in arcade mode and hands control to ArcadeManager.
    /// </summary>
    void handleArcade()
    {
        Game.StartGame();
        Game.GAME_MODE = GameMode.Arcade;
        ArcadeManager.Begin_Arcade();
    }

    /// <summary>
    /// Mode 1 sets English, 2 sets Polish and 0 toggles; in every case the configuration is saved
    /// afterwards.
    /// </summary>
    void handleLanguage(int mode)
    {
        if (isDialogBox) return;
        switch (mode)
        {
            case 1:
                Game.Language = LanguageType.English;
                break;
            case 2:
                Game.Language = LanguageType.Polski;
                break;
            case 0:
                // The toggle only switches between English and Polish; any other language value is
                // left as it is.
                switch (Game.Language)
                {
                    case LanguageType.English:
                        Game.Language = LanguageType.Polski;
                        break;

                    case LanguageType.Polski:
                        Game.Language = LanguageType.English;
                        break;
                }
                break;
        }
        CfgManager.SaveConfig(get_FILE_CFG());
    }


    /// <summary>
    /// Highscore, credits and site screens are separate scenes, reached by loading them by name.
    /// </summary>
    void handleHighScore()
    {
        if (isDialogBox) return;
        Application.LoadLevel("Highscore");
    }

    void handleCredits()
    {
        if (isDialogBox) return;
        Application.LoadLevel("Credits");
    }

    void handleQuit()
    {
        if (isDialogBox) return;
        Application.Quit();
    }

    /// <summary>
    /// Switching pages puts keyboard focus on the new page's page button: menu2[5] on page 2 and
    /// menu[6] on page 1.
    /// </summary>
    void handlePage()
    {
        if (isDialogBox) return;
        if (page == 2)
        {
            page = 1;
            idxVert = 6;
        }
        else
        {
            page++;
            idxVert = 5;
        }
    }

    /// <summary>
    /// Mode 0 toggles, 1 turns sound on, 2 turns it off; the setting is saved, then every
    /// AudioSource on the object named "GameObject" is enabled or disabled to match.
    /// </summary>
    void handleSound(int mode)
    {
        if (isDialogBox) return;
        switch (mode)
        {
            case 0:
                Game.SOUND_ON = !Game.SOUND_ON;
                break;
            case 1:
                Game.SOUND_ON = true;
                break;
            case 2:
                Game.SOUND_ON = false;
                break;
        }
        CfgManager.SaveConfig(get_FILE_CFG());

        if (Game.SOUND_ON)
        {
            if (Game.SOUND_ON)
            {
                GameObject go = GameObject.Find("GameObject");
                Component[] au = go.GetComponents(typeof(AudioSource));
                for (int i = 0; i < au.Length; i++)
                {
                    AudioSource audio = (AudioSource)au[i];
                    audio.enabled = true;
                }
            }
        }
        else if (!Game.SOUND_ON)
        {
            GameObject go = GameObject.Find("GameObject");
            Component[] au = go.GetComponents(typeof(AudioSource));
            for (int i = 0; i < au.Length; i++)
            {
                AudioSource audio = (AudioSource)au[i];
                audio.enabled = false;
            }
        }
    } // handleSound()

    /// <summary>
    /// Opens the unlock dialog; both the page-2 button and Start in payment mode come here.
    /// </summary>
    void handleUnlock()
    {
        if (isDialogBox) return;
        dialogMode = DIALOG_MODE.UNLOCK;
        isDialogBox = true;
    }

    void handleAbout()
    {
        if (isDialogBox) return;
        dialogMode = DIALOG_MODE.INFO;
        isDialogBox = true;
    }

    void handlePOTA()
    {
        if (isDialogBox) return;
        Application.LoadLevel("pota_info");
    }

    /// <summary>
    /// Refreshes the editable name from Game and clears both status messages before showing the
    /// medals dialog.
    /// </summary>
    void handleMedals()
    {
        if (isDialogBox) return;
        agentName = Game.AGENT_NAME;
        MEDALS_ERROR = null;
        MEDALS_OK = null;
        dialogMode = DIALOG_MODE.MEDALS;
        isDialogBox = true;
    }


    /// <summary>
    /// GetStyle hands back the current skin's own Box style, so the font, yellow colour and left
    /// alignment set here stay on it for later boxes drawn with that skin.
    /// </summary>
    public static GUIStyle getStyle_Input()
    {
        GUIStyle myStyle = GUI.skin.GetStyle("Box");
        myStyle.fontSize = ScaleMgr.GetLabelSize("DIALOG_INFO_TEXT");
        myStyle.normal.textColor = Color.yellow;
        myStyle.alignment = TextAnchor.MiddleLeft;
        return myStyle;
    }

    /// <summary>
    /// Each call builds a new style, so callers get an independent copy.
    /// </summary>
    public static GUIStyle getStyle_AgentNameLabel()
    {
        GUIStyle myStyle = new GUIStyle();
        myStyle.fontSize = ScaleMgr.GetLabelSize("DIALOG_INFO_TEXT");
        myStyle.normal.textColor = Color.green;
        myStyle.alignment = TextAnchor.MiddleRight;
        return myStyle;
    }

    /// <summary>
    /// Called once from Start; the style is kept in lEpisodeStyle.
    /// </summary>
    GUIStyle getStyle_lEpizode()
    {
        GUIStyle myStyle = new GUIStyle();
        myStyle.fontSize = ScaleMgr.GetLabelSize("EPISODE_NO");
        myStyle.normal.textColor = Color.yellow;
        myStyle.alignment = TextAnchor.MiddleCenter;
        return myStyle;
    }


    public static GUIStyle getStyle_lVER()
    {
        GUIStyle myStyle = new GUIStyle();
        myStyle.fontSize = ScaleMgr.GetLabelSize("DIALOG_INFO_TEXT");
        myStyle.normal.textColor = Color.yellow;
        myStyle.alignment = TextAnchor.MiddleLeft;
        return myStyle;
    }

    public static GUIStyle getStyle_lControls()
    {
        GUIStyle myStyle = new GUIStyle();
        myStyle.fontSize = ScaleMgr.GetLabelSize("DIALOG_INFO_TEXT");
        myStyle.normal.textColor = Color.yellow;
        myStyle.alignment = TextAnchor.MiddleCenter;
        return myStyle;
    }


    GUIStyle getStyle_lDialog()
    {
        GUIStyle myStyle = new GUIStyle();
        myStyle.fontSize = ScaleMgr.GetLabelSize("DIALOG_INFO_TEXT");
        myStyle.normal.textColor = Color.yellow;
        myStyle.alignment = TextAnchor.UpperLeft;
        return myStyle;
    }

    GUIStyle getStyle_lPaymentHeaders()
    {
        GUIStyle myStyle = new GUIStyle();
        myStyle.fontSize = ScaleMgr.GetLabelSize("DIALOG_INFO_TEXT");
        myStyle.normal.textColor = Color.yellow;
        myStyle.alignment = TextAnchor.UpperLeft;
        return myStyle;
    }

    GUIStyle getStyle_lEmail()
    {
        GUIStyle myStyle = new GUIStyle();
        myStyle.fontSize = ScaleMgr.GetLabelSize("DIALOG_INFO_TEXT");
        myStyle.normal.textColor = Color.green;
        myStyle.alignment = TextAnchor.UpperLeft;
        return myStyle;
    }

    /// <summary>
    /// Shared by every status line in the menu and dialogs; only the text colour changes per
    /// caller.
    /// </summary>
    GUIStyle getStyle_lMSG_TOKEN(Color color)
    {
        GUIStyle myStyle = new GUIStyle();
        myStyle.fontSize = ScaleMgr.GetLabelSize("DIALOG_INFO_TEXT");
        myStyle.normal.textColor = color;
        myStyle.alignment = TextAnchor.MiddleCenter;
        return myStyle;
    }

    GUIStyle getStyle_lAmount()
    {
        GUIStyle myStyle = new GUIStyle();
        myStyle.fontSize = ScaleMgr.GetLabelSize("PAYPAL_AMOUNT");
        myStyle.normal.textColor = Color.green;
        myStyle.alignment = TextAnchor.MiddleCenter;
        return myStyle;
    }

    /// <summary>
    /// Also edits the skin's own Box style, here adding word wrap so the long about text fits the
    /// dialog.
    /// </summary>
    GUIStyle getStyle_About()
    {
        GUIStyle myStyle = GUI.skin.GetStyle("Box");
        myStyle.fontSize = ScaleMgr.GetLabelSize("ABOUT_DIALOG");
        myStyle.normal.textColor = Color.yellow;
        myStyle.alignment = TextAnchor.UpperLeft;
        myStyle.wordWrap = true;
        return myStyle;
    }

    GUIStyle getStyle_Email()
    {
        GUIStyle myStyle = new GUIStyle();
        myStyle.fontSize = ScaleMgr.GetLabelSize("ABOUT_DIALOG");
        myStyle.normal.textColor = Color.green;
        myStyle.alignment = TextAnchor.MiddleRight;
        myStyle.wordWrap = false;
        return myStyle;
    }

    GUIStyle getStyle_ID()
    {
        GUIStyle myStyle = GUI.skin.GetStyle("Box");
        myStyle.fontSize = 10;
        myStyle.normal.textColor = Color.yellow;
        myStyle.alignment = TextAnchor.MiddleLeft;
        return myStyle;
    }


    /// <summary>
    /// Like getStyle_Input, this edits the skin's Box style, setting a bold green header font.
    /// </summary>
    public static GUIStyle getStyle_lMedalsType()
    {
        GUIStyle myStyle = GUI.skin.GetStyle("Box");
        myStyle.fontSize = ScaleMgr.GetLabelSize("HIGHSCORE_HEADER2");
        myStyle.normal.textColor = Color.green;
        myStyle.alignment = TextAnchor.MiddleCenter;
        myStyle.fontStyle = FontStyle.Bold;
        return myStyle;
    }

    GUIStyle getStyle_lMedalEP()
    {
        GUIStyle myStyle = new GUIStyle();
        myStyle.fontSize = ScaleMgr.GetLabelSize("MENU_MEDALS_EP");
        myStyle.normal.textColor = Color.yellow;
        myStyle.alignment = TextAnchor.MiddleLeft;
        myStyle.fontStyle = FontStyle.Normal;
        return myStyle;
    }

    public static GUIStyle getStyle_lMedalGameGUI()
    {
        GUIStyle myStyle = new GUIStyle();
        myStyle.alignment = TextAnchor.MiddleCenter;
        return myStyle;
    }


    /// <summary>
    /// Sends the token and reads the result code: 1 unlocks, stores the token, saves and clears the
    /// token error flag; 0 and -1 give their own red messages; any other code gives the generic web
    /// error.
    /// </summary>
    public void unlockGameByToken(string token)
    {
        WebService ws = new WebService();
        int result = ws.callServiceToken(token);

        switch (result)
        {
            case 1:
                {
                    MSG_TOKEN_COLOR = Color.yellow;
                    MSG_TOKEN = LanguageJALTANIX.MENU_UNLOCK_TOKEN_OK;

                    AppConfig.UNLOCKED = true;
                    AppConfig.usedToken = token;

                    CfgManager.SaveConfig(get_FILE_CFG());
                    AppConfig.WS_TOKEN_ERROR = false;
                    break;
                }
            case 0:
                {
                    MSG_TOKEN_COLOR = Color.red;
                    MSG_TOKEN = LanguageJALTANIX.MENU_UNLOCK_TOKEN_USED;
                    break;
                }
            case -1:
                {
                    MSG_TOKEN_COLOR = Color.red;
                    MSG_TOKEN = LanguageJALTANIX.MENU_UNLOCK_TOKEN_ERROR;
                    break;
                }
            default:
                {
                    MSG_TOKEN_COLOR = Color.red;
                    MSG_TOKEN = LanguageJALTANIX.HS_WS_ERROR;
                    break;
                }
        }
    }

    /// <summary>
    /// Asks the service for coins: 0 means none, -1 and -2 are errors, and any other value is added
    /// to AppConfig.COINS, capped at 99, then saved; for example 97 plus 5 gives 99.
    /// </summary>
    public static int getNotActiveCoins()
    {
        WebService ws = new WebService();
        int result = ws.callServiceGetCoins();


        switch (result)
        {
            case 0:
                MSG_COINS_COLOR = Color.yellow;
                MSG_PAY_COINS = LanguageJALTANIX.MENU_NO_COINS;
                break;

            case -1:
            case -2:
                MSG_COINS_COLOR = Color.red;
                MSG_PAY_COINS = LanguageJALTANIX.MENU_GET_COINS_ERROR;
                break;

            default:
                MSG_COINS_COLOR = Color.green;
                MSG_PAY_COINS = LanguageJALTANIX.MENU_COINS_ADDED + result;
                AppConfig.COINS += result;
                if (AppConfig.COINS > 99) AppConfig.COINS = 99;

                CfgManager.SaveConfig(get_FILE_CFG());
                break;
        }
        return result;
    }

    /// <summary>
    /// Same mapping as getNotActiveCoins uses for its colour: 0 yellow, -1 and -2 red, everything
    /// else green.
    /// </summary>
    public static Color getCoinsGetMsgColor(int res)
    {
        switch (res)
        {
            case 0:
                return Color.yellow;

            case -1:
            case -2:
                return Color.red;

            default:
                return Color.green;
        }
    }

    /// <summary>
    /// Same mapping as getNotActiveCoins uses for its text; the default appends the count, so 7
    /// gives MENU_COINS_ADDED followed by 7.
    /// </summary>
    public static string getCoinsGetMsgMsg(int res)
    {
        switch (res)
        {
            case 0:
                return LanguageJALTANIX.MENU_NO_COINS;

            case -1:
            case -2:
                return LanguageJALTANIX.MENU_GET_COINS_ERROR;

            default:
                return LanguageJALTANIX.MENU_COINS_ADDED + res;
        }
    }


    /// <summary>
    /// Display name of a platform for the version label; values not listed give an empty string.
    /// </summary>
    public static string getPlatformDesc(PlatformType type)
    {
        switch (type)
        {
            case PlatformType.WINDOWS:
                return "Windows";

            case PlatformType.WINDOWS_STORE:
                return "Windows Store";

            case PlatformType.ANDROID:
                return "Android";

            case PlatformType.IOS:
                return "iOS";

            case PlatformType.MAC:
                return "Mac";

            case PlatformType.LINUX:
                return "Linux";

            default:
                return string.Empty;
        }
    }

}
