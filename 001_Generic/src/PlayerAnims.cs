/*
 * Picks one animation clip per frame for the player's agent from the shared Game flags, checked in
 * a fixed priority order: user pause, menu, death or win, standing shot, running, ladder, falling,
 * then idle. Start sets playback speeds once for the ladder, short idle and fall clips.
 */
using UnityEngine;

public class PlayerAnims : MonoBehaviour {
	public static string ANIM_IDLE_SHORT = "Agent_idle_short";
	public static string ANIM_IDLE_LONG = "Agent_idle_long";
	public static string ANIM_RUN_LEFT = "Agent_run_left";
	public static string ANIM_RUN_RIGHT ="Agent_run_right";
	public static string ANIM_LADDER ="Agent_ladder";
	public static string ANIM_DIE = "Agent_die";
	public static string ANIM_SHOT = "Agent_shot";
	public static string ANIM_WIN = "Agent_win";	
	public static string ANIM_FALL = "Agent_fall";
	
	private static string  animPlayed;
	
		public void Start()
	{	
		animation[ANIM_LADDER].speed = 1f;
		
		animation[ANIM_IDLE_SHORT].speed = 0.25f;
		
		animation[ANIM_FALL].speed = 1f;
		
		
	}
	
	
	void Update () {
	if (Game.GAME_STATE == GameState.Continue && Game.PAUSED_BY_USER)
		{
			animation.Stop();
		}
	else if (Game.GAME_STATE == GameState.Menu_Main)
		{		
			// In the menu the agent is pinned to z = 0, and the long idle clip plays with wrap
			// mode Once.
			Vector3 p = this.gameObject.transform.position;
			p.z = 0;
			this.gameObject.transform.position = p;
			
			animation.wrapMode = WrapMode.Once;			
					
			animation.Play(ANIM_IDLE_LONG);
						
		}
		else if (Game.isDead || Game.isWin)
		{
		//do nothing!
		}
		else if (Game.isShoot && !Game.isLeft && !Game.isRight && !Game.isUp && !Game.isDown )
		{		
			animation.Play(ANIM_SHOT);
		
		}
		else if (Game.isLeft && !Game.onLadder && !Game.falling)
		{		
			// Running clips play only off the ladder and while not falling; otherwise the ladder
			// or fall branch below takes over.
			animation.Play(ANIM_RUN_LEFT);
		
		}
		else if (Game.isRight && !Game.onLadder && !Game.falling)
		{		
						
			animation.Play(ANIM_RUN_RIGHT);
		
		}
		else if (Game.onLadder)
		{			
			// On a ladder with no direction held, the animation is stopped, which freezes the
			// climbing pose instead of switching to idle.
			if (!Game.isUp && !Game.isDown && !Game.isLeft && !Game.isRight )
			{
				animation.Stop();	
			} else
			animation.Play(ANIM_LADDER);
			
		}
		else if (Game.falling)
		{
			
			animation.Play(ANIM_FALL);	
		}
		else if (!Game.onLadder && !Game.falling)
		{
			animation.Play(ANIM_IDLE_SHORT);	
		
		}
	}
	
}
