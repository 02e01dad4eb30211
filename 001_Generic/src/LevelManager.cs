/*
 * Builds the playable levels and moves the game between episodes. CheckNextEpisode updates the
 * static CURR_LEVEL and Game.CURR_EPISODE counters. For a new episode it loads an intro or ending
 * scene; otherwise it calls CreateLevel, which dispatches on episode and level to one of fifty
 * private Create_ builders. Each builder retextures Game's shared materials, replaces the platform
 * layout through ClearPlatforms and AddPlatform (Create_11 keeps the existing one), places
 * Game.PLAYER and spawns enemies through getRandomEnemy, which chains getEnemy and setNextColor;
 * the fifth builder of every episode also calls AddPortal. The colour and direction memories
 * (prevColor, prevOtherColor, prevRndEnDir) are statics that nothing in this class resets, so
 * their alternation carries across levels. Most methods dereference Game.GAME_INSTANCE, and the
 * builders also LevelFactory.LEVEL_FACTORY and CollisionIgnoreManager.collisionIgnoreManager, so
 * those objects must exist before any call.
 */
using System;
using UnityEngine;

/// <summary>
/// The class is used only through static members. Inheriting MonoBehaviour lets those statics call
/// Instantiate and Destroy unqualified, and no instance state is involved.
/// </summary>
public class LevelManager : MonoBehaviour {
	
	//Tutaj umieszczone są stałe określające położenie elementów leveli
	public static float Z_POS = 0.2f;
	/// <summary>
	/// Y for the player's start in every builder except Create_82, which uses 12.08. Player and
	/// enemies sit in separate depth planes: PLAYER_Z is -0.6, while every enemy built by the
	/// Create_ methods uses Z_POS, 0.2.
	/// </summary>
	public static float PLAYER_Y_GROUND = 0.4162859f;
	/// <summary>
	/// These positions are writable statics rather than constants, and the builders read them at
	/// call time. Changing one at runtime therefore shifts every level built afterwards.
	/// </summary>
	public static float PLAYER_Z=-0.6f;
	
	/// <summary>
	/// Level inside the current episode, 1 to 5 during play. CheckNextEpisode raises it to 6 only
	/// for a moment, as the sign that the fifth level is done, then sets it back to 1. CreateLevel
	/// builds nothing for values outside 1..5.
	/// </summary>
	public static int CURR_LEVEL=1;
	/// <summary>
	/// Direction given to the last enemy spawned by Create_RandomEnemy. It starts at FacingDir's
	/// zero-valued member and is flipped on every call there, so consecutive random enemies
	/// alternate their starting direction.
	/// </summary>
	public static FacingDir prevRndEnDir;
	
	/**
	 * Metoda ma na celu sprawdzenie, czy należy zmienić epizod,
	 * jeśli argument jest równy -1 wykrywa automatycznie, czy nastąpiło przejście do kolejnego epizodu,
	 * w przeciwnym razie idzie na wskazany w argumencie epizod
	 * */
	public static void CheckNextEpisode(int ep){
		// Both counters are zeroed before either branch runs, so a scene change and an in-place
		// rebuild both start counting from nothing. getEnemy then adds one to ENEMIES for each
		// enemy it spawns.
		Game.ENEMIES=0;
		Game.KILLS_IN_LVL=0;
		bool nextEp=false;
		// An explicit episode bypasses the level counter: CURR_LEVEL isn't advanced, the episode
		// is set directly and always treated as new. Even passing the current episode replays its
		// intro. Example: ep = 3 gives CURR_LEVEL 1 and loads Intro_EP3, which needs no unlock.
		if(ep!=-1){
			Game.CURR_EPISODE=ep;
			nextEp=true;
		}else{
			// With -1 the level advances by one, and only reaching 6 counts as finishing the
			// episode. Example: episode 2, level 4 becomes level 5, nextEp stays false and
			// CreateLevel builds Create_25. Episode 2, level 5 becomes level 6, so CURR_EPISODE
			// becomes 3 and nextEp is true.
			CURR_LEVEL++;
			if(CURR_LEVEL==6){
				Game.CURR_EPISODE++;
				nextEp=true;
			}
		}
		// For a new episode, CURR_LEVEL returns to 1 and the two per-episode flags are cleared
		// before any scene load. The episode therefore starts at its first level with fresh flags.
		if(nextEp){
			CURR_LEVEL=1;
			Game.currEP_shotMissed=false;
			Game.currEP_fieldUsed=false;

			bool changedCFGFile=false;
			// ACTIVE_EPISODES only ever grows here, and the config is written only when it does.
			// Example: with ACTIVE_EPISODES 3 and CURR_EPISODE 4 it becomes 4 and SaveConfig runs;
			// replaying episode 2 leaves it at 3 and nothing is saved.
			if(Game.ACTIVE_EPISODES<Game.CURR_EPISODE){
				Game.ACTIVE_EPISODES=Game.CURR_EPISODE;
				changedCFGFile=true;
			}
			if(changedCFGFile){
				// The config is saved before the scene load below, to the path MainMenu_Script
				// provides.
				CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
			}
			// Each episode number selects one scene. Episodes 1, 2, 3 and 7 load their intro
			// unconditionally. Episodes 4, 5, 6, 8, 9 and 10 load their intro only when
			// AppConfig.UNLOCKED, and ending_tbc otherwise. A value with no case, such as 0 or 12,
			// loads nothing, and CreateLevel isn't called either because this branch was taken.
			switch(Game.CURR_EPISODE){
			case 1:
				Application.LoadLevel("Intro_EP1");
				break;
			case 2:
				Application.LoadLevel("Intro_EP2");
				break;
			case 3:
				Application.LoadLevel("Intro_EP3");
				break;
			case 4:
				if(!AppConfig.UNLOCKED){
					Application.LoadLevel("ending_tbc");
				}else{
					Application.LoadLevel("Intro_EP4");
				}
				break;
			case 5:
				if(!AppConfig.UNLOCKED){
					Application.LoadLevel("ending_tbc");
				}else{
					Application.LoadLevel("Intro_EP5");
				}
				break;
			case 6:
				if(!AppConfig.UNLOCKED){
					Application.LoadLevel("ending_tbc");
				}else{
					Application.LoadLevel("Intro_EP6");
				}
				break;
			case 7:
				Application.LoadLevel("Intro_EP7");
				break;
			case 8:
				if(!AppConfig.UNLOCKED){
					Application.LoadLevel("ending_tbc");
				}else{
					Application.LoadLevel("Intro_EP8");
				}
				break;
			case 9:
				if(!AppConfig.UNLOCKED){
					Application.LoadLevel("ending_tbc");
				}else{
					Application.LoadLevel("Intro_EP9");
				}
				break;
			case 10:
				if(!AppConfig.UNLOCKED){
					Application.LoadLevel("ending_tbc");
				}else{
					Application.LoadLevel("Intro_EP10");
				}
				break;
			// Episode 11 has no builders in CreateLevel. It is reached by finishing level 5 of
			// episode 10 and ends in the Ending scene when unlocked, ending_tbc otherwise.
			case 11:
				if(!AppConfig.UNLOCKED){
					Application.LoadLevel("ending_tbc");
				}else{
					Application.LoadLevel("Ending");
				}
				break;
			}
		}else{
			// Same episode: there is no scene change, and the next level is built in the current
			// scene right away.
			CreateLevel();
		}
		
	}
	
	/**
	 * Metoda odpowaidająca za faktyczne tworzenie leveli, obiekty w grze pojawiejadzięki metodom wywoływwnym w środku
	 * */
	public static void CreateLevel(){
		// Game.ResetLevel runs first, so whatever it does to per-level state happens before the
		// builder spawns the new level's objects.
		Game.ResetLevel();
		
		// The product is 1 only for episode 1, level 1, so every other level resets the start
		// timer with true. Example: episode 1, level 2 gives 2 > 1 and resets it; episode 3, level
		// 1 gives 3 and resets it; episode 1, level 1 gives 1 and skips it.
		if(Game.CURR_EPISODE*CURR_LEVEL > 1){
			Game.resetStartTimer(true);
		}
		
		// The episode picks the case and CURR_LEVEL picks the builder, named
		// Create_<episode><level>; for example, episode 10, level 3 runs Create_103. An episode
		// outside 1..10 or a level outside 1..5 matches nothing, so only the reset and timer steps
		// above take effect.
		switch(Game.CURR_EPISODE){
			case 1:{
				if(CURR_LEVEL == 1){
					Create_11();
				}else if(CURR_LEVEL == 2){
					Create_12();
				}else if(CURR_LEVEL == 3){
					Create_13();
				}else if(CURR_LEVEL == 4){
					Create_14();
				}else if(CURR_LEVEL == 5){
					Create_15();
				}
				break;
			}
			case 2:{
				if(CURR_LEVEL == 1){
					Create_21();
				}else if(CURR_LEVEL == 2){
					Create_22();
				}else if(CURR_LEVEL == 3){
					Create_23();
				}else if(CURR_LEVEL == 4){
					Create_24();
				}else if(CURR_LEVEL == 5){
					Create_25();
				}
				break;
			}
			case 3:{
				if(CURR_LEVEL == 1){
					Create_31();
				}else if(CURR_LEVEL == 2){
					Create_32();
				}else if(CURR_LEVEL == 3){
					Create_33();
				}else if(CURR_LEVEL == 4){
					Create_34();
				}else if(CURR_LEVEL == 5){
					Create_35();
				}
				break;
			}
			case 4:{
				if(CURR_LEVEL == 1){
					Create_41();
				}else if(CURR_LEVEL == 2){
					Create_42();
				}else if(CURR_LEVEL == 3){
					Create_43();
				}else if(CURR_LEVEL == 4){
					Create_44();
				}else if(CURR_LEVEL == 5){
					Create_45();
				}
				break;
			}
			case 5:{
				if(CURR_LEVEL == 1){
					Create_51();
				}else if(CURR_LEVEL == 2){
					Create_52();
				}else if(CURR_LEVEL == 3){
					Create_53();
				}else if(CURR_LEVEL == 4){
					Create_54();
				}else if(CURR_LEVEL == 5){
					Create_55();
				}
				break;
			}
			case 6:{
				if(CURR_LEVEL == 1){
					Create_61();
				}else if(CURR_LEVEL == 2){
					Create_62();
				}else if(CURR_LEVEL == 3){
					Create_63();
				}else if(CURR_LEVEL == 4){
					Create_64();
				}else if(CURR_LEVEL == 5){
					Create_65();
				}
				break;
			}
			case 7:{
				if(CURR_LEVEL == 1){
					Create_71();
				}else if(CURR_LEVEL == 2){
					Create_72();
				}else if(CURR_LEVEL == 3){
					Create_73();
				}else if(CURR_LEVEL == 4){
					Create_74();
				}else if(CURR_LEVEL == 5){
					Create_75();
				}
				break;
			}
			case 8:{
				if(CURR_LEVEL == 1){
					Create_81();
				}else if(CURR_LEVEL == 2){
					Create_82();
				}else if(CURR_LEVEL == 3){
					Create_83();
				}else if(CURR_LEVEL == 4){
					Create_84();
				}else if(CURR_LEVEL == 5){
					Create_85();
				}
				break;
			}
			case 9:{
				if(CURR_LEVEL == 1){
					Create_91();
				}else if(CURR_LEVEL == 2){
					Create_92();
				}else if(CURR_LEVEL == 3){
					Create_93();
				}else if(CURR_LEVEL == 4){
					Create_94();
				}else if(CURR_LEVEL == 5){
					Create_95();
				}
				break;
			}
			case 10:{
				if(CURR_LEVEL == 1){
					Create_101();
				}else if(CURR_LEVEL == 2){
					Create_102();
				}else if(CURR_LEVEL == 3){
					Create_103();
				}else if(CURR_LEVEL == 4){
					Create_104();
				}else if(CURR_LEVEL == 5){
					Create_105();
				}
				break;
			}
		}
	}
	/**
	 * Metoda czyszcząca wszystkie platformy
	 * */
	public static void ClearPlatforms(){
		// Unity defers Destroy to the end of the current frame, so destroying the children doesn't
		// disturb this enumeration. The old layout also still exists alongside the newly added one
		// until that frame ends. Only direct children of LevelShelfs are visited; their own
		// children are destroyed with them.
		foreach(Transform tr in Game.GAME_INSTANCE.LevelShelfs.transform){
			Destroy(tr.gameObject);
		}
		
	}
	
	/**
	 * Metoda odpowiedzialna za dodawanie platformy, operuje na przekazanym wzorcu platformy(pack) i położeniu (pos) na scenie
	 * */
	public static void AddPlatform(Transform pack, Vector3 pos){
		// Instantiate returns Object, so the cast relies on pack being a Transform prefab. The
		// rotation is identity, so the layout's orientation is whatever the prefab has.
		Transform platform = (Transform) Instantiate(pack,pos,Quaternion.identity);
		// Parenting under LevelShelfs lets ClearPlatforms find and remove this layout when the
		// next level is built. A platform instantiated anywhere else would survive that clearing.
		platform.parent = Game.GAME_INSTANCE.LevelShelfs.transform;
	}
	
	/**
	 * Metoda tworząca portal na końcu
	 * */
	public static void AddPortal(int generators, int HP){
		// The portal effect and its end target sit at fixed coordinates, whatever the level or
		// generator count. The effect is stored in Game.PortalOnEndLevel; this method keeps no
		// reference of its own to PT or the generators.
		Transform PE = (Transform)Instantiate(Game.GAME_INSTANCE.PortalEffectBig, new Vector3(-1.25f,10.8f,1f), Quaternion.identity);
		Game.PortalOnEndLevel = PE.gameObject;
		// PT is the shared target: every generator spawned below has its LightningBolt aimed at
		// PT's transform.
		Transform PT = (Transform) Instantiate(Game.GAME_INSTANCE.PortalTargetEnd, new Vector3(-1.25f,10.3f,1.5f), Quaternion.identity);
		// generators selects a hard-coded layout of 2 to 6 generators; any other count spawns
		// none, while the effect, target and sound still appear. Every generator gets the same HP,
		// so the total is generators × HP, which is the figure the fifth-level builders store in
		// Game.max_HP.
		switch(generators){
			case 2:{
				// Two generators, both at y 12: one on the left at x -10 and one on the right at x
				// 7.5.
				Transform L0 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-10f,12f,0f), Quaternion.identity);
				((LightningBolt)L0.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L0.GetComponent("PortalGenerator")).HP=HP;
				
				Transform L1 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(7.5f,12f,0f), Quaternion.identity);	
				((LightningBolt)L1.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L1.GetComponent("PortalGenerator")).HP=HP;
				break;
			}
			case 3:{
				// Three generators: a left and right pair at y 12 (x -11.39 and 8.19), plus one
				// raised near the centre at y 14.16.
				Transform L0 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-11.38723f,12f,0f), Quaternion.identity);
				((LightningBolt)L0.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L0.GetComponent("PortalGenerator")).HP=HP;
				
				Transform L1 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(8.186753f,12f,0f), Quaternion.identity);
				((LightningBolt)L1.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L1.GetComponent("PortalGenerator")).HP=HP;
				
				Transform L2 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-1.149282f,14.15998f,0f), Quaternion.identity);
				((LightningBolt)L2.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L2.GetComponent("PortalGenerator")).HP=HP;
				break;
			}
			case 4:{
				// Four generators: the same y 12 pair as the three-generator layout, with the
				// raised one replaced by two at x -4.15 and 3.15.
				Transform L0 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-11.38723f,12f,0f), Quaternion.identity);
				((LightningBolt)L0.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L0.GetComponent("PortalGenerator")).HP=HP;
				
				Transform L1 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(8.186753f,12f,0f), Quaternion.identity);
				((LightningBolt)L1.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L1.GetComponent("PortalGenerator")).HP=HP;
				
				Transform L2 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-4.149282f,14.15998f,0f), Quaternion.identity);
				((LightningBolt)L2.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L2.GetComponent("PortalGenerator")).HP=HP;
				
				Transform L3 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(3.149282f,14.15998f,0f), Quaternion.identity);
				((LightningBolt)L3.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L3.GetComponent("PortalGenerator")).HP=HP;
				break;
			}
			case 5:{
				// Episode 9 gets its own five-generator layout: the side pair is pushed further
				// out (x -13.39 and 10.59) and the left upper generator sits at x -8 instead of
				// -6.15. Of the builders, Create_85 and Create_95 pass 5, so only Create_95 takes
				// the else branch.
				if(Game.CURR_EPISODE!=9)
				{
					Transform L0 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-11.38723f,12f,0f), Quaternion.identity);
					((LightningBolt)L0.GetComponent("LightningBolt")).target = PT.transform;
					((PortalGenerator)L0.GetComponent("PortalGenerator")).HP=HP;
					
					Transform L1 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(8.186753f,12f,0f), Quaternion.identity);
					((LightningBolt)L1.GetComponent("LightningBolt")).target = PT.transform;
					((PortalGenerator)L1.GetComponent("PortalGenerator")).HP=HP;
					
					Transform L2 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-1.149282f,14.15998f,0f), Quaternion.identity);
					((LightningBolt)L2.GetComponent("LightningBolt")).target = PT.transform;
					((PortalGenerator)L2.GetComponent("PortalGenerator")).HP=HP;
					
					Transform L3 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-6.149282f,14.15998f,0f), Quaternion.identity);
					((LightningBolt)L3.GetComponent("LightningBolt")).target = PT.transform;
					((PortalGenerator)L3.GetComponent("PortalGenerator")).HP=HP;
					
					Transform L4 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(4.149282f,14.15998f,0f), Quaternion.identity);
					((LightningBolt)L4.GetComponent("LightningBolt")).target = PT.transform;
					((PortalGenerator)L4.GetComponent("PortalGenerator")).HP=HP;
				}else{
					//EP-9
					Transform L0 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-13.38723f,12f,0f), Quaternion.identity);
					((LightningBolt)L0.GetComponent("LightningBolt")).target = PT.transform;
					((PortalGenerator)L0.GetComponent("PortalGenerator")).HP=HP;
					
					Transform L1 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(10.59f,12f,0f), Quaternion.identity);
					((LightningBolt)L1.GetComponent("LightningBolt")).target = PT.transform;
					((PortalGenerator)L1.GetComponent("PortalGenerator")).HP=HP;
					
					Transform L2 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-1.149282f,14.15998f,0f), Quaternion.identity);
					((LightningBolt)L2.GetComponent("LightningBolt")).target = PT.transform;
					((PortalGenerator)L2.GetComponent("PortalGenerator")).HP=HP;
					
					Transform L3 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-8f,14.15998f,0f), Quaternion.identity);
					((LightningBolt)L3.GetComponent("LightningBolt")).target = PT.transform;
					((PortalGenerator)L3.GetComponent("PortalGenerator")).HP=HP;
					
					Transform L4 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(4.149282f,14.15998f,0f), Quaternion.identity);
					((LightningBolt)L4.GetComponent("LightningBolt")).target = PT.transform;
					((PortalGenerator)L4.GetComponent("PortalGenerator")).HP=HP;
				}	
				break;
			}
			case 6:{
				// Six generators in three height bands: y 12 at x -13.8 and 11.5, y 13 at x -9.5
				// and 7.15, and y 14.16 at x -5.5 and 3.15. Create_105 is the builder that asks
				// for six.
				Transform L0 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-13.8f,12f,0f), Quaternion.identity);
				((LightningBolt)L0.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L0.GetComponent("PortalGenerator")).HP=HP;
							
				Transform L1 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(11.5f,12f,0f), Quaternion.identity);
				((LightningBolt)L1.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L1.GetComponent("PortalGenerator")).HP=HP;
							
				Transform L2 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-5.5f,14.15998f,0f), Quaternion.identity);
				((LightningBolt)L2.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L2.GetComponent("PortalGenerator")).HP=HP;
							
				Transform L3 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(3.15f,14.15998f,0f), Quaternion.identity);
				((LightningBolt)L3.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L3.GetComponent("PortalGenerator")).HP=HP;
							
				Transform L4 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(-9.5f,13f,0f), Quaternion.identity);
				((LightningBolt)L4.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L4.GetComponent("PortalGenerator")).HP=HP;
							
				Transform L5 = (Transform) Instantiate(Game.GAME_INSTANCE.PortalSourcePrefab, new Vector3(7.15f,13f,0f), Quaternion.identity);
				((LightningBolt)L5.GetComponent("LightningBolt")).target = PT.transform;
				((PortalGenerator)L5.GetComponent("PortalGenerator")).HP=HP;
				break;
			}
		}
		// The portal sound uses Game's shared AudioSource, replacing whatever clip it held and
		// looping it. With SOUND_ON false, the source is left untouched.
		if(Game.SOUND_ON){
			Game.GAME_INSTANCE.audio.clip = Game.GAME_INSTANCE.sPortal;
			Game.GAME_INSTANCE.audio.playOnAwake = true;
			Game.GAME_INSTANCE.audio.loop = true;
			Game.GAME_INSTANCE.audio.Play();
		}
	}
	
	//POCZĄTEK METOD ODPOWIEDZIALNYCH ZA TWORZENIE EPIZODÓW ORAZ ICH POZIOMÓW
	/* ############################################################################*/
			//EPIZOD 1
	private static void Create_11(){
		// First level of the game. It never calls ClearPlatforms, LevelFactory.Respawn or
		// AddPlatform, so it plays on the platform objects already present in the scene; every
		// other builder replaces the layout. IsEndLevel is cleared so a flag set by an earlier
		// fifth level doesn't carry over.
		Game.IsEndLevel = false;
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_1;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_london;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_london;
		// getRandomEnemy has already coloured this enemy and advanced prevColor; SetEnemyColor
		// then forces red on the material only. The cycle state keeps the colour setNextColor
		// chose, so the next enemy follows that choice rather than this red. From the initial None
		// state setNextColor picks Red anyway, so the two agree on a fresh start.
		GameObject E0 = getRandomEnemy(1, new Vector3(-6f, 9.22f, Z_POS));
		SetEnemyColor(E0, EnemyColor.Red);
		// The player starts at x -6, directly under the single enemy spawned at x -6, y 9.22.
		Game.PLAYER.transform.position = new Vector3(-6f, PLAYER_Y_GROUND, PLAYER_Z);
		// The collider is registered with CollisionIgnoreManager, with EnemyMask passed for both
		// mask arguments; the later builders make the same call for the enemies they register.
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_12(){
		// All episode 1 builders assign tlo_1, ch_london and sh_london. Because these go onto
		// Game's shared materials, every object using Mat_Background, Mat_Ground or Mat_Shelf
		// changes at once.
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_1;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_london;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_london;
		// Order matters here. The old layout is marked for destruction first, then the lvl12
		// prefab is instantiated under the same LevelShelfs parent, where the next ClearPlatforms
		// will find it.
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl12, LevelFactory.LEVEL_FACTORY.lvl12pos);
		// Two size-2 enemies at y 8.22, x -5 and 3. Only E1 has its EnemyScript speed_x set to -1,
		// so it starts in the negative x direction. E0 keeps the speed_x its EnemyScript starts
		// with, as does every enemy the builders don't set.
		GameObject E0 = getRandomEnemy(2, new Vector3(-5f, 8.22f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(3f, 8.22f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		// The player starts at x -1.52, between the two enemies.
		Game.PLAYER.transform.position = new Vector3(-1.52f, PLAYER_Y_GROUND, PLAYER_Z);
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_13(){
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_1;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_london;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_london;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl13, LevelFactory.LEVEL_FACTORY.lvl13pos);
		// An upper row of two size-2 enemies at y 8.22 and a lower row of two size-4 enemies at y
		// 3.22. In each row the enemy with the smaller x (E0 at -5, E2 at -13) gets speed_x -1.
		// Game.ENEMIES rises by 4 here.
		GameObject E0 = getRandomEnemy(2, new Vector3(-5f, 8.22f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(2, new Vector3(3f, 8.22f, Z_POS));
		GameObject E2 = getRandomEnemy(4, new Vector3(-13f, 3.22f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(4, new Vector3(9f, 3.22f, Z_POS));
		Game.PLAYER.transform.position = new Vector3(-4f, PLAYER_Y_GROUND, PLAYER_Z);
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_14(){
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_1;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_london;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_london;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl14, LevelFactory.LEVEL_FACTORY.lvl14pos);	
		// Two size-1 enemies high up at y 11.22, x -8 and 5, with the right-hand one at speed_x
		// -1. The player starts at x -1.5, between them.
		GameObject E0 = getRandomEnemy(1, new Vector3(-8f, 11.22f, Z_POS));
		GameObject E1 = getRandomEnemy(1, new Vector3(5f, 11.22f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		Game.PLAYER.transform.position = new Vector3(-1.5f, PLAYER_Y_GROUND, PLAYER_Z);
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_15(){
		// Fifth level. The builders that set IsEndLevel to true are exactly the fifth ones of each
		// episode, and each of them also adds a portal with generators.
		Game.IsEndLevel = true;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_1;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_london;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_london;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl15, LevelFactory.LEVEL_FACTORY.lvl15pos);			
		// Portal health: two generators of 3 HP each, so max_HP = 2 × 3 = 6, and left_HP starts
		// full at 6. The multiplier here has to equal the count passed to AddPortal for max_HP to
		// match the generators' total.
		int generatorsHP=3;
		AddPortal(2,generatorsHP);
		Game.max_HP=2*generatorsHP;
		Game.left_HP=Game.max_HP;
		// The same two size-2 enemies as Create_12, at x -5 and 3 on y 8.22, with the right one at
		// speed_x -1. Only the platform prefab, the player x (-4) and the portal differ.
		GameObject E0 = getRandomEnemy(2, new Vector3(-5f, 8.22f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(3f, 8.22f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		
		Game.PLAYER.transform.position = new Vector3(-4f, PLAYER_Y_GROUND, PLAYER_Z);
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
			//KONIEC EPIZODU 1
			
			//EPIZOD 2
	private static void Create_21(){		
		// Episode 2 switches Game's shared materials to tlo_2, ch_nice and sh_nice. Every builder
		// of an episode reassigns the same three textures, so each level sets its own look however
		// it was reached.
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_2;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_nice;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_nice;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl21, LevelFactory.LEVEL_FACTORY.lvl21pos);	
		// One size-2 enemy at (-1.57, 9.38), directly above a size-3 one at the same x, plus two
		// more size-3 enemies on y 7.39. All three size-3 enemies get speed_x -1; the level has
		// four enemies in total.
		GameObject E0 = getRandomEnemy(2, new Vector3(-1.57f, 9.38f, Z_POS));
		GameObject E1 = getRandomEnemy(3, new Vector3(3.3f, 7.39f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(3, new Vector3(-7.75f, 7.39f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(3, new Vector3(-1.57f, 7.39f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;

		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_22(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_2;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_nice;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_nice;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl22, LevelFactory.LEVEL_FACTORY.lvl22pos);	
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Four size-2 enemies in one row at y 12. Sorted by x they stand at -11.5, -5.5, 3 and 8;
		// the speed_x -1 ones are the first and third, so directions alternate along the row.
		GameObject E0 = getRandomEnemy(2, new Vector3(8f, 12f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(-5.5f, 12f, Z_POS));
		GameObject E2 = getRandomEnemy(2, new Vector3(-11.5f, 12f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(3f, 12f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_23(){
		Game.IsEndLevel = false;
			
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_2;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_nice;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_nice;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl23, LevelFactory.LEVEL_FACTORY.lvl23pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Two columns of three enemies, sizes 1, 2 and 3 from top (y 11.39) to bottom (y 5.5), one
		// column near x 9.8 and one near x -12.7. speed_x -1 goes to the right column's middle
		// enemy and to the left column's top and bottom ones. At each height, exactly one enemy of
		// the pair is reversed.
		GameObject E0 = getRandomEnemy(1, new Vector3(9.9f, 11.39f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(9.85f, 8f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(3, new Vector3(9.74f, 5.5f, Z_POS));
		GameObject E3 = getRandomEnemy(1, new Vector3(-12.59f, 11.39f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(2, new Vector3(-12.75f, 8f, Z_POS));
		GameObject E5 = getRandomEnemy(3, new Vector3(-12.85f, 5.5f, Z_POS));
		((EnemyScript)E5.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_24(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_2;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_nice;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_nice;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl24, LevelFactory.LEVEL_FACTORY.lvl24pos);	
		// The player starts near the centre at x 0.156, instead of the -1.75 used by most
		// builders.
		Game.PLAYER.transform.position = new Vector3(0.156f, PLAYER_Y_GROUND, PLAYER_Z);
		// Twelve enemies: six of size 3 and six of size 4 (E0, E1 and E8 to E11). Four of them,
		// E0, E4, E6 and E8, get speed_x -1. The twelve getRandomEnemy calls advance the colour
		// cycle twelve steps. Example: after a red with prevOtherColor Yellow, the colours run
		// Green, Red, Yellow, Red, … and the twelfth enemy is red.
		GameObject E0 = getRandomEnemy(4, new Vector3(-12.36f, 2.139f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(4, new Vector3(-6.83f, 2.139f, Z_POS));
		GameObject E2 = getRandomEnemy(3, new Vector3(-8.18f, 5.86f, Z_POS));
		GameObject E3 = getRandomEnemy(3, new Vector3(-0.57f, 6.92f, Z_POS));
		GameObject E4 = getRandomEnemy(3, new Vector3(5.77f, 5.86f, Z_POS));
		((EnemyScript)E4.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E5 = getRandomEnemy(3, new Vector3(-5.26f, 12.15f, Z_POS));
		GameObject E6 = getRandomEnemy(3, new Vector3(-0.2f, 11.16f, Z_POS));
		((EnemyScript)E6.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E7 = getRandomEnemy(3, new Vector3(5.94f, 11.63f, Z_POS));
		GameObject E8 = getRandomEnemy(4, new Vector3(-13.23f, 10.42f, Z_POS));
		((EnemyScript)E8.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E9 = getRandomEnemy(4, new Vector3(-8.96f, 10.14f, Z_POS));
		GameObject E10 = getRandomEnemy(4, new Vector3(-2.51f, 9.76f, Z_POS));
		GameObject E11 = getRandomEnemy(4, new Vector3(2.92f, 9.85f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E7.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E8.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E9.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E10.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E11.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_25(){
		Game.IsEndLevel = true;
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_2;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_nice;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_nice;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl25, LevelFactory.LEVEL_FACTORY.lvl25pos);	
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		
		// Two generators of 4 HP each: max_HP = 2 × 4 = 8, one HP more per generator than the
		// episode 1 finale.
		int generatorsHP=4;
		AddPortal(2,generatorsHP);
		Game.max_HP=2*generatorsHP;
		Game.left_HP=Game.max_HP;
		
		// One size-1 enemy near the centre at (-2.5, 8.7), and a mirrored pair of size-3 enemies
		// at y 6.5 whose left one (x -11.7) gets speed_x -1.
		GameObject E0 = getRandomEnemy(1, new Vector3(-2.5f, 8.7f, Z_POS));
		GameObject E1 = getRandomEnemy(3, new Vector3(-11.7f, 6.5f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(3, new Vector3(8f, 6.5f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
			//Koniec epizodu 2
			
			//Epizod 3
	private static void Create_31(){
		// Episode 3 builders use tlo_3 with the brasil ground and shelf textures.
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_3;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_brasil;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_brasil;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl31, LevelFactory.LEVEL_FACTORY.lvl31pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Two size-1 enemies at y 10.6 on opposite sides (x -11.25 and 8.5); only the right one
		// gets speed_x -1.
		GameObject E0 = getRandomEnemy(1, new Vector3(-11.25f, 10.6f, Z_POS));
		GameObject E1 = getRandomEnemy(1, new Vector3(8.5f, 10.6f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_32(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_3;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_brasil;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_brasil;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl32, LevelFactory.LEVEL_FACTORY.lvl32pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// A single size-1 enemy low in the middle at (-1, 5.8), under a row of five size-3 enemies
		// at y 11.15. Along that row, at x -13.6, -7.5, -1.6, 4.9 and 10.3, the second and fourth
		// get speed_x -1, so directions alternate.
		GameObject E0 = getRandomEnemy(1, new Vector3(-1f, 5.8f, Z_POS));
		GameObject E1 = getRandomEnemy(3, new Vector3(-13.6f, 11.15f, Z_POS));
		GameObject E2 = getRandomEnemy(3, new Vector3(-7.5f, 11.15f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(3, new Vector3(-1.6f, 11.15f, Z_POS));
		GameObject E4 = getRandomEnemy(3, new Vector3(4.9f, 11.15f, Z_POS));
		((EnemyScript)E4.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E5 = getRandomEnemy(3, new Vector3(10.3f, 11.15f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_33(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_3;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_brasil;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_brasil;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl33, LevelFactory.LEVEL_FACTORY.lvl33pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// A left column at x -11.7 of three size-3 enemies stacked at y 13.31, 9.52 and 5.71, all
		// with speed_x -1. On the right, a diagonal of three size-2 enemies whose x grows as y
		// falls, from 5.10 at 13.10 to 10.25 at 5.64; none of these is reversed.
		GameObject E0 = getRandomEnemy(3, new Vector3(-11.7f, 13.30595f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(3, new Vector3(-11.7f, 9.520667f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(3, new Vector3(-11.7f, 5.706704f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(5.095184f, 13.09699f, Z_POS));
		GameObject E4 = getRandomEnemy(2, new Vector3(7.421751f, 9.397737f, Z_POS));
		GameObject E5 = getRandomEnemy(2, new Vector3(10.25263f, 5.641127f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_34(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_3;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_brasil;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_brasil;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl34, LevelFactory.LEVEL_FACTORY.lvl34pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Eight enemies in four columns of two, at y about 6.7 to 6.9 and 12.0 to 12.2. Size 2
		// stands in the outer columns (x -13.51 and 10.18) and size 3 in the inner ones (x -6.13
		// and 2.26). Each column has exactly one enemy at speed_x -1 (E1, E2, E4, E7). Read from
		// left to right, the reversed one alternates upper, lower, upper, lower.
		GameObject E0 = getRandomEnemy(2, new Vector3(-13.5132f, 6.732991f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(-13.5132f, 12.01894f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(2, new Vector3(10.17788f, 6.732991f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(10.17788f, 12.01894f, Z_POS));
		GameObject E4 = getRandomEnemy(3, new Vector3(-6.125807f, 6.876164f, Z_POS));
		((EnemyScript)E4.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E5 = getRandomEnemy(3, new Vector3(-6.125807f, 12.19285f, Z_POS));
		GameObject E6 = getRandomEnemy(3, new Vector3(2.262835f, 6.876164f, Z_POS));
		GameObject E7 = getRandomEnemy(3, new Vector3(2.262835f, 12.19285f, Z_POS));
		((EnemyScript)E7.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E7.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_35(){
		Game.IsEndLevel = true;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_3;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_brasil;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_brasil;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl35, LevelFactory.LEVEL_FACTORY.lvl35pos);
		// The player starts at x -3.75, two units left of the usual -1.75.
		Game.PLAYER.transform.position = new Vector3(-3.75f, PLAYER_Y_GROUND, PLAYER_Z);
		
		// Three generators of 4 HP each: max_HP = 3 × 4 = 12. The three-generator layout in
		// AddPortal includes one raised generator at y 14.16.
		int generatorsHP=4;
		AddPortal(3,generatorsHP);
		Game.max_HP=3*generatorsHP;
		Game.left_HP=Game.max_HP;
		
		// A size-1 enemy in the centre at (-0.95, 7.26), between a size-2 pair at y 6.24 whose
		// left one (x -11.74) gets speed_x -1.
		GameObject E0 = getRandomEnemy(1, new Vector3(-0.9451798f, 7.264449f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(-11.73649f, 6.240992f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(2, new Vector3(8.462923f, 6.240992f, Z_POS));
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
			//Koniec epizodu 3
			
			//Epizod 4
	private static void Create_41(){
		// Episode 4 builders use tlo_4 and the egipt textures.
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_4;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_egipt;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_egipt;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl41, LevelFactory.LEVEL_FACTORY.lvl41pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Three size-1 enemies in one row at y 10.07, at x -9.65, -1.34 and 7.21. None is given
		// speed_x -1, so all keep their EnemyScript's initial speed_x.
		GameObject E0 = getRandomEnemy(1, new Vector3(-9.65f, 10.07f, Z_POS));
		GameObject E1 = getRandomEnemy(1, new Vector3(-1.34f, 10.07f, Z_POS));
		GameObject E2 = getRandomEnemy(1, new Vector3(7.21f, 10.07f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	private static void Create_42(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_4;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_egipt;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_egipt;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl42, LevelFactory.LEVEL_FACTORY.lvl42pos);
		// The player starts at the far left, x -15.36.
		Game.PLAYER.transform.position = new Vector3(-15.36f, PLAYER_Y_GROUND, PLAYER_Z);
		// A size-1 enemy high in the centre at (-1.12, 11.01) and five size-3 enemies low down.
		// Four of them are spaced along y 4.13 and one sits at (-1.39, 3.41), slightly lower in
		// the middle. Only E3, at x 2.38, gets speed_x -1.
		GameObject E0 = getRandomEnemy(1, new Vector3(-1.12f, 11.01f, Z_POS));
		GameObject E1 = getRandomEnemy(3, new Vector3(-12.56f, 4.13f, Z_POS));
		GameObject E2 = getRandomEnemy(3, new Vector3(-4.99f, 4.13f, Z_POS));
		GameObject E3 = getRandomEnemy(3, new Vector3(2.38f, 4.13f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(3, new Vector3(9.49f, 4.13f, Z_POS));
		GameObject E5 = getRandomEnemy(3, new Vector3(-1.39f, 3.41f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_43(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_4;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_egipt;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_egipt;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl43, LevelFactory.LEVEL_FACTORY.lvl43pos);
		Game.PLAYER.transform.position = new Vector3(-15.36f, PLAYER_Y_GROUND, PLAYER_Z);
		// Three mirrored pairs that get larger as they get lower: size 1 at y 11.8, size 2 at y
		// 9.98 and size 3 at y 5.36. In the upper two pairs the left enemy gets speed_x -1; the
		// size-3 pair keeps its initial speed_x.
		GameObject E0 = getRandomEnemy(1, new Vector3(-2.81f, 11.8f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(1, new Vector3(0.63f, 11.8f, Z_POS));
		GameObject E2 = getRandomEnemy(2, new Vector3(-12.97f, 9.98f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(10.8f, 9.98f, Z_POS));
		GameObject E4 = getRandomEnemy(3, new Vector3(-6.18f, 5.36f, Z_POS));
		GameObject E5 = getRandomEnemy(3, new Vector3(3.5f, 5.36f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_44(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_4;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_egipt;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_egipt;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl44, LevelFactory.LEVEL_FACTORY.lvl44pos);
		// The player starts at x -5.26, the same start Create_45 uses.
		Game.PLAYER.transform.position = new Vector3(-5.26f, PLAYER_Y_GROUND, PLAYER_Z);
		// A size-1 enemy low in the centre at (-1.07, 4.32), a size-2 one higher at (-1.24, 9.93),
		// and two mirrored side pairs: size 3 on y 2.42 and size 2 on y 12.63. In both side pairs
		// the right-hand enemy gets speed_x -1.
		GameObject E0 = getRandomEnemy(1, new Vector3(-1.07f, 4.32f, Z_POS));
		GameObject E1 = getRandomEnemy(3, new Vector3(-14.75f, 2.42f, Z_POS));
		GameObject E2 = getRandomEnemy(3, new Vector3(12.11f, 2.42f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(-13.81f, 12.63f, Z_POS));
		GameObject E4 = getRandomEnemy(2, new Vector3(11.12f, 12.63f, Z_POS));
		((EnemyScript)E4.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E5 = getRandomEnemy(2, new Vector3(-1.24f, 9.93f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_45(){
		Game.IsEndLevel = true;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_4;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_egipt;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_egipt;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl45, LevelFactory.LEVEL_FACTORY.lvl45pos);
		Game.PLAYER.transform.position = new Vector3(-5.26f, PLAYER_Y_GROUND, PLAYER_Z);
		
		// Three generators of 5 HP each: max_HP = 3 × 5 = 15.
		int generatorsHP=5;
		AddPortal(3,generatorsHP);
		Game.max_HP=3*generatorsHP;
		Game.left_HP=Game.max_HP;
		
		// Three size-2 enemies in one row at y 11, at x -11.3, -1.03 and 8.4; only the rightmost
		// gets speed_x -1.
		GameObject E0 = getRandomEnemy(2, new Vector3(-11.3f, 11f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(-1.03f, 11f, Z_POS));
		GameObject E2 = getRandomEnemy(2, new Vector3(8.4f, 11f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
			//Koniec epizodu 4
			
			//Epizod 5
	private static void Create_51(){
		// Episode 5 builders use tlo_5 and the dunedin textures.
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_5;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_dunedin;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_dunedin;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl51, LevelFactory.LEVEL_FACTORY.lvl51pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Three mirrored pairs down the sides, growing with depth: size 1 at y 11.31, size 2 at y
		// 5.94 and size 3 at y 2.55. One side of each pair lies near x -12 to -15, the other near
		// x 9 to 12.5. speed_x -1 goes to the right size-1 enemy and the left size-2 enemy; the
		// size-3 pair keeps its initial speed_x.
		GameObject E0 = getRandomEnemy(1, new Vector3(-11.67f, 11.31f, Z_POS));
		GameObject E1 = getRandomEnemy(1, new Vector3(9.17f, 11.31f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(2, new Vector3(-13.72f, 5.94f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(10.69f, 5.94f, Z_POS));
		GameObject E4 = getRandomEnemy(3, new Vector3(-15.29f, 2.55f, Z_POS));
		GameObject E5 = getRandomEnemy(3, new Vector3(12.51f, 2.55f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);	
	}
	
	private static void Create_52(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_5;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_dunedin;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_dunedin;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl52, LevelFactory.LEVEL_FACTORY.lvl52pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Four size-2 enemies in two mirrored pairs, at y 9.38 (x -14.67 and 11.49) and y 5.28 (x
		// -8.38 and 5.49), plus two size-3 enemies high up at y 13.33. The outer pair's right
		// enemy and the inner pair's left enemy get speed_x -1.
		GameObject E0 = getRandomEnemy(2, new Vector3(-14.67f, 9.38f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(11.49f, 9.38f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(2, new Vector3(-8.38f, 5.28f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(5.49f, 5.28f, Z_POS));
		GameObject E4 = getRandomEnemy(3, new Vector3(-5.95f, 13.33f, Z_POS));
		GameObject E5 = getRandomEnemy(3, new Vector3(2.61f, 13.33f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_53(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_5;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_dunedin;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_dunedin;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl53, LevelFactory.LEVEL_FACTORY.lvl53pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Eighteen size-4 enemies in three rows of six, each row split into two groups of three.
		// The top row (y 13.37) and the bottom row (y 5.82) share the same x values, and their
		// right group (x -1.68, 1.78, 5.25) gets speed_x -1. The middle row at y 9.87 flips that:
		// its left group (x -8.8, -6.2, -3.35) gets speed_x -1. Game.ENEMIES rises by 18.
		GameObject E0 = getRandomEnemy(4, new Vector3(-15.63f, 13.37f, Z_POS));
		GameObject E1 = getRandomEnemy(4, new Vector3(-13.03f, 13.37f, Z_POS));
		GameObject E2 = getRandomEnemy(4, new Vector3(-10.18f, 13.37f, Z_POS));
		GameObject E3 = getRandomEnemy(4, new Vector3(-1.68f, 13.37f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(4, new Vector3(1.78f, 13.37f, Z_POS));
		((EnemyScript)E4.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E5 = getRandomEnemy(4, new Vector3(5.25f, 13.37f, Z_POS));
		((EnemyScript)E5.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E6 = getRandomEnemy(4, new Vector3(-8.8f, 9.87f, Z_POS));
		((EnemyScript)E6.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E7 = getRandomEnemy(4, new Vector3(-6.2f, 9.87f, Z_POS));
		((EnemyScript)E7.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E8 = getRandomEnemy(4, new Vector3(-3.35f, 9.87f, Z_POS));
		((EnemyScript)E8.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E9 = getRandomEnemy(4, new Vector3(5.14f, 9.87f, Z_POS));
		GameObject E10 = getRandomEnemy(4, new Vector3(8.61f, 9.87f, Z_POS));
		GameObject E11 = getRandomEnemy(4, new Vector3(12.36f, 9.87f, Z_POS));
		GameObject E12 = getRandomEnemy(4, new Vector3(-15.63f, 5.82f, Z_POS));
		GameObject E13 = getRandomEnemy(4, new Vector3(-13.03f, 5.82f, Z_POS));
		GameObject E14 = getRandomEnemy(4, new Vector3(-10.18f, 5.82f, Z_POS));
		GameObject E15 = getRandomEnemy(4, new Vector3(-1.68f, 5.82f, Z_POS));
		((EnemyScript)E15.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E16 = getRandomEnemy(4, new Vector3(1.78f, 5.82f, Z_POS));
		((EnemyScript)E16.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E17 = getRandomEnemy(4, new Vector3(5.25f, 5.82f, Z_POS));
		((EnemyScript)E17.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E7.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E8.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E9.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E10.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E11.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E12.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E13.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E14.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E15.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E16.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E17.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
		
	private static void Create_54(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_5;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_dunedin;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_dunedin;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl54, LevelFactory.LEVEL_FACTORY.lvl54pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Two mirrored pairs at x about -9.5 and 7: size 1 at y 12.16 and size 2 at y 4.9. In each
		// pair the right one (x 7) gets speed_x -1. A size-2 enemy sits in the centre at (-0.99,
		// 7.34).
		GameObject E0 = getRandomEnemy(1, new Vector3(-9.65f, 12.16f, Z_POS));
		GameObject E1 = getRandomEnemy(1, new Vector3(7f, 12.16f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(2, new Vector3(-9.31f, 4.9f, Z_POS));
		GameObject E3 = getRandomEnemy(2, new Vector3(7f, 4.9f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(2, new Vector3(-0.99f, 7.34f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_55(){
		Game.IsEndLevel = true;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_5;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_dunedin;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_dunedin;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl55, LevelFactory.LEVEL_FACTORY.lvl55pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		
		// Three generators of 5 HP each: max_HP = 3 × 5 = 15, the same figures as the episode 4
		// finale.
		int generatorsHP=5;
		AddPortal(3,generatorsHP);
		Game.max_HP=3*generatorsHP;
		Game.left_HP=Game.max_HP;
		
		// Two mirrored pairs: size 1 at y 10.88 and size 3 at y 4.93. In both pairs the left enemy
		// gets speed_x -1.
		GameObject E0 = getRandomEnemy(1, new Vector3(-10.38f, 10.88f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(1, new Vector3(8.09f, 10.88f, Z_POS));
		GameObject E2 = getRandomEnemy(3, new Vector3(-13.92f, 4.93f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(3, new Vector3(11.37f, 4.93f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
			//Koniec epizodu 5
		
			//Epizod 6
	private static void Create_61(){
		// Episode 6 builders use tlo_6 and the china textures.
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_6;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_china;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_china;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl61, LevelFactory.LEVEL_FACTORY.lvl61pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Eight size-3 enemies in one row at y 11.79, from x -15.1 to 12.48. Every second one (E1,
		// E3, E5, E7) gets speed_x -1, so neighbours alternate along the row.
		GameObject E0 = getRandomEnemy(3, new Vector3(-15.1f, 11.79f, Z_POS));
		GameObject E1 = getRandomEnemy(3, new Vector3(-11.21f, 11.79f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(3, new Vector3(-7.54f, 11.79f, Z_POS));
		GameObject E3 = getRandomEnemy(3, new Vector3(-2.88f, 11.79f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(3, new Vector3(0.61f, 11.79f, Z_POS));
		GameObject E5 = getRandomEnemy(3, new Vector3(5.4f, 11.79f, Z_POS));
		((EnemyScript)E5.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E6 = getRandomEnemy(3, new Vector3(8.25f, 11.79f, Z_POS));
		GameObject E7 = getRandomEnemy(3, new Vector3(12.48f, 11.79f, Z_POS));
		((EnemyScript)E7.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E7.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_62(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_6;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_china;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_china;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl62, LevelFactory.LEVEL_FACTORY.lvl62pos);
		// The player starts at x -1, slightly right of the usual -1.75.
		Game.PLAYER.transform.position = new Vector3(-1f, PLAYER_Y_GROUND, PLAYER_Z);
		// Three size-1 enemies, two high at y 11.71 (x 7.39 and -9.65) and one lower in the centre
		// at (-0.97, 9.62), plus one size-2 enemy low at (-5.48, 3.48). E1 and E2 get speed_x -1.
		GameObject E0 = getRandomEnemy(1, new Vector3(7.39f, 11.71f, Z_POS));
		GameObject E1 = getRandomEnemy(1, new Vector3(-9.65f, 11.71f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(1, new Vector3(-0.97f, 9.62f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(-5.48f, 3.48f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_63(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_6;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_china;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_china;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl63, LevelFactory.LEVEL_FACTORY.lvl63pos);
		// The player starts at the far left, x -14.37, a position several later builders reuse.
		Game.PLAYER.transform.position = new Vector3(-14.37f, PLAYER_Y_GROUND, PLAYER_Z);
		// Five size-2 enemies. A pair stands at y 11.95: x -10.8 with speed_x -1, and x 8.54.
		// Three more stand at y 4.18 (x -5.72, 3.82, 11.35), and the two right ones get speed_x
		// -1.
		GameObject E0 = getRandomEnemy(2, new Vector3(-10.8f, 11.95f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(2, new Vector3(8.54f, 11.95f, Z_POS));
		GameObject E2 = getRandomEnemy(2, new Vector3(-5.72f, 4.18f, Z_POS));
		GameObject E3 = getRandomEnemy(2, new Vector3(3.82f, 4.18f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(2, new Vector3(11.35f, 4.18f, Z_POS));
		((EnemyScript)E4.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	
	private static void Create_64(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_6;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_china;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_china;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl64, LevelFactory.LEVEL_FACTORY.lvl64pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Seven size-2 enemies in one row at y 12.76, from x -14.58 to 11.82. speed_x -1 goes to
		// E0, E2, E4 and E5: directions alternate for the first five, then two reversed neighbours
		// follow at x 3.05 and 7.55.
		GameObject E0 = getRandomEnemy(2, new Vector3(-14.58f, 12.76f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(2, new Vector3(-10.59f, 12.76f, Z_POS));
		GameObject E2 = getRandomEnemy(2, new Vector3(-6.21f, 12.76f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(-1.64f, 12.76f, Z_POS));
		GameObject E4 = getRandomEnemy(2, new Vector3(3.05f, 12.76f, Z_POS));
		((EnemyScript)E4.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E5 = getRandomEnemy(2, new Vector3(7.55f, 12.76f, Z_POS));
		((EnemyScript)E5.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E6 = getRandomEnemy(2, new Vector3(11.82f, 12.76f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	
	private static void Create_65(){
		Game.IsEndLevel = true;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_6;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_china;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_china;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl65, LevelFactory.LEVEL_FACTORY.lvl65pos);
		Game.PLAYER.transform.position = new Vector3(-14.37f, PLAYER_Y_GROUND, PLAYER_Z);
		
		// Four generators of 5 HP each: max_HP = 4 × 5 = 20.
		int generatorsHP=5;
		AddPortal(4,generatorsHP);
		Game.max_HP=4*generatorsHP;
		Game.left_HP=Game.max_HP;
		
		// A size-2 pair at y 12.49 with its right one (x 11.64) at speed_x -1, and another size-2
		// enemy low at (1.89, 4.36), also at -1. Two size-4 enemies stand near the floor at y
		// 2.49, with the outer one (x 12.02) at -1. Three of the five are reversed.
		GameObject E0 = getRandomEnemy(2, new Vector3(11.64f, 12.49f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(2, new Vector3(-14.26f, 12.49f, Z_POS));
		GameObject E2 = getRandomEnemy(2, new Vector3(1.89f, 4.36f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(4, new Vector3(12.02f, 2.49f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(4, new Vector3(5.36f, 2.49f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
			//Koniec epizodu 6
	
			//Epizod 7
	private static void Create_71(){
		// Episode 7 builders use tlo_7 and the russia textures. Every level here except Create_74
		// starts the player at x -14.37.
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_7;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_russia;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_russia;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl71, LevelFactory.LEVEL_FACTORY.lvl71pos);
		Game.PLAYER.transform.position = new Vector3(-14.37f, PLAYER_Y_GROUND, PLAYER_Z);
		// A size-1 enemy in the centre at (-0.94, 7.61), surrounded by five size-3 enemies: a pair
		// at y 5.12, a pair at y 9.38 and one high up at (-1.06, 12.91). In both pairs the right
		// one gets speed_x -1.
		GameObject E0 = getRandomEnemy(1, new Vector3(-0.94f, 7.61f, Z_POS));
		GameObject E1 = getRandomEnemy(3, new Vector3(-7.93f, 5.12f, Z_POS));
		GameObject E2 = getRandomEnemy(3, new Vector3(5.36f, 5.12f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(3, new Vector3(-14.25f, 9.38f, Z_POS));
		GameObject E4 = getRandomEnemy(3, new Vector3(-1.06f, 12.91f, Z_POS));
		GameObject E5 = getRandomEnemy(3, new Vector3(11.71f, 9.38f, Z_POS));
		((EnemyScript)E5.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_72(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_7;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_russia;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_russia;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl72, LevelFactory.LEVEL_FACTORY.lvl72pos);
		Game.PLAYER.transform.position = new Vector3(-14.37f, PLAYER_Y_GROUND, PLAYER_Z);
		// A size-1 pair at y 10.9 on the far sides, with the right one (x 10.81) at speed_x -1,
		// and a size-2 enemy between them at the same height. A size-2 pair stands low at y 4.13,
		// and its left one (x -7.1) is at -1.
		GameObject E0 = getRandomEnemy(1, new Vector3(-12.75f, 10.9f, Z_POS));
		GameObject E1 = getRandomEnemy(1, new Vector3(10.81f, 10.9f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(2, new Vector3(-1.2f, 10.9f, Z_POS));
		GameObject E3 = getRandomEnemy(2, new Vector3(-7.1f, 4.13f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(2, new Vector3(5.05f, 4.13f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_73(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_7;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_russia;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_russia;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl73, LevelFactory.LEVEL_FACTORY.lvl73pos);
		Game.PLAYER.transform.position = new Vector3(-14.37f, PLAYER_Y_GROUND, PLAYER_Z);
		// Ten enemies in three bands whose size grows downward: sizes 1 and 2 at y 11.7, four
		// size-3 at y 6.66 and three size-4 at y 2.13. speed_x -1 goes to E0 and E2 in the top
		// band only. The ten getRandomEnemy calls advance the colour cycle ten steps.
		GameObject E0 = getRandomEnemy(1, new Vector3(-5.36f, 11.7f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(2, new Vector3(0.88f, 11.7f, Z_POS));
		GameObject E2 = getRandomEnemy(2, new Vector3(11.21f, 11.7f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(3, new Vector3(-5.31f, 6.66f, Z_POS));
		GameObject E4 = getRandomEnemy(3, new Vector3(0.11f, 6.66f, Z_POS));
		GameObject E5 = getRandomEnemy(3, new Vector3(5.74f, 6.66f, Z_POS));
		GameObject E6 = getRandomEnemy(3, new Vector3(11.26f, 6.66f, Z_POS));
		GameObject E7 = getRandomEnemy(4, new Vector3(2.99f, 2.13f, Z_POS));
		GameObject E8 = getRandomEnemy(4, new Vector3(7.2f, 2.13f, Z_POS));
		GameObject E9 = getRandomEnemy(4, new Vector3(11.91f, 2.13f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E7.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E8.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E9.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_74(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_7;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_russia;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_russia;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl74, LevelFactory.LEVEL_FACTORY.lvl74pos);
		// The player starts on the right at x 11.73, the only episode 7 level that does.
		Game.PLAYER.transform.position = new Vector3(11.73f, PLAYER_Y_GROUND, PLAYER_Z);
		// Two size-1 enemies at y 9.38 (x -9.65 and 3.47), and a row of six size-4 enemies near
		// the floor at y 1.34, all in the left half (x -15.37 to -3.5). No speed_x is changed in
		// this level.
		GameObject E0 = getRandomEnemy(1, new Vector3(-9.65f, 9.38f, Z_POS));
		GameObject E1 = getRandomEnemy(1, new Vector3(3.47f, 9.38f, Z_POS));
		GameObject E2 = getRandomEnemy(4, new Vector3(-15.37f, 1.34f, Z_POS));
		GameObject E3 = getRandomEnemy(4, new Vector3(-13.37f, 1.34f, Z_POS));
		GameObject E4 = getRandomEnemy(4, new Vector3(-11.28f, 1.34f, Z_POS));
		GameObject E5 = getRandomEnemy(4, new Vector3(-9.04f, 1.34f, Z_POS));
		GameObject E6 = getRandomEnemy(4, new Vector3(-6.5f, 1.34f, Z_POS));
		GameObject E7 = getRandomEnemy(4, new Vector3(-3.5f, 1.34f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E7.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_75(){
		Game.IsEndLevel = true;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_7;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_russia;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_russia;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl75, LevelFactory.LEVEL_FACTORY.lvl75pos);
		Game.PLAYER.transform.position = new Vector3(-14.37f, PLAYER_Y_GROUND, PLAYER_Z);
		
		// Four generators of 6 HP each: max_HP = 4 × 6 = 24.
		int generatorsHP=6;
		AddPortal(4,generatorsHP);
		Game.max_HP=4*generatorsHP;
		Game.left_HP=Game.max_HP;
		
		// Twelve size-4 enemies in three rows of four. The right-hand rows at y 2.67 and y 11.87
		// share x 4.36, 6.6, 9.14 and 12.14, and all of them get speed_x -1. The left row at y
		// 7.18 (x -15.56 to -7.79) keeps its initial speed_x. Game.ENEMIES rises by 12.
		GameObject E0 = getRandomEnemy(4, new Vector3(4.36f, 2.67f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(4, new Vector3(6.6f, 2.67f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(4, new Vector3(9.14f, 2.67f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(4, new Vector3(12.14f, 2.67f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(4, new Vector3(-15.56f, 7.18f, Z_POS));
		GameObject E5 = getRandomEnemy(4, new Vector3(-13.33f, 7.18f, Z_POS));
		GameObject E6 = getRandomEnemy(4, new Vector3(-10.78f, 7.18f, Z_POS));
		GameObject E7 = getRandomEnemy(4, new Vector3(-7.79f, 7.18f, Z_POS));
		GameObject E8 = getRandomEnemy(4, new Vector3(4.36f, 11.87f, Z_POS));
		((EnemyScript)E8.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E9 = getRandomEnemy(4, new Vector3(6.6f, 11.87f, Z_POS));
		((EnemyScript)E9.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E10 = getRandomEnemy(4, new Vector3(9.14f, 11.87f, Z_POS));
		((EnemyScript)E10.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E11 = getRandomEnemy(4, new Vector3(12.14f, 11.87f, Z_POS));
		((EnemyScript)E11.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E7.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E8.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E9.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E10.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E11.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
			//Koniec epizodu 7
	
			//Epizod 8
	private static void Create_81(){
		// Episode 8 builders use tlo_8 and the side textures.
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_8;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_side;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_side;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl81, LevelFactory.LEVEL_FACTORY.lvl81pos);
		// The player starts at x -15.52, the farthest left of any builder.
		Game.PLAYER.transform.position = new Vector3(-15.52f, PLAYER_Y_GROUND, PLAYER_Z);
		// Five size-2 enemies: a wide pair at y 9.38 (x -10.78, and 8.43 with speed_x -1), and
		// three on y 5.31 at x -6.11 (speed_x -1), -1.29 and 3.71.
		GameObject E0 = getRandomEnemy(2, new Vector3(-10.78f, 9.38f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(8.43f, 9.38f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(2, new Vector3(-6.11f, 5.31f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(3.71f, 5.31f, Z_POS));
		GameObject E4 = getRandomEnemy(2, new Vector3(-1.29f, 5.31f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_82(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_8;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_side;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_side;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl82, LevelFactory.LEVEL_FACTORY.lvl82pos);
		// Unlike every other builder, the player starts high at (10.97, 12.08) instead of at
		// PLAYER_Y_GROUND.
		Game.PLAYER.transform.position = new Vector3(10.97f, 12.08f, PLAYER_Z);
		// A size-1 enemy at (-3, 10.48) with speed_x -1, and four size-4 enemies stacked two by
		// two at x -14.68 and -10.67, on y 4.06 and 2.13. The outer stack gets speed_x -1; the
		// inner one keeps its initial value.
		GameObject E0 = getRandomEnemy(1, new Vector3(-3f, 10.48f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(4, new Vector3(-14.68f, 4.06f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(4, new Vector3(-14.68f, 2.13f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(4, new Vector3(-10.67f, 4.06f, Z_POS));
		GameObject E4 = getRandomEnemy(4, new Vector3(-10.67f, 2.13f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_83(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_8;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_side;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_side;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl83, LevelFactory.LEVEL_FACTORY.lvl83pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Three size-2 enemies at y 9.38 (x -9.27, -1.17, 6.24, the last at speed_x -1) stand
		// above three size-3 enemies at y 5.76 (x -15.06, -1.75, 12.37, the right one at -1). The
		// middle size-3 enemy is at x -1.75, the same x as the player.
		GameObject E0 = getRandomEnemy(2, new Vector3(-9.273f, 9.38f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(-1.173f, 9.38f, Z_POS));
		GameObject E2 = getRandomEnemy(2, new Vector3(6.243f, 9.38f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(3, new Vector3(-15.06f, 5.76f, Z_POS));
		GameObject E4 = getRandomEnemy(3, new Vector3(12.37f, 5.76f, Z_POS));
		((EnemyScript)E4.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E5 = getRandomEnemy(3, new Vector3(-1.75f, 5.76f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_84(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_8;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_side;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_side;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl84, LevelFactory.LEVEL_FACTORY.lvl84pos);
		// The player starts at x 4.69.
		Game.PLAYER.transform.position = new Vector3(4.69f, PLAYER_Y_GROUND, PLAYER_Z);
		// Three pairs by size, each with one enemy low on the left and one high on the right. Size
		// 1 is at (-13.61, 5.24) and (10.06, 11.96), size 2 at (-8.16, 5.24) and (9.9, 7.98), size
		// 3 at (-13.87, 2.18) and (5.6, 12.09). E1, E2 and E5 get speed_x -1.
		GameObject E0 = getRandomEnemy(1, new Vector3(-13.61f, 5.24f, Z_POS));
		GameObject E1 = getRandomEnemy(1, new Vector3(10.06f, 11.96f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(2, new Vector3(-8.16f, 5.24f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(9.9f, 7.98f, Z_POS));
		GameObject E4 = getRandomEnemy(3, new Vector3(-13.87f, 2.18f, Z_POS));
		GameObject E5 = getRandomEnemy(3, new Vector3(5.6f, 12.09f, Z_POS));
		((EnemyScript)E5.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_85(){
		Game.IsEndLevel = true;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_8;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_side;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_side;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl85, LevelFactory.LEVEL_FACTORY.lvl85pos);
		Game.PLAYER.transform.position = new Vector3(-1.39f, PLAYER_Y_GROUND, PLAYER_Z);
		
		// Five generators of 6 HP each: max_HP = 5 × 6 = 30. CURR_EPISODE is 8 here, so AddPortal
		// uses its regular five-generator layout, not the episode 9 one.
		int generatorsHP=6;
		AddPortal(5,generatorsHP);
		Game.max_HP=5*generatorsHP;
		Game.left_HP=Game.max_HP;
		
		// A size-2 pair at y 9.38 with its left one (x -9.65) at speed_x -1, and six size-3
		// enemies along y 7.39 from x -13.26 to 10.17. Three of the six (x -3.28, 3.88, 10.17) get
		// -1.
		GameObject E0 = getRandomEnemy(2, new Vector3(-9.65f, 9.38f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(2, new Vector3(6.9f, 9.38f, Z_POS));
		GameObject E2 = getRandomEnemy(3, new Vector3(-13.26f, 7.39f, Z_POS));
		GameObject E3 = getRandomEnemy(3, new Vector3(-6.61f, 7.39f, Z_POS));
		GameObject E4 = getRandomEnemy(3, new Vector3(-3.28f, 7.39f, Z_POS));
		((EnemyScript)E4.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E5 = getRandomEnemy(3, new Vector3(0.56f, 7.39f, Z_POS));
		GameObject E6 = getRandomEnemy(3, new Vector3(3.88f, 7.39f, Z_POS));
		((EnemyScript)E6.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E7 = getRandomEnemy(3, new Vector3(10.17f, 7.39f, Z_POS));
		((EnemyScript)E7.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E7.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
			//Koniec epizodu 8
	
			//Epizod 9
	private static void Create_91(){	
		// Episode 9 builders use tlo_9 and the pakostane textures.
		Game.IsEndLevel = false;
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_9;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_pakostane;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_pakostane;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl91, LevelFactory.LEVEL_FACTORY.lvl91pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Twenty-one size-4 enemies in two rows. Eleven at y 13.33 keep their initial speed_x. Ten
		// just below at y 11.89 each sit between two upper enemies in x, and all of them get
		// speed_x -1. This is the largest spawn of any builder: Game.ENEMIES rises by 21 and
		// currEnemies gains 21 entries.
		GameObject E0 = getRandomEnemy(4, new Vector3(-15.15f, 13.33f, Z_POS));
		GameObject E1 = getRandomEnemy(4, new Vector3(-12.66f, 13.33f, Z_POS));
		GameObject E2 = getRandomEnemy(4, new Vector3(-9.78f, 13.33f, Z_POS));
		GameObject E3 = getRandomEnemy(4, new Vector3(-6.89f, 13.33f, Z_POS));
		GameObject E4 = getRandomEnemy(4, new Vector3(-4.21f, 13.33f, Z_POS));
		GameObject E5 = getRandomEnemy(4, new Vector3(-1.72f, 13.33f, Z_POS));
		GameObject E6 = getRandomEnemy(4, new Vector3(1.11f, 13.33f, Z_POS));
		GameObject E7 = getRandomEnemy(4, new Vector3(4.08f, 13.33f, Z_POS));
		GameObject E8 = getRandomEnemy(4, new Vector3(6.8f, 13.33f, Z_POS));
		GameObject E9 = getRandomEnemy(4, new Vector3(10.01f, 13.33f, Z_POS));
		GameObject E10 = getRandomEnemy(4, new Vector3(12.57f, 13.33f, Z_POS));
		GameObject E11 = getRandomEnemy(4, new Vector3(-13.83f, 11.89f, Z_POS));
		((EnemyScript)E11.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E12 = getRandomEnemy(4, new Vector3(-11.14f, 11.89f, Z_POS));
		((EnemyScript)E12.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E13 = getRandomEnemy(4, new Vector3(-8.26f, 11.89f, Z_POS));
		((EnemyScript)E13.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E14 = getRandomEnemy(4, new Vector3(-5.49f, 11.89f, Z_POS));
		((EnemyScript)E14.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E15 = getRandomEnemy(4, new Vector3(-2.89f, 11.89f, Z_POS));
		((EnemyScript)E15.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E16 = getRandomEnemy(4, new Vector3(-0.24f, 11.89f, Z_POS));
		((EnemyScript)E16.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E17 = getRandomEnemy(4, new Vector3(2.59f, 11.89f, Z_POS));
		((EnemyScript)E17.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E18 = getRandomEnemy(4, new Vector3(5.44f, 11.89f, Z_POS));
		((EnemyScript)E18.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E19 = getRandomEnemy(4, new Vector3(8.44f, 11.89f, Z_POS));
		((EnemyScript)E19.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E20 = getRandomEnemy(4, new Vector3(11.33f, 11.89f, Z_POS));
		((EnemyScript)E20.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E7.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E8.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E9.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E10.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E11.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E12.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E13.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E14.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E15.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E16.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E17.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E18.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E19.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E20.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_92(){	
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_9;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_pakostane;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_pakostane;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl92, LevelFactory.LEVEL_FACTORY.lvl92pos);
		// The player starts at x -15.
		Game.PLAYER.transform.position = new Vector3(-15f, PLAYER_Y_GROUND, PLAYER_Z);
		// A pyramid that grows downward in count and size: one size-1 at y 11.91, two size-2 at y
		// 8.02, four size-3 at y 4.97 and eight size-4 at y 1.87, fifteen in all. In the bottom
		// row the left four get speed_x -1 and the right four keep their initial value. In the
		// size-3 row the right two are reversed, and in the size-2 row the left one.
		GameObject E0 = getRandomEnemy(1, new Vector3(-1.13f, 11.91f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(-4.21f, 8.02f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(2, new Vector3(1.81f, 8.02f, Z_POS));
		GameObject E3 = getRandomEnemy(3, new Vector3(-6.55f, 4.97f, Z_POS));
		GameObject E4 = getRandomEnemy(3, new Vector3(-2.99f, 4.97f, Z_POS));
		GameObject E5 = getRandomEnemy(3, new Vector3(0.38f, 4.97f, Z_POS));
		((EnemyScript)E5.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E6 = getRandomEnemy(3, new Vector3(3.82f, 4.97f, Z_POS));
		((EnemyScript)E6.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E7 = getRandomEnemy(4, new Vector3(-10.81f, 1.87f, Z_POS));
		((EnemyScript)E7.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E8 = getRandomEnemy(4, new Vector3(-7.95f, 1.87f, Z_POS));
		((EnemyScript)E8.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E9 = getRandomEnemy(4, new Vector3(-5.39f, 1.87f, Z_POS));
		((EnemyScript)E9.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E10 = getRandomEnemy(4, new Vector3(-2.99f, 1.87f, Z_POS));
		((EnemyScript)E10.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E11 = getRandomEnemy(4, new Vector3(0.32f, 1.87f, Z_POS));
		GameObject E12 = getRandomEnemy(4, new Vector3(2.65f, 1.87f, Z_POS));
		GameObject E13 = getRandomEnemy(4, new Vector3(5.31f, 1.87f, Z_POS));
		GameObject E14 = getRandomEnemy(4, new Vector3(7.77f, 1.87f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E7.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E8.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E9.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E10.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E11.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E12.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E13.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E14.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_93(){	
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_9;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_pakostane;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_pakostane;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl93, LevelFactory.LEVEL_FACTORY.lvl93pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// A size-1 enemy in the centre at (-1.25, 10.38), ringed by three mirrored pairs: size 2
		// at y 12.43, size 2 at y 5.48 and size 3 at y 8.49. The right enemy of the upper size-2
		// pair and of the size-3 pair gets speed_x -1, as does the left one of the lower size-2
		// pair.
		GameObject E0 = getRandomEnemy(1, new Vector3(-1.25f, 10.38f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(-10.89f, 12.43f, Z_POS));
		GameObject E2 = getRandomEnemy(2, new Vector3(8.29f, 12.43f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(-8.66f, 5.48f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(2, new Vector3(6.23f, 5.48f, Z_POS));
		GameObject E5 = getRandomEnemy(3, new Vector3(-15.14f, 8.49f, Z_POS));
		GameObject E6 = getRandomEnemy(3, new Vector3(12.44f, 8.49f, Z_POS));
		((EnemyScript)E6.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_94(){	
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_9;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_pakostane;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_pakostane;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl94, LevelFactory.LEVEL_FACTORY.lvl94pos);
		// The player starts at x -5.75.
		Game.PLAYER.transform.position = new Vector3(-5.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Three mirrored pairs plus one enemy. Size 1 stands at y 8.85, with the left one at
		// speed_x -1. Two size-3 pairs stand at y 10.86 and y 7.11, with their right ones at -1. A
		// single size-2 enemy sits below the centre at (-1.32, 6).
		GameObject E0 = getRandomEnemy(1, new Vector3(-9.24f, 8.85f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(1, new Vector3(7.09f, 8.85f, Z_POS));
		GameObject E2 = getRandomEnemy(3, new Vector3(-11.63f, 10.86f, Z_POS));
		GameObject E3 = getRandomEnemy(3, new Vector3(8.79f, 10.86f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(3, new Vector3(-7.36f, 7.11f, Z_POS));
		GameObject E5 = getRandomEnemy(3, new Vector3(4.63f, 7.11f, Z_POS));
		((EnemyScript)E5.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E6 = getRandomEnemy(2, new Vector3(-1.32f, 6f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_95(){	
		Game.IsEndLevel = true;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_9;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_pakostane;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_pakostane;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl95, LevelFactory.LEVEL_FACTORY.lvl95pos);
		// The player starts at x -2.37.
		Game.PLAYER.transform.position = new Vector3(-2.37f, PLAYER_Y_GROUND, PLAYER_Z);
		
		// Five generators of 6 HP each: max_HP = 5 × 6 = 30. Because CURR_EPISODE is 9, AddPortal
		// takes its episode 9 branch and places the side generators further out.
		int generatorsHP=6;
		AddPortal(5,generatorsHP);
		Game.max_HP=5*generatorsHP;
		Game.left_HP=Game.max_HP;
		
		// Six enemies at mixed heights. The size-2 ones stand at (-7.93, 10.88) and (3.93, 4.27),
		// the latter at speed_x -1. Four size-3 ones stand at (-13.75, 10.98), (-8.07, 2.45),
		// (4.07, 10.98) and (10.73, 3.39), all keeping their initial speed_x.
		GameObject E0 = getRandomEnemy(2, new Vector3(-7.93f, 10.88f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(3.93f, 4.27f, Z_POS));
		((EnemyScript)E1.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E2 = getRandomEnemy(3, new Vector3(-13.75f, 10.98f, Z_POS));
		GameObject E3 = getRandomEnemy(3, new Vector3(-8.07f, 2.45f, Z_POS));
		GameObject E4 = getRandomEnemy(3, new Vector3(4.07f, 10.98f, Z_POS));
		GameObject E5 = getRandomEnemy(3, new Vector3(10.73f, 3.39f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
			//Koniec epizodu 9
	
			//Epizod 10
	private static void Create_101(){
		// Episode 10 builders use tlo_10 and the cracow textures. Through CheckNextEpisode,
		// finishing the fifth level leads to episode 11, which has no builder.
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_10;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_cracow;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_cracow;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl101, LevelFactory.LEVEL_FACTORY.lvl101pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		// Three size-1 enemies at y 9.38, the rightmost at speed_x -1, above four size-2 enemies
		// at y 6.02 whose left two (x -13.84, -6.12) get -1. The level has seven enemies in total.
		GameObject E0 = getRandomEnemy(1, new Vector3(-10.61f, 9.38f, Z_POS));
		GameObject E1 = getRandomEnemy(1, new Vector3(-1.49f, 9.38f, Z_POS));
		GameObject E2 = getRandomEnemy(1, new Vector3(7.51f, 9.38f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(-13.84f, 6.02f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(2, new Vector3(-6.12f, 6.02f, Z_POS));
		((EnemyScript)E4.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E5 = getRandomEnemy(2, new Vector3(2.84f, 6.02f, Z_POS));
		GameObject E6 = getRandomEnemy(2, new Vector3(10.75f, 6.02f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_102(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_10;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_cracow;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_cracow;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl102, LevelFactory.LEVEL_FACTORY.lvl102pos);
		// The player starts at x -5.31.
		Game.PLAYER.transform.position = new Vector3(-5.31f, PLAYER_Y_GROUND, PLAYER_Z);
		// Only three enemies: a size-1 pair at y 10.83 with its left one (x -10.41) at speed_x -1,
		// and a size-2 enemy lower in the middle at (-1.15, 6.52).
		GameObject E0 = getRandomEnemy(1, new Vector3(-10.41f, 10.83f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(1, new Vector3(7.78f, 10.83f, Z_POS));
		GameObject E2 = getRandomEnemy(2, new Vector3(-1.15f, 6.52f, Z_POS));
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_103(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_10;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_cracow;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_cracow;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl103, LevelFactory.LEVEL_FACTORY.lvl103pos);
		Game.PLAYER.transform.position = new Vector3(-1.53f, PLAYER_Y_GROUND, PLAYER_Z);
		// Two mirrored pairs: size 1 at y 11.31 with the left one (x -13.35) at speed_x -1, and
		// size 2 at y 9.26 with the right one (x 7.35) at -1.
		GameObject E0 = getRandomEnemy(1, new Vector3(-13.35f, 11.31f, Z_POS));
		((EnemyScript)E0.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E1 = getRandomEnemy(1, new Vector3(10.95f, 11.31f, Z_POS));
		GameObject E2 = getRandomEnemy(2, new Vector3(-9.97f, 9.26f, Z_POS));
		GameObject E3 = getRandomEnemy(2, new Vector3(7.35f, 9.26f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_104(){
		Game.IsEndLevel = false;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_10;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_cracow;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_cracow;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl104, LevelFactory.LEVEL_FACTORY.lvl104pos);
		// The player starts on the right at x 11.93.
		Game.PLAYER.transform.position = new Vector3(11.93f, PLAYER_Y_GROUND, PLAYER_Z);
		// Fourteen enemies on one line at y 13.46, with mixed sizes: six of size 3, five of size 4
		// and three of size 2. E0 (x 9.07) and E1 (x -12.46), the two ends of the line, keep their
		// initial speed_x. The twelve between x -11.11 and 7.15 all get -1.
		GameObject E0 = getRandomEnemy(3, new Vector3(9.07f, 13.46f, Z_POS));
		GameObject E1 = getRandomEnemy(4, new Vector3(-12.46f, 13.46f, Z_POS));
		GameObject E2 = getRandomEnemy(2, new Vector3(-11.11f, 13.46f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(4, new Vector3(-9.4f, 13.46f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(3, new Vector3(-7.82f, 13.46f, Z_POS));
		((EnemyScript)E4.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E5 = getRandomEnemy(4, new Vector3(-6.08f, 13.46f, Z_POS));
		((EnemyScript)E5.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E6 = getRandomEnemy(3, new Vector3(-4.37f, 13.46f, Z_POS));
		((EnemyScript)E6.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E7 = getRandomEnemy(2, new Vector3(-2.63f, 13.46f, Z_POS));
		((EnemyScript)E7.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E8 = getRandomEnemy(3, new Vector3(-1.1f, 13.46f, Z_POS));
		((EnemyScript)E8.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E9 = getRandomEnemy(4, new Vector3(0.54f, 13.46f, Z_POS));
		((EnemyScript)E9.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E10 = getRandomEnemy(3, new Vector3(1.97f, 13.46f, Z_POS));
		((EnemyScript)E10.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E11 = getRandomEnemy(2, new Vector3(4.03f, 13.46f, Z_POS));
		((EnemyScript)E11.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E12 = getRandomEnemy(3, new Vector3(5.64f, 13.46f, Z_POS));
		((EnemyScript)E12.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E13 = getRandomEnemy(4, new Vector3(7.15f, 13.46f, Z_POS));
		((EnemyScript)E13.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E5.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E6.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E7.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E8.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E9.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E10.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E11.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E12.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E13.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
	
	private static void Create_105(){
		Game.IsEndLevel = true;
		
		Game.GAME_INSTANCE.Mat_Background.mainTexture = Game.GAME_INSTANCE.tlo_10;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture = Game.GAME_INSTANCE.ch_cracow;
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture = Game.GAME_INSTANCE.sh_cracow;
		ClearPlatforms();
		LevelFactory.Respawn();
		AddPlatform(LevelFactory.LEVEL_FACTORY.lvl105, LevelFactory.LEVEL_FACTORY.lvl105pos);
		Game.PLAYER.transform.position = new Vector3(-1.75f, PLAYER_Y_GROUND, PLAYER_Z);
		
		// Six generators of 6 HP each: max_HP = 6 × 6 = 36, the largest portal total of any
		// builder. This builder is the only one that uses AddPortal's six-generator case.
		int generatorsHP=6;
		AddPortal(6,generatorsHP);
		Game.max_HP=6*generatorsHP;
		Game.left_HP=Game.max_HP;
		
		// Five size-2 enemies: three at y 8.94 (x -13.84, -1.57, 11.22) and two at y 5.13 (x
		// -9.84, 6.37). The rightmost upper enemy and both lower ones get speed_x -1.
		GameObject E0 = getRandomEnemy(2, new Vector3(-13.84f, 8.94f, Z_POS));
		GameObject E1 = getRandomEnemy(2, new Vector3(-1.57f, 8.94f, Z_POS));
		GameObject E2 = getRandomEnemy(2, new Vector3(11.22f, 8.94f, Z_POS));
		((EnemyScript)E2.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E3 = getRandomEnemy(2, new Vector3(-9.84f, 5.13f, Z_POS));
		((EnemyScript)E3.GetComponent("EnemyScript")).speed_x = -1f;
		GameObject E4 = getRandomEnemy(2, new Vector3(6.37f, 5.13f, Z_POS));
		((EnemyScript)E4.GetComponent("EnemyScript")).speed_x = -1f;
		
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E0.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E1.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E2.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E3.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(E4.collider,CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
	}
			//Koniec epizodu 10
	//KONIEC METOD ODPOWIEDZIALNYCH ZA TWORZENIE EPIZODÓW ORAZ ICH POZIOMÓW
	// ##########################################################

	/**
	 * Metoda tworząca wroga o zadanym rozmiarze i pozycji na scenie i zwracająca go.
	 * */
	public static GameObject getEnemy (int size, Vector3 pos){
		// Convenience overload that passes a null material, so getEnemy keeps the prefab's
		// Beholder material. getRandomEnemy uses this form and colours the enemy afterwards.
		return getEnemy (size, pos, null);
	}

	/// <summary>
	/// Spawns one enemy. It picks the prefab and a uniform scale from size, gives the object a
	/// unique name and counts it in Game.ENEMIES and Game.currEnemies. It then records size on the
	/// EnemyScript, turns the enemy about Vector3.down and, if mat is given, puts mat on the child
	/// named Beholder. Returns the new GameObject.
	/// </summary>
	public static GameObject getEnemy (int size, Vector3 pos, Material mat)
	{
		
		// en is always assigned below, because the default label shares the size-1 branch.
		GameObject en = null;
		//Setup - tworzymy wróg o prefabie
		switch(size){
			// Size 1 and any value outside 2..4 end up here: the high prefab scaled by
			// Enemy1_size. The raw size is still stored on the EnemyScript afterwards. For
			// example, size 7 gives a size-1-looking enemy whose EnemyScript.size is 7.
			case 1: //default
			default:
				en = ((Transform)Instantiate(Game.GAME_INSTANCE.Enemy_Prefab_high, pos, Quaternion.identity)).gameObject;
				en.transform.localScale = new Vector3 (Game.Enemy1_size, Game.Enemy1_size, Game.Enemy1_size);
				break;
	
			// Same high prefab as size 1, scaled by Enemy2_size instead.
			case 2:
				en = ((Transform)Instantiate(Game.GAME_INSTANCE.Enemy_Prefab_high, pos, Quaternion.identity)).gameObject;
				en.transform.localScale = new Vector3 (Game.Enemy2_size, Game.Enemy2_size, Game.Enemy2_size);
				break;
	
			// Sizes 3 and 4 use Enemy_Prefab_low and differ from each other only in the scale
			// field they read.
			case 3:
				en = ((Transform)Instantiate(Game.GAME_INSTANCE.Enemy_Prefab_low, pos, Quaternion.identity)).gameObject;
				en.transform.localScale = new Vector3 (Game.Enemy3_size, Game.Enemy3_size, Game.Enemy3_size);
				break;
				
			case 4:
				en = ((Transform)Instantiate(Game.GAME_INSTANCE.Enemy_Prefab_low, pos, Quaternion.identity)).gameObject;
				en.transform.localScale = new Vector3 (Game.Enemy4_size, Game.Enemy4_size, Game.Enemy4_size);
				break;
		}
		//dodajemy jej identyfikator na podstawie GUID
		en.name = "Enemy_ " + Guid.NewGuid().ToString();
		// Each spawn adds one to Game.ENEMIES and appends the object to Game.currEnemies, so
		// Create_13, for example, adds 4 to both.
		Game.ENEMIES++;
		Game.currEnemies.Add(en);
		((EnemyScript)en.GetComponent("EnemyScript")).size = size;
		// The two-argument RotateAround turns the enemy about the world down axis by 9.5, the same
		// for every enemy spawned here.
		en.transform.RotateAround(Vector3.down, 9.5f);
		// When mat is null, the prefab's material stays. Otherwise mat goes onto the Beholder
		// child, which must exist, or the .gameObject access on FindChild's null result throws.
		if(mat!=null){
		GameObject lusek = en.transform.FindChild("Beholder").gameObject;
		lusek.renderer.material=mat;
	}
		//postać w akcji! :D
		return en;	
	}
	
	/// <summary>
	/// None has value 0, so prevColor and prevOtherColor start as None. SetEnemyColor gives None
	/// the red material.
	/// </summary>
	public enum EnemyColor {None,Red, Green, Yellow};
	
	/// <summary>
	/// Colour chosen by the last setNextColor call; setNextColor uses it to alternate red with a
	/// non-red colour.
	/// </summary>
	public static EnemyColor prevColor; //zapamiętanie poprzedniego koloru
	/// <summary>
	/// Last non-red colour chosen by setNextColor. Only Green or Yellow is ever written to it, and
	/// it decides which of the two comes next.
	/// </summary>
	public static EnemyColor prevOtherColor; //zapamiętanie poprzedniego koloru innego niż czerwony
	
	/*
	 * Pobranie nowego wroga
	 * */
	public static GameObject getRandomEnemy (int size, Vector3 pos){
		// Size and position come from the caller; what this adds to getEnemy is a colour from
		// setNextColor's shared cycle.
		GameObject en = getEnemy(size,pos);
		// Logs the colour before setNextColor changes it, which is the previous enemy's colour.
		Debug.Log(prevColor.ToString());
		setNextColor(en);
		return en;
	}
	
	/*
	 * Ustawienie koloru wroga
	 * */
	public static void SetEnemyColor(GameObject enemy, EnemyColor color){
		// The material is swapped on the child named Beholder. FindChild returns null when that
		// child is absent, and reading .gameObject from null throws.
		GameObject lusek = enemy.transform.FindChild("Beholder").gameObject;
		switch(color){
			case EnemyColor.Red:
			// None shares the red branch, so an enemy coloured with the enum's default value gets
			// the red material.
			case EnemyColor.None:
				lusek.renderer.material=Game.GAME_INSTANCE.Mat_Luski_Red;
				break;
			case EnemyColor.Green:
				lusek.renderer.material=Game.GAME_INSTANCE.Mat_Luski_Green;
				break;
			case EnemyColor.Yellow:
				lusek.renderer.material=Game.GAME_INSTANCE.Mat_Luski_Yellow;
				break;
		}
	}
	
	/*
	 * Stworzenie dowolnego wroga (z losowym rozmiarem)
	 * */
	public static void Create_RandomEnemy (Vector3 pos,int sizeMin, int sizeMax){
		// The size comes from ArcadeManager.getRandomEnemySize within the caller's bounds. Unlike
		// the level builders, this method registers the collider with CollisionIgnoreManager
		// itself, and it returns nothing.
		int enSize = ArcadeManager.getRandomEnemySize(sizeMin, sizeMax);
		GameObject enRnd = getRandomEnemy(enSize, pos);
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(enRnd.collider, CollisionIgnoreManager.EnemyMask, CollisionIgnoreManager.EnemyMask);
		// Alternates the starting direction between calls. If the last flag was Right, this enemy
		// gets speed_x -1 and the flag becomes Left. Otherwise speed_x is left as initialised and
		// the flag becomes Right. Three calls starting from a Left flag give: unchanged, -1,
		// unchanged.
		if(prevRndEnDir==FacingDir.Right){
			((EnemyScript)enRnd.GetComponent("EnemyScript")).speed_x=-1f;
			prevRndEnDir=FacingDir.Left;
		}else{
			prevRndEnDir=FacingDir.Right;
		}
		// Applies an upward push of 200, in Unity's default Force mode, right after spawning; the
		// enemy's debugOn flag is turned off next.
		enRnd.rigidbody.AddForce(Vector3.up*200f);
		((EnemyScript)enRnd.GetComponent("EnemyScript")).debugOn=false;
	}
	
	/// <summary>
	/// Picks the next enemy colour from two statics, so reds alternate with non-reds and the
	/// non-reds alternate between green and yellow. From the initial None/None state the sequence
	/// is Red, Green, Red, Yellow, Red, Green, and so on.
	/// </summary>
	public static void setNextColor(GameObject enemy){
		// Any previous colour other than Red, including None, gives Red next.
		switch(prevColor){
			case EnemyColor.None:
			case EnemyColor.Green:
			case EnemyColor.Yellow:
			default:
				SetEnemyColor(enemy, EnemyColor.Red);
				prevColor=EnemyColor.Red;
				break;
			// After a red, setNextColor picks the non-red colour not used last time: Yellow if
			// prevOtherColor is Green, otherwise Green. Both prevColor and prevOtherColor record
			// the choice.
			case EnemyColor.Red:{
				switch(prevOtherColor){
					case EnemyColor.None:
					case EnemyColor.Red:
					case EnemyColor.Yellow:
					default:
						SetEnemyColor(enemy, EnemyColor.Green);
						prevColor=EnemyColor.Green;
						prevOtherColor=EnemyColor.Green;
						break;
					case EnemyColor.Green:
						SetEnemyColor(enemy, EnemyColor.Yellow);
						prevColor=EnemyColor.Yellow;
						prevOtherColor=EnemyColor.Yellow;
						break;
				}
				break;
			}
				
		}
	}
}
