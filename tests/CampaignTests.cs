/*
 * Plays campaign levels through Play. Each test starts a level with Play.Campaign, sets Game's
 * static fields to reach its case quickly, sends typed commands with Play.Do, and checks both the
 * returned screen text and Game's state. All tests share the static Game state and the working
 * folder's GDO_CFG, so the class is in the "game" collection, and xUnit does not run it in
 * parallel with other classes in that collection. The helpers find the first live enemy, read a
 * HUD value out of the screen text, and stop enemies by setting the clock flag.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Campaign play in the host's Campaign scene, on typed commands.</summary>
[Collection("game")]
public class CampaignTests
{
	/// <summary>
	/// Skips null slots in currEnemies. If no live enemy remains, First throws
	/// InvalidOperationException.
	/// </summary>
	static GameObject FirstEnemy() { return Game.currEnemies.First(e => e != null); }

	static string Hud(string screen, string name)
	{
		// Takes the first screen line containing "text <name>:" and returns the trimmed piece
		// after the first colon, so the line "text Value_Lives: 3" gives "3". The value ends at
		// any second colon, and a name that is not on screen makes First throw.
		return screen.Split('\n').First(l => l.Contains("text " + name + ":")).Split(':')[1].Trim();
	}

	// wrogowie stoja (jak po zegarze), zeby nie przeszkadzali w sprawdzanym ruchu
	static void FreezeEnemies() { Game.isZegar = true; }

	[Fact]
	public void LevelOneOneShowsTheStartInfoThenTheCountdownThenPlay()
	{
		Play.Campaign(1, 1);
		// The 0.6 s wait brings up the start info with the goal text. Space replaces it with the
		// countdown label 3, and 3.2 s later play has begun with a ten-digit zero score, level
		// 1-1, three lives and one shot.
		string info = Play.Do("wait 0.6");
		Assert.Contains("Zastrzel wszystkie stwory i zniszcz ich gniazdo.", info);
		string countdown = Play.Do("press Space");
		Assert.Contains("label \"3\"", countdown);
		Assert.DoesNotContain("Zastrzel wszystkie stwory", countdown);
		string play = Play.Do("wait 3.2");
		Assert.Equal(GameState.Game, Game.GAME_STATE);
		Assert.Equal("0000000000", Hud(play, "Value_Score"));
		Assert.Equal("1-1", Hud(play, "Value_Level"));
		Assert.Equal("3", Hud(play, "Value_Lives"));
		Assert.Equal("1", Hud(play, "Value_Shots"));

		// Without the third argument, level 1-2 also opens with the countdown, and GAME_STATE
		// still reads Menu_Main while it runs.
		Play.Campaign(1, 2);
		Assert.Contains("label \"3\"", Play.Do("run 1"));
		Assert.Equal(GameState.Menu_Main, Game.GAME_STATE);
	}

	[Fact]
	public void AgentWalksStopsAtTheWallsAndFallsToTheGroundAndEnemiesTurnAtWallsAhead()
	{
		Play.Campaign(1, 2, true);
		// Enemies are frozen so that none reaches the agent while it walks. Three seconds of
		// LeftArrow should bring the agent to rest against the left wall, between x -15.6 and
		// -14.5.
		FreezeEnemies();
		float start = Game.PLAYER.transform.position.x;
		Play.Do("hold LeftArrow\nwait 3\nrelease LeftArrow");
		float atWall = Game.PLAYER.transform.position.x;
		Assert.InRange(atWall, -15.6f, -14.5f);
		// One second on D should move the agent 5 to 7 units right of where it stopped at the
		// wall.
		Play.Do("hold D\nwait 1\nrelease D");
		Assert.InRange(Game.PLAYER.transform.position.x, atWall + 5f, atWall + 7f);

		// Dropped from y 6, the agent is expected to land on PLAYER_Y_GROUND within 1.5 s, to 2
		// decimals, with falling cleared.
		Game.PLAYER.transform.position = new Vector3(0f, 6f, 0f);
		Play.Do("wait 1.5");
		Assert.Equal(LevelManager.PLAYER_Y_GROUND, Game.PLAYER.transform.position.y, 2);
		Assert.False(Game.falling);

		// wrog idacy w lewo: sciana (warstwa 23) po skosie za nim go nie zawraca, po skosie przed nim tak
		Game.isZegar = false;
		EnemyScript enemy = (EnemyScript)FirstEnemy().GetComponent("EnemyScript");
		GameObject wall = new GameObject("wall") { layer = 23 };
		wall.AddComponent<BoxCollider>();
		wall.transform.localScale = new Vector3(0.3f, 0.1f, 10f);
		foreach (float wallX in new[] { 0.15f, -0.25f })
		{
			// Each pass resets the enemy to y 8 with zero velocity and speed_x -1, so both wall
			// positions start from the same state.
			enemy.transform.position = new Vector3(0f, 8f, enemy.transform.position.z);
			enemy.rigidbody.velocity = Vector3.zero;
			enemy.speed_x = -1f;
			// The wall sits 0.2 above the enemy's height. At x 0.15 it is behind an enemy walking
			// left, so speed_x stays -1. At -0.25 it is ahead, so speed_x flips to 1, which the
			// expected value picks from wallX's sign.
			wall.transform.position = new Vector3(wallX, 8.2f, 0f);
			Play.Do("run 1");
			Assert.Equal(wallX > 0 ? -1f : 1f, enemy.speed_x);
		}
	}

	[Fact]
	public void ShotThatReachesAnEnemySplitsItAndRaisesTheScore()
	{
		Play.Campaign(1, 2, true);
		GameObject enemy = FirstEnemy();
		// With the enemy placed over the agent, the shot fired with E hits it within 0.6 s. The
		// score becomes 200, ENEMIES becomes 3, two size-3 enemies appear, and the miss flag stays
		// false.
		Play.AboveAgent(enemy, 5f);
		string screen = Play.Do("press E\nwait 0.6");
		Assert.Equal(200, Game.SCORE);
		Assert.Equal("0000000200", Hud(screen, "Value_Score"));
		Assert.Equal(3, Game.ENEMIES);
		Assert.Equal(2, Game.currEnemies.Count(e => e != null && ((EnemyScript)e.GetComponent("EnemyScript")).size == 3));
		Assert.False(Game.currEP_shotMissed);
	}

	[Fact]
	public void ShotRulesLimitTheRateAndCountMisses()
	{
		Play.Campaign(1, 2, true);
		FreezeEnemies();
		// Enemies are parked far left and high, and the agent stands at x 5, so no shot in this
		// test can hit anything.
		foreach (GameObject e in Game.currEnemies) e.transform.position = new Vector3(-14f, 12f, 0.2f);
		Game.PLAYER.transform.position = new Vector3(5f, LevelManager.PLAYER_Y_GROUND, 0f);

		// drugi strzal przed uplywem 200 ms nie powstaje
		Play.Do("press E\npress E");
		Assert.Single(Game.currShots);
		Assert.False(Game.currEP_shotMissed);

		// po 200 ms najstarszy strzal (przy SHOTS_AV 1) odpada i liczy sie jako chybiony
		GameObject first = Game.currShots[0];
		Play.Do("wait 0.2\npress E");
		Assert.Single(Game.currShots);
		// NotSame shows that the remaining shot is the new one, so the oldest one was dropped.
		Assert.NotSame(first, Game.currShots[0]);
		Assert.True(Game.currEP_shotMissed);

		// strzal, ktory doszedl do sufitu, znika jako chybiony
		Game.currEP_shotMissed = false;
		Play.Do("wait 1.5");
		Assert.Empty(Game.currShots);
		Assert.True(Game.currEP_shotMissed);
		Assert.DoesNotContain("EXCEPTION", Play.Output);
	}

	[Fact]
	public void ContactCostsAShieldThenKillsTheAgentAndOffersToContinue()
	{
		Play.Campaign(1, 2, true);
		Game.SCORE = 150;
		Play.AboveAgent(FirstEnemy(), 1f);
		// The first contact with an enemy takes one of three lives and shows the force field.
		// SCORE 150 drops to 0 rather than below zero, even though contact costs 200.
		string field = Play.Do("run 2");
		Assert.Equal(2, Game.LIVES);
		Assert.Equal(0, Game.SCORE);
		Assert.Contains("force field", field);

		Game.LIVES = 0;
		// With no lives left, the next contact is fatal. The 4.5 s wait lets the first field end,
		// and isField is checked false before the second contact.
		Play.Do("wait 4.5");
		Assert.False(Game.isField);
		Play.AboveAgent(FirstEnemy(), 1f);
		string dead = Play.Do("run 2");
		Assert.Equal(GameState.End_Level, Game.GAME_STATE);
		Assert.Contains("ZAWIODŁEŚ LUDZKOŚĆ !", dead);
		// Space on the failure screen moves to Ending, which shows the continue offer.
		string offer = Play.Do("wait 0.6\npress Space");
		Assert.Equal(GameState.Ending, Game.GAME_STATE);
		Assert.Contains("W R Z U Ć  M O N E T Ę", offer);
	}

	[Fact]
	public void LevelWithoutEnemiesIsCompletedAndAKeyStartsTheNext()
	{
		Play.Campaign(1, 2, true);
		while (Game.ENEMIES > 0) ShotScript2.KillEnemy(FirstEnemy());
		// KillEnemy is repeated until ENEMIES reaches 0, counting the smaller enemies that kills
		// leave behind. The level then reports completion within 2 s.
		string won = Play.Do("run 2");
		Assert.Contains("P O Z I O M  U K O Ń C Z O N Y !", won);
		// Space after the win text starts level 1-3, which opens with the countdown and 4 enemies.
		string next = Play.Do("wait 0.6\npress Space\nrun 1");
		Assert.Equal("1-3", Hud(next, "Value_Level"));
		Assert.Contains("label \"3\"", next);
		Assert.Equal(4, Game.ENEMIES);
	}

	[Fact]
	public void LastLevelOfAnEpisodeShowsTheNewStarsSavesThemAndGoesToTheNextIntro()
	{
		Play.Campaign(1, 5, true);
		// Clearing both medal masks makes every star new for this first finish of level 1-5.
		// left_HP is zeroed as well, the value the nest test sees reach 0 when the portal closes.
		Game.MEDAL_SHOTS = 0;
		Game.MEDAL_LIVES = 0;
		Game.left_HP = 0;
		while (Game.ENEMIES > 0) ShotScript2.KillEnemy(FirstEnemy());
		Assert.Contains("P O Z I O M  U K O Ń C Z O N Y !", Play.Do("run 2"));
		string medals = Play.Do("wait 0.6\npress Space");
		Assert.Equal(GameState.Medals, Game.GAME_STATE);
		Assert.Contains("Z D O B Y Ł E Ś  G W I A Z D Y  G D O !", medals);
		Assert.Contains("\"1/10\"", medals);
		// Episode 1's star is saved as 512. With CheckMedals(3) giving 128 in the medal test, the
		// bit for episode e works out as 2^(10 - e).
		Assert.Contains("<MEDAL_SHOTS>512</MEDAL_SHOTS>", File.ReadAllText("GDO_CFG"));
		Play.Do("wait 0.6\npress Space");
		// A second Space leaves the medals screen for the episode 2 intro scene.
		Assert.Equal("Intro_EP2", Engine.Scene);
	}

	[Fact]
	public void EpisodesPastTheFreeOnesLeadToTheUnlockScreenWhileLocked()
	{
		Play.Campaign(3, 5, true);
		// With every medal bit already set, no star is new, and one Space after the win of level
		// 3-5 leads to ending_tbc instead of an intro.
		Game.MEDAL_SHOTS = 1023;
		Game.MEDAL_LIVES = 1023;
		Game.left_HP = 0;
		while (Game.ENEMIES > 0) ShotScript2.KillEnemy(FirstEnemy());
		Play.Do("run 2\nwait 0.6\npress Space");
		Assert.Equal("ending_tbc", Engine.Scene);
	}

	[Fact]
	public void NestGeneratorsLoseHitPointsToShotsAndThePortalClosesAtZero()
	{
		Play.Campaign(1, 5, true);
		FreezeEnemies();
		int enemies = Game.ENEMIES;
		// With enemies frozen, the nest in level 1-5 adds exactly one enemy in 20 s.
		Play.Do("wait 20");
		Assert.Equal(enemies + 1, Game.ENEMIES);

		foreach (float x in new[] { -10f, 7.5f })
		{
			// The agent stands 0.4 left of each generator, at x -10 and 7.5, and fires three shots
			// a second apart. The HP box reads "30 / 60" after the left one, and left_HP is 0
			// after the right one.
			Game.PLAYER.transform.position = new Vector3(x - 0.4f, LevelManager.PLAYER_Y_GROUND, 0f);
			Play.Do("press E\nwait 1\npress E\nwait 1\npress E\nwait 1");
			if (x < 0) Assert.Contains("box \"30 / 60\"", Play.Do("run 1"));
		}
		string closed = Play.Do("run 2");
		Assert.Equal(0, Game.left_HP);
		Assert.Contains("generator HP 0", closed);
		Assert.True(Game.PortalOnEndLevel == null);
		// Once the portal is closed, 21 more seconds add no enemy.
		Play.Do("wait 21");
		Assert.Equal(enemies + 1, Game.ENEMIES);
	}

	[Fact]
	public void CratesApplyTheirEffectsWithAFloatingText()
	{
		Play.Campaign(1, 3, true);
		FreezeEnemies();
		Game.isZegar = false;
		// texts and types are parallel arrays, so each crate's floating text sits at the same
		// index as its type.
		string[] texts =
		{
			"DODATKOWY STRZAŁ !", "TRYB HARPUNU !", "ZATRZYMANIE CZASU !", "WABIK !", "BOMBA PLAZMOWA !", "DODATKOWA OSŁONA !"
		};
		SkrzyniaType[] types =
		{
			SkrzyniaType.Strzal, SkrzyniaType.Harpun, SkrzyniaType.Zegar, SkrzyniaType.Wabik, SkrzyniaType.Bomba, SkrzyniaType.Oslona
		};
		for (int i = 0; i < types.Length; i++)
		{
			foreach (GameObject e in Game.currEnemies.Where(e => e != null))
			{
				// Before each crate, every live enemy is moved 8 units right of the agent and set
				// walking right. This lets the Wabik case show them all turned to a negative
				// speed_x.
				e.transform.position = new Vector3(Game.PLAYER.transform.position.x + 8f, 8f, 0.2f);
				((EnemyScript)e.GetComponent("EnemyScript")).speed_x = 1f;
			}
			// Lives are read before the pickup so that the Oslona case can check for exactly one
			// more.
			int lives = Game.LIVES;
			ArcadeManager.Create_Skrzynia(types[i]);
			// The last object tagged Skrzynia is the crate just created. Once it is picked up,
			// Unity's overloaded == reports the destroyed object as null.
			GameObject crate = Engine.SceneObjects.Last(g => g.CompareTag("Skrzynia"));
			Play.AboveAgent(crate, 3f);
			string screen = Play.Do("wait 0.7");
			Assert.Contains(texts[i], screen);
			Assert.True(crate == null);
			switch (types[i])
			{
				case SkrzyniaType.Strzal: Assert.Equal(2, Game.SHOTS_AV); break;
				case SkrzyniaType.Harpun: Assert.True(Game.IS_HARPOON); break;
				// isZegar is cleared again so that the later crates run with enemies moving.
				case SkrzyniaType.Zegar: Assert.True(Game.isZegar); Game.isZegar = false; break;
				case SkrzyniaType.Wabik:
					Assert.All(Game.currEnemies.Where(e => e != null), e => Assert.True(((EnemyScript)e.GetComponent("EnemyScript")).speed_x < 0));
					break;
				case SkrzyniaType.Bomba:
					// Bomba leaves every enemy at size 4, the size that the last test shows splits
					// no further.
					Assert.All(Game.currEnemies.Where(e => e != null), e => Assert.Equal(4, ((EnemyScript)e.GetComponent("EnemyScript")).size));
					break;
				case SkrzyniaType.Oslona: Assert.Equal(lives + 1, Game.LIVES); break;
			}
		}
	}

	[Fact]
	public void PKeyPausesAndResumes()
	{
		Play.Campaign(1, 2, true);
		string paused = Play.Do("press P");
		Assert.Contains("PAUZA", paused);
		// Pausing sets timeScale to 0, so 0.5 s of waiting leaves the enemy where it was. The
		// second P restores timeScale 1 and the Game state.
		Assert.Equal(0f, Time.timeScale);
		Vector3 enemy = FirstEnemy().transform.position;
		Play.Do("wait 0.5");
		Assert.Equal(enemy, FirstEnemy().transform.position);
		string resumed = Play.Do("press P");
		Assert.DoesNotContain("PAUZA", resumed);
		Assert.Equal(GameState.Game, Game.GAME_STATE);
		Assert.Equal(1f, Time.timeScale);
	}

	// smierc z tym wynikiem (dotkniecie wroga odejmuje jeszcze 200)
	static void DieWithScore(int score)
	{
		Play.Campaign(1, 2, true);
		Game.SCORE = score;
		Game.LIVES = 0;
		Play.AboveAgent(FirstEnemy(), 1f);
		// After the fatal contact and Space on the failure screen, the game waits at
		// Highscore_Input if the score places, and at the continue offer if it does not.
		Play.Do("run 2\nwait 0.6\npress Space");
	}

	[Fact]
	public void NameEntrySavesTheNickIntoTheLocalTable()
	{
		// The local table is emptied so that 500, which is 700 less the contact's 200, is sure to
		// place.
		Game.HIGHSCORE_CAMP = new System.Collections.Generic.List<HighscoreEl>();
		DieWithScore(700);
		Assert.Equal(GameState.Highscore_Input, Game.GAME_STATE);
		string entry = Play.Do("type Bond");
		Assert.Contains("W P I S  N A  L I S T Ę  W Y N I K Ó W !", entry);
		Assert.Contains("> field \"Bond\"", entry);
		// Return saves the typed name with score 500 and level 1-2 into GDO_CFG and moves to
		// Ending.
		Play.Do("press Return");
		Assert.Equal(GameState.Ending, Game.GAME_STATE);
		string saved = File.ReadAllText("GDO_CFG");
		Assert.Contains("<Name>Bond</Name>", saved);
		Assert.Contains("<Score>500</Score>", saved);
		Assert.Contains("<Level>1-2</Level>", saved);
	}

	[Fact]
	public void NameEntrySocialButtonsNeedANickThenSaveAndOpenTheirPages()
	{
		Game.HIGHSCORE_CAMP = new System.Collections.Generic.List<HighscoreEl>();
		DieWithScore(700);
		// The share button refuses to act while the name is empty. Once a name is typed, it saves
		// the row and opens its page.
		Assert.Contains("Wypełnij imię!", Play.Do("click FB_button"));
		Play.Do("type Bond\nclick FB_button");
		Assert.Contains("OPEN URL: http://game-service.example/fb?param=", Play.Output);
		Assert.Contains("<Name>Bond</Name>", File.ReadAllText("GDO_CFG"));

		Game.HIGHSCORE_CAMP = new System.Collections.Generic.List<HighscoreEl>();
		DieWithScore(700);
		Play.Do("type Ola\nclick GPlus_button");
		// The second button also copies to the clipboard a text holding level 1-2 and score 500.
		Assert.Contains("CLIPBOARD: Dotarłem do poziomu *1-2* i zdobyłem *500* punktów w trybie kampanii", Play.Output);
		Assert.Contains("OPEN URL: https://plus.google.com", Play.Output);

		Game.HIGHSCORE_CAMP = new System.Collections.Generic.List<HighscoreEl>();
		DieWithScore(700);
		// Leaving with Powrot goes to Ending without saving, so the emptied table stays empty.
		Play.Do("type Ela\nclick Powrot");
		Assert.Equal(GameState.Ending, Game.GAME_STATE);
		Assert.Empty(Game.HIGHSCORE_CAMP);
	}

	[Fact]
	public void ContinueOfferSpendsACoinOrEndsTheGame()
	{
		DieWithScore(0);
		string offer = Play.Do("run 1");
		Assert.Contains("MONET: 0", offer);
		// With 0 coins, buying opens the payment page, collecting reports that there is nothing to
		// collect, and accepting the offer is refused.
		Play.Do("click Kup monety");
		Assert.Contains("OPEN URL: http://game-service.example/payment?param=", Play.Output);
		Assert.Contains("Brak monet do pobrania", Play.Do("click Pobierz kupione monety"));
		Assert.Contains("Nie masz monety!", Play.Do("click Tak"));

		AppConfig.COINS = 1; // kupiona moneta: tylko test moze ja dac
		// Accepting spends the coin and restarts with 3 lives and a score of 0. Play resumes after
		// the 3.2 s countdown.
		Play.Do("click Tak");
		Assert.Equal(0, AppConfig.COINS);
		Assert.Equal(3, Game.LIVES);
		Assert.Equal(0, Game.SCORE);
		Play.Do("wait 3.2");
		Assert.Equal(GameState.Game, Game.GAME_STATE);

		DieWithScore(0);
		// Declining the offer loads the Ending scene.
		Play.Do("click Nie");
		Assert.Equal("Ending", Engine.Scene);
	}

	[Fact]
	public void EscapeDuringPlayGoesToTheMainMenu()
	{
		Play.Campaign(1, 2, true);
		Play.Do("press Escape");
		Assert.Equal("MainMenu", Engine.Scene);
	}

	[Fact]
	public void MedalStarIsOnlyNewOnceAndOnlyWithoutMissesOrFields()
	{
		Game.CURR_EPISODE = 3;
		Game.MEDAL_SHOTS = 0;
		Game.MEDAL_LIVES = 0;
		Game.currEP_shotMissed = false;
		Game.currEP_fieldUsed = true;
		// With no miss but a used field, CheckMedals(3) returns 1 and sets only shot bit 128. It
		// returns 2 once the field flag is clear, and 0 on a repeat call because nothing is new.
		Assert.Equal(1, Game.CheckMedals(3));
		Assert.Equal(128u, Game.MEDAL_SHOTS);
		Assert.Equal(0u, Game.MEDAL_LIVES);
		Game.currEP_fieldUsed = false;
		Assert.Equal(2, Game.CheckMedals(3));
		Assert.Equal(0, Game.CheckMedals(3));
	}

	[Fact]
	public void KillingTheSmallestEnemyLeavesNoChildren()
	{
		Play.Campaign(1, 3, true);
		GameObject small = Game.currEnemies.First(e => e != null && ((EnemyScript)e.GetComponent("EnemyScript")).size == 4);
		int enemies = Game.ENEMIES;
		// Killing a size-4 enemy lowers ENEMIES by one, removes it from currEnemies and adds no
		// children.
		ShotScript2.KillEnemy(small);
		Assert.Equal(enemies - 1, Game.ENEMIES);
		Assert.DoesNotContain(small, Game.currEnemies);
		ShotScript2.KillEnemy(FirstEnemy());
		// Killing FirstEnemy appends two children at the end of currEnemies. Both are size 3, and
		// their speed_x values multiply to -1, as 1 and -1 do.
		var children = Game.currEnemies.Skip(Game.currEnemies.Count - 2).Select(e => (EnemyScript)e.GetComponent("EnemyScript")).ToList();
		Assert.All(children, c => Assert.Equal(3, c.size));
		Assert.Equal(-1f, children[0].speed_x * children[1].speed_x);
	}
}
