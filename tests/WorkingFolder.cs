using System;
using System.IO;
using Xunit;

/// <summary>
/// The game keeps its files in the working folder and its state in statics: tests that call its
/// classes directly run one after another, each in a fresh temporary working folder.
/// </summary>
[CollectionDefinition("Working folder", DisableParallelization = true)]
public class WorkingFolderCollection { }

[Collection("Working folder")]
public abstract class WorkingFolder : IDisposable
{
	readonly string previous;
	protected readonly string Folder;

	protected WorkingFolder()
	{
		previous = Directory.GetCurrentDirectory();
		Folder = HostSession.NewFolder();
		Directory.SetCurrentDirectory(Folder);
	}

	public void Dispose()
	{
		Directory.SetCurrentDirectory(previous);
		try { Directory.Delete(Folder, true); } catch (IOException) { }
	}
}
