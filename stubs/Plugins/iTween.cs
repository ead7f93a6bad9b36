// Replacement for the iTween tweening script, with the calls the app makes: PunchRotation,
// RotateTo, ValueTo (with its message callbacks), Stop and Hash. Each tween is a component on the
// target that runs over frames and removes itself when done.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInQuad, easeOutQuad, easeInOutQuad }

	enum Kind { Punch, Rotate, Value }

	Kind kind;
	Hashtable args;
	float duration, elapsed;
	Vector3 fromRot, toRot, amount;
	float fromValue, toValue;
	/// <summary>
	/// When no "easetype" is given the value runs linearly here, unlike iTween, whose default ease
	/// is easeOutExpo.
	/// </summary>
	EaseType ease = EaseType.linear;
	bool started;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void PunchRotation(GameObject target, Hashtable args)
	{
		iTween t = Launch(target, Kind.Punch, args);
		t.amount = (Vector3)args["amount"];
		t.fromRot = target.transform.localEulerAngles;
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		iTween t = Launch(target, Kind.Rotate, args);
		t.fromRot = target.transform.localEulerAngles;
		t.toRot = new Vector3(Get(args, "x", t.fromRot.x), Get(args, "y", t.fromRot.y), Get(args, "z", t.fromRot.z));
	}

	public static void ValueTo(GameObject target, Hashtable args)
	{
		iTween t = Launch(target, Kind.Value, args);
		t.fromValue = Get(args, "from", 0f);
		t.toValue = Get(args, "to", 0f);
		if (args.Contains("easetype"))
		{
			t.ease = (EaseType)args["easetype"];
		}
	}

	public static void Stop(GameObject target)
	{
		foreach (iTween t in target.GetComponents<iTween>())
		{
			t.enabled = false;
			Destroy(t);
		}
	}

	static iTween Launch(GameObject target, Kind kind, Hashtable args)
	{
		iTween t = target.AddComponent<iTween>();
		t.kind = kind;
		t.args = args;
		// Only "time" is read for timing; a "delay" argument is ignored here, where iTween waits
		// that long before the tween starts.
		t.duration = Get(args, "time", 1f);
		return t;
	}

	static float Get(Hashtable args, string key, float fallback)
	{
		return args.Contains(key) ? System.Convert.ToSingle(args[key]) : fallback;
	}

	void Callback(string name)
	{
		if (!args.Contains(name))
		{
			return;
		}
		GameObject target = args.Contains(name + "target") ? (GameObject)args[name + "target"] : gameObject;
		if (args.Contains(name + "params"))
		{
			target.SendMessage((string)args[name], args[name + "params"], SendMessageOptions.DontRequireReceiver);
		}
		else
		{
			target.SendMessage((string)args[name], SendMessageOptions.DontRequireReceiver);
		}
	}

	void Update()
	{
		if (!started)
		{
			started = true;
			Callback("onstart");
		}
		elapsed += Time.deltaTime;
		float p = duration > 0f ? Mathf.Clamp(elapsed / duration, 0f, 1f) : 1f;
		switch (kind)
		{
			case Kind.Punch:
				// A decaying swing about the start rotation, back at rest when the time is up.
				float swing = Mathf.Sin(p * Mathf.PI * 6f) * (1f - p);
				transform.localEulerAngles = fromRot + amount * swing;
				break;
			case Kind.Rotate:
				// RotateTo turns evenly in this stub, with no ease applied, while iTween eases
				// rotations as it does other tweens.
				transform.localEulerAngles = new Vector3(Mathf.LerpAngle(fromRot.x, toRot.x, p), Mathf.LerpAngle(fromRot.y, toRot.y, p), Mathf.LerpAngle(fromRot.z, toRot.z, p));
				break;
			case Kind.Value:
				float value = fromValue + (toValue - fromValue) * Ease(p);
				if (args.Contains("onupdate"))
				{
					GameObject target = args.Contains("onupdatetarget") ? (GameObject)args["onupdatetarget"] : gameObject;
					target.SendMessage((string)args["onupdate"], value, SendMessageOptions.DontRequireReceiver);
				}
				break;
		}
		if (p >= 1f)
		{
			Callback("oncomplete");
			Destroy(this);
		}
	}

	float Ease(float p)
	{
		switch (ease)
		{
			case EaseType.easeInQuad: return p * p;
			case EaseType.easeOutQuad: return p * (2f - p);
			case EaseType.easeInOutQuad: return p < 0.5f ? 2f * p * p : -1f + (4f - 2f * p) * p;
			default: return p;
		}
	}
}
