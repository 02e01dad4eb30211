/*
 * Checks how CfgManager writes and reads GDO_CFG and GDO_CFG_GL in the test's working folder.
 * Saved values come back unchanged. A missing file yields a result with pominWczytanie set,
 * malformed XML yields null, and lists absent from the XML come back empty rather than null. The
 * global file always yields empty lists when it is absent or unreadable, and otherwise yields what
 * XmlSerializer wrote.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

/// <summary>CfgManager: GDO_CFG and GDO_CFG_GL in the working folder.</summary>
public class CfgManagerTests : WorkingFolder
{
	[Fact]
	public void SavedConfigLoadsWithTheSameValues()
	{
		Game.Language = LanguageType.English;
		Game.ACTIVE_EPISODES = 4;
		Game.SOUND_ON = false;
		Game.AGENT_NAME = "Bond";
		Game.MEDAL_SHOTS = 768;
		Game.MEDAL_LIVES = 512;
		Game.MEDAL_ARCADE = 1023;
		Game.HIGHSCORE_CAMP = new List<HighscoreEl> { new HighscoreEl("Ala", 1200, "2-3") };
		Game.HIGHSCORE_ARCADE = new List<HighscoreEl> { new HighscoreEl("Ola", 900, "7") };

		// SaveConfig takes the FILE_CFG built by MainMenu_Script from Game's fields and returns
		// true on success. The global camp list stays empty because nothing put rows in it.
		Assert.True(CfgManager.SaveConfig(MainMenu_Script.get_FILE_CFG()));
		FILE_CFG cfg = CfgManager.LoadConfig();

		Assert.False(cfg.pominWczytanie);
		Assert.Equal(LanguageType.English, cfg.language);
		Assert.Equal(4, cfg.ACTIVE_EPISODES);
		Assert.False(cfg.SOUND_ON);
		Assert.Equal("Bond", cfg.AGENT_NAME);
		Assert.Equal(new uint[] { 768, 512, 1023 }, new[] { cfg.MEDAL_SHOTS, cfg.MEDAL_LIVES, cfg.MEDAL_ARCADE });
		Assert.Equal("Ala 1200 2-3", Row(cfg.HIGHSCORE_CAMP[0]));
		Assert.Equal("Ola 900 7", Row(cfg.HIGHSCORE_ARCADE[0]));
		Assert.Empty(cfg.HIGHSCORE_CAMP_GL);
	}

	[Fact]
	public void NoConfigFileAsksForTheDefaults()
	{
		FILE_CFG cfg = CfgManager.LoadConfig();

		// With no GDO_CFG, pominWczytanie is set. After SaveConfigDef writes the defaults, the
		// flag comes back false.
		Assert.True(cfg.pominWczytanie);
		Assert.True(CfgManager.SaveConfigDef());
		Assert.False(CfgManager.LoadConfig().pominWczytanie);
	}

	[Fact]
	public void BrokenConfigFileGivesNull()
	{
		// The XML breaks off inside an element, and LoadConfig returns null for it instead of
		// throwing.
		File.WriteAllText("GDO_CFG", "<FILE_CFG><ACTIVE_EPISODES>x");

		Assert.Null(CfgManager.LoadConfig());
	}

	[Fact]
	public void ConfigWithoutListsGivesEmptyLists()
	{
		File.WriteAllText("GDO_CFG", "<?xml version=\"1.0\"?><FILE_CFG><ACTIVE_EPISODES>2</ACTIVE_EPISODES></FILE_CFG>");

		FILE_CFG cfg = CfgManager.LoadConfig();

		Assert.Equal(2, cfg.ACTIVE_EPISODES);
		Assert.NotNull(cfg.HIGHSCORE_CAMP);
		Assert.NotNull(cfg.HIGHSCORE_ARCADE);
		Assert.NotNull(cfg.HIGHSCORE_CAMP_GL);
		Assert.NotNull(cfg.HIGHSCORE_ARCADE_GL);
	}

	[Fact]
	public void GlobalListIsNeverNull()
	{
		FILE_CFG none = CfgManager.LoadGlobalHighscore();
		File.WriteAllText("GDO_CFG_GL", "not a list");
		FILE_CFG broken = CfgManager.LoadGlobalHighscore();

		Assert.Empty(none.HIGHSCORE_CAMP_GL);
		Assert.Empty(none.HIGHSCORE_ARCADE_GL);
		Assert.Empty(broken.HIGHSCORE_CAMP_GL);
		Assert.Empty(broken.HIGHSCORE_ARCADE_GL);
	}

	[Fact]
	public void GlobalListReadsWhatTheServiceSaved()
	{
		FILE_CFG global = new FILE_CFG();
		global.HIGHSCORE_ARCADE_GL = new List<HighscoreEl> { new HighscoreEl("Zed", 5000, "12") };
		SavedFiles.Write(Folder, "GDO_CFG_GL", global);

		FILE_CFG cfg = CfgManager.LoadGlobalHighscore();

		Assert.Equal("Zed 5000 12", Row(cfg.HIGHSCORE_ARCADE_GL[0]));
		Assert.Empty(cfg.HIGHSCORE_CAMP_GL);
	}

	/// <summary>
	/// Joins name, score and level with spaces so that a whole row can be compared in one
	/// assertion.
	/// </summary>
	static string Row(HighscoreEl e) { return e.Name + " " + e.Score + " " + e.Level; }
}
