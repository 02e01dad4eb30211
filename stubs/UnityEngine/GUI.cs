// Stand-in for the Unity engine (not Unity itself): the immediate-mode GUI. Each OnGUI pass of the
// Repaint event is recorded (boxes, labels, buttons, text fields, textures with their text and
// rectangle) so the host can print the screen; a click answers the first button under the point,
// and typed characters go into the focused (or clicked) text field.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public class Texture : Object
	{
		public Texture() { }
		public Texture(string name) { this.name = name; }
	}

	public class Texture2D : Texture
	{
		/// <summary>
		/// Width and height are ignored and the texture only gets the name "Texture2D", while Unity
		/// makes a texture of that size.
		/// </summary>
		public Texture2D(int width, int height) { name = "Texture2D"; }
	}

	public class GUIStyleState
	{
		public Color textColor;
		public Texture2D background;
	}

	public class GUIStyle
	{
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
		public TextAnchor alignment;
		public FontStyle fontStyle;
		public bool wordWrap;
		public GUIStyle() { }
		public GUIStyle(GUIStyle other)
		{
			fontSize = other.fontSize; alignment = other.alignment; fontStyle = other.fontStyle; wordWrap = other.wordWrap;
			normal = new GUIStyleState { textColor = other.normal.textColor, background = other.normal.background };
		}
	}

	public class GUISkin : Object
	{
		public GUIStyle box = new GUIStyle(), button = new GUIStyle(), label = new GUIStyle(), textField = new GUIStyle();
		public GUISkin() { }
		public GUISkin(string name) { this.name = name; }

		public GUIStyle GetStyle(string styleName)
		{
			switch (styleName.ToLowerInvariant())
			{
				case "box": return box;
				case "button": return button;
				case "textfield": return textField;
				default: return label;
			}
		}
	}

	public class GUIContent
	{
		public string text;
		public Texture image;
		public string tooltip;
		public GUIContent() { }
		public GUIContent(string text) { this.text = text; }
		public GUIContent(Texture image) { this.image = image; }
		public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
		public GUIContent(string text, Texture image, string tooltip) { this.text = text; this.image = image; this.tooltip = tooltip; }
	}

	/// <summary>One control drawn by the last Repaint pass.</summary>
	public class GuiItem
	{
		public string Kind;
		public Rect Rect;
		public string Text;
		public string Texture;
		public string Name;
		public bool Focused;
	}

	public static class GUI
	{
		static GUISkin defaultSkin = new GUISkin("default");
		static GUISkin current;
		static string nextName;
		static int fieldIndex;
		static string keyboardFocus;
		static List<GuiItem> recording;

		/// <summary>What the last Repaint pass drew, in drawing order.</summary>
		public static List<GuiItem> LastDrawn = new List<GuiItem>();

		public static string tooltip = string.Empty;

		public static GUISkin skin
		{
			get { return current ?? defaultSkin; }
			set { current = value; }
		}

		internal static void Reset() { keyboardFocus = null; LastDrawn = new List<GuiItem>(); current = null; }
		internal static void BeginPass() { nextName = null; fieldIndex = 0; }
		internal static void BeginRecord() { recording = new List<GuiItem>(); }
		internal static void EndRecord() { LastDrawn = recording; recording = null; }

		static string TakeName()
		{
			string n = nextName;
			nextName = null;
			return n;
		}

		static void Record(string kind, Rect r, string text, Texture tex, string name)
		{
			if (recording == null || Event.current == null || Event.current.type != EventType.Repaint) return;
			recording.Add(new GuiItem
			{
				Kind = kind, Rect = r, Text = text, Texture = ReferenceEquals(tex, null) ? null : tex.name,
				Name = name, Focused = name != null && name == keyboardFocus
			});
		}

		public static void SetNextControlName(string name) { nextName = name; }
		public static void FocusControl(string name) { keyboardFocus = name; }

		public static void DrawTexture(Rect r, Texture image) { Record("texture", r, null, image, null); }

		public static void Box(Rect r, string text) { Box(r, text, null); }
		/// <summary>
		/// Style arguments of Box, Label, Button and TextField are ignored here, while Unity draws
		/// with them.
		/// </summary>
		public static void Box(Rect r, string text, GUIStyle style) { TakeName(); Record("box", r, text, null, null); }
		public static void Box(Rect r, Texture image) { TakeName(); Record("box", r, null, image, null); }

		public static void Label(Rect r, string text) { Label(r, text, null); }
		public static void Label(Rect r, string text, GUIStyle style) { TakeName(); Record("label", r, text, null, null); }
		public static void Label(Rect r, Texture image) { Label(r, image, null); }
		public static void Label(Rect r, Texture image, GUIStyle style) { TakeName(); Record("label", r, null, image, null); }
		public static void Label(Rect r, GUIContent c) { TakeName(); Record("label", r, c.text, c.image, null); }

		public static bool Button(Rect r, string text) { return Button(r, new GUIContent(text), null); }
		public static bool Button(Rect r, string text, GUIStyle style) { return Button(r, new GUIContent(text), style); }
		public static bool Button(Rect r, Texture image) { return Button(r, new GUIContent(image), null); }
		public static bool Button(Rect r, Texture image, GUIStyle style) { return Button(r, new GUIContent(image), style); }
		public static bool Button(Rect r, GUIContent content) { return Button(r, content, null); }

		public static bool Button(Rect r, GUIContent content, GUIStyle style)
		{
			string name = TakeName();
			Record("button", r, content.text, content.image, name);
			Event e = Event.current;
			// A release inside the rectangle is enough here, while in Unity the press must also
			// begin on the button.
			if (e != null && e.type == EventType.MouseUp && r.Contains(e.mousePosition))
			{
				e.Use();
				return true;
			}
			return false;
		}

		public static string TextField(Rect r, string text, int maxLength) { return TextField(r, text, maxLength, null); }

		public static string TextField(Rect r, string text, int maxLength, GUIStyle style)
		{
			string name = TakeName() ?? "#field" + (++fieldIndex);
			text = text ?? string.Empty;
			Record("field", r, text, null, name);
			Event e = Event.current;
			if (e == null) return text;
			if ((e.type == EventType.MouseDown || e.type == EventType.MouseUp) && r.Contains(e.mousePosition))
			{
				keyboardFocus = name;
				e.Use();
			}
			else if (e.type == EventType.KeyDown && keyboardFocus == name)
			{
				// Only Backspace and typing at the end are handled, with no cursor movement or
				// selection as Unity's text field has.
				if (e.keyCode == KeyCode.Backspace) { if (text.Length > 0) text = text.Substring(0, text.Length - 1); }
				else if (e.character != '\0' && text.Length < maxLength) text += e.character;
				else if (e.character == '\0') return text;
				e.Use();
			}
			return text;
		}
	}

	public static class GUIUtility
	{
		/// <summary>
		/// The copy buffer is a plain field here and never reaches the system clipboard, unlike
		/// Unity's.
		/// </summary>
		public static string systemCopyBuffer = string.Empty;
	}

	public class TextEditor
	{
		public GUIContent content = new GUIContent(string.Empty);
		/// <summary>
		/// SelectAll does nothing and Copy always takes the whole text, while Unity copies the
		/// selection.
		/// </summary>
		public void SelectAll() { }
		public void Copy()
		{
			GUIUtility.systemCopyBuffer = content.text;
			Engine.Output("CLIPBOARD: " + content.text);
		}
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color = Color.white;
		public Material() { }
		public Material(string name) { this.name = name; }
	}

	public class Renderer : Component
	{
		public Material material;
		public bool enabled = true;
	}

	public class MeshRenderer : Renderer { }

	public class GUIText : Behaviour
	{
		public string text = string.Empty;
		public int fontSize;
	}

	public class TextMesh : Component
	{
		public string text = string.Empty;
	}

	public class LineRenderer : Renderer
	{
		public Vector3[] points = new Vector3[2];
		public void SetPosition(int index, Vector3 position) { points[index] = position; }

		internal override Component CloneFor(GameObject owner)
		{
			LineRenderer l = (LineRenderer)base.CloneFor(owner);
			l.points = (Vector3[])points.Clone();
			return l;
		}
	}

	public class Camera : Behaviour { }
}
