// Stand-in for the Unity engine (not Unity itself): objects, components, transforms and the
// script base class, with Unity's rules where the game's scripts rely on them: a destroyed object
// compares equal to null, Destroy takes effect at the end of the frame, Instantiate copies an
// object with its components and children.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string _name;
		internal bool destroyed;

		public virtual string name { get { return _name; } set { _name = value; } }

		public static bool operator ==(Object a, Object b)
		{
			bool an = ReferenceEquals(a, null) || a.destroyed;
			bool bn = ReferenceEquals(b, null) || b.destroyed;
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		/// <summary>
		/// Only references are compared here, so a destroyed object does not equal null through
		/// Equals as it does through == above; Unity's Equals follows the same null rule as its ==.
		/// </summary>
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return base.GetHashCode(); }
		/// <summary>
		/// Gives the bare name in this stub; Unity's ToString adds the type in parentheses after
		/// the name.
		/// </summary>
		public override string ToString() { return name; }

		public static void Destroy(Object obj) { if (!ReferenceEquals(obj, null)) Engine.destroyQueue.Add(obj); }

		public static Object Instantiate(Object original) { return Instantiate(original, null); }

		/// <summary>
		/// The rotation argument is ignored in this stub; Unity gives the copy that rotation.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Instantiate(original, (Vector3?)position);
		}

		static Object Instantiate(Object original, Vector3? position)
		{
			GameObject src = original is Component ? ((Component)original).gameObject : (GameObject)original;
			var map = new Dictionary<object, object>();
			// The root copy keeps the original's name in this stub; Unity appends "(Clone)" to the
			// name of the object it instantiates.
			GameObject copy = src.CloneTree(null, map);
			if (position.HasValue) copy.transform.position = position.Value;
			copy.Register();
			if (original is Component) return (Object)map[original];
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		internal bool inScene;
		public string tag = "Untagged";
		public int layer;
		public bool activeSelf = true;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool scene)
		{
			this.name = name;
			components.Add(new Transform { gameObject = this });
			if (scene) Register();
		}

		internal void Register()
		{
			if (inScene) return;
			inScene = true;
			Engine.objects.Add(this);
			foreach (Component c in components) Engine.Added(c);
			foreach (Transform t in transform.children) t.gameObject.Register();
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return (Transform)components[0]; } }
		public bool CompareTag(string t) { return tag == t; }

		public Component AddComponent(Type t)
		{
			Component c = (Component)Activator.CreateInstance(t);
			c.gameObject = this;
			components.Add(c);
			if (inScene) Engine.Added(c);
			return c;
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(string className) { return AddComponent(Engine.FindType(className)); }

		public Component GetComponent(Type t)
		{
			foreach (Component c in components) if (t.IsInstanceOfType(c) && !c.destroyed) return c;
			return null;
		}
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(string className)
		{
			foreach (Component c in components) if (c.GetType().Name == className && !c.destroyed) return c;
			return null;
		}
		public Component[] GetComponents(Type t)
		{
			return components.FindAll(c => t.IsInstanceOfType(c) && !c.destroyed).ToArray();
		}

		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		/// <summary>
		/// Objects with activeSelf false are found here too; Unity's GameObject.Find returns only
		/// active objects.
		/// </summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject g in Engine.objects) if (!g.destroyed && g.name == name) return g;
			return null;
		}

		internal GameObject CloneTree(Transform parent, Dictionary<object, object> map)
		{
			var copy = new GameObject(name, false) { tag = tag, layer = layer, activeSelf = activeSelf };
			map[this] = copy;
			map[transform] = copy.transform;
			for (int i = 1; i < components.Count; i++)
			{
				Component c = components[i].CloneFor(copy);
				map[components[i]] = c;
				copy.components.Add(c);
			}
			Transform t = copy.transform;
			t.localPosition = transform.localPosition;
			t.localScale = transform.localScale;
			t.rotation = transform.rotation;
			if (parent != null) { t.parentT = parent; parent.children.Add(t); }
			foreach (Transform ch in transform.children) ch.gameObject.CloneTree(t, map);
			// odwolania do obiektow wewnatrz kopiowanego drzewa wskazuja na kopie
			foreach (Component c in copy.components) c.Remap(map);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public bool CompareTag(string t) { return gameObject.tag == t; }

		public Component GetComponent(Type t) { return gameObject.GetComponent(t); }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponent(string className) { return gameObject.GetComponent(className); }
		public Component[] GetComponents(Type t) { return gameObject.GetComponents(t); }

		public GUIText guiText { get { return gameObject.guiText; } }
		public Animation animation { get { return gameObject.animation; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Collider collider { get { return gameObject.collider; } }
		public Renderer renderer { get { return gameObject.renderer; } }

		// Kopia przy Instantiate: komponenty silnika kopiuja caly stan, skrypty tylko pola
		// publiczne (jak serializacja Unity); pola prywatne skryptu maja wartosci poczatkowe.
		internal virtual Component CloneFor(GameObject owner)
		{
			Component c;
			if (this is MonoBehaviour)
			{
				c = (Component)Activator.CreateInstance(GetType());
				for (Type t = GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) f.SetValue(c, CopyValue(f.GetValue(this)));
			}
			else c = (Component)MemberwiseClone();
			c.gameObject = owner;
			c.destroyed = false;
			return c;
		}

		static object CopyValue(object v)
		{
			if (v is IList && !(v is Array)) return Activator.CreateInstance(v.GetType(), v);
			if (v is Array) return ((Array)v).Clone();
			return v;
		}

		internal void Remap(Dictionary<object, object> map)
		{
			if (!(this is MonoBehaviour)) return;
			for (Type t = GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(this);
					if (v != null && map.ContainsKey(v)) f.SetValue(this, map[v]);
				}
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add(new Engine.Invocation { target = this, method = methodName, due = Time.time + time });
		}
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform parentT;
		internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Quaternion rotation = Quaternion.identity;

		// Obrot nie wplywa na polozenie: gra jest plaska, a kolizje to prostopadloscienne pudla.
		public Vector3 lossyScale
		{
			get { return parentT == null ? localScale : Vector3.Scale(parentT.lossyScale, localScale); }
		}

		public Vector3 position
		{
			get { return parentT == null ? localPosition : parentT.position + Vector3.Scale(parentT.lossyScale, localPosition); }
			set
			{
				if (parentT == null) { localPosition = value; return; }
				Vector3 s = parentT.lossyScale, d = value - parentT.position;
				localPosition = new Vector3(Div(d.x, s.x), Div(d.y, s.y), Div(d.z, s.z));
			}
		}

		static float Div(float a, float b) { return b == 0 ? 0 : a / b; }

		public Transform parent
		{
			get { return parentT; }
			set
			{
				Vector3 pos = position, scale = lossyScale;
				if (parentT != null) parentT.children.Remove(this);
				parentT = value;
				if (value != null)
				{
					value.children.Add(this);
					Vector3 s = value.lossyScale;
					localScale = new Vector3(Div(scale.x, s.x), Div(scale.y, s.y), Div(scale.z, s.z));
					if (value.gameObject.inScene) gameObject.Register();
				}
				else localScale = scale;
				position = pos;
			}
		}

		public Transform FindChild(string name)
		{
			foreach (Transform t in children) if (t.gameObject.name == name) return t;
			return null;
		}

		/// <summary>
		/// Does nothing in this stub; Unity rotates the transform.
		/// </summary>
		public void RotateAround(Vector3 axis, float angle) { }

		public IEnumerator GetEnumerator() { return new List<Transform>(children).GetEnumerator(); }

		internal override Component CloneFor(GameObject owner) { throw new InvalidOperationException(); }
	}

	public class UnityException : Exception
	{
		public UnityException() { }
		public UnityException(string message) : base(message) { }
	}

	public static class Debug
	{
		public static bool enabled = false;
		/// <summary>
		/// Messages are written only when enabled is set, and it defaults to false; Unity logs
		/// every call.
		/// </summary>
		public static void Log(object message) { if (enabled) Console.Error.WriteLine(message); }
	}
}
