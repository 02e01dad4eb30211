using System;
using Microsoft.Extensions.Hosting;
using System.Diagnostics;
using System.IO;
using System.Text;

/// <summary>
/// Runs the start (the host program) as the player does: in a fresh working folder, with typed
/// commands on its standard input; returns all it printed.
/// </summary>
public static class HostSession
{
	// stand-in uslugi sieciowej gry na 127.0.0.1, wspolny dla wszystkich uruchomien
	static readonly Lazy<string> service = new Lazy<string>(() =>
	{
		var app = GameService.Program.Create(0);
		app.Start();
		return System.Linq.Enumerable.First(app.Urls);
	});

	public static string Run(string commands, string folder = null, string scene = null)
	{
		folder = folder ?? NewFolder();
		var psi = new ProcessStartInfo("dotnet")
		{
			WorkingDirectory = folder,
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			RedirectStandardError = true,
			StandardOutputEncoding = Encoding.UTF8,
		};
		psi.Environment["http_proxy"] = service.Value;
		psi.Environment["no_proxy"] = "";
		psi.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Host.dll"));
		if (scene != null) psi.ArgumentList.Add(scene);
		using (Process p = Process.Start(psi))
		{
			var err = p.StandardError.ReadToEndAsync();
			var output = p.StandardOutput.ReadToEndAsync();
			p.StandardInput.Write(commands.Replace("\r", "") + "\nquit\n");
			p.StandardInput.Close();
			if (!p.WaitForExit(240000)) { p.Kill(true); throw new TimeoutException(output.Result); }
			return output.Result + err.Result;
		}
	}

	public static string NewFolder()
	{
		string d = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(d);
		return d;
	}

	/// <summary>Fails unless the texts appear in this order.</summary>
	public static void InOrder(string output, params string[] texts)
	{
		int at = 0;
		foreach (string t in texts)
		{
			int i = output.IndexOf(t, at, StringComparison.Ordinal);
			if (i < 0) throw new Xunit.Sdk.XunitException("\"" + t + "\" missing (after position " + at + ") in:\n" + output);
			at = i + t.Length;
		}
		Xunit.Assert.DoesNotContain("EXCEPTION", output);
	}
}

/// <summary>Settings files as the game keeps them, written before a run.</summary>
public static class SavedFiles
{
	public static FILE_CFG Config()
	{
		return new FILE_CFG
		{
			language = LanguageType.Polski, ACTIVE_EPISODES = 1, SOUND_ON = true,
			HIGHSCORE_CAMP = new System.Collections.Generic.List<HighscoreEl>(),
			HIGHSCORE_ARCADE = new System.Collections.Generic.List<HighscoreEl>(),
			HIGHSCORE_CAMP_GL = new System.Collections.Generic.List<HighscoreEl>(),
			HIGHSCORE_ARCADE_GL = new System.Collections.Generic.List<HighscoreEl>(),
			AGENT_NAME = "",
		};
	}

	public static void Write(string folder, string file, FILE_CFG cfg)
	{
		using (var f = File.Create(Path.Combine(folder, file)))
			new System.Xml.Serialization.XmlSerializer(typeof(FILE_CFG)).Serialize(f, cfg);
	}
}
