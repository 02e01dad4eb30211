/*
 * Counts down a per-episode spawn interval in seconds. Each time it reaches zero, it spawns an
 * enemy at a portal position chosen by episode, plays the portal sound and restarts. Start picks
 * the interval; OnGUI does the ticking, using Time.time differences, so the rate of GUI events
 * does not change its speed. Its static flags afterPause and reset re-base the clock and restart
 * the count.
 */
using UnityEngine;

public class PortalTimer : MonoBehaviour 
{	
	/// <summary>
	/// Static and only overwritten for episodes 1 to 10, so any other episode keeps the last value,
	/// which is 5 before any assignment.
	/// </summary>
	static public int levelTimeMul = 5;
	
	public static int currLvlTime;
    int countDownSeconds;
	
	public static bool on;
	
	public static bool afterPause = true;
	public static bool reset;
	
    // Use this for initialization
    void Start()
    {
		
		switch(Game.CURR_EPISODE)
		{
		case 1:
		case 2:
		{
			levelTimeMul = 20;
		};break;
		
		case 3:
		case 4:
		{
			levelTimeMul = 15;
		};break;
		
		case 5:
		case 6:
		{
			levelTimeMul = 12;
		};break;
		
		case 7:
		case 8:
		case 9:
		{
			levelTimeMul = 12;
		};break;
		case 10:
		{
			levelTimeMul = 18;
		};break;
		
		
		}
		
		currLvlTime = levelTimeMul;
		
		
	countDownSeconds = currLvlTime; 
}

	
	float prevTime, currTime;
	int restSecods; 
	int roundedRestSeconds;
	public int lvl9count;
    void OnGUI()
	{
		
		if ( !on && Game.GAME_STATE == GameState.Game) on = true;
		if (on)
		{
		
		if (afterPause)
        {
            // Setup
			prevTime = Time.time;
			
            afterPause = false;
            
		}
        if ( reset )
		{
			reset = false;
			
			countDownSeconds = currLvlTime;
		}
		
			currTime = Time.time;
			
			// One tick per elapsed second. prevTime jumps to currTime, so the fraction over one
			// second is dropped and each count lasts slightly longer than a second.
			if ( currTime - prevTime > 1 )
			{
				countDownSeconds--;
				prevTime = currTime;
			}
		
		if ( countDownSeconds == 0)
        {
			
         on = false;

            switch(Game.CURR_EPISODE)
			{
				case 1:
				case 2:
				case 3:
				case 4:
							
				LevelManager.Create_RandomEnemy(new Vector3(-1.25f,11f,LevelManager.Z_POS),3,4);

				break;
				
				case 5:
				case 6:
							
				LevelManager.Create_RandomEnemy(new Vector3(-1.25f,11f,LevelManager.Z_POS),2,4);

				break;
				
				case 7:
				case 8:
							
				LevelManager.Create_RandomEnemy(new Vector3(-1.25f,11f,LevelManager.Z_POS),1,4);

				break;
				
				case 9:
						
				Vector3 pos;
							
				// Cycles through five spawn points; for example, the third spawn (count 2) appears
				// at x 10.74.
				switch (lvl9count % 5)
				{
					default:
					case 0:
						pos = new Vector3(-2.4f,11f,LevelManager.Z_POS);
					break;
					
					case 1:
						pos = new Vector3(-13.92f,11f,LevelManager.Z_POS);
					break;
					
					case 2:
						pos = new Vector3(10.74f,11f,LevelManager.Z_POS);
					break; 
					
					case 3:
						pos = new Vector3(-8.13f,11f,LevelManager.Z_POS);
					break; 
					
					case 4:
						pos = new Vector3(3.83f,11f,LevelManager.Z_POS);
					break;
				}
				
				LevelManager.Create_RandomEnemy(pos,3,3);
				lvl9count++;

				break;
				
				case 10:
							
				LevelManager.Create_RandomEnemy(new Vector3(-1.25f,12.51f,LevelManager.Z_POS),2,2);

				break;
			}
			
			 
			
			
			if (Game.SOUND_ON)
				Game.GAME_INSTANCE.audio.PlayOneShot(Game.GAME_INSTANCE.sEnemyPortal);
			
			// The count restarts at once, so spawns repeat every interval for as long as the timer
			// stays on.
			countDownSeconds = currLvlTime;
			
			on = true;
			
        }

	}
		
	}// gui
}
