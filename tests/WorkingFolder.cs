using System;
using System.IO;
using Xunit;

/// <summary>
/// The game keeps its files in the working folder and its state in statics: tests that call its
/// classes directly run one after another, each in a fresh temporary working folder, and the
/// game's settings (language, tables, medals...) are put back afterwards for the other tests.
/// </summary>
[CollectionDefinition("Working folder", DisableParallelization = true)]
public class WorkingFolderCollection { }

[Collection("Working folder")]
public abstract class WorkingFolder : IDisposable
{
	readonly string previous;
	readonly FILE_CFG settings = MainMenu_Script.get_FILE_CFG();
	protected readonly string Folder;

	protected WorkingFolder()
	{
		previous = Directory.GetCurrentDirectory();
		Folder = HostSession.NewFolder();
		Directory.SetCurrentDirectory(Folder);
	}

	public void Dispose()
	{
		new MainMenu_Script().set_GAME_CFG(settings);
		Directory.SetCurrentDirectory(previous);
		try { Directory.Delete(Folder, true); } catch (IOException) { }
	}
}
