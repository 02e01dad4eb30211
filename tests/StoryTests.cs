/*
 * Covers the story path in two ways. StoryTests scripts a whole host run from the menu through the
 * intro and map to level 1-1. StoryScreenTests runs in the "game" collection and drives single
 * scenes in this process through Play, so it shares the game's statics with the other tests there.
 */
using UnityEngine;
using Xunit;

/// <summary>The way into the campaign from the menu, through the start: intro, map, first level.</summary>
public class StoryTests
{
	[Fact]
	public void StartGameGoesThroughTheIntroAndTheMapToTheFirstLevel()
	{
		string output = HostSession.Run("wait 3.5\nclick KAMPANIA\nrun 2\nclick Pomiń\nrun 2\nprint\nwait 5.5\nprint\npress Escape\nrun 2\n"
			+ "click KAMPANIA\nrun 2\nprint\npress Space\nwait 0.3\npress Space\nwait 0.3\nprint\npress Space\nrun 2\n"
			+ "click Pomiń\nprint\nclick OK\nrun 2\nprint");
		// trasa epizodu 1 rysuje sie 10 s: po 5.5 s wciaz "Pomiń"
		HostSession.InOrder(output, "SCENE: Intro_EP1", "SCENE: map_campaign", "button \"Pomiń\"", "button \"Pomiń\"",
			"SCENE: MainMenu", "SCENE: Intro_EP1", "Niedaleka przyszłość", "LABORATORIUM",
			"SCENE: map_campaign", "button \"OK\"", "L O N D Y N ,  A N G L I A",
			"SCENE: Campaign", "Value_Level: 1-1\n");
	}
}

/// <summary>The story screens in the host's scenes: intros, endings.</summary>
[Collection("game")]
public class StoryScreenTests
{
	[Fact]
	public void EachIntroTurnsItsPagesOnAnyKeyAndSkipGoesToTheMapAtTheEpisodesStop()
	{
		// Pages per intro, indexed by episode minus one. Episode 1 has 3 pages, so two Space
		// presses must each change the screen and stay in Intro_EP1, and the third press must open
		// map_campaign.
		int[] pages = { 3, 2, 1, 1, 1, 1, 1, 1, 1, 1 };
		for (int ep = 1; ep <= 10; ep++)
		{
			Game.CURR_EPISODE = ep;
			Play.Scene("Intro_EP" + ep);
			string screen = Play.Do("");
			for (int page = 1; page < pages[ep - 1]; page++)
			{
				string next = Play.Do("wait 0.25\npress Space");
				Assert.Equal("Intro_EP" + ep, Engine.Scene);
				Assert.NotEqual(screen, next);
				screen = next;
			}
			Play.Do("wait 0.25\npress Space");
			Assert.Equal("map_campaign", Engine.Scene);

			// The intro is reloaded so that skipping is tested from its first page, not from the
			// map.
			Play.Scene("Intro_EP" + ep);
			Play.Do("click Pomiń");
			Assert.Equal("map_campaign", Engine.Scene);
			// kamera mapy startuje przy przystanku epizodu, nie w srodku sceny
			Assert.True(GameObject.Find("Main Camera").transform.position.magnitude > 50f, "map camera of episode " + ep);
		}
	}

	[Fact]
	public void EndingShowsLoseAfterNoAndWinAfterEpisode10AndEndingTbcOpensTheUnlockDialog()
	{
		// Starts level 1-2; the loop then keeps running while Game.isField is set before the loss
		// is staged.
		Play.Campaign(1, 2);
		Play.Do("wait 3.2");
		while (Game.isField) Play.Do("run 5");
		// With no lives left, an enemy is moved one unit above the agent. The following frames are
		// expected to bring up the continue screen, and answering No leads to the lose ending.
		Game.LIVES = 0;
		Game.currEnemies[0].transform.position = Game.PLAYER.transform.position + new Vector3(0, 1, 0);
		HostSession.InOrder(Play.Do("run 2\nwait 0.6\npress Space"), "W R Z U Ć  M O N E T Ę", "button \"Nie\"");
		HostSession.InOrder(Play.Do("click Nie\nrun 1"), "== Ending ==", "Ludzkość przegrała.");
		Play.Do("wait 1.1\npress Space");
		Assert.Equal("MainMenu", Engine.Scene);

		// Episode 11, one past the last, is the state in which Ending shows the win text.
		Game.CURR_EPISODE = 11;
		Play.Scene("Ending");
		Assert.Contains("Atak został odparty.", Play.Do(""));

		// The button on ending_tbc must land in the main menu with the unlock dialog open and
		// RUN_MODE cleared.
		Play.Scene("ending_tbc");
		HostSession.InOrder(Play.Do("click ODBLOKUJ PEŁNĄ GRĘ\nrun 1"), "== MainMenu ==", "button \"Odblokuj\"", "Pobierz kupione monety");
		Assert.Null(MainMenu_Script.RUN_MODE);
	}
}
