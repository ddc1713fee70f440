// Stands in for iTween, the free asset-store tweening library: the static calls the game's scripts
// make, written from those calls. Each call adds an iTween component to its target, which the frame
// loop runs over the given time (scaled game time) with the easing applied; its last frame leaves the
// target exactly where the call asked. A second call of the same method on the same object stops the
// first where it is, and the new one goes on from there; a call identical to the running one (as a
// script's Update makes each frame) is dropped. A tween runs only while its object is active.
// Hashtable keys: time (default 1 s), easetype (default linear), x/y/z, position, color, r/g/b/a, space.
// MoveBy and RotateBy work in Space.Self unless "space" is Space.World; RotateBy amounts are full turns,
// RotateTo angles are degrees; MoveTo and RotateTo are in world space. FadeTo and ColorTo change the
// colour of the object and of its children: guiTexture.color, guiText.material.color and
// renderer.material.color (a TextMesh's too), whichever each has.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeLinear,
		easeInQuad,
		easeInSine,
		easeOutSine,
		easeInOutSine,
		easeInOutCubic,
		easeInOutCirc,
		easeInOutExpo,
		spring
	}

	string _method;
	string _call;
	float _time;
	float _elapsed;
	EaseType _ease;
	Func<Action<float>> _begin;
	Action<float> _apply;

	public static void FadeTo (GameObject target, float alpha, float time)
	{
		Launch(target, "FadeTo", time, EaseType.linear, () => Colours(target, c => new Color(c.r, c.g, c.b, alpha), true), alpha);
	}

	public static void ColorTo (GameObject target, Color color, float time)
	{
		Launch(target, "ColorTo", time, EaseType.linear, () => Colours(target, c => color, false), color);
	}

	public static void ColorTo (GameObject target, Hashtable args)
	{
		Color? color = args.Contains("color") ? (Color)args["color"] : (Color?)null;
		float? r = Opt(args, "r"), g = Opt(args, "g"), b = Opt(args, "b"), a = Opt(args, "a");
		Launch(target, "ColorTo", Seconds(args), EaseOf(args), () => Colours(target,
			c => color ?? new Color(r ?? c.r, g ?? c.g, b ?? c.b, a ?? c.a), false), color, r, g, b, a);
	}

	public static void MoveBy (GameObject target, Vector3 amount, float time)
	{
		Launch(target, "MoveBy", time, EaseType.linear, () => By(target.transform, amount, Space.Self, false), amount);
	}

	public static void MoveBy (GameObject target, Hashtable args)
	{
		Vector3 amount = new Vector3(Opt(args, "x") ?? 0f, Opt(args, "y") ?? 0f, Opt(args, "z") ?? 0f);
		Space space = SpaceOf(args);
		Launch(target, "MoveBy", Seconds(args), EaseOf(args), () => By(target.transform, amount, space, false), amount, space);
	}

	public static void RotateBy (GameObject target, Vector3 amount, float time)
	{
		Launch(target, "RotateBy", time, EaseType.linear, () => By(target.transform, amount * 360f, Space.Self, true), amount);
	}

	public static void RotateBy (GameObject target, Hashtable args)
	{
		Vector3 amount = new Vector3(Opt(args, "x") ?? 0f, Opt(args, "y") ?? 0f, Opt(args, "z") ?? 0f) * 360f;
		Space space = SpaceOf(args);
		Launch(target, "RotateBy", Seconds(args), EaseOf(args), () => By(target.transform, amount, space, true), amount, space);
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		Vector3? position = args.Contains("position") ? (Vector3)args["position"] : (Vector3?)null;
		float? x = Opt(args, "x"), y = Opt(args, "y"), z = Opt(args, "z");
		Launch(target, "MoveTo", Seconds(args), EaseOf(args), () => {
			Transform t = target.transform;
			Vector3 from = t.position;
			Vector3 to = position ?? new Vector3(x ?? from.x, y ?? from.y, z ?? from.z);
			return e => t.position = e == 1f ? to : from + (to - from) * e;
		}, position, x, y, z);
	}

	public static void RotateTo (GameObject target, Hashtable args)
	{
		float? x = Opt(args, "x"), y = Opt(args, "y"), z = Opt(args, "z");
		Launch(target, "RotateTo", Seconds(args), EaseOf(args), () => {
			Transform t = target.transform;
			Vector3 from = t.eulerAngles;
			Vector3 to = new Vector3(x ?? from.x, y ?? from.y, z ?? from.z);
			Vector3 turn = new Vector3(Shortest(to.x - from.x), Shortest(to.y - from.y), Shortest(to.z - from.z));
			return e => t.rotation = Quaternion.Euler(e == 1f ? to : from + turn * e);
		}, x, y, z);
	}

	// Shakes the object about where it was, less and less, and puts it back there at the end.
	public static void ShakePosition (GameObject target, Vector3 amount, float time)
	{
		Launch(target, "ShakePosition", time, EaseType.linear, () => {
			Transform t = target.transform;
			Vector3 home = t.localPosition;
			return e => {
				float left = 1f - e;
				t.localPosition = home + new Vector3(UnityEngine.Random.Range(-amount.x, amount.x), UnityEngine.Random.Range(-amount.y, amount.y), UnityEngine.Random.Range(-amount.z, amount.z)) * left;
			};
		}, amount);
	}

	// Moves current towards target by a share of the gap that grows with speed and the frame's time.
	public static float FloatUpdate (float current, float target, float speed)
	{
		float share = speed * Time.deltaTime;
		return current + (target - current) * (share < 1f ? share : 1f);
	}

	static void Launch (GameObject target, string method, float time, EaseType ease, Func<Action<float>> begin, params object[] call)
	{
		string described = method + ":" + time + ":" + ease + ":" + string.Join(":", call);
		foreach (iTween running in target.GetComponents<iTween>()) {
			if (running._method != method || running._begin == null) continue;
			if (running._call == described) return;
			running.Stop();
		}
		iTween tween = target.AddComponent<iTween>();
		tween._method = method;
		tween._call = described;
		tween._time = time;
		tween._ease = ease;
		tween._begin = begin;
	}

	void Stop ()
	{
		_begin = null;
		enabled = false;
		Destroy(this);
	}

	void Update ()
	{
		if (_begin == null) {
			Stop();
			return;
		}
		if (_apply == null) _apply = _begin();
		_elapsed += Time.deltaTime;
		bool last = _time - _elapsed < 1e-4f;
		_apply(last ? 1f : Ease(_ease, _elapsed / _time));
		if (last) Stop();
	}

	// A "By" tween applies, each frame, the share of the amount that the easing added since the last.
	static Action<float> By (Transform t, Vector3 amount, Space space, bool rotate)
	{
		float done = 0f;
		return e => {
			Vector3 step = amount * (e - done);
			done = e;
			if (rotate && space == Space.Self) t.localRotation = t.localRotation * Quaternion.Euler(step);
			else if (rotate) t.rotation = Quaternion.Euler(step) * t.rotation;
			else if (space == Space.Self) t.position = t.position + t.rotation * step;
			else t.position = t.position + step;
		};
	}

	class Tint
	{
		public Func<Color> Get;
		public Action<Color> Set;
		public Color From;
		public Color To;
	}

	static Action<float> Colours (GameObject target, Func<Color, Color> to, bool alphaOnly)
	{
		List<Tint> tints = new List<Tint>();
		Collect(target.transform, tints);
		foreach (Tint tint in tints) {
			tint.From = tint.Get();
			tint.To = to(tint.From);
		}
		return e => {
			foreach (Tint tint in tints) {
				Color f = tint.From, t = tint.To;
				Color c = e == 1f ? t : new Color(f.r + (t.r - f.r) * e, f.g + (t.g - f.g) * e, f.b + (t.b - f.b) * e, f.a + (t.a - f.a) * e);
				if (alphaOnly) {
					Color now = tint.Get();
					c = new Color(now.r, now.g, now.b, c.a);
				}
				tint.Set(c);
			}
		};
	}

	static void Collect (Transform t, List<Tint> tints)
	{
		GUITexture texture = t.GetComponent<GUITexture>();
		if (texture != null) tints.Add(new Tint { Get = () => texture.color, Set = c => texture.color = c });
		GUIText text = t.GetComponent<GUIText>();
		if (text != null) tints.Add(new Tint { Get = () => text.material.color, Set = c => text.material.color = c });
		Renderer renderer = t.GetComponent<Renderer>();
		if (renderer != null && renderer.material != null) tints.Add(new Tint { Get = () => renderer.material.color, Set = c => renderer.material.color = c });
		foreach (Transform child in t) Collect(child, tints);
	}

	static float Ease (EaseType ease, float t)
	{
		switch (ease) {
		case EaseType.easeInQuad: return t * t;
		case EaseType.easeInSine: return 1f - (float)Math.Cos(t * Math.PI / 2);
		case EaseType.easeOutSine: return (float)Math.Sin(t * Math.PI / 2);
		case EaseType.easeInOutSine: return (1f - (float)Math.Cos(t * Math.PI)) / 2f;
		case EaseType.easeInOutCubic: return t < 0.5f ? 4f * t * t * t : 1f - (float)Math.Pow(2f - 2f * t, 3) / 2f;
		case EaseType.easeInOutCirc: return t < 0.5f ? (1f - (float)Math.Sqrt(1f - 4f * t * t)) / 2f : (1f + (float)Math.Sqrt(1f - (2f - 2f * t) * (2f - 2f * t))) / 2f;
		case EaseType.easeInOutExpo: return t < 0.5f ? (float)Math.Pow(2, 20 * t - 10) / 2f : 1f - (float)Math.Pow(2, 10 - 20 * t) / 2f;
		// overshoots by about an eighth, swings back and settles on the end
		case EaseType.spring: return 1f - (float)(Math.Cos(2.5 * Math.PI * t) * Math.Pow(1 - t, 4));
		default: return t;
		}
	}

	static float Shortest (float degrees)
	{
		float d = degrees % 360f;
		if (d > 180f) d -= 360f;
		if (d < -180f) d += 360f;
		return d;
	}

	static float? Opt (Hashtable args, string key) { return args.Contains(key) ? Convert.ToSingle(args[key]) : (float?)null; }
	static float Seconds (Hashtable args) { return Opt(args, "time") ?? 1f; }
	static EaseType EaseOf (Hashtable args) { return args.Contains("easetype") ? (EaseType)args["easetype"] : EaseType.linear; }
	static Space SpaceOf (Hashtable args) { return args.Contains("space") ? (Space)args["space"] : Space.Self; }
}
