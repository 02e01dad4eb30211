/*
 * Runs the start twice in one folder: the first run passes the logo into the main menu and leaves
 * GDO_CFG behind, and the second run starts from that folder and again reaches the menu.
 */
using System.IO;
using Xunit;

public class StartTests
{
	[Fact]
	public void LogoGoesToMainMenuWhichWritesAndReadsTheConfig()
	{
		string folder = HostSession.NewFolder();
		string first = HostSession.Run("wait 2.5\nprint\nwait 1\nprint", folder);
		HostSession.InOrder(first, "SCENE: Norlaro", "== Norlaro ==", "SCENE: MainMenu", "KAMPANIA", "ver. 1.0.4 FREE Windows");
		Assert.True(File.Exists(Path.Combine(folder, "GDO_CFG")));

		string second = HostSession.Run("press Space\nrun 2\nprint", folder);
		HostSession.InOrder(second, "SCENE: MainMenu", "KAMPANIA");
	}
}
