// Stands in for Unity's engine (UnityEngine): audio, legacy animation and legacy particles.
// No sound is made; each component keeps what it plays so that the host and tests can read it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		internal float _length;

		internal AudioClip (string name, float length)
		{
			this.name = name;
			_length = length;
		}

		public float length { get { return _length; } }
	}

	public class AudioListener : Behaviour
	{
	}

	// A source plays its clip (by the unscaled clock, as Unity's audio does) until the clip's length has passed.
	public class AudioSource : Behaviour
	{
		[NonSerialized] float _startedAt = -1;
		[NonSerialized] float _pausedAt = -1;
		[NonSerialized] internal readonly List<AudioClip> OneShots = new List<AudioClip>();
		[NonSerialized] internal int Plays;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }

		public bool isPlaying
		{
			get
			{
				if (_startedAt < 0 || _pausedAt >= 0 || clip == null) return false;
				return loop || Time.realtimeSinceStartup - _startedAt < clip.length;
			}
		}

		public void Play ()
		{
			Plays++;
			if (_pausedAt >= 0 && _startedAt >= 0) _startedAt += Time.realtimeSinceStartup - _pausedAt;
			else _startedAt = Time.realtimeSinceStartup;
			_pausedAt = -1;
		}

		public void Pause () { if (isPlaying) _pausedAt = Time.realtimeSinceStartup; }

		public void Stop ()
		{
			_startedAt = -1;
			_pausedAt = -1;
		}

		public void PlayOneShot (AudioClip clip) { OneShots.Add(clip); }
		public void PlayOneShot (AudioClip clip, float volumeScale) { OneShots.Add(clip); }
	}

	public enum WrapMode
	{
		Default = 0,
		Once = 1,
		Loop = 2,
		PingPong = 4,
		ClampForever = 8
	}

	public class AnimationClip : Object
	{
	}

	public class AnimationState
	{
		internal readonly List<Transform> Mixing = new List<Transform>();

		internal AnimationState (string name) { this.name = name; }

		internal string name { get; private set; }
		public WrapMode wrapMode { get; set; }
		public int layer { get; set; }
		public float speed { get; set; } = 1f;

		public void AddMixingTransform (Transform mix) { Mixing.Add(mix); }
	}

	// Legacy animation: keeps the clip that plays (or was last faded to) and the queue behind it.
	public class Animation : Behaviour
	{
		[NonSerialized] readonly Dictionary<string, AnimationState> _states = new Dictionary<string, AnimationState>();
		[NonSerialized] internal string Playing;
		[NonSerialized] internal readonly List<string> Queued = new List<string>();

		public AnimationClip clip { get; set; }
		public WrapMode wrapMode { get; set; }

		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				if (!_states.TryGetValue(name, out s)) _states[name] = s = new AnimationState(name);
				return s;
			}
		}

		public bool Play () { if (clip == null) return false; Playing = clip.name; Queued.Clear(); return true; }
		public bool Play (string animation) { Playing = animation; Queued.Clear(); return true; }
		public void CrossFade (string animation, float fadeLength) { Play(animation); }
		public AnimationState CrossFadeQueued (string animation, float fadeLength) { Queued.Add(animation); return this[animation]; }
	}

	public class ParticleEmitter : Component
	{
		[NonSerialized] internal int Emitted;

		public float minEmission { get; set; }
		public float maxEmission { get; set; }
		public bool emit { get; set; }
		public Vector3 localVelocity { get; set; }

		public void Emit (int count) { Emitted += count; }
	}
}
