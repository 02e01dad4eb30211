// Stand-in for the Unity engine (not Unity itself): keyboard and mouse input. The host presses,
// holds and releases keys and clicks points between frames; a frame sees the keys held, the keys
// that went down or up since the last frame, and the matching GUI events.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Delete = 127, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
		RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, Mouse0 = 323,
	}

	public enum EventType { MouseDown = 0, MouseUp = 1, KeyDown = 4, KeyUp = 5, Repaint = 7, Layout = 8, Used = 12 }

	public class Event
	{
		public static Event current;
		public EventType type;
		public KeyCode keyCode;
		public char character;
		public Vector2 mousePosition;
		public void Use() { type = EventType.Used; }
	}

	public static class Input
	{
		static HashSet<KeyCode> held = new HashSet<KeyCode>();
		static HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		static HashSet<KeyCode> nextDown = new HashSet<KeyCode>(), nextUp = new HashSet<KeyCode>();
		static List<Event> pending = new List<Event>(), events = new List<Event>();

		/// <summary>Key goes down before the next frame (character: what it types into a field).</summary>
		public static void Press(KeyCode k, char character = '\0')
		{
			held.Add(k);
			nextDown.Add(k);
			pending.Add(new Event { type = EventType.KeyDown, keyCode = k, character = character });
		}

		public static void Release(KeyCode k)
		{
			if (!held.Remove(k)) return;
			nextUp.Add(k);
			pending.Add(new Event { type = EventType.KeyUp, keyCode = k });
		}

		/// <summary>A typed character with no key held afterwards.</summary>
		public static void Type(char c)
		{
			pending.Add(new Event { type = EventType.KeyDown, keyCode = KeyCode.None, character = c });
		}

		public static void Click(Vector2 point)
		{
			pending.Add(new Event { type = EventType.MouseDown, mousePosition = point });
			pending.Add(new Event { type = EventType.MouseUp, mousePosition = point });
		}

		public static void ReleaseAll() { foreach (KeyCode k in held.ToList()) Release(k); }

		internal static void BeginFrame()
		{
			down = nextDown; up = nextUp;
			nextDown = new HashSet<KeyCode>(); nextUp = new HashSet<KeyCode>();
			events = pending; pending = new List<Event>();
		}

		internal static List<Event> GuiEvents() { return events; }

		public static bool GetKey(KeyCode k) { return held.Contains(k) || up.Contains(k) && down.Contains(k); }
		public static bool GetKeyDown(KeyCode k) { return down.Contains(k); }
		public static bool GetKeyUp(KeyCode k) { return up.Contains(k); }
		public static bool anyKey { get { return held.Count > 0 || down.Count > 0; } }
		public static bool anyKeyDown { get { return down.Count > 0; } }

		public static float GetAxis(string axis)
		{
			switch (axis)
			{
				case "Horizontal": return (GetKey(KeyCode.RightArrow) || GetKey(KeyCode.D) ? 1 : 0) - (GetKey(KeyCode.LeftArrow) || GetKey(KeyCode.A) ? 1 : 0);
				case "Vertical": return (GetKey(KeyCode.UpArrow) || GetKey(KeyCode.W) ? 1 : 0) - (GetKey(KeyCode.DownArrow) || GetKey(KeyCode.S) ? 1 : 0);
				case "Fire1": return GetKey(KeyCode.LeftControl) || GetKey(KeyCode.Mouse0) ? 1 : 0;
			}
			return 0;
		}
	}
}
