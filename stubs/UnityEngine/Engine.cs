// Stand-in for the Unity engine (not Unity itself): the player loop. The host program registers a
// builder for each scene, loads one, and plays frames: Awake when a component appears, Start once
// before its first Update, physics, Update, due Invokes, OnGUI once per GUI event, then the
// destroyed objects go and a scene asked for with Application.LoadLevel is loaded.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal class Invocation { public MonoBehaviour target; public string method; public float due; }

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Object> destroyQueue = new List<Object>();
		internal static List<Invocation> invokes = new List<Invocation>();
		static List<MonoBehaviour> toStart = new List<MonoBehaviour>();
		static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static string sceneToLoad;

		/// <summary>Name of the scene now playing.</summary>
		public static string Scene { get; private set; }
		/// <summary>Scenes loaded since the program started.</summary>
		public static int LoadCount { get; private set; }
		/// <summary>Frames played since the program started.</summary>
		public static int FrameCount { get; private set; }
		/// <summary>Set by Application.Quit.</summary>
		public static bool QuitRequested { get; set; }
		/// <summary>Everything the engine reports (scene changes, URLs, clipboard, quit) goes here.</summary>
		public static Action<string> Output = s => Console.WriteLine(s);

		public static void RegisterScene(string name, Action builder) { scenes[name] = builder; }
		public static bool HasScene(string name) { return scenes.ContainsKey(name); }

		/// <summary>Prefab: an object outside the scene that Instantiate copies.</summary>
		public static GameObject Prefab(string name) { return new GameObject(name, false); }

		public static IEnumerable<GameObject> SceneObjects { get { return objects.Where(g => !g.destroyed).ToList(); } }

		public static void LoadScene(string name)
		{
			if (!scenes.ContainsKey(name)) throw new ArgumentException("no scene " + name);
			foreach (GameObject g in objects) Kill(g);
			objects.Clear();
			invokes.Clear();
			toStart.Clear();
			destroyQueue.Clear();
			Physics.Reset();
			GUI.Reset();
			Scene = name;
			LoadCount++;
			Output("SCENE: " + name);
			scenes[name]();
		}

		internal static void RequestLoad(string name) { sceneToLoad = name; }

		// Typ komponentu po nazwie: najpierw silnik, potem skrypty gry (Assembly-CSharp)
		internal static Type FindType(string name)
		{
			Type u = typeof(Engine).Assembly.GetType("UnityEngine." + name, false);
			if (u != null) return u;
			try { Assembly.Load("Assembly-CSharp"); } catch (System.IO.IOException) { }
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType(name, false);
				if (t != null && typeof(Component).IsAssignableFrom(t)) return t;
			}
			throw new ArgumentException("no component type " + name);
		}

		internal static void Added(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null) return;
			Send(mb, "Awake");
			toStart.Add(mb);
		}

		/// <summary>Plays one frame of dt seconds (before Time.timeScale).</summary>
		public static void Frame(float dt)
		{
			FrameCount++;
			Time.deltaTime = dt * Time.timeScale;
			Time.time += Time.deltaTime;
			Input.BeginFrame();

			RunStarts();
			Physics.Step(Time.deltaTime);
			foreach (MonoBehaviour mb in Behaviours()) if (Alive(mb)) Send(mb, "Update");
			RunStarts();

			foreach (Invocation inv in invokes.Where(i => i.due <= Time.time).ToList())
			{
				invokes.Remove(inv);
				if (Alive(inv.target)) Send(inv.target, inv.method);
			}

			foreach (Event e in Input.GuiEvents()) GuiPass(e);
			GuiPass(new Event { type = EventType.Layout });
			GUI.BeginRecord();
			GuiPass(new Event { type = EventType.Repaint });
			GUI.EndRecord();

			EndOfFrame();
		}

		static void RunStarts()
		{
			while (toStart.Count > 0)
			{
				MonoBehaviour mb = toStart[0];
				toStart.RemoveAt(0);
				if (!mb.started && Alive(mb)) { mb.started = true; Send(mb, "Start"); }
			}
		}

		static void GuiPass(Event e)
		{
			Event.current = e;
			GUI.BeginPass();
			foreach (MonoBehaviour mb in Behaviours()) if (Alive(mb) && mb.started) Send(mb, "OnGUI");
		}

		static void EndOfFrame()
		{
			while (destroyQueue.Count > 0)
			{
				Object o = destroyQueue[0];
				destroyQueue.RemoveAt(0);
				if (o is GameObject) Kill((GameObject)o);
				else if (o is Component) { o.destroyed = true; ((Component)o).gameObject.components.Remove((Component)o); }
				else o.destroyed = true;
			}
			objects.RemoveAll(g => g.destroyed);
			if (sceneToLoad != null)
			{
				string s = sceneToLoad;
				sceneToLoad = null;
				LoadScene(s);
			}
		}

		static void Kill(GameObject g)
		{
			if (g.destroyed) return;
			g.destroyed = true;
			foreach (Component c in g.components) c.destroyed = true;
			foreach (Transform t in g.transform.children.ToList()) Kill(t.gameObject);
			Transform p = g.transform.parentT;
			if (p != null) p.children.Remove(g.transform);
		}

		internal static bool Alive(MonoBehaviour mb)
		{
			// Only the object's own active flag is checked here, so a behaviour on a child of an
			// inactive parent still gets Update and OnGUI. Unity calls them only for objects that
			// are active in the hierarchy.
			return !mb.destroyed && mb.enabled && mb.gameObject.inScene && !mb.gameObject.destroyed && mb.gameObject.activeSelf;
		}

		internal static List<MonoBehaviour> Behaviours()
		{
			var list = new List<MonoBehaviour>();
			foreach (GameObject g in objects.ToList())
				foreach (Component c in g.components.ToList())
					if (c is MonoBehaviour) list.Add((MonoBehaviour)c);
			return list;
		}

		internal static void Send(MonoBehaviour mb, string method, params object[] args)
		{
			MethodInfo m = FindMethod(mb.GetType(), method, args.Length);
			if (m == null) return;
			try { m.Invoke(mb, args); }
			catch (TargetInvocationException e)
			{
				// jak w Unity: wyjatek skryptu jest zglaszany, a klatka toczy sie dalej
				Exception x = e.InnerException;
				string at = (x.StackTrace ?? "").Split('\n')[0].Trim();
				Output("EXCEPTION in " + mb.GetType().Name + "." + method + ": " + x.GetType().Name + ": " + x.Message + " " + at);
			}
		}

		static Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();

		static MethodInfo FindMethod(Type t, string name, int args)
		{
			string key = t.FullName + "." + name + "/" + args;
			MethodInfo m;
			if (methodCache.TryGetValue(key, out m)) return m;
			for (Type bt = t; m == null && bt != null && bt != typeof(MonoBehaviour); bt = bt.BaseType)
				m = bt.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args);
			methodCache[key] = m;
			return m;
		}
	}

	public static class Time
	{
		public static float time;
		public static float deltaTime;
		public static float timeScale = 1f;
	}

	public static class Screen
	{
		/// <summary>
		/// The screen is a fixed, writable 1280 by 720 in this stub. In Unity, Screen.width and
		/// Screen.height are read-only and follow the real window.
		/// </summary>
		public static int width = 1280;
		public static int height = 720;
		public static bool showCursor = true;
	}

	public static class Application
	{
		public static void LoadLevel(string name) { Engine.RequestLoad(name); }
		/// <summary>
		/// Quit only sets QuitRequested and prints QUIT here, while Unity's built player closes.
		/// </summary>
		public static void Quit() { Engine.QuitRequested = true; Engine.Output("QUIT"); }
		/// <summary>
		/// The URL is only printed here, while Unity opens it in the browser.
		/// </summary>
		public static void OpenURL(string url) { Engine.Output("OPEN URL: " + url); }
	}

	public class WWW
	{
		public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
	}
}
