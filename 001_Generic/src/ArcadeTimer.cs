/*
 * Runs the arcade countdown from OnGUI, lowering the count by one second at a time against
 * Time.time while the static on flag is set. Other code steers it through static flags: afterPause
 * resets the tick reference, and reset reloads the count from currLvlTime. At zero it picks up to
 * three spawn positions, places portal effects, advances the level and schedules showEnemy half a
 * second later. showEnemy reads the stored nextPos fields, so they must stay unchanged until it
 * runs.
 */
using System;
using UnityEngine;

public class ArcadeTimer : MonoBehaviour
{
	public int ileStworow = 1;

	public static int currLvlTime;

	private int countDownSeconds;

	public static int levelTimeMul = 15;

	public static bool afterPause = true;

	public static bool on;

	public static bool reset;

	private float prevTime;

	private float currTime;

	private int restSecods;

	private int roundedRestSeconds;

	public Vector3 nextPos;

	public Vector3 nextPos2;

	public Vector3 nextPos3;

	private int width;

	private int height;

	private Rect timerRect;

	private Rect timerRect2;

	private void Start()
	{
		this.width = AspectUtility.screenWidth;
		this.height = AspectUtility.screenHeight;
		this.timerRect = new Rect(this.width * 0.95f, this.height * 0.016f, this.width * 0.1f, this.height * 0.1f);
		float boxWidth = this.width * 0.1f;
		float boxHeight = this.height * 0.08f;
		if (boxWidth > 100f)
		{
			boxWidth = 100f;
		}
		if (boxHeight > 45f)
		{
			boxHeight = 45f;
		}
		this.timerRect = new Rect(this.width * 0.85f, this.height * 0.03f, this.width * 0.1f, this.height * 0.08f);
		this.timerRect2 = new Rect(this.width * 0.85f, this.height * 0.04f, this.width * 0.1f, this.height * 0.06f);
		ArcadeTimer.currLvlTime = ArcadeTimer.levelTimeMul;
		this.countDownSeconds = ArcadeTimer.currLvlTime;
	}

	private void OnGUI()
	{
		if (ArcadeTimer.on)
		{
			if (ArcadeTimer.afterPause)
			{
				this.prevTime = Time.time;
				ArcadeTimer.afterPause = false;
			}
			if (ArcadeTimer.reset)
			{
				ArcadeTimer.reset = false;
				this.countDownSeconds = ArcadeTimer.currLvlTime;
			}
			this.currTime = Time.time;
			// A tick needs more than one full second. prevTime then jumps to currTime, so any
			// overshoot is dropped and each tick runs slightly long.
			if (this.currTime - this.prevTime > 1f)
			{
				this.countDownSeconds--;
				this.prevTime = this.currTime;
			}
			if (this.countDownSeconds == 0)
			{
				ArcadeTimer.on = false;
				// Integer division sets the count. Level 47 gives 48/49+1 = 1, level 48 gives 2
				// and level 97 gives 3. Anything above 3 behaves like 3, because only the >1 and
				// >2 checks are used.
				this.ileStworow = (ArcadeManager.CURR_LEVEL + 1) / 49 + 1;
				this.nextPos = ArcadeManager.GetRandomPos();
				bool posFound = false;
				int draws = 0;
				if (this.ileStworow > 1)
				{
					// The position is redrawn until it passes isPosDiff, with at most 20 draws.
					// After the 20th draw the last position is kept even if it is too close.
					while (!posFound)
					{
						this.nextPos2 = ArcadeManager.GetRandomPos();
						draws++;
						if (this.isPosDiff(this.nextPos, this.nextPos2) || draws == 20)
						{
							posFound = true;
						}
					}
				}
				if (this.ileStworow > 2)
				{
					posFound = false;
					draws = 0;
					while (!posFound)
					{
						this.nextPos3 = ArcadeManager.GetRandomPos();
						draws++;
						if ((this.isPosDiff(this.nextPos2, this.nextPos3) && this.isPosDiff(this.nextPos, this.nextPos3)) || draws == 20)
						{
							posFound = true;
						}
					}
				}
				UnityEngine.Object.Instantiate(Game.GAME_INSTANCE.PortalEffectPrefab, new Vector3(this.nextPos.x, this.nextPos.y, 1f), Quaternion.identity);
				if (this.ileStworow > 1)
				{
					UnityEngine.Object.Instantiate(Game.GAME_INSTANCE.PortalEffectPrefab, new Vector3(this.nextPos2.x, this.nextPos2.y, 1f), Quaternion.identity);
				}
				if (this.ileStworow > 2)
				{
					UnityEngine.Object.Instantiate(Game.GAME_INSTANCE.PortalEffectPrefab, new Vector3(this.nextPos3.x, this.nextPos3.y, 1f), Quaternion.identity);
				}
				if (Game.SOUND_ON)
				{
					Game.GAME_INSTANCE.audio.PlayOneShot(Game.GAME_INSTANCE.sEnemyPortal);
				}
				ArcadeManager.NextLevel();
				// Enemies spawn 0.5 s after the portals, at the positions stored above.
				base.Invoke("showEnemy", 0.5f);
				this.countDownSeconds = ArcadeTimer.currLvlTime;
				ArcadeTimer.on = true;
			}
			GUI.Box(this.timerRect, string.Empty, HighscoreManager.getStyle_Header());
			GUI.Box(this.timerRect, string.Empty, HighscoreManager.getStyle_Header());
			GUI.Label(this.timerRect2, LanguageJALTANIX.TIME + ": " + this.countDownSeconds, Game.getStyle_LICZNIK_ARCADE());
		}
	}

	private bool isPosDiff(Vector3 pos1, Vector3 pos2)
	{
		// Positions count as different only when they are unequal and more than 3 units apart on
		// x; y is ignored.
		return !pos1.Equals(pos2) && Mathf.Abs(pos1.x - pos2.x) > 3f;
	}

	/// <summary>
	/// Spawns the same number of enemies as portals were opened, one at each stored position.
	/// </summary>
	private void showEnemy()
	{
		ArcadeManager.Create_Enemy(this.nextPos);
		if (this.ileStworow > 1)
		{
			ArcadeManager.Create_Enemy(this.nextPos2);
		}
		if (this.ileStworow > 2)
		{
			ArcadeManager.Create_Enemy(this.nextPos3);
		}
	}
}
