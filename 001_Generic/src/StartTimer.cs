using UnityEngine;

/// <summary>
/// Odliczanie przed gra (3, 2, 1): do konca odliczania GAME_STATE = Menu_Main i pauza, potem
/// gra. Poziom 1-1 kampanii zaczyna sie od okna Intro (Game.testKeyboard uruchamia odliczanie).
/// Game.resetStartTimer wlacza odliczanie przez Reset() / startTime i on.
/// </summary>
public class StartTimer : MonoBehaviour {
	
	public float startTime;
	public bool on = false;
	
	// dlugosc odliczania w sekundach
	const int COUNT_DOWN = 3;
	
	void Start () {
		// Game.Start mogl juz wlaczyc odliczanie (Reset)
		if (on) return;
		
		if (Game.GAME_MODE == GameMode.Arcade) {
			// arcade: ArcadeManager.Create_Arcade nie wlacza odliczania
			Reset();
			on = true;
		} else if (Game.CURR_EPISODE == 1 && LevelManager.CURR_LEVEL == 1) {
			// 1-1: najpierw informacja startowa, dowolny klawisz -> odliczanie
			Game.GAME_STATE = GameState.Intro;
			Game.GAME_PAUSE = true;
		}
	}
	
	public void Reset () {
		startTime = Time.time;
		Game.GAME_STATE = GameState.Menu_Main;
		Game.GAME_PAUSE = true;
	}
	
	void OnGUI () {
		if (!on) return;
		
		int left = COUNT_DOWN - (int)(Time.time - startTime);
		if (left > 0) {
			GUI.Label(new Rect(0, 0, AspectUtility.screenWidth, AspectUtility.screenHeight), "" + left, Game.getStyle_NAPIS());
			return;
		}
		
		//start gry
		on = false;
		Game.GAME_STATE = GameState.Game;
		Game.GAME_PAUSE = false;
		if (Game.GAME_MODE == GameMode.Arcade) {
			ArcadeTimer.afterPause = true;
			ArcadeTimer.on = true;
		}
	}
}
