// Replacement for the Camera Path package's CameraPathBezierAnimator, with the members the app
// calls: Play, Pause, Stop, isPlaying and pathSpeed. While playing it moves animationTarget (this
// object if unset) along the bezier curve whose control points are `points`, pathSpeed world
// units a second, facing along the curve; at the end it stops there.
using UnityEngine;

public class CameraPathBezierAnimator : MonoBehaviour
{
	public Transform animationTarget;
	public Transform[] points;
	public float pathSpeed = 1f;

	float percent;
	bool playing;

	public bool isPlaying { get { return playing; } }

	/// <summary>Goes on from where it was paused; from the start after Stop or the end.</summary>
	public void Play()
	{
		if (percent >= 1f)
		{
			percent = 0f;
		}
		playing = true;
	}

	public void Pause()
	{
		playing = false;
	}

	public void Stop()
	{
		playing = false;
		percent = 0f;
	}

	/// <summary>The point at t (0..1) of the curve, by de Casteljau's construction.</summary>
	Vector3 Point(float t)
	{
		Vector3[] p = new Vector3[points.Length];
		for (int i = 0; i < p.Length; i++)
		{
			p[i] = points[i].position;
		}
		for (int n = p.Length - 1; n > 0; n--)
		{
			for (int i = 0; i < n; i++)
			{
				p[i] = Vector3.Lerp(p[i], p[i + 1], t);
			}
		}
		return p[0];
	}

	void Update()
	{
		if (!playing || points == null || points.Length == 0)
		{
			return;
		}
		float length = 0f;
		for (int i = 1; i <= 20; i++)
		{
			length += Vector3.Distance(Point((i - 1) / 20f), Point(i / 20f));
		}
		percent = length > 0f ? Mathf.Clamp(percent + pathSpeed * Time.deltaTime / length, 0f, 1f) : 1f;
		Transform target = animationTarget != null ? animationTarget : transform;
		Vector3 at = Point(percent);
		Vector3 ahead = Point(Mathf.Min(percent + 0.01f, 1f));
		target.position = at;
		if (ahead != at)
		{
			target.LookAt(ahead);
		}
		if (percent >= 1f)
		{
			playing = false;
		}
	}
}
