/*
 * Runs the host program as a separate process for each scenario with HostSession.Run, feeding it a
 * command script and using InOrder to check that given texts appear in that order in all it
 * printed. ToMenu waits 3.5 s before the first command. Tests that need settings write GDO_CFG,
 * and GDO_CFG_GL when needed, into a new folder and pass it to Run, which otherwise makes a folder
 * of its own. The two classes at the end instead play scenes inside this process through Play, so
 * they are in the "game" collection.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

/// <summary>The main menu's jobs, each run from the start on typed commands.</summary>
public class MenuTests
{
	const string ToMenu = "wait 3.5\n";

	[Fact]
	public void EpisodeChoiceMovesWithTheArrowButtonsAndTheKeyboard()
	{
		string folder = HostSession.NewFolder();
		FILE_CFG cfg = SavedFiles.Config();
		cfg.ACTIVE_EPISODES = 5;
		SavedFiles.Write(folder, "GDO_CFG", cfg);
		// Five active episodes start the choice at episode 3, and two clicks on < reach episode 1.
		// DownArrow and LeftArrow then select the < button and leave episode 1 shown, through
		// Space too, and > moves on to episode 2.
		string output = HostSession.Run(ToMenu + "print\nclick <\nclick <\nprint\npress DownArrow\npress LeftArrow\nprint\npress Space\nprint\nclick >\nprint", folder);
		HostSession.InOrder(output,
			"<Mini_Brasil>", "EPIZOD 3",
			"<Mini_London>", "EPIZOD 1",
			"> button \"<\"",
			"<Mini_London>", "EPIZOD 1",
			"<Mini_Nice>", "EPIZOD 2");
	}

	[Fact]
	public void EpisodePastTheActiveOrTheFreeOnesShowsTheLockedPicture()
	{
		string folder = HostSession.NewFolder();
		FILE_CFG cfg = SavedFiles.Config();
		cfg.ACTIVE_EPISODES = 5;
		SavedFiles.Write(folder, "GDO_CFG", cfg);
		// With five active episodes, episode 4 is shown locked. With no saved settings, episode 2
		// already is.
		string output = HostSession.Run(ToMenu + "click >\nprint", folder);
		HostSession.InOrder(output, "<Mini_Locked>", "EPIZOD 4");
		output = HostSession.Run(ToMenu + "click >\nprint");
		HostSession.InOrder(output, "<Mini_Locked>", "EPIZOD 2");
	}

	[Fact]
	public void LanguageSwitchesEveryTextAndIsSaved()
	{
		string folder = HostSession.NewFolder();
		string first = HostSession.Run(ToMenu + "print\nclick EN\nprint", folder);
		HostSession.InOrder(first, "\"KAMPANIA\"", "== MainMenu ==", "\"CAMPAIGN\"", "\"LANGUAGE\"", "\"QUIT\"");
		// The second run uses the same folder and starts in English, which shows that the EN
		// choice was saved. LANGUAGE then switches the texts back.
		string second = HostSession.Run(ToMenu + "print\nclick LANGUAGE\nprint", folder);
		HostSession.InOrder(second, "\"CAMPAIGN\"", "== MainMenu ==", "\"KAMPANIA\"");
	}

	[Fact]
	public void HighscoreScreenShowsLocalAndGlobalTables()
	{
		string folder = HostSession.NewFolder();
		FILE_CFG cfg = SavedFiles.Config();
		cfg.HIGHSCORE_CAMP.Add(new HighscoreEl("Ala", 1200, "2-3"));
		cfg.HIGHSCORE_ARCADE.Add(new HighscoreEl("Ola", 900, "7"));
		SavedFiles.Write(folder, "GDO_CFG", cfg);
		FILE_CFG global = SavedFiles.Config();
		global.HIGHSCORE_CAMP_GL.Add(new HighscoreEl("Zed", 5000, "WIN"));
		SavedFiles.Write(folder, "GDO_CFG_GL", global);
		// The global view shows the GDO_CFG_GL row. Synchronizuj answers with the full-version
		// notice, the full-list button opens its page, and both Powrot and Escape return to
		// MainMenu.
		string output = HostSession.Run(ToMenu + "click NAJLEPSZE WYNIKI\nprint\nclick Pokaż listę globalną\nprint\n"
			+ "click Synchronizuj\nprint\nclick Pełna lista globalna\nclick Powrot\nrun 2\nclick NAJLEPSZE WYNIKI\npress Escape\nrun 2", folder);
		HostSession.InOrder(output, "SCENE: Highscore",
			"\"Ala\"", "\"2-3\"", "\"1200\"", "\"Ola\"", "\"7\"", "\"900\"",
			"\"Zed\"", "\"WIN\"", "\"5000\"", "\"Synchronizuj\"",
			"Opcja dostępna tylko dla pełnej wersji.",
			"OPEN URL: http://highscores.example/games_inv_hs_pl.php",
			"SCENE: MainMenu", "SCENE: Highscore", "SCENE: MainMenu");
	}

	[Fact]
	public void MedalsDialogShowsStarsAndPublishAnswersLockedFirst()
	{
		string folder = HostSession.NewFolder();
		FILE_CFG cfg = SavedFiles.Config();
		// All ten shot-medal bits are set and only the arcade bit 512. Bond is saved as the name
		// so that the publish field shows it.
		cfg.MEDAL_SHOTS = 512 + 256 + 128 + 64 + 32 + 16 + 8 + 4 + 2 + 1;
		cfg.MEDAL_ARCADE = 512;
		cfg.AGENT_NAME = "Bond";
		SavedFiles.Write(folder, "GDO_CFG", cfg);
		string output = HostSession.Run(ToMenu + "click MEDALE\nprint\nclick Publikuj\nprint\nclick Pokaż najlepszych agentów\nclick Powrot\nrun 2\nprint", folder);
		HostSession.InOrder(output, "M E D A L E  G D O",
			"<star>", "\"EP10\"", "<medal>",
			"<star_empty>", "\"EP1\"", "<medal_empty>",
			"<star>", "\"5\"", "<star_empty>", "\"10\"",
			"field \"Bond\"",
			"Opcja dostępna tylko dla pełnej wersji.",
			"OPEN URL: http://gamesite.example/games_inv_medals_pl.php",
			"== MainMenu ==", "\"KAMPANIA\"");
	}

	[Fact]
	public void ExitQuitsTheProgram()
	{
		// QUIT is printed and the print that follows produces no menu dump, so the program has
		// already stopped.
		string output = HostSession.Run(ToMenu + "click WYJŚCIE\nprint");
		HostSession.InOrder(output, "SCENE: MainMenu", "QUIT");
		Assert.DoesNotContain("== MainMenu ==", output);
	}

	[Fact]
	public void AboutShowsTheTextAndCopiesTheMachineId()
	{
		// O GRZE is on the menu's second page, reached with "1/2 >". The two passes leave it with
		// Powrot and with Escape.
		string output = HostSession.Run(ToMenu + "click 1/2 >\nclick O GRZE\nprint\nclick Kopiuj ID do schowka\nclick Powrot\nrun 2\nprint\nclick O GRZE\npress Escape\nprint");
		HostSession.InOrder(output, "Kopiuj ID do schowka", "CLIPBOARD: ID: ", "== MainMenu ==", "\"O GRZE\"", "== MainMenu ==", "\"O GRZE\"");
	}

	[Fact]
	public void CreditsChangeSlidesAndBackGoesToTheStudioPage()
	{
		// 19 s of waiting moves the credits from image1 to image2, and Powrot leads to pota_info.
		string output = HostSession.Run(ToMenu + "click 1/2 >\nclick O TWÓRCACH\nprint\nwait 19\nprint\nclick Powrot\nrun 2");
		HostSession.InOrder(output, "SCENE: Credits", "<image1>", "== Credits ==", "<image2>", "SCENE: pota_info");
	}

	[Fact]
	public void StudioPageOpensBothPagesAndEscapeGoesBack()
	{
		string output = HostSession.Run(ToMenu + "click 1/2 >\nclick gamesite.example\nclick Idź do WWW\nclick Inne gry Norlarou\npress Escape\nrun 2");
		HostSession.InOrder(output, "SCENE: pota_info",
			"OPEN URL: http://game-site.example/oprojekcie_pl.html",
			"OPEN URL: http://gamestudio.example/projects.html",
			"SCENE: MainMenu");
	}
}

/// <summary>The menu's sound switch in this process, where the scene's audio source can be read.</summary>
[Collection("game")]
public class MenuSoundTests
{
	[Fact]
	public void SoundTogglesAndIsSavedAndTheMenuMusicFollowsIt()
	{
		// With sound saved as off, the second page shows NIE and the scene object's audio is
		// disabled. One click shows TAK, and reloading MainMenu shows TAK with the audio enabled,
		// so the switch was saved.
		FILE_CFG cfg = SavedFiles.Config();
		cfg.SOUND_ON = false;
		SavedFiles.Write(".", "GDO_CFG", cfg);
		Play.Scene("MainMenu");
		HostSession.InOrder(Play.Do("click 1/2 >"), "\"DŹWIĘK\"", "\"NIE\"");
		Assert.False(UnityEngine.GameObject.Find("GameObject").audio.enabled);
		HostSession.InOrder(Play.Do("click DŹWIĘK"), "\"DŹWIĘK\"", "\"TAK\"");
		Play.Scene("MainMenu");
		HostSession.InOrder(Play.Do("click 1/2 >"), "\"DŹWIĘK\"", "\"TAK\"");
		Assert.True(UnityEngine.GameObject.Find("GameObject").audio.enabled);
	}
}

/// <summary>The credits in this process, their frames played one after another without the clock.</summary>
[Collection("game")]
public class CreditsScrollTests
{
	[Fact]
	public void EveryCreditBoxComesOnScreenBeforeTheLastSlideGoesToTheMenu()
	{
		Play.Scene("Credits");
		var seen = new HashSet<string>();
		// Frames are stepped by hand at Program.FrameTime, up to 300 s' worth, stopping once the
		// scene changes. Every frame's lines are collected so that a box on screen only briefly is
		// still seen.
		for (int f = 0; f < 300 / Program.FrameTime && UnityEngine.Engine.Scene == "Credits"; f++)
		{
			UnityEngine.Engine.Frame(Program.FrameTime);
			seen.UnionWith(Program.ScreenText().Split('\n'));
		}
		Assert.Equal("MainMenu", UnityEngine.Engine.Scene);
		Assert.Contains(seen, l => l.Contains("<image11>"));
		Assert.Contains(seen, l => l.Contains("The Kyoto Connection - Voyage III"));
		Assert.Contains(seen, l => l.Contains("http://www.freesound.org/people/sounduser12"));
	}
}
