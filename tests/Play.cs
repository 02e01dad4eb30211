using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Tests that drive the start in this process: the host's scenes and typed commands, with the game's
/// statics and the working folder shared, so they run one after another in a temporary folder.
/// </summary>
[CollectionDefinition("game", DisableParallelization = true)]
public class GameCollection : ICollectionFixture<Play> { }

public class Play : IDisposable
{
	static bool registered;
	public static List<string> Said = new List<string>();

	public Play()
	{
		// stand-in uslugi sieciowej gry; HttpClient.DefaultProxy kieruje tam host uslugi z kodu gry
		var service = GameService.Program.Create(0);
		service.StartAsync().GetAwaiter().GetResult();
		System.Net.Http.HttpClient.DefaultProxy = new System.Net.WebProxy(System.Linq.Enumerable.First(service.Urls));
		string dir = Path.Combine(Path.GetTempPath(), "game-play-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		Directory.SetCurrentDirectory(dir);
		if (!registered)
		{
			Scenes.Register();
			Engine.Output = s => { lock (Said) Said.Add(s); };
			registered = true;
		}
		UnityEngine.Screen.width = 1280;
		UnityEngine.Screen.height = 720;
		AppConfig.platformInfo = new PlatformWindows();
		CfgManager.InitScale(1280, 720);
	}

	public void Dispose() { }

	/// <summary>Loads a scene as the game would, with time running and no key held.</summary>
	public static void Scene(string name)
	{
		Input.ReleaseAll();
		Time.timeScale = 1f;
		Said.Clear();
		Engine.LoadScene(name);
		Program.Run(1);
	}

	/// <summary>A campaign level as MainMenu and LevelManager start it; with play, past the countdown.</summary>
	public static void Campaign(int episode, int level, bool play = false)
	{
		Game.StartGame();
		Game.GAME_MODE = GameMode.Camp;
		Game.CURR_EPISODE = episode;
		LevelManager.CURR_LEVEL = level;
		Game.currEP_shotMissed = false;
		Game.currEP_fieldUsed = false;
		Game.ENEMIES = 0;
		Scene("Campaign");
		if (play) Do("wait 3.2");
	}

	/// <summary>Puts the object right above the agent, at the given height over its feet.</summary>
	public static void AboveAgent(GameObject g, float height)
	{
		Vector3 p = Game.PLAYER.transform.position;
		g.transform.position = new Vector3(p.x, p.y + height, g.transform.position.z);
		if (g.rigidbody != null) g.rigidbody.velocity = Vector3.zero;
	}

	/// <summary>Typed commands of the start, one a line.</summary>
	public static string Do(string commands)
	{
		foreach (string line in commands.Split('\n'))
			if (line.Trim().Length > 0) Program.Command(line.Trim());
		return Program.ScreenText();
	}

	public static string Output { get { lock (Said) return string.Join("\n", Said); } }
}
