/*
 * Runs one scene of the game. Start finds the HUD and player objects and builds a campaign or
 * arcade level. Each frame, Update reads input, detects death or a win and moves GAME_STATE
 * forward, while OnGUI draws the dialog that matches that state. Nearly all state lives in public
 * static fields that other scripts read and write; these keep their values across scene loads, so
 * StartGame, ResetLevel and continueGame reset them by hand. Each shot in currShots holds its two
 * bolt endpoints (ShotScript2's srcShot and trgShot), and all three objects are always destroyed
 * together.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public enum GameState {Menu_Main,Game,End_Level,Highscore_Input,Ending,Continue,Highscore,Intro,Medals};
public enum GameMode {Camp, Arcade};
/// <summary>
/// A single instance does the work; Start stores it in GAME_INSTANCE so static helpers such as
/// DoSkrzynia_Wabik can reach its audio source and clips.
/// </summary>
public class Game : MonoBehaviour {
	
    //info
    public static string VER = "ver. 1.0.4";
    public static LanguageType Language = LanguageType.Polski; //WYBOR JEZYKA
	
	public static bool SOUND_ON = true;

	/// <summary>
	/// Scoreboard state shared by every script. Because the fields are static they survive
	/// Application.LoadLevel, which is why StartGame sets SCORE and LIVES again explicitly.
	/// </summary>
	public static int SCORE = 0;
	public static int LIVES = 3;
	public static int ACTIVE_EPISODES = 1;
	public static int CURR_EPISODE = 1;
	public static int EPISODES=10;
	/// <summary>
	/// Highscore tables per mode; this class passes only HIGHSCORE_CAMP and HIGHSCORE_ARCADE to
	/// HighscoreManager.CheckHighscore and SetNewHighscore.
	/// </summary>
	public static List<HighscoreEl> HIGHSCORE_CAMP = new List<HighscoreEl>();
	public static List<HighscoreEl> HIGHSCORE_ARCADE = new List<HighscoreEl>();
    public static List<HighscoreEl> HIGHSCORE_CAMP_GL = new List<HighscoreEl>();
    public static List<HighscoreEl> HIGHSCORE_ARCADE_GL = new List<HighscoreEl>();

	public Texture Powrot;
	public GUISkin skin;
	
	public Transform ShotPrefab; //przem,bil
    public Transform ShotSRCPrefab; //pocz pr
    public Transform ShotTRGPrefab; //pocz pr
	public Transform FieldPrefab;
	public Transform Enemy_Prefab_high;
	public Transform Enemy_Prefab_low;
	public Transform Morph_1;

    public Material Mat_Background;
    public Material Mat_Luski_Red;
    public Material Mat_Luski_Yellow;
    public Material Mat_Luski_Green;
    public Material Mat_Generator_Destr;
    public Material Mat_Ground;
    public Material Mat_Shelf;

    public Transform Test_Player_Col;
    public Transform Test_Enemy_Col_high;
    public Transform Test_Enemy_Col_low;

    public GameObject HitPrefab;
    public GameObject HitPrefab2;
    public GameObject HitPrefab3;
    public GameObject HitPrefab4;

    public Transform PortalEffectPrefab;
    public Transform PortalSourcePrefab;
    public Transform PortalTargetEnd;
    public Transform PortalEffectBig;

    public GameObject LevelShelfs;
    public GameObject Skrzynia;

    public Transform textPoWzieciu;
    public Transform textDlaGwiazdy;

    public Texture tlo_1;
    public Texture tlo_2;
    public Texture tlo_3;
    public Texture tlo_4;
    public Texture tlo_5;
    public Texture tlo_6;
    public Texture tlo_7;
    public Texture tlo_8;
    public Texture tlo_9;
    public Texture tlo_10;
    
    public Texture tlo_arcade;
	public Texture ch_london, sh_london;
    public Texture ch_nice, sh_nice;
    public Texture ch_brasil, sh_brasil;
    public Texture ch_egipt, sh_egipt;
    public Texture ch_dunedin, sh_dunedin;
    public Texture ch_china, sh_china;
    public Texture ch_russia, sh_russia;
    public Texture ch_side, sh_side;
    public Texture ch_pakostane, sh_pakostane;
    public Texture ch_cracow, sh_cracow;
    public Texture ch_arcade, sh_arcade;

    public Texture skrzynia_puste;
    public Texture skrzynia_niesp;
    public Texture skrzynia_strzal;
    public Texture skrzynia_harpun;
    public Texture skrzynia_zegar;
    public Texture skrzynia_bomba;
    public Texture skrzynia_wabik;

	public Texture FB_button;
    public Texture GPlus_button;

    public Texture Controls;

    public Texture medal;
    public Texture star;

    //dzwieki
    public AudioClip sShot;
    public AudioClip sDie;
    public AudioClip sSkrzynia;
    public AudioClip sSkrzyniaBomba; 
    public AudioClip sSkrzyniaWabik; 
    public AudioClip sSkrzyniaPuff; 
    public AudioClip sSamolot;
    public AudioClip sField;
    public AudioClip sEnemyHit;
    public AudioClip sEnemyPortal;
    public AudioClip sGlass;
    public AudioClip sPortal;

	public static GameObject PLAYER;

    
	public static GameObject L_VALUE_SCORE;
	public static GameObject L_VALUE_LEVEL;
	public static GameObject L_VALUE_LIVES;
	public static GameObject L_VALUE_SHOTS;
    public static GameObject LABEL_SHOTS;
    public static GameObject LABEL_SCORE;
    public static GameObject LABEL_LEVEL;
    public static GameObject LABEL_LIVES;


    /// <summary>
    /// Drives both Update and OnGUI: the value picks which keys are handled and which dialog is
    /// drawn, so a new state needs branches in testKeyboard, OnGUI and the Escape handling.
    /// </summary>
    public static GameState GAME_STATE = GameState.Menu_Main;

	/// <summary>
	/// Number of shots allowed on screen at once; when currShots reaches it, the next shot replaces
	/// the oldest one and that old shot counts as missed.
	/// </summary>
	public static int SHOTS_AV = 1;
	public static int MAX_SHOTS_AV = 3;
    public static Boolean IS_HARPOON = false;

    //status pomieszczen
    public static bool currEP_shotMissed = false;
    public static bool currEP_fieldUsed = false;

    /// <summary>
    /// Ten-bit masks. MEDAL_SHOTS and MEDAL_LIVES have one bit per campaign episode, set by
    /// SetSumFromEp: episode 1 is 512 and episode 10 is 1; MEDAL_ARCADE gains a bit every five
    /// arcade levels (ArcadeManager). 1023 means every star is earned and the medal screen shows
    /// the full medal.
    /// </summary>
    public static UInt32 MEDAL_SHOTS = 0;
    public static UInt32 MEDAL_LIVES = 0;
    public static UInt32 MEDAL_ARCADE = 0;
    public static int curr_arcadeLvl = 0;
    /// <summary>
    /// Result of the last CheckMedals call: 1 for a shots star, 2 for a lives star, 3 for both;
    /// OnGUI picks the Medals layout from it.
    /// </summary>
    public static int checkedMedals = 0;


	/// <summary>
	/// Per-frame input flags; testKeyboard clears them at the start of every Update and sets them
	/// again only while input is accepted, so none stays on after a key is released. isField is the
	/// exception: makeField sets it and the field, ResetLevel or continueGame clear it.
	/// </summary>
	public static bool isLeft = false;
	public static bool isRight = false;
	public static bool isUp = false;
	public static bool isDown = false;
	public static bool isShoot = false;
	public static bool isField = false;
	/// <summary>
	/// isAlive turning false starts the death sequence in Update; isDead records that the sequence
	/// already ran, so the sound, animation and highscore check happen once.
	/// </summary>
	public static bool isAlive = true;
	public static bool isDead = false;
	public static bool isWin = false;
	public static bool alive = true;

	public static bool onLadder = false;
	public static bool falling = false;

	public static bool shooting = false;


    /// <summary>
    /// Live shots in firing order; index 0 is the oldest and is the one removed when the shot limit
    /// is reached.
    /// </summary>
    public static List<GameObject> currShots = null;
	/// <summary>
	/// Timestamps for throttling input: shots need 200 ms between them, and key presses that
	/// advance a dialog need 500 ms since lastGUIKeyTime.
	/// </summary>
	public static DateTime lastShotTime;
    public static DateTime lastGUIKeyTime;

    public static string AGENT_NAME = string.Empty;

    //ARCADE
    public static int ENEMIES = 0;
    public static int KILLS_IN_LVL = 0;

    public static bool GAME_PAUSE = true;
    public static bool PAUSED_BY_USER = false;

    public static GameMode GAME_MODE = GameMode.Camp;

    //ENDLEVEL
    public static bool IsEndLevel = false;
    /// <summary>
    /// Health of the end-of-level target; OnGUI shows both values multiplied by 10 and sizes the
    /// bar by left_HP / max_HP.
    /// </summary>
    public static int max_HP = 100;
    public static int left_HP = 100;

    //zegar
    public static bool isZegar = false;
    public static bool isZegarShake = false;

    public List<string> hitList = new List<string>();

    /// <summary>
    /// Row the current score would take in the highscore table, or -1 when it does not qualify; -1
    /// sends a finished game past name entry.
    /// </summary>
    int HIGHSCORE_POS = -1;
	
	/// <summary>
	/// Text typed into the highscore field; GUI.TextField caps it at 15 characters.
	/// </summary>
	string nickname = String.Empty;
    Color MSG_COINS_COLOR = Color.green;
    /// <summary>
    /// Status messages for the coin and highscore dialogs; a null or empty value hides the label.
    /// </summary>
    string MSG_COINS_GET = null;
    string MSG_HS_SUBMIT = null;
    string MSG_COINS_USE = null;
	
	
	DateTime winTime;
	public static DateTime lastLevelJumpTime;
	DateTime deadTime;
	public static bool isContinueGame = false;
		
	public static GameObject currField = null;
	public static DateTime lastFieldTime;
	
	/// <summary>
	/// Screen size read from AspectUtility once in Start; every dialog rectangle in OnGUI is a
	/// fraction of these two values.
	/// </summary>
	int width,height;
    /// <summary>
    /// Enemy objects visited by the crate effects; null entries can appear and are skipped there.
    /// </summary>
    public static List<GameObject> currEnemies = null;
	
	/// <summary>
	/// Portal object that Update destroys once the end-level target's health reaches zero.
	/// </summary>
	public static GameObject PortalOnEndLevel = null;
	
	//rozdzielczosc przy x=1500, dlugosc animacji odwrotnie proporcjonalna
	public static int Enemy1_size=1500;
	public static int Enemy2_size=1000;
	public static int Enemy3_size=500;
	public static int Enemy4_size=300;
	
	public static float Enemy1_Y=12.5f;
	public static float Enemy2_Y=9.83f;
	public static float Enemy3_Y=6.25f;
	public static float Enemy4_Y=3.16f;
	
    public static bool blockedRight=false;
    public static bool blockedLeft = false;
	public static bool blockedUp=false;
	public static bool blockedDown=false;
	
	public static float playerHitboxX = 0.225f;
	public static float playerHitboxY= 0.1f;
	
	public static FacingDir facingDir = FacingDir.Right;
	
	public static GameObject SCRIPTS;
	
	public static Game GAME_INSTANCE;
	
	public static Texture2D txGreen = new Texture2D(1, 1);
	public static Texture2D txOrange = new Texture2D(1, 1);
	public static Texture2D txRed = new Texture2D(1, 1);
	
	/// <summary>
	/// SCRIPTS, GAME_INSTANCE and PLAYER are filled only here, so static helpers that use them work
	/// only after this Start has run.
	/// </summary>
	public void Start() {
		SCRIPTS = GameObject.Find("SCRIPTS");
		GAME_INSTANCE = ((Game)SCRIPTS.GetComponent("Game"));
		lastGUIKeyTime = System.DateTime.Now;

        //uruchom dzwiek
        if (SOUND_ON)
        {
            // With sound on, every AudioSource on the MUSIC object and on SCRIPTS is enabled; with
            // sound off they keep the enabled state the scene gave them.
            GameObject mscobj = GameObject.Find("MUSIC");
            Component[] ass = mscobj.GetComponents(typeof(AudioSource));
            foreach (AudioSource sss in ass)
            {
                sss.enabled = true;
            }

            ass = SCRIPTS.GetComponents(typeof(AudioSource));
            foreach (AudioSource sss in ass)
            {
                sss.enabled = true;
            }
        }
		
		width = AspectUtility.screenWidth;
		height = AspectUtility.screenHeight;
		
		// Replaced with empty lists on every Start, so entries left from an earlier scene are
		// dropped before the new level is built.
		currShots = new List<GameObject>();
        currEnemies = new List<GameObject>();
		
		PLAYER = GameObject.Find("Agent");
		
		L_VALUE_SCORE = GameObject.Find("Value_Score");
        L_VALUE_LIVES = GameObject.Find("Value_Lives");
        L_VALUE_LEVEL = GameObject.Find("Value_Level");
		L_VALUE_SHOTS = GameObject.Find("Value_Shots");
		
		LABEL_SHOTS = GameObject.Find("Label_Shots");
        LABEL_SCORE = GameObject.Find("Label_Score");
        LABEL_LEVEL = GameObject.Find("Label_Level");
        LABEL_LIVES = GameObject.Find("Label_Lives");
      
        setLabels();

        lastLevelJumpTime = System.DateTime.Now;

        // Adds the CollisionIgnoreManager component at run time and publishes it through that
        // class's static field.
        CollisionIgnoreManager.collisionIgnoreManager = (CollisionIgnoreManager)this.gameObject.AddComponent("CollisionIgnoreManager");
		
		
		// The mode chosen before the scene loaded decides whether the campaign builder or the
		// arcade builder runs.
		if (GAME_MODE == GameMode.Camp) LevelManager.CreateLevel();
        else ArcadeManager.Create_Arcade();

        initObjectsOnStart();

		Screen.showCursor=false;
		
	}
	
	/// <summary>
	/// SPANIE OBIEKTU jednorazowo na starcie - unikniecie konfliktu animacji itd
	/// </summary>
	void initObjectsOnStart(){
		currField = ((Transform)UnityEngine.Transform.Instantiate(GAME_INSTANCE.FieldPrefab)).gameObject;
		// Placed at -50 on every axis so it stays out of view until Destroy removes it at the end
		// of the frame.
		currField.transform.position = new Vector3(-50f,-50f,-50f);
		currField.transform.localScale = new Vector3(0.015f,0.01f,0.016f);
		UnityEngine.Object.Destroy(currField);
	}
	
	void setLabels(){
        // Label text comes from LanguageJALTANIX; only English also moves the shots value to the
        // right by a fixed offset.
        LABEL_SHOTS.guiText.text = LanguageJALTANIX.SHOTS + ":";
        LABEL_SCORE.guiText.text = LanguageJALTANIX.SCORE + ":";
        LABEL_LEVEL.guiText.text = LanguageJALTANIX.LEVEL + ":";
        LABEL_LIVES.guiText.text = LanguageJALTANIX.LIVES + ":";

		
		switch(Language){
			case LanguageType.English:
				Vector3 tt = L_VALUE_SHOTS.transform.position;
				tt.x+=0.021999955f;
				L_VALUE_SHOTS.transform.position = tt;
				break;
		}
	}
	
	/// <summary>
	/// Reset ustawien do czasu startu poziomu
	/// </summary>
	public static void ResetLevel() {
		// Clears shots and the active field, then every movement, life and win flag, so the next
		// level starts from a neutral state. Score, lives and shot count are left alone, and
		// hitList is replaced with a new list rather than emptied.
		destroyAllShots();
		UnityEngine.Object.Destroy(currField);
		
		blockedRight=false;
		blockedLeft=false;
		blockedUp=false;
		blockedDown=false;

        isLeft = false;
        isRight = false;
        isUp = false;
        isDown = false;
        isShoot = false;
        isField = false;
        isAlive = true;
        isDead = false;
        isWin = false;
        alive = true;

        onLadder = false;
        falling = false;
        shooting = false;

        KILLS_IN_LVL = 0; //ARCADE

        //reset listy trafien
        GAME_INSTANCE.hitList = new List<string>();
	}
	
	/// <summary>
	/// Each shot owns two bolt endpoints through ShotScript2, and all three objects are destroyed.
	/// A null list, which is the state before Start has run, returns at once.
	/// </summary>
	public static void destroyAllShots(){
		if (currShots == null) return;
		GameObject shot = null;
		for(int i = 0; i<currShots.Count; i++){
			shot = currShots[i];
			UnityEngine.Object.Destroy(((ShotScript2)shot.GetComponent("ShotScript2")).srcShot.gameObject);
			UnityEngine.Object.Destroy(((ShotScript2)shot.GetComponent("ShotScript2")).trgShot.gameObject);
			UnityEngine.Object.Destroy(shot);
		}
		currShots.Clear();
	}
	
	/// <summary>
	/// A deep reset calls StartTimer.Reset; otherwise only startTime is moved to the current time.
	/// Both paths turn the timer on.
	/// </summary>
	public static void resetStartTimer(bool deepReset){
        StartTimer timer =(StartTimer)SCRIPTS.GetComponent("StartTimer");

		if (deepReset) timer.Reset();
		else timer.startTime = Time.time;

        timer.on = true;
	}
	
	public static void StartGame(){
		// Starting values come from AppConfig. ResetLevel does not touch score, lives or shots, so
		// a new game gets its fresh values only here.
		LIVES = AppConfig.LIVES_START;
		SCORE = 0;

        IS_HARPOON = AppConfig.HARPOON_START;
        SHOTS_AV = AppConfig.SHOTS_AV_START;

        isZegar = false;
	}
	
	/// <summary>
	/// Each frame refreshes the HUD, handles pause and input, then tests, in order, for death, a
	/// plain win and the end-level target; only the first matching branch runs.
	/// </summary>
	public void Update () {
		showGameInfo();

        //pauza gry jednym przyciskiem
        testPause();
		
		DateTime currTime = System.DateTime.Now;
		testKeyboard(currTime);
		
		
		if (!isAlive && !isDead){//MINAL CZAS, ALE JESZCZE NIE KONIEC GRY
			// Setting isDead keeps this branch from running again on later frames until ResetLevel
			// or continueGame clears the flag.
			deadTime = System.DateTime.Now;
			isDead = true;
            GAME_STATE = GameState.End_Level;
			PLAYER.animation.wrapMode = WrapMode.Once;
			// The player is moved by -1.2 on z for the death animation; continueGame later sets z
			// back to LevelManager.PLAYER_Z.
			Vector3 tmpP = PLAYER.transform.position;
			tmpP.z -=1.2f;
			PLAYER.transform.position=tmpP;
            PLAYER.animation.Play(PlayerAnims.ANIM_DIE);

            // check sound
            if (SOUND_ON) audio.PlayOneShot(sDie);


            // The highscore check runs at the moment of death, so the End_Level screen already
            // knows whether to offer name entry. Arcade also stops its timer here.
            switch (GAME_MODE)
            {
                case GameMode.Camp:
                    HIGHSCORE_POS = HighscoreManager.CheckHighscore(HIGHSCORE_CAMP, SCORE);
                    break;
                case GameMode.Arcade:
                    // reset ArcadeTimer 
                    ArcadeTimer.on = false; 
                    HIGHSCORE_POS = HighscoreManager.CheckHighscore(HIGHSCORE_ARCADE, SCORE);
                    break;
            }
			
		}
        else if ((ENEMIES == 0) && (!IsEndLevel) && isAlive)  //WYGRANA
        {
            // ENEMIES at zero with no end-level target active ends the level. Campaign shows the
            // win screen once, guarded by isWin; arcade advances once per checkLVL flag.
            switch (GAME_MODE)
            {
                case GameMode.Camp:
                    if (!isWin)
                    {
                        GAME_STATE = GameState.Highscore;
                        winTime = System.DateTime.Now;
                        PLAYER.animation.wrapMode = WrapMode.Once;
                        PLAYER.animation.Play(PlayerAnims.ANIM_WIN);
                        isWin = true;
                    }

                    break;
                case GameMode.Arcade:

                    if (ArcadeManager.checkLVL)
                    {
                        // checkLVL is cleared before NextLevel so the advance happens once, even
                        // though this branch is reached every frame while ENEMIES stays at zero.
                        ArcadeManager.checkLVL = false;
                        ArcadeManager.NextLevel();
                    }
                    break;
            }
        }

        else if (IsEndLevel && left_HP == 0 && ENEMIES > 0 && isAlive) //uratowales gwiazde, ale nie ukonczyles poziomu - wychodzi portal
        {
            // Target saved while enemies remain: the portal is destroyed and every looping sound
            // on SCRIPTS is stopped.
            if (PortalOnEndLevel != null)
            {
                UnityEngine.Object.Destroy(PortalOnEndLevel);
                Component[] ass = SCRIPTS.GetComponents(typeof(AudioSource));
                foreach (AudioSource sss in ass)
                {
                    if (sss.loop) sss.Stop();
                }
            }
        }
        else if (IsEndLevel && left_HP == 0 && ENEMIES == 0 && isAlive) //uratowales gwiazde oraz ukonczyles poziom - wychodzi portal
        {
            // tu dasz to co ma sie wykonac jak wygrasz

            if (!isWin)
            {
                // winTime and the win animation are set on the first frame only; isWin then keeps
                // this block from running again.
                winTime = System.DateTime.Now;

                PLAYER.animation.wrapMode = WrapMode.Once;
                PLAYER.animation.Play(PlayerAnims.ANIM_WIN);

                isWin = true;
            }

            if (PortalOnEndLevel != null)
            {
                UnityEngine.Object.Destroy(PortalOnEndLevel);
            }
        }
	}
	
    /// <summary>
    /// Called on a key press after a win. At level 5 it first checks for medals; if any are new,
    /// the config is saved and the Medals screen is shown. The next key press arrives in state
    /// Medals, skips the check and continues. Example: episode 3 finished with no missed shot gives
    /// checkedMedals 1 and state Medals, and the next key reaches CheckNextEpisode.
    /// </summary>
    void checkGoToNextLevel()
    {
        bool go = true;

        if (GAME_STATE != GameState.Medals && LevelManager.CURR_LEVEL == 5)
        {
           checkedMedals = CheckMedals(CURR_EPISODE);

            if (checkedMedals > 0)
            {
                CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
                GAME_STATE = GameState.Medals;
                go = false;
            }

        }

        // After the last level of episode 10, a score that places in the table goes to name entry
        // instead of the next-episode check.
        if (go && (CURR_EPISODE == 10) && (LevelManager.CURR_LEVEL == 5) && (isWin))
        {
            //ukonczenie ostatniego epiosodu w obozie
					HIGHSCORE_POS = HighscoreManager.CheckHighscore(HIGHSCORE_CAMP, SCORE); 
					if (HIGHSCORE_POS != -1) {
                        GAME_STATE = GameState.Highscore_Input;
                        Screen.showCursor = true;
						go = false;
					}
        }
		if (go){
            GAME_STATE = GameState.Game;
            LevelManager.CheckNextEpisode(-1);
		}
    }

    /// <summary>
    /// Clears and then reads the movement and fire flags, then handles any-key presses that move
    /// dialog states forward.
    /// </summary>
    void testKeyboard(DateTime currTime)
    {
        isLeft = false;
        isRight = false;
        isUp = false;
        isDown = false;
        isShoot = false;

        // Input is read in Game, and in Continue only while time runs, so a user pause with
        // timeScale 0 blocks movement and fire.
        if ((GAME_STATE == GameState.Game) || ((GAME_STATE == GameState.Continue) && (Time.timeScale > 0)))
        {

                if (isAlive && !isWin)
                {

                    // Fire is ignored while a field is active.
                    if ((Input.GetKey(KeyCode.Space) || Input.GetKey(KeyCode.E) || (Input.GetAxis("Fire1")>0)) && (!isField))
                    {
                        if (currTime.Subtract(lastShotTime).TotalMilliseconds >= 200)
                        {
                            // Example: SHOTS_AV is 1 and one shot is alive. The old shot is
                            // destroyed and reported missed before the new one is made, so the
                            // count never goes above SHOTS_AV.
                            if (currShots.Count == SHOTS_AV)
                            {
                                DestroyShot(currShots[0]);
                                ShotScript2.MissedShot();
                            }

                            makeShot();
                        }
                    }

                    if (Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.LeftArrow) || Input.GetAxis("Horizontal") < 0) isLeft = true;
                    if (Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.RightArrow) || Input.GetAxis("Horizontal") > 0) isRight = true;
                    if (Input.GetKey(KeyCode.W) || Input.GetKey(KeyCode.UpArrow) || Input.GetAxis("Vertical") > 0) isUp = true;
                    if (Input.GetKey(KeyCode.S) || Input.GetKey(KeyCode.DownArrow) || Input.GetAxis("Vertical") < 0) isDown = true;
                }
        }


        // Any key moves a dialog screen forward, at most once per 500 ms, so the key that ended
        // play does not also skip the next screen.
        if (Input.anyKeyDown)
        {
            if (currTime.Subtract(lastGUIKeyTime).TotalMilliseconds >= 500)
            {

                if (GAME_STATE == GameState.Intro)
                {
                    Screen.showCursor = false;
                    GAME_STATE = GameState.Menu_Main;

                    resetStartTimer(false);
                }
                else if (GAME_STATE == GameState.End_Level)
                {
                    // After death, a placing score goes to name entry. Otherwise campaign opens
                    // the continue offer on the Ending screen and arcade returns to the main menu.
                    Screen.showCursor = true;
                    if (HIGHSCORE_POS != -1)
                    {
                        GAME_STATE = GameState.Highscore_Input;
                    }
                    else
                    {
                        if (GAME_MODE == GameMode.Camp) GAME_STATE = GameState.Ending;
                        else Application.LoadLevel("MainMenu");
                    }
                }
                else if ((GAME_STATE == GameState.Highscore) || ((isWin) && (GAME_STATE != GameState.Medals)))
                {
                    // Win screens, meaning the Highscore state or any win not yet in Medals, move
                    // on through checkGoToNextLevel.
                    Screen.showCursor = false;
                    checkGoToNextLevel();
                }
                else if (GAME_STATE == GameState.Medals)
                {
                    Screen.showCursor = true;
                    checkGoToNextLevel();
                }

                lastGUIKeyTime = System.DateTime.Now;
            }
        }
    }

	
	/// <summary>
	/// Each HUD value is written only if its object was found in Start. The campaign level reads as
	/// episode-level, for example 3-2; arcade shows the arcade level number.
	/// </summary>
	void showGameInfo() {

        switch (GAME_MODE)
        {
            case GameMode.Camp:
                if (L_VALUE_LEVEL != null)
                    L_VALUE_LEVEL.guiText.text = CURR_EPISODE + "-" + LevelManager.CURR_LEVEL;
                break;
            case GameMode.Arcade:
                if (L_VALUE_LEVEL != null)
                    L_VALUE_LEVEL.guiText.text = "" + ArcadeManager.CURR_LEVEL;
                break;
        }
		
		 if (L_VALUE_LIVES != null) L_VALUE_LIVES.guiText.text = "" + LIVES;

		if (L_VALUE_SCORE != null) L_VALUE_SCORE.guiText.text = Commons.fillStringPrefix(SCORE.ToString(),"0",10);
		
		if (L_VALUE_SHOTS != null) L_VALUE_SHOTS.guiText.text = "" + SHOTS_AV;
    
	}

    /// <summary>
    /// P toggles pause only during play or on the pause screen. Pausing sets timeScale to 0 and
    /// stops the arcade timer. Resuming needs PAUSED_BY_USER, so P does not resume a Continue state
    /// that was entered another way.
    /// </summary>
    void testPause() {

        if (Input.GetKeyUp(KeyCode.P))
        {
            if (GAME_STATE == GameState.Game || GAME_STATE == GameState.Continue)
            {
                GAME_PAUSE = !GAME_PAUSE;
                if (GAME_PAUSE)
                {
                    GAME_STATE = GameState.Continue;
                    PAUSED_BY_USER = true;
                    ArcadeTimer.on = false;
                    ArcadeTimer.afterPause = true;

                    Time.timeScale = 0f;
                }
                else
                {
                    if (PAUSED_BY_USER)
                    {
                        GAME_STATE = GameState.Game;
                        ArcadeTimer.on = true;
                        PAUSED_BY_USER = false;
                        Time.timeScale = 1f;
                    }
                }
            }
        }
    
    }

    /// <summary>
    /// Draws a centered box 60% wide and 40% high, with the text in a band 25% high across its
    /// middle. Example: 1000x800 gives a box at (200, 240) sized 600x320 and text at y 300 with
    /// height 200.
    /// </summary>
    void ShowMessageOnScreen(string msg)
    {

        Rect WindowRect = new Rect(width * 0.2f, height / 2 - height * 0.2f, width * 0.6f, height * 0.4f);

        GUI.Box(WindowRect, string.Empty, HighscoreManager.getStyle_Header());
        GUI.Box(WindowRect, string.Empty, HighscoreManager.getStyle_Header());

        Rect WindowRect1 = new Rect(width * 0.2f, height / 2 - height * 0.125f, width * 0.6f, height * 0.25f);
        GUI.Label(WindowRect1, msg, HighscoreManager.getStyle_Header());
    }

	/// <summary>
	/// Draws one dialog chosen from GAME_STATE and the pause flags, then the end-level HP bar when
	/// it applies, then handles Escape. Unity calls this several times per frame, once per GUI
	/// event.
	/// </summary>
	void OnGUI() {
		GUI.skin = this.skin;
        GUI.skin.button.fontSize = ScaleMgr.GetLabelSize("MENU_BUTTONS");
        if (GAME_STATE == GameState.Continue && PAUSED_BY_USER)
        {
            // PAUSE MSG ON SCREEN
            // GAME PAUSED, PRESS [P] AGAIN TO CONTINUE
            ShowMessageOnScreen(LanguageJALTANIX.PAUSED);
        }
        else if (GAME_STATE == GameState.Intro)
        {
            //MSG box - intro/tutorial
            GUI.Box(new Rect(width * 0.25f, height * 0.25f, width * 0.5f, height * 0.45f), string.Empty, Intro_EP1.getStyle_Label_Text());
            GUI.Box(new Rect(width * 0.25f, height * 0.25f, width * 0.5f, height * 0.45f), string.Empty, Intro_EP1.getStyle_Label_Text());
            GUI.Box(new Rect(width * 0.25f, height * 0.25f, width * 0.5f, height * 0.45f), " " + LanguageJALTANIX.START_INFO, getStyle_InfoText());
            GUI.Label(new Rect(width * 0.35f, height * 0.4f, width * 0.30f, height * 0.2f), Controls);
            GUI.Label(new Rect(width * 0.345f, height * 0.59f, width * 0.29f, 20f), LanguageJALTANIX.DIALOG_ABOUT_KEYS, getStyle_InfoKeys());
        }
        else if (GAME_STATE == GameState.End_Level)
        {
            // END OF LEVEL!
            // PRESS ANY KEY TO CONTINUE
            switch (GAME_MODE)
            { 
                case GameMode.Camp:
                     // DIE!
                        // DIE! PRESS ANY KEY TO CONTINUE
                        ShowMessageOnScreen(LanguageJALTANIX.LABEL_DEAD);
                    break;
                case GameMode.Arcade:
                        ShowMessageOnScreen(LanguageJALTANIX.LABEL_DEAD_ARCADE);
                    break;
            }
        }
        else if (GAME_STATE == GameState.Highscore_Input)
        { 
            //INPUT HIGHSCORE
            Rect WindowRect = new Rect(width * 0.2f, height * 0.2f, width * 0.6f, height * 0.6f);

            GUI.Box(WindowRect, string.Empty, HighscoreManager.getStyle_Header());
            GUI.Box(WindowRect, string.Empty, HighscoreManager.getStyle_Header());

            Rect WindowRect1 = new Rect(width * 0.2f, height * 0.25f, width * 0.6f, height * 0.1f);
            GUI.Label(WindowRect1, LanguageJALTANIX.DIALOG_HIGHSCORE, HighscoreManager.getStyle_Header());
           
            // The input box height follows the scaled font: 1.5 times the DIALOG_INPUT size.
            Rect InputContainer = new Rect(width * 0.25f, height * 0.4f, width * 0.3f, ScaleMgr.GetLabelSize("DIALOG_INPUT") * 1.5f);
            GUI.Box(InputContainer, string.Empty, HighscoreManager.getStyle_Input());
            GUI.Box(InputContainer, string.Empty, HighscoreManager.getStyle_Input());
            // The field is named and focused on every call so typed keys always go to the
            // nickname.
            GUI.SetNextControlName("hs_input");
            nickname = GUI.TextField(InputContainer, nickname, 15, HighscoreManager.getStyle_Input());
            GUI.FocusControl("hs_input");
           
            //submit
            Rect SubmitContainer = new Rect(width * 0.6f, height * 0.4f, width * 0.15f, ScaleMgr.GetLabelSize("HIGHSCORE_SUBMIT"));
            GUI.Box(SubmitContainer, string.Empty, HighscoreManager.getStyle_Input());
            // A newline in nickname submits the same way the button does.
            if (GUI.Button(SubmitContainer, LanguageJALTANIX.SUBMIT) || nickname.Contains("\n"))
            {
                SubmitHighscore();
                AfterHighscoreSubmit();
            }
			
			// The social buttons are stacked below submit at offsets of 1.5 and 3 times the
			// HIGHSCORE_SUBMIT size.
			Rect SubmitFBContainer = new Rect(width * 0.6f, height * 0.4f  + ScaleMgr.GetLabelSize("HIGHSCORE_SUBMIT") * 1.5f, width * 0.15f, ScaleMgr.GetLabelSize("HIGHSCORE_SUBMIT"));
            GUI.Box(SubmitFBContainer, string.Empty, HighscoreManager.getStyle_Input());
			
			GUIContent btnFB = new GUIContent(LanguageJALTANIX.SUBMIT_FB,FB_button);
            if (GUI.Button(SubmitFBContainer, btnFB))
            {
				//post fb
				//sprawdz czy nick nie jest pusty
				if (!string.IsNullOrEmpty(nickname)){	
					// Posting needs a non-empty nickname; otherwise only the fill-in message is
					// set and nothing is saved.
					MSG_HS_SUBMIT=null;				
					SubmitHighscore();
					WebService ws2 = new WebService();
                    // Posts the mode, the HUD level text and the score after the entry is saved
                    // locally.
                    ws2.facebookFeed(GAME_MODE, L_VALUE_LEVEL.guiText.text, SCORE);
					AfterHighscoreSubmit();
				} else {
					MSG_HS_SUBMIT=LanguageJALTANIX.MSG_FILL_NICK;	
				}
            }

            Rect SubmitGPlusContainer = new Rect(width * 0.6f, height * 0.4f + ScaleMgr.GetLabelSize("HIGHSCORE_SUBMIT") * 3f, width * 0.15f, ScaleMgr.GetLabelSize("HIGHSCORE_SUBMIT"));
            GUI.Box(SubmitGPlusContainer, string.Empty, HighscoreManager.getStyle_Input());

            GUIContent btnGPlus = new GUIContent(LanguageJALTANIX.SUBMIT_FB, GPlus_button ,LanguageJALTANIX.TOOLTIP_GPLUS);
            if (GUI.Button(SubmitGPlusContainer, btnGPlus))
            {
                //post g+
                //sprawdz czy nick nie jest pusty
                if (!string.IsNullOrEmpty(nickname))
                {
                    MSG_HS_SUBMIT = null;
                    SubmitHighscore();
                    WebService ws2 = new WebService();

                    ws2.googlePlusFeed(GAME_MODE, L_VALUE_LEVEL.guiText.text, SCORE, nickname);
                    
                    AfterHighscoreSubmit();
                }
                else
                {
                    MSG_HS_SUBMIT = LanguageJALTANIX.MSG_FILL_NICK;
                }
            }

            // Shows the tooltip of the control under the pointer; here only the Google+ button
            // sets one.
            GUI.Label(new Rect(width * 0.25f, height * 0.7f, width * 0.35f, height * 0.1f), GUI.tooltip);
			
            Rect errorContainer = new Rect(width * 0.25f, height * 0.5f, width * 0.30f, height * 0.1f);
            if (!string.IsNullOrEmpty(MSG_HS_SUBMIT)) GUI.Label(errorContainer, MSG_HS_SUBMIT, getStyle_lMSG(Color.red));
			
			
			// The back button leaves the dialog the same way a submit does, but without saving an
			// entry.
			if (GUI.Button(new Rect(10, 10, width*0.05f, width*0.05f), Powrot)) {
                AfterHighscoreSubmit();
            }
			
        }
		else if (GAME_STATE == GameState.Ending)
        {
            // END OF GAME
            // CONTINUE? PRESS ANY KEY
            //GAME OVER CONTINUE?

            Rect WindowRect = new Rect(width * 0.05f, height * 0.03f, width * 0.15f, height * 0.08f);

            GUI.Box(WindowRect, string.Empty, HighscoreManager.getStyle_Header());
            GUI.Box(WindowRect, string.Empty, HighscoreManager.getStyle_Header());

            Rect WindowRect1 = new Rect(width * 0.05f, height * 0.04f, width * 0.15f, height * 0.06f);
            GUI.Label(WindowRect1, LanguageJALTANIX.COIN_COUNT + AppConfig.COINS, getStyle_Coins());
			
			//buy coins
			if (GUI.Button(new Rect(width * 0.22f, height * 0.04f, width*0.12f, height*0.06f), LanguageJALTANIX.COINS_BUY)){
				MSG_COINS_GET = null;
                WebService ws1 = new WebService();
                ws1.callPaymentCoins(10);
			}

			if (GUI.Button(new Rect(width * 0.36f, height * 0.04f, width*0.2f, height*0.06f), LanguageJALTANIX.MENU_GET_COINS_SRV)){
				MSG_COINS_GET = null;				
                // The coin count returned here picks both the color and the text of the message
                // shown below the buttons.
                int coinsGetted = MainMenu_Script.getNotActiveCoins();
                MSG_COINS_COLOR = MainMenu_Script.getCoinsGetMsgColor(coinsGetted);
                MSG_COINS_GET = MainMenu_Script.getCoinsGetMsgMsg(coinsGetted);
			}

            Rect WindowRect2 = new Rect(width * 0.05f, height * 0.11f, width*0.4f, height*0.06f);
            if (!string.IsNullOrEmpty(MSG_COINS_GET)) GUI.Label(WindowRect2, MSG_COINS_GET, getStyle_lMSG(MSG_COINS_COLOR));

            

            //CONTINUE
            Rect WindowRectA = new Rect(width * 0.2f, height * 0.3f, width * 0.6f, height * 0.5f);

            GUI.Box(WindowRectA, string.Empty, HighscoreManager.getStyle_Header());
            GUI.Box(WindowRectA, string.Empty, HighscoreManager.getStyle_Header());

            Rect WindowRectAA = new Rect(width * 0.2f, height * 0.35f, width * 0.6f, height * 0.1f);
            GUI.Label(WindowRectAA, LanguageJALTANIX.COIN_TITLE, HighscoreManager.getStyle_Header());

            Rect WindowAAa = new Rect(width * 0.2f, height * 0.45f, width*0.6f, height*0.1f);
            GUI.Label(WindowAAa, LanguageJALTANIX.COIN_QUESTION, getStyle_lMSG(Color.yellow));

            // Yes spends a coin through continueGame only if one is left. With zero coins a
            // message is shown and the state stays Ending.
            if (GUI.Button(new Rect(width * 0.35f, height * 0.58f, width * 0.1f, height * 0.06f), LanguageJALTANIX.YES))
            {
                //use coin
                //start from another place
				if (AppConfig.COINS>0){
                    continueGame();
				} else {
					MSG_COINS_USE = LanguageJALTANIX.COIN_FAULT;
				}
            }

            if (GUI.Button(new Rect(width * 0.55f, height * 0.58f, width * 0.1f, height * 0.06f), LanguageJALTANIX.NO))
            {
                // No leaves the run by loading the Ending scene.
                Application.LoadLevel("Ending");
            }

            Rect WindowAA = new Rect(width * 0.2f, height * 0.65f, width * 0.6f, height * 0.1f);
            if (!string.IsNullOrEmpty(MSG_COINS_USE)) GUI.Label(WindowAA, MSG_COINS_USE, getStyle_lMSG(Color.red));
        }
        else if ((GAME_STATE == GameState.Highscore) || ((isWin) && (GAME_STATE != GameState.Medals)))
        {
            ShowMessageOnScreen(LanguageJALTANIX.LABEL_WIN_LEVEL);
        }
        else if (GAME_STATE == GameState.Medals) 
        {
            // SZER_KONT is a 10% margin and SZER_KRAFT is the side of each square panel. Example:
            // width 1000 gives margin 100 and panel (1000 - 200) / 2 - 50 = 350.
            float SZER_KONT = width * 0.1f;
            float SZER_KRAFT = (width - SZER_KONT * 2) / 2 - (SZER_KONT * 0.5f);

            if (checkedMedals == 3)
            {
                //dwa medale - strzaly & zycia
                GUI.Box(new Rect(SZER_KONT,SZER_KONT*0.25f,width-(SZER_KONT * 2), SZER_KONT * 0.5f), LanguageJALTANIX.MEDALS_HEADER_TWO_STARS, Highscore.getStyle_lHeader());
                GUI.Box(new Rect(SZER_KONT, SZER_KONT, SZER_KRAFT, SZER_KRAFT), string.Empty);
                GUI.Box(new Rect(SZER_KONT, SZER_KONT, SZER_KRAFT, SZER_KRAFT), string.Empty);
                GUI.Label(new Rect(SZER_KONT, SZER_KONT, SZER_KRAFT, SZER_KRAFT * 0.125f), LanguageJALTANIX.MEDALS_HEADER_TYP1, MainMenu_Script.getStyle_lMedalsType());
                
                // 1023 means all ten episode bits are set, so the full medal and a congratulation
                // replace the star and the count.
                if (MEDAL_SHOTS != 1023)
                {
                    GUI.Label(new Rect(SZER_KONT, SZER_KONT + SZER_KRAFT * 0.225f, SZER_KRAFT, SZER_KRAFT - (SZER_KONT + SZER_KRAFT * 0.125f)), star, MainMenu_Script.getStyle_lMedalGameGUI());
                    int countSt = CommonHelper.countStars(MEDAL_SHOTS);
                    GUI.Label(new Rect(SZER_KONT, SZER_KONT + SZER_KRAFT * 0.875f, SZER_KRAFT, SZER_KRAFT * 0.125f), countSt + "/10", MainMenu_Script.getStyle_lMedalsType());
                }
                else {
                    GUI.Label(new Rect(SZER_KONT, SZER_KONT + SZER_KRAFT * 0.225f, SZER_KRAFT, SZER_KRAFT - (SZER_KONT + SZER_KRAFT * 0.125f)), medal, MainMenu_Script.getStyle_lMedalGameGUI());
                    GUI.Label(new Rect(SZER_KONT, SZER_KONT + SZER_KRAFT * 0.875f, SZER_KRAFT, SZER_KRAFT * 0.125f), LanguageJALTANIX.MEDALS_CONGRATULATIONS, MainMenu_Script.getStyle_lMedalsType());
                }

                GUI.Box(new Rect(SZER_KONT * 2 + SZER_KRAFT, SZER_KONT, SZER_KRAFT, SZER_KRAFT), string.Empty);
                GUI.Box(new Rect(SZER_KONT * 2 + SZER_KRAFT, SZER_KONT, SZER_KRAFT, SZER_KRAFT), string.Empty);
                GUI.Label(new Rect(SZER_KONT * 2 + SZER_KRAFT, SZER_KONT, SZER_KRAFT, SZER_KRAFT * 0.125f), LanguageJALTANIX.MEDALS_HEADER_TYP2, MainMenu_Script.getStyle_lMedalsType());
                
                if (MEDAL_LIVES != 1023)
                {
                    GUI.Label(new Rect(SZER_KONT * 2 + SZER_KRAFT, SZER_KONT + SZER_KRAFT * 0.225f, SZER_KRAFT, SZER_KRAFT - (SZER_KONT + SZER_KRAFT * 0.125f)), star, MainMenu_Script.getStyle_lMedalGameGUI());
                    int countSt = CommonHelper.countStars(MEDAL_LIVES);
                    GUI.Label(new Rect(SZER_KONT * 2 + SZER_KRAFT, SZER_KONT + SZER_KRAFT * 0.875f, SZER_KRAFT, SZER_KRAFT * 0.125f), countSt + "/10", MainMenu_Script.getStyle_lMedalsType());
                }
                else
                {
                    GUI.Label(new Rect(SZER_KONT * 2 + SZER_KRAFT, SZER_KONT + SZER_KRAFT * 0.225f, SZER_KRAFT, SZER_KRAFT - (SZER_KONT + SZER_KRAFT * 0.125f)), medal, MainMenu_Script.getStyle_lMedalGameGUI());
                    GUI.Label(new Rect(SZER_KONT * 2 + SZER_KRAFT, SZER_KONT + SZER_KRAFT * 0.875f, SZER_KRAFT, SZER_KRAFT * 0.125f), LanguageJALTANIX.MEDALS_CONGRATULATIONS, MainMenu_Script.getStyle_lMedalsType());
                }
            } else{

                GUI.Box(new Rect(SZER_KONT, SZER_KONT * 0.25f, width - (SZER_KONT * 2), SZER_KONT * 0.5f), LanguageJALTANIX.MEDALS_HEADER_ONE_STAR, Highscore.getStyle_lHeader());
                GUI.Box(new Rect(width / 2 - SZER_KRAFT / 2, SZER_KONT, SZER_KRAFT, SZER_KRAFT), string.Empty);
                GUI.Box(new Rect(width / 2 - SZER_KRAFT / 2, SZER_KONT, SZER_KRAFT, SZER_KRAFT), string.Empty);

                // With one new star the single centered panel shows whichever medal it belongs to:
                // 1 for shots, 2 for lives.
                if (checkedMedals == 1)
                { 
                    GUI.Label(new Rect(width / 2 - SZER_KRAFT / 2, SZER_KONT, SZER_KRAFT, SZER_KRAFT * 0.125f), LanguageJALTANIX.MEDALS_HEADER_TYP1, MainMenu_Script.getStyle_lMedalsType());
                    
                    if (MEDAL_SHOTS != 1023)
                    {
                        GUI.Label(new Rect(width / 2 - SZER_KRAFT / 2, SZER_KONT + SZER_KRAFT * 0.225f, SZER_KRAFT, SZER_KRAFT - (SZER_KONT + SZER_KRAFT * 0.125f)), star, MainMenu_Script.getStyle_lMedalGameGUI());
                        int countSt = CommonHelper.countStars(MEDAL_SHOTS);
                        GUI.Label(new Rect(width / 2 - SZER_KRAFT / 2, SZER_KONT + SZER_KRAFT * 0.875f, SZER_KRAFT, SZER_KRAFT * 0.125f), countSt + "/10", MainMenu_Script.getStyle_lMedalsType());
                    }
                    else
                    {
                        GUI.Label(new Rect(width / 2 - SZER_KRAFT / 2, SZER_KONT + SZER_KRAFT * 0.225f, SZER_KRAFT, SZER_KRAFT - (SZER_KONT + SZER_KRAFT * 0.125f)), medal, MainMenu_Script.getStyle_lMedalGameGUI());
                        GUI.Label(new Rect(width / 2 - SZER_KRAFT / 2, SZER_KONT + SZER_KRAFT * 0.875f, SZER_KRAFT, SZER_KRAFT * 0.125f), LanguageJALTANIX.MEDALS_CONGRATULATIONS, MainMenu_Script.getStyle_lMedalsType());
                    }
                }
                else if (checkedMedals == 2)
                { 
                    //gwiazdka za nieulzycie poziom dzieki polu savingu
                    GUI.Label(new Rect(width / 2 - SZER_KRAFT / 2, SZER_KONT, SZER_KRAFT, SZER_KRAFT * 0.125f), LanguageJALTANIX.MEDALS_HEADER_TYP2, MainMenu_Script.getStyle_lMedalsType());
                    
                    if (MEDAL_LIVES != 1023)
                    {
                        GUI.Label(new Rect(width / 2 - SZER_KRAFT / 2, SZER_KONT + SZER_KRAFT * 0.225f, SZER_KRAFT, SZER_KRAFT - (SZER_KONT + SZER_KRAFT * 0.125f)), star, MainMenu_Script.getStyle_lMedalGameGUI());
                        int countSt = CommonHelper.countStars(MEDAL_LIVES);
                        GUI.Label(new Rect(width / 2 - SZER_KRAFT / 2, SZER_KONT + SZER_KRAFT * 0.875f, SZER_KRAFT, SZER_KRAFT * 0.125f), countSt + "/10", MainMenu_Script.getStyle_lMedalsType());
                    }
                    else
                    {
                        GUI.Label(new Rect(width / 2 - SZER_KRAFT / 2, SZER_KONT + SZER_KRAFT * 0.225f, SZER_KRAFT, SZER_KRAFT - (SZER_KONT + SZER_KRAFT * 0.125f)), medal, MainMenu_Script.getStyle_lMedalGameGUI());
                        GUI.Label(new Rect(width / 2 - SZER_KRAFT / 2, SZER_KONT + SZER_KRAFT * 0.875f, SZER_KRAFT, SZER_KRAFT * 0.125f), LanguageJALTANIX.MEDALS_CONGRATULATIONS, MainMenu_Script.getStyle_lMedalsType());
                    }
                }
            }
        }
		
		
		// The HP bar is shown while the end-level target is active, except on the medal,
		// name-entry and continue screens.
		if (IsEndLevel && GAME_STATE != GameState.Medals && GAME_STATE != GameState.Highscore_Input && GAME_STATE != GameState.Ending)
        {
			float HP_logic = ((float)left_HP)/((float)max_HP);
			// width/4 is integer division. Example: width 1600, left_HP 50 and max_HP 100 give 0.5
			// * 400 = 200 px, labeled 500 / 1000. The width never drops below HP_BAR_MIN.
			float HP_szer = (width/4)*HP_logic;
			
			if (HP_szer < ScaleMgr.GetLabelSize("HP_BAR_MIN")) HP_szer = ScaleMgr.GetLabelSize("HP_BAR_MIN");
			
            GUI.Box(new Rect(width * 0.05f, 20f, HP_szer, 20f), (left_HP * 10) + " / " + (max_HP * 10), getStyle_HP_BAR());
        }

		// Escape acts on key release and follows the any-key flow. It leaves End_Level and name
		// entry without saving, quits play to the main menu, and declines a continue.
		if (Event.current.type.Equals(EventType.KeyUp) && Event.current.keyCode.Equals(KeyCode.Escape)) {
			if (GAME_STATE == GameState.End_Level) {
				if (HIGHSCORE_POS!=-1) {
					GAME_STATE = GameState.Highscore_Input;
				} else {
					if (GAME_MODE == GameMode.Camp) GAME_STATE = GameState.Ending;
					else Application.LoadLevel("MainMenu");
				}
			} else if (GAME_STATE == GameState.Highscore_Input) {
					if (GAME_MODE == GameMode.Camp) {
                        if (isWin) LevelManager.CheckNextEpisode(-1);
						else GAME_STATE = GameState.Ending;
					} 
					else Application.LoadLevel("MainMenu");
			} else if (GAME_STATE == GameState.Game) Application.LoadLevel("MainMenu"); 
			else if (GAME_STATE == GameState.Ending) Application.LoadLevel("Ending");
		}
			
	}
	
	void SubmitHighscore(){
		// Special characters are stripped first. A campaign win is stored with the level text WIN;
		// otherwise the HUD level text, for example 10-5, is stored at HIGHSCORE_POS.
		nickname = Commons.removeSpecialChars(nickname);
                switch(GAME_MODE){
                    case GameMode.Camp: 
						String lLvl = L_VALUE_LEVEL.guiText.text;
						if (isWin) {
							lLvl="WIN";
						}
                        HighscoreManager.SetNewHighscore(HIGHSCORE_CAMP, nickname, SCORE, lLvl, HIGHSCORE_POS);
						
                        break;
                    case GameMode.Arcade: HighscoreManager.SetNewHighscore(HIGHSCORE_ARCADE, nickname, SCORE, L_VALUE_LEVEL.guiText.text, HIGHSCORE_POS);
						break;
                }
	}
	
	void AfterHighscoreSubmit() {
        // Campaign goes on to the next episode after a win and to the continue offer after a
        // death; arcade always returns to the main menu.
        if (GAME_MODE == GameMode.Camp)
        {
            if (isWin) LevelManager.CheckNextEpisode(-1);
            else GAME_STATE = GameState.Ending;
        }
        else Application.LoadLevel("MainMenu");
	}
	
	/// <summary>
	/// Restarts play in place with score 0 and starting lives. The player is lifted 0.1 and z is
	/// restored after the death shift, and the start timer gets a full reset.
	/// </summary>
	void continueGame(){
		SCORE = 0;
		isContinueGame = true;
        GAME_STATE = GameState.Game;
		isAlive = true;
        isField = false;

        isDead = false;
		LIVES = AppConfig.LIVES_START;
		
		isLeft = false;
		isRight = false;
		isUp = false;
		isDown = false;
		Vector3 tmpP = PLAYER.transform.position;
		tmpP.y+=0.1f;
		tmpP.z = LevelManager.PLAYER_Z;
		PLAYER.transform.position=tmpP;
		
		resetStartTimer(true);
		
		// The only caller, the Ending dialog, checks COINS > 0 first. Saving right away keeps the
		// lower count if the game closes.
		AppConfig.COINS--;
        CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
		
		Screen.showCursor=false;
	}
	
	public void makeShot() {
		// The shot animation plays only when no direction is held, so it does not override walking
		// or climbing.
		if (!isLeft && !isRight && !isUp && !isDown) PLAYER.animation.Play(PlayerAnims.ANIM_SHOT);
		
		isShoot=true;
		// The shot starts 2 units above and 0.4 to the right of the player. The bolt source aims
		// at the target object, and both are stored on the shot so DestroyShot can remove all
		// three.
		Vector3 shotPos = PLAYER.transform.position;
		shotPos.y+=2.0f;
        shotPos.x += 0.4f;

        GameObject shotSRC = ((Transform)UnityEngine.Transform.Instantiate(ShotSRCPrefab, shotPos, Quaternion.identity)).gameObject;
        GameObject shotTRG = ((Transform)UnityEngine.Transform.Instantiate(ShotTRGPrefab, shotPos, Quaternion.identity)).gameObject;
        ((LightningBolt)shotSRC.GetComponent("LightningBolt")).target = shotTRG.transform;
        
        GameObject newShot = ((Transform)UnityEngine.Transform.Instantiate(ShotPrefab, shotPos, Quaternion.identity)).gameObject;
        ((ShotScript2)newShot.GetComponent("ShotScript2")).srcShot = shotSRC.transform;
        ((ShotScript2)newShot.GetComponent("ShotScript2")).trgShot = shotTRG.transform;
        
		currShots.Add(newShot);

        // check sound
        if (SOUND_ON) audio.PlayOneShot(sShot);
		
		// This is the time the 200 ms check in testKeyboard compares against.
		lastShotTime = System.DateTime.Now;
	}
	
	public static void DestroyShot(GameObject shot){
		
		// Removed from currShots before destruction so the shot count and index 0 stay correct for
		// the next fire.
		currShots.Remove(shot);
		
		UnityEngine.Object.Destroy(((ShotScript2)shot.GetComponent("ShotScript2")).srcShot.gameObject);
		UnityEngine.Object.Destroy(((ShotScript2)shot.GetComponent("ShotScript2")).trgShot.gameObject);
		UnityEngine.Object.Destroy(shot);
	}
	
	public static GUIStyle getStyle_NAPIS() {
		// Builds a new style on every call, using the scaled SCREEN_LABEL font size.
		GUIStyle style = new GUIStyle{
			fontSize = ScaleMgr.GetLabelSize("SCREEN_LABEL"),
            normal = { textColor = Color.yellow },
			alignment = TextAnchor.MiddleCenter
		};
		return style;
	}
	
	public static GUIStyle getStyle_LICZNIK_ARCADE(){
		// Takes the skin's Box style and sets the scaled timer font size, yellow text and centered
		// alignment on it.
		GUIStyle style = GUI.skin.GetStyle("Box");
		style.fontSize = ScaleMgr.GetLabelSize("ARCADE_TIMER");
		style.normal.textColor = Color.yellow;
		style.alignment = TextAnchor.MiddleCenter;
		return style;
	}
	
	public static GUIStyle getStyle_HP_BAR(){
		GUIStyle style = GUI.skin.GetStyle("Box");
		style.fontSize = ScaleMgr.GetLabelSize("HP_BAR_FONT");
		style.normal.textColor = Color.yellow;
		style.alignment = TextAnchor.MiddleCenter;
		return style;
	}

    GUIStyle getStyle_lMSG(Color color)
    {
		// The color parameter lets one style serve green, red and yellow messages.
		GUIStyle style = new GUIStyle{
			fontSize = ScaleMgr.GetLabelSize("DIALOG_INFO_TEXT"),
            normal = { textColor = color },
			alignment = TextAnchor.MiddleCenter
		};
		return style;
	}
	
	public static GUIStyle getStyle_Coins(){
		GUIStyle style = GUI.skin.GetStyle("Box");
		style.fontSize = ScaleMgr.GetLabelSize("COINS_COUNT");
		style.normal.textColor = Color.yellow;
		style.alignment = TextAnchor.MiddleCenter;
		return style;
	}

    public static GUIStyle getStyle_Info()
    {

		GUIStyle style = new GUIStyle{
			fontSize = ScaleMgr.GetLabelSize("DIALOG_INFO_TEXT"),
            normal = { textColor = Color.yellow },
			alignment = TextAnchor.MiddleLeft
		};
		return style;
    }
	
	public static GUIStyle getStyle_InfoKeys(){

        GUIStyle style = new GUIStyle
        {
            fontSize = ScaleMgr.GetLabelSize("DIALOG_INFO_TEXT"),
            normal = { textColor = Color.yellow },
            alignment = TextAnchor.MiddleCenter
        };
		return style;
    }
	
	public static GUIStyle getStyle_InfoText(){
        GUIStyle style = new GUIStyle
        {
            fontSize = ScaleMgr.GetLabelSize("DIALOG_INFO_TEXT"),
            normal = { textColor = Color.yellow },
            alignment = TextAnchor.UpperLeft
		};
		return style;
    }
	
	public static void DoSkrzynia_Wabik()
    {
		
		// Turns every enemy toward the player's x. Example: an enemy at x 1 moving with speed_x -1
		// while the player is at x 5 gets speed_x 1. Enemies already heading toward the player are
		// left as they are.
		Vector3 hpos = PLAYER.transform.position;
        if (SOUND_ON) GAME_INSTANCE.audio.PlayOneShot(GAME_INSTANCE.sSkrzyniaWabik);

        EnemyScript enScr;
        foreach (GameObject enObj in currEnemies)
        {
            if (enObj == null) continue;

            enScr = (EnemyScript)enObj.GetComponent("EnemyScript");

            if (enObj.transform.position.x <= hpos.x)
            {
                //jesli jest na lewo od gracza i idzie w lewo, to zmiana kierunku
                if (enScr.speed_x < 0) enScr.speed_x *= -1;
            }
            else
            {
                //jesli jest na prawo od gracza i idzie w prawo, to zmiana kierunku
                if (enScr.speed_x > 0) enScr.speed_x *= -1;
            }
        }
	}
	
	public static void DoSkrzynia_Bomba()
    {

        if (SOUND_ON) GAME_INSTANCE.audio.PlayOneShot(GAME_INSTANCE.sSkrzyniaBomba);

        // Kills every enemy with size below 4, in repeated passes until one pass finds none. Each
        // pass walks a fresh copy of currEnemies, so KillEnemy may change the list meanwhile, and
        // enemies added during a pass are checked in the next one.
        bool ret = false;
        while (!ret)
        {
            EnemyScript enScr;

            List<GameObject> elist = new List<GameObject>();
            foreach (GameObject eobj1 in currEnemies)
            {
                elist.Add(eobj1);
            }

            ret = true;
            foreach (GameObject enObj in elist)
            {
                if (enObj == null) continue;
                enScr = (EnemyScript)enObj.GetComponent("EnemyScript");
                if (enScr.size < 4)
                {
                    ret = false;
                    ShotScript2.KillEnemy(enObj);
                }
            }
        }
	
	
	}
	
    public static int CheckMedals(int EP)
    {
        // The shots star needs no missed shot and the lives star needs no field use. Only a bit
        // not set before counts: MEDAL_SHOTS 0 after episode 1 becomes 512 and adds 1 to the
        // result, but replaying episode 1 leaves 512 and adds nothing.
        int retCode = 0; //jedna gwiazdka - strzaly, dwie - zycia

        if (!currEP_shotMissed)
        {
            UInt32 tmpMS = SetSumFromEp(EP, MEDAL_SHOTS);
            if (tmpMS > MEDAL_SHOTS)
            {
                MEDAL_SHOTS=tmpMS;
                retCode = 1;
            }
        }

        if (!currEP_fieldUsed)
        {
            UInt32 tmpML = SetSumFromEp(EP, MEDAL_LIVES);
            if (tmpML > MEDAL_LIVES)
            {
                MEDAL_LIVES = tmpML;
                retCode += 2;
            }
        }
        return retCode;
    }

    private static UInt32 SetSumFromEp(int EP, UInt32 value)
    {
        // Adds the episode's bit only when it is absent, so the addition never carries into
        // another bit. The case is picked from CURR_EPISODE, and any episode outside 1 to 10
        // returns value unchanged.
        switch (CURR_EPISODE)
        {
            case 1:
                if ((value & 512) == 0) value += 512;
                break;
            case 2:
                if ((value & 256) == 0) value += 256;
                break;
            case 3:
                if ((value & 128) == 0) value += 128;
                break;
            case 4:
                if ((value & 64) == 0) value += 64;
                break;
            case 5:
                if ((value & 32) == 0) value += 32;
                break;
            case 6:
                if ((value & 16) == 0) value += 16;
                break;
            case 7:
                if ((value & 8) == 0) value += 8;
                break;
            case 8:
                if ((value & 4) == 0) value += 4;
                break;
            case 9:
                if ((value & 2) == 0) value += 2;
                break;
            case 10:
                if ((value & 1) == 0) value += 1;
                break;
        }
        return value;
    }
	
}
