/*
 * Runs the arcade mode through static helpers and shared static state. Begin_Arcade loads the
 * arcade map. Create_Arcade resets the game counters and spawns the first enemy. NextLevel
 * advances the wave, lengthens the level time, drops crates and awards medals. GetRandomPos picks
 * spawn points and alternates the spawn side through prevEnDir, and Create_Enemy sets each enemy's
 * colour and walking direction from its position. Every random draw uses one shared System.Random,
 * and the crate helpers choose an x range from the current episode and LevelManager level before
 * instantiating the crate prefab.
 */
using UnityEngine;
using System;


public class ArcadeManager : MonoBehaviour {

	/// <summary>
	/// Z coordinate used for every enemy spawn position that GetRandomPos builds; crates use a z of
	/// 0 instead.
	/// </summary>
	public static float Z_POS=0.2f;

	/// <summary>
	/// Arcade wave counter: Create_Arcade sets it to 1, and NextLevel increments it before it works
	/// out the level time and the medal thresholds. It is separate from LevelManager.CURR_LEVEL,
	/// which getRandomSkrzyniaPos reads.
	/// </summary>
	public static int CURR_LEVEL=1;
	
	/// <summary>
	/// Set to true by every Create_Enemy call; nothing shown here clears it.
	/// </summary>
	public static bool checkLVL=true;
	/// <summary>
	/// Colour state for setNextColor. Together with prevOtherColor it makes every second enemy red,
	/// and the enemies between the reds alternate green and yellow (Red, Green, Red, Yellow, ...).
	/// </summary>
	public static LevelManager.EnemyColor prevColor;
	public static LevelManager.EnemyColor prevOtherColor;
	/// <summary>
	/// Side of the previous spawn. GetRandomPos flips it on each call, and because it starts at
	/// Left, the first enemy comes from the Right range of negative x.
	/// </summary>
	public static FacingDir prevEnDir=FacingDir.Left;
	//jeden generator na wszystkie losowania: nowe generatory z tej samej chwili losuja to samo
	private static System.Random random = new System.Random();
	
	// wywoływane gdy starty z menu
	public static void Begin_Arcade(){
		Application.LoadLevel("map_arcade");
	}
	
	//inicjacja trybu aready po wejściu do mapy
	public static void Create_Arcade(){
		Game.ResetLevel();
		// Score, enemy count, end flag and available shots are reset for a fresh run. Setting
		// CURR_LEVEL back to 1 restarts the time scaling and the medal thresholds.
		Game.SCORE=0;
		Game.ENEMIES=0;
		Game.IsEndLevel=false;
		ArcadeTimer.on=false; //rusza dopiero po odliczaniu startowym
		CURR_LEVEL=1;
		Game.SHOTS_AV=1;
		// Swaps the background, ground and shelf materials to the arcade textures held on the Game
		// instance.
		Game.GAME_INSTANCE.Mat_Background.mainTexture=Game.GAME_INSTANCE.tlo_arcade;
		Game.GAME_INSTANCE.Mat_Ground.mainTexture=Game.GAME_INSTANCE.ch_arcade; 
		Game.GAME_INSTANCE.Mat_Shelf.mainTexture=Game.GAME_INSTANCE.sh_arcade;
		
		// generujemy wrog w loevelu
		Vector3 newPos=GetRandomPos();
		// Only one enemy is spawned here; Create_Enemy also raises checkLVL.
		Create_Enemy(newPos);
	}
	
	//wywoływane po zabiciu wszystkich wrogów
	public static void NextLevel(){
		//zwiększamy numer levelu arcade
		CURR_LEVEL++;
		
		// Integer division adds one time unit per 20 levels: level 19 gives 0, level 20 gives 1
		// and level 45 gives 2. The value stops growing at 5 from level 100 on.
		int timeMul= CURR_LEVEL/20;
		if(timeMul>5) timeMul=5;
		
		ArcadeTimer.currLvlTime=ArcadeTimer.levelTimeMul+timeMul;
		
		// Raised only after currLvlTime has been written, so the new time and the flag are set
		// together.
		ArcadeTimer.reset=true;
		
		// Levels 3, 6, 9 and every later multiple of 3 drop a surprise crate, because true forces
		// the Niespodzianka type.
		if(CURR_LEVEL%3==0){
			ArcadeManager.Create_Skrzynia_Random(true);
		}
		
		bool newMedal=false;
		string info=LanguageJALTANIX.MEDALS_HEADER_ONE_STAR;
		
		// Medal thresholds come every 5 levels up to 50. The else-if chain matches at most one
		// exact level. The < test only ever raises MEDAL_ARCADE, so an already earned threshold
		// neither lowers it nor saves the config again. Example: reaching level 10 with 512 stored
		// sets 768 and saves.
		if(CURR_LEVEL==5 && Game.MEDAL_ARCADE<512){
			Game.MEDAL_ARCADE=512;
			CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
			newMedal=true;
		}else if(CURR_LEVEL==10 && Game.MEDAL_ARCADE<768){
			Game.MEDAL_ARCADE=768;
			CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
			newMedal=true;
		}else if(CURR_LEVEL==15 && Game.MEDAL_ARCADE<896){
			Game.MEDAL_ARCADE=896;
			CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
			newMedal=true;
		}else if(CURR_LEVEL==20 && Game.MEDAL_ARCADE<960){
			Game.MEDAL_ARCADE=960;
			CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
			newMedal=true;
		}else if(CURR_LEVEL==25 && Game.MEDAL_ARCADE<992){
			Game.MEDAL_ARCADE=992;
			CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
			newMedal=true;
		}else if(CURR_LEVEL==30 && Game.MEDAL_ARCADE<1008){
			Game.MEDAL_ARCADE=1008;
			CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
			newMedal=true;
		}else if(CURR_LEVEL==35 && Game.MEDAL_ARCADE<1016){
			Game.MEDAL_ARCADE=1016;
			CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
			newMedal=true;
		}else if(CURR_LEVEL==40 && Game.MEDAL_ARCADE<1020){
			Game.MEDAL_ARCADE=1020;
			CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
			newMedal=true;
		}else if(CURR_LEVEL==45 && Game.MEDAL_ARCADE<1022){
			Game.MEDAL_ARCADE=1022;
			CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
			newMedal=true;
		}else if(CURR_LEVEL==50 && Game.MEDAL_ARCADE<1023){
			Game.MEDAL_ARCADE=1023;
			CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG());
			newMedal=true;
			// At level 50 the one-star header is replaced by the final arcade medal text.
			info=LanguageJALTANIX.MEDAL_ARCADE;
		}
		if(newMedal){
			// The prefab field is cast to a Transform. GUIText positions are in viewport units, so
			// (0.52, 0.93) is near the top centre of the screen.
			GameObject newInfo = ((Transform)GameObject.Instantiate (Game.GAME_INSTANCE.textDlaGwiazdy, new Vector3 (0.5177808f, 0.93f, -0.437253f), Quaternion.identity)).gameObject;
			GUIText guiText=(GUIText)newInfo.GetComponent ("GUIText");
			guiText.fontSize=ScaleMgr.GetLabelSize(ScaleMgr.STAR_INFO);
			guiText.text=info;
		}
	}
	
	
	
	//generowanie losowej pozycji
	public static Vector3 GetRandomPos(){
		// Flips the side: Left becomes Right, and any other value becomes Left.
		FacingDir newDir=FacingDir.Left;
		if(prevEnDir==FacingDir.Left)
			newDir=FacingDir.Right;
		
		// x is drawn for the new side before prevEnDir is updated; y is drawn independently.
		float xRes=getRandomPosX(newDir);
		prevEnDir=newDir;
		float yRes=getRandomPosY();
		Vector3 res=new Vector3(xRes,yRes,Z_POS);
		return res;
	}
	
	public static void Create_Enemy(Vector3 pos){
		GameObject newEnemy=LevelManager.getEnemy(1, pos);
		// Registers the new enemy's collider with the ignore manager, passing the enemy mask for
		// both mask arguments.
		CollisionIgnoreManager.collisionIgnoreManager.addIgnore(newEnemy.collider, CollisionIgnoreManager.EnemyMask,CollisionIgnoreManager.EnemyMask);
		setNextColor(newEnemy);
		//kierunek z pozycji (getRandomPosX): od -2 w prawo stoi wrog idacy w lewo
		if(pos.x>=-2)
			((EnemyScript)newEnemy.GetComponent ("EnemyScript")).speed_x=-1;
		// Upward push on spawn, applied after the colour and direction are set.
		newEnemy.rigidbody.AddForce(Vector3.up*200);
		//nowy wrog - po zabiciu wszystkich bedziemy ustalaly nastepny level
		checkLVL=true;
	}
	
	//Losowanie tyylko naturalnych x pozycji: 
	//jesli left -> from right - od 10.5 do -2
	//w przeciwnym razie od -2 do -14
	public static float getRandomPosX(FacingDir dir){
		float posMAX= -2;
		float posMIN= -14;
		if(dir==FacingDir.Left){
			posMAX=  10.5f;
			posMIN= -2;
		}
		
		// Maps NextDouble's [0,1) onto [posMIN, posMAX). For Left, rn 0.5 gives 0.5*12.5-2 = 4.25;
		// for Right it gives 0.5*12-14 = -8.
		double difference= posMAX-posMIN;
		double rn= random.NextDouble();
		double resd= rn*difference + posMIN;
		float res= (float) resd;
		return res;				
	}
	
	//losuj pozcyje y - od 8 do 11 (w górę)
	public static float getRandomPosY(){
		float posMAX=  11f;
		float posMIN=  8f;
		
		// Same mapping onto [8, 11): rn 0.25 gives 8.75.
		double difference= posMAX-posMIN;
		double rn= random.NextDouble();
		double resd= rn*difference + posMIN;
		float res= (float) resd;
		return res;				
	}
	
	public static int getRandomEnemySize(int sizeMin, int sizeMax){
		// Random.Next excludes sizeMax, so (1,6) returns 1 to 5.
		int res= random.Next(sizeMin, sizeMax);
		return res;
	}
	
	//losowanie pozycji skrzyni w poziomie mapy
	public static float getRandomSkrzyniaPos(){
		float skrzyniaPosMAX= 11f;
		float skrzyniaPosMIN= -14.8f;
		
		// Narrows the default range [-14.8, 11) only for the listed episode and
		// LevelManager.CURR_LEVEL pairs; every other pair keeps the default. Example: episode 9,
		// level 5 gives -4 + rn*3, which lies in [-4, -1).
		switch(Game.CURR_EPISODE){
		case 2:
			if(LevelManager.CURR_LEVEL==1){
				skrzyniaPosMIN= -9.5f;
				skrzyniaPosMAX= 6f;
			}
			break;
		case 4:
			if(LevelManager.CURR_LEVEL==3){
				skrzyniaPosMIN= -9.5f;
				skrzyniaPosMAX= 6.5f;
			}
			break;
		case 6:
			if(LevelManager.CURR_LEVEL==2){
				skrzyniaPosMIN= -6.5f;
				skrzyniaPosMAX= 3.5f;
			}else if(LevelManager.CURR_LEVEL==4){
				skrzyniaPosMIN= 6.22f;
				skrzyniaPosMAX= 8.5f;
			}else if(LevelManager.CURR_LEVEL==5){
				skrzyniaPosMIN= -5.5f;
				skrzyniaPosMAX= 2.8f;
			}
			break;
		case 9:
			if(LevelManager.CURR_LEVEL==3){
				skrzyniaPosMIN= -5.7f;
				skrzyniaPosMAX= 2.8f;
			}else if(LevelManager.CURR_LEVEL==5){
				skrzyniaPosMIN= -4f;
				skrzyniaPosMAX= -1f;
			}
			break;
		}
		
		double difference= skrzyniaPosMAX-skrzyniaPosMIN;
		double rn= random.NextDouble();
		double resd= rn*difference + skrzyniaPosMIN;
		float res= (float) resd;
		return res;	
		
	}
	
	// ustala kolor kolejnego wroga
	public static void setNextColor(GameObject enemy){
		// Only a red previous colour leads to green or yellow. Any other previous colour,
		// including the initial one, yields red and leaves prevOtherColor untouched, and that
		// untouched value then decides between green and yellow after the red.
		switch(prevColor)
		{
		case LevelManager.EnemyColor.Red:
			switch(prevOtherColor){
			case LevelManager.EnemyColor.Green:
				LevelManager.SetEnemyColor(enemy,LevelManager.EnemyColor.Yellow);
				prevColor=LevelManager.EnemyColor.Yellow;
				prevOtherColor=LevelManager.EnemyColor.Yellow;
				break;
			default:
				LevelManager.SetEnemyColor(enemy,LevelManager.EnemyColor.Green);
				prevColor=LevelManager.EnemyColor.Green;
				prevOtherColor=LevelManager.EnemyColor.Green;
				break;
			}
			break;
		default:
			LevelManager.SetEnemyColor(enemy,LevelManager.EnemyColor.Red);
			prevColor=LevelManager.EnemyColor.Red;
			break;
		}
	}
	
	//tworzenie skrzyni
	public static void Create_Skrzynia_Random(bool niesp){
		if(Game.SOUND_ON){
			Game.GAME_INSTANCE.audio.PlayOneShot(Game.GAME_INSTANCE.sSamolot);
		}
		// Crates drop from y 14 at z 0, with an x chosen by getRandomSkrzyniaPos.
		Vector3 newPos=new Vector3(ArcadeManager.getRandomSkrzyniaPos(),14, 0);
		
		//wybieranie kształtu
		 
		SkrzyniaType shp=	SkrzyniaType.Niespodzianka	;
		if(!niesp){
			// Casts a value from 1 to 5 to SkrzyniaType; when niesp is true this draw is skipped
			// and Niespodzianka is kept.
			shp=(SkrzyniaType)ArcadeManager.getRandomEnemySize(1,6);
		}
		
		GameObject createSkrzynia=(GameObject)GameObject.Instantiate(Game.GAME_INSTANCE.Skrzynia,newPos, Quaternion.identity);
		SkrzyniaScript skrzyniaScript=	(SkrzyniaScript)createSkrzynia.GetComponent("SkrzyniaScript");
		skrzyniaScript.SetType(shp);
	}
	
	public static void Create_Skrzynia(SkrzyniaType skrzType){
		if(Game.SOUND_ON){
			Game.GAME_INSTANCE.audio.PlayOneShot(Game.GAME_INSTANCE.sSamolot);
		}
		// Same spawn as Create_Skrzynia_Random, but it uses the type the caller passes.
		Vector3 newPos=new Vector3(ArcadeManager.getRandomSkrzyniaPos(),14, 0);
		
		GameObject createSkrzynia=(GameObject)GameObject.Instantiate(Game.GAME_INSTANCE.Skrzynia,newPos, Quaternion.identity);
		SkrzyniaScript skrzyniaScript=	(SkrzyniaScript)createSkrzynia.GetComponent("SkrzyniaScript");
		skrzyniaScript.SetType(skrzType);
	}
	
	
}
