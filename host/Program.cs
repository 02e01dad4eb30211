// The start: a short host program that does the engine's part for the game's scripts. It builds
// each scene the scripts load, plays frames at the real pace, takes typed commands (one a line)
// and prints what the engine reports and, on "print", what the screen shows as text.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;

public static class Program
{
	public const float FrameTime = 1f / 30f;
	static readonly Stopwatch clock = Stopwatch.StartNew();
	static double nextFrame;

	const string Help = "commands: run N | wait SECONDS | press KEY | hold KEY | release KEY | click CAPTION | field N | type TEXT | print | quit";

	public static int Main(string[] args)
	{
		Console.OutputEncoding = Encoding.UTF8;
		Screen.width = 1280;
		Screen.height = 720;
		Scenes.Register();
		Engine.LoadScene(args.Length > 0 ? args[0] : "Norlaro");
		Run(1);
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#")) continue;
			try { Command(line); }
			catch (Exception e) { Console.WriteLine("ERROR: " + e.Message); }
		}
		return 0;
	}

	public static void Command(string line)
	{
		int sp = line.IndexOf(' ');
		string verb = (sp < 0 ? line : line.Substring(0, sp)).ToLowerInvariant();
		string arg = sp < 0 ? "" : line.Substring(sp + 1).Trim();
		switch (verb)
		{
			case "run": Run(arg == "" ? 1 : int.Parse(arg)); break;
			case "wait": Run((int)Math.Ceiling(float.Parse(arg, CultureInfo.InvariantCulture) / FrameTime)); break;
			case "press":
				KeyCode k = Key(arg);
				Input.Press(k, Character(k));
				Run(1);
				Input.Release(k);
				Run(1);
				break;
			case "hold": Input.Press(Key(arg), '\0'); Run(1); break;
			case "release": Input.Release(Key(arg)); Run(1); break;
			case "click": Input.Click(Find("button", arg).Rect.center); Run(1); break;
			case "field":
				List<GuiItem> fields = GUI.LastDrawn.Where(i => i.Kind == "field").ToList();
				Input.Click(fields[int.Parse(arg) - 1].Rect.center);
				Run(1);
				break;
			case "type": foreach (char c in arg) Input.Type(c); Run(1); break;
			case "print": Console.Write(ScreenText()); break;
			case "quit": Engine.QuitRequested = true; break;
			default: Console.WriteLine(Help); break;
		}
	}

	static KeyCode Key(string name)
	{
		KeyCode k;
		if (!Enum.TryParse(name, true, out k)) throw new ArgumentException("no key " + name + " (keys are Unity's KeyCode names: Space, Return, Escape, LeftArrow, P ...)");
		return k;
	}

	static char Character(KeyCode k)
	{
		if (k == KeyCode.Return) return '\n';
		if (k == KeyCode.Space) return ' ';
		if (k >= KeyCode.A && k <= KeyCode.Z || k >= KeyCode.Alpha0 && k <= KeyCode.Alpha9) return k.ToString().Last();
		return '\0';
	}

	/// <summary>The button on the screen with this caption (or picture name), an exact match first;
	/// "CAPTION #2" takes the second of several.</summary>
	static GuiItem Find(string kind, string caption)
	{
		int n = 1, hash = caption.LastIndexOf(" #");
		if (hash > 0 && int.TryParse(caption.Substring(hash + 2), out n)) caption = caption.Substring(0, hash);
		var items = GUI.LastDrawn.Where(i => i.Kind == kind).ToList();
		var exact = items.Where(i => Same(i.Text, caption) || Same(i.Texture, caption)).ToList();
		GuiItem item = (exact.Count > 0 ? exact : items.Where(i => i.Text != null && i.Text.IndexOf(caption, StringComparison.OrdinalIgnoreCase) >= 0).ToList())
			.Skip(n - 1).FirstOrDefault();
		if (item == null) throw new ArgumentException("no " + kind + " \"" + caption + "\" on the screen");
		return item;
	}

	static bool Same(string a, string b) { return a != null && string.Equals(a.Trim(), b, StringComparison.OrdinalIgnoreCase); }

	/// <summary>Plays frames at the real pace: the scripts time key presses by the wall clock. A scene
	/// loaded by the last frame gets one frame more, so that its screen is drawn.</summary>
	public static void Run(int frames)
	{
		for (int i = 0; i < frames && !Engine.QuitRequested; i++)
		{
			int loads = Engine.LoadCount;
			Frame();
			if (i == frames - 1 && loads != Engine.LoadCount) Frame();
		}
	}

	static void Frame()
	{
		double wait = nextFrame - clock.Elapsed.TotalSeconds;
		if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
		nextFrame = Math.Max(nextFrame, clock.Elapsed.TotalSeconds - FrameTime) + FrameTime;
		Engine.Frame(FrameTime);
	}

	/// <summary>What the last OnGUI passes drew and the texts of GUIText and TextMesh objects.</summary>
	public static string ScreenText()
	{
		var sb = new StringBuilder();
		sb.AppendLine("== " + Engine.Scene + " ==");
		foreach (GuiItem i in GUI.LastDrawn)
		{
			if (string.IsNullOrEmpty(i.Text) && i.Texture == null && i.Kind != "field") continue;
			if (i.Rect.x + i.Rect.width < 0 || i.Rect.y + i.Rect.height < 0 || i.Rect.x >= Screen.width || i.Rect.y >= Screen.height) continue;
			string what = i.Texture != null ? "<" + i.Texture + ">" : "";
			if (!string.IsNullOrEmpty(i.Text) || i.Kind == "field")
				what += (what.Length > 0 ? " " : "") + "\"" + Flat(i.Text) + "\"";
			sb.AppendLine((i.Focused ? "> " : "  ") + i.Kind + " " + what);
		}
		foreach (GameObject g in Engine.SceneObjects)
		{
			string thing = Thing(g);
			if (thing != null) sb.AppendLine("  " + thing + " at " + g.transform.position);
		}
		foreach (GameObject g in Engine.SceneObjects)
		{
			GUIText gt = g.guiText;
			if (gt != null && gt.enabled && gt.text != "") sb.AppendLine("  text " + g.name + ": " + Flat(gt.text));
			TextMesh tm = (TextMesh)g.GetComponent(typeof(TextMesh));
			if (tm != null && tm.text != "") sb.AppendLine("  text " + g.name + ": " + Flat(tm.text));
		}
		return sb.ToString();
	}

	/// <summary>The things of the play scenes that the print shows with their place.</summary>
	static string Thing(GameObject g)
	{
		if (g.name == "Agent") return "agent";
		EnemyScript e = (EnemyScript)g.GetComponent(typeof(EnemyScript));
		if (e != null) return "enemy size " + e.size;
		PortalGenerator p = (PortalGenerator)g.GetComponent(typeof(PortalGenerator));
		if (p != null) return "generator HP " + p.HP;
		if (g.GetComponent("ShotScript2") != null) return "shot";
		if (g.GetComponent("SkrzyniaScript") != null) return "crate " + ((SkrzyniaScript)g.GetComponent("SkrzyniaScript")).Type;
		if (g.GetComponent(typeof(FieldScript)) != null) return "force field";
		return null;
	}

	static string Flat(string s) { return s.Replace("\r", "").Replace("\n", " / "); }
}
