/*
 * Checks where HighscoreManager places a score in tables built by Table, whose rows P0, P1 and so
 * on keep the given score order. It also checks that SetNewHighscore inserts the row, trims the
 * table to ten rows and saves it to GDO_CFG, and that refreshing the global list enforces a
 * five-minute wait.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

/// <summary>HighscoreManager: placing a score in a table of 10 rows sorted by score.</summary>
public class HighscoreManagerTests : WorkingFolder
{
	static List<HighscoreEl> Table(params long[] scores)
	{
		return scores.Select((s, i) => new HighscoreEl("P" + i, s, "1-1")).ToList();
	}

	[Fact]
	public void ScoreTakesTheRowBelowHigherAndEqualScores()
	{
		List<HighscoreEl> table = Table(500, 300, 100);

		// 400 goes below 500 at index 1. 300 ties and goes below the existing 300, at index 2.
		Assert.Equal(1, HighscoreManager.CheckHighscore(table, 400));
		Assert.Equal(2, HighscoreManager.CheckHighscore(table, 300));
	}

	[Fact]
	public void ShortTableHasRoomAtItsEnd()
	{
		Assert.Equal(3, HighscoreManager.CheckHighscore(Table(500, 300, 100), 50));
	}

	[Fact]
	public void ScoreBelowAFullTableDoesNotPlace()
	{
		List<HighscoreEl> table = Table(1000, 900, 800, 700, 600, 500, 400, 300, 200, 100);

		// In a full ten-row table, 100 ties the last row and gets -1, while 101 takes index 9.
		Assert.Equal(-1, HighscoreManager.CheckHighscore(table, 100));
		Assert.Equal(9, HighscoreManager.CheckHighscore(table, 101));
	}

	[Fact]
	public void ZeroNeverPlaces()
	{
		// A score of 0 gets -1 even in an empty table.
		Assert.Equal(-1, HighscoreManager.CheckHighscore(new List<HighscoreEl>(), 0));
	}

	[Fact]
	public void NewScoreIsInsertedTheLastDropsAndTheTableIsSaved()
	{
		Game.HIGHSCORE_CAMP = Table(1000, 900, 800, 700, 600, 500, 400, 300, 200, 100);

		HighscoreManager.SetNewHighscore(Game.HIGHSCORE_CAMP, "Nowy", 850, "3-2", 2);

		Assert.Equal(new long[] { 1000, 900, 850, 800, 700, 600, 500, 400, 300, 200 }, Game.HIGHSCORE_CAMP.Select(e => e.Score));
		List<HighscoreEl> saved = CfgManager.LoadConfig().HIGHSCORE_CAMP;
		Assert.Equal(10, saved.Count);
		Assert.Equal("Nowy 850 3-2", saved[2].Name + " " + saved[2].Score + " " + saved[2].Level);
	}

	[Fact]
	public void GlobalListSynchWaitsFiveMinutesAfterTheLast()
	{
		// The first call returns null. A second call straight after returns the seconds left as
		// text, 300 or 299 depending on how long the calls take.
		Assert.Null(HighscoreManager.doRefreshGlobalList());
		int wait = int.Parse(HighscoreManager.doRefreshGlobalList());
		Assert.InRange(wait, 299, 300);
	}
}
