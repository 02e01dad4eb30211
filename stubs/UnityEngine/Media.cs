// Stand-in for the Unity engine (not Unity itself): sound and animation components that keep their
// state (what plays, which clip, its wrap mode) without sound or pictures.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public bool playOnAwake;
		public bool isPlaying;
		public AudioClip lastOneShot;

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void PlayOneShot(AudioClip c) { lastOneShot = c; }
	}

	public class AnimationState
	{
		public float speed = 1f;
	}

	public class Animation : Behaviour
	{
		/// <summary>Length of every clip in seconds: the stand-in has no clip data.</summary>
		public const float ClipLength = 1f;
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public WrapMode wrapMode;
		public string current;
		float startTime;

		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState();
				return s;
			}
		}

		public bool Play(string name)
		{
			if (current != name) startTime = Time.time;
			current = name;
			return true;
		}

		public void Stop() { current = null; }

		public bool IsPlaying(string name)
		{
			return current == name && (wrapMode != WrapMode.Once || Time.time - startTime < ClipLength);
		}

		internal override Component CloneFor(GameObject owner)
		{
			Animation a = (Animation)base.CloneFor(owner);
			a.states = new Dictionary<string, AnimationState>();
			return a;
		}
	}
}
