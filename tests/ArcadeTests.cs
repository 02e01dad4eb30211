/*
 * Checks the arcade mode in two ways. ArcadeTests sends one script of commands to HostSession.Run
 * and uses HostSession.InOrder to check that scene changes and screen lines appear in order.
 * ArcadePlayTests drives the game step by step. Arcade starts a game in arcade mode in
 * Level_arcade. The helpers then set the game's static state directly (timer, lives, level, enemy
 * list) to force a round, a level change or a death without playing it out. Each test reads the
 * text Play.Do returns, the scene objects and the saved config; because that state is static, the
 * play class sits in the xUnit collection "game", whose tests never run in parallel with each
 * other.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The arcade: the way in from the menu (through the start), its play and its rules (in-process).</summary>
public class ArcadeTests
{
	[Fact]
	public void ArcadeGoesThroughItsMapToTheArcadeLevelAndEscapeGoesBack()
	{
		// Clicking that label twice shows map_arcade: the first time Escape leads back to
		// MainMenu, and the second time Space goes on to Level_arcade, whose print ends the
		// script.
		string output = HostSession.Run("wait 3.5\nclick WAL ILE WLEZIE!\nrun 2\nprint\npress Escape\nrun 2\n"
			+ "click WAL ILE WLEZIE!\nrun 2\npress Space\nrun 2\nprint");
		// The newline after "Value_Level: 1" keeps a line such as "Value_Level: 12" from matching.
		HostSession.InOrder(output, "SCENE: map_arcade", "S Ł U P S K ,  P O L S K A",
			"SCENE: MainMenu", "SCENE: map_arcade", "SCENE: Level_arcade",
			"== Level_arcade ==", "enemy size 1", "Value_Level: 1\n");
	}
}

/// <summary>Arcade play in the host's Level_arcade scene.</summary>
[Collection("game")]
public class ArcadePlayTests
{
	/// <summary>The arcade as MainMenu starts it; the screen before the start countdown ends.</summary>
	static string Arcade()
	{
		Game.StartGame();
		Game.GAME_MODE = GameMode.Arcade;
		Play.Scene("Level_arcade");
		return Play.Do("");
	}

	// odliczanie timera arcade skrocone do 1 s (jak po resecie poziomu)
	static void TimerNearlyOut()
	{
		// With one second left and reset set, the next timer round comes soon; callers then wait
		// 1.7 s to see that round's portal and enemy.
		ArcadeTimer.currLvlTime = 1;
		ArcadeTimer.reset = true;
	}

	static void KillAll()
	{
		while (Game.currEnemies.Count > 0) ShotScript2.KillEnemy(Game.currEnemies[0]);
	}

	// bez tarczy wrog dotyka agenta (po polu silowym, ktore moglo jeszcze trwac)
	static string Die()
	{
		while (Game.isField) Play.Do("run 5");
		Game.LIVES = 0;
		// Spawned one unit above the player, the enemy reaches the agent during the two seconds
		// run below; with LIVES at 0 that touch ends the game.
		ArcadeManager.Create_Enemy(Game.PLAYER.transform.position + new Vector3(0, 1, 0));
		return Play.Do("run 2");
	}

	static int Count(string name) { return Engine.SceneObjects.Count(g => g.name == name); }

	static int Enemies() { return Engine.SceneObjects.Count(g => g.GetComponent(typeof(EnemyScript)) != null); }

	[Fact]
	public void ArcadeStartsWithOneEnemyTheTimerSendsMoreAndDeathGoesToTheMenu()
	{
		string start = Arcade();
		Assert.Contains("label \"3\"", start);
		// Exactly one line may mention an enemy of size 1, so the start has a single enemy.
		Assert.Single(start.Split('\n'), l => l.Contains("enemy size 1"));
		HostSession.InOrder(Play.Do("wait 3.2"), "label \"CZAS: 15\"", "Value_Level: 1\n");

		TimerNearlyOut();
		// This leaves time past the one-second countdown for the round to appear: one PortalEffect
		// and two enemies, the starting one plus the new one.
		string round = Play.Do("wait 1.7");
		Assert.Equal(1, Count("PortalEffect"));
		Assert.Equal(2, Enemies());
		HostSession.InOrder(round, "label \"CZAS: 15\"", "Value_Level: 2\n");

		HostSession.InOrder(Die(), "NIE PODOŁAŁEŚ !");
		Play.Do("wait 0.5\npress Space");
		Assert.Equal("MainMenu", Engine.Scene);
	}

	[Fact]
	public void KillingAllEnemiesRaisesTheLevelOnceTheTimerRaisesItAgainAndEveryThirdLevelACrateFalls()
	{
		// wczesniejsze gry koncza sie Esc: arcade z wrogiem na planszy, kampania z gniazdem (1-5)
		Arcade();
		Play.Do("wait 3.2\npress Escape\nrun 2");
		Play.Campaign(1, 5, true);
		Play.Do("press Escape\nrun 2");
		Assert.Equal("MainMenu", Engine.Scene);

		Arcade();
		HostSession.InOrder(Play.Do("wait 3.2"), "label \"CZAS: 15\"", "Value_Level: 1\n");
		Game.LIVES = 9;
		KillAll();
		// Removing every enemy raises the level at once, from 1 to 2; level 2 drops no crate.
		HostSession.InOrder(Play.Do("wait 1"), "Value_Level: 2\n");
		Assert.Equal(0, Count("Skrzynia"));

		TimerNearlyOut();
		while (ArcadeManager.CURR_LEVEL == 2) Play.Do("run 1");
		// Level 3 is the first multiple of three, so its round reports a crate before the level
		// line.
		HostSession.InOrder(Play.Do("run 1"), "crate Niespodzianka", "Value_Level: 3\n");
		Play.Do("wait 0.7");
		Assert.Equal(1, Enemies());

		KillAll();
		HostSession.InOrder(Play.Do("wait 1"), "Value_Level: 4\n");
	}

	[Fact]
	public void EachPortalRoundSendsOneEnemyUpToLevel47TwoFrom48AndThreeFrom97()
	{
		Arcade();
		Play.Do("wait 3.2");
		Game.LIVES = 9;
		// Each pair is {level before the round, enemies it sends}: 47 sends one, 48 two and 97
		// three, and in each case the level ends one higher.
		foreach (var round in new[] { new[] { 47, 1 }, new[] { 48, 2 }, new[] { 97, 3 } })
		{
			KillAll();
			Play.Do("run 2");
			// Portals from earlier rounds may still exist, so only the difference is checked.
			int portals = Count("PortalEffect");
			ArcadeManager.CURR_LEVEL = round[0];
			TimerNearlyOut();
			Play.Do("wait 1.7");
			Assert.Equal(round[0] + 1, ArcadeManager.CURR_LEVEL);
			Assert.Equal(round[1], Count("PortalEffect") - portals);
			Assert.Equal(round[1], Enemies());
		}
	}

	[Fact]
	public void EveryFifthLevelUpTo50GivesTheNextArcadeStarSavedWithAFloatingText()
	{
		Arcade();
		Play.Do("wait 3.2");
		Game.LIVES = 9;
		Game.MEDAL_ARCADE = 0;
		// Each mask adds the next lower bit: level 5 sets 512 (bit 9), level 10 adds 256 to give
		// 768, and level 50 gives 1023, all ten bits.
		uint[] masks = { 512, 768, 896, 960, 992, 1008, 1016, 1020, 1022, 1023 };
		for (int i = 0; i < masks.Length; i++)
		{
			int texts = Count("textDlaGwiazdy");
			// Starting at 5i+4 means the kill below raises the level to a star level 5i+5; for
			// example, i=0 goes from 4 to 5.
			ArcadeManager.CURR_LEVEL = 5 * i + 4;
			KillAll();
			string screen = Play.Do("run 2");
			Assert.Equal(5 * i + 5, ArcadeManager.CURR_LEVEL);
			Assert.Equal(masks[i], Game.MEDAL_ARCADE);
			// The mask must also be saved, so reading the config back gives the same value.
			Assert.Equal(masks[i], CfgManager.LoadConfig().MEDAL_ARCADE);
			Assert.Equal(texts + 1, Count("textDlaGwiazdy"));
			// The first nine stars show one message; the tenth, at level 50, shows the medal
			// message.
			Assert.Contains(i < 9 ? "Z D O B Y Ł E Ś  G W I A Z D Ę  G D O!" : "GRATULACJE! ZDOBYŁEŚ MEDAL GDO!", screen);
			ArcadeManager.Create_Enemy(ArcadeManager.GetRandomPos());
		}

		// poziom bez gwiazdy i gwiazda juz zdobyta: nic nowego
		foreach (int level in new[] { 5, 6 })
		{
			int texts = Count("textDlaGwiazdy");
			// Level 5 finds its star bit already set and level 6 has none, so the mask stays 1023
			// and no text is added.
			ArcadeManager.CURR_LEVEL = level - 1;
			KillAll();
			Play.Do("run 2");
			Assert.Equal(1023u, Game.MEDAL_ARCADE);
			Assert.Equal(texts, Count("textDlaGwiazdy"));
			ArcadeManager.Create_Enemy(ArcadeManager.GetRandomPos());
		}
	}

	[Fact]
	public void DeathWithAPlacingScoreOpensNameEntryThatSavesIntoTheArcadeTable()
	{
		Arcade();
		Play.Do("wait 3.2");
		KillAll();
		Play.Do("run 2");
		Die();
		HostSession.InOrder(Play.Do("wait 0.5\npress Space"), "W P I S  N A  L I S T Ę  W Y N I K Ó W !");
		// The score is read on the entry screen, before the name is typed, so it can be compared
		// with the saved row.
		long score = Game.SCORE;
		Play.Do("type Ola\npress Return");
		Assert.Equal("MainMenu", Engine.Scene);
		HighscoreEl row = CfgManager.LoadConfig().HIGHSCORE_ARCADE.First(r => r.Name == "Ola");
		Assert.Equal(score, row.Score);
		// The row keeps level 2 because the single KillAll above raised level 1 to 2 before the
		// death.
		Assert.Equal("2", row.Level);
	}
}
