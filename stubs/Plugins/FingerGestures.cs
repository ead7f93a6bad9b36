// Replacement for the FingerGestures input package, with the two events the app uses:
// OnFingerDown(finger, position) when a finger touches the screen and OnFingerUp(finger,
// position, seconds held) when it lifts. A hidden object made on the first subscription reads
// Input's touches every frame and raises them.
using System.Collections.Generic;
using UnityEngine;

public static class FingerGestures
{
	public delegate void FingerDownHandler(int fingerIndex, Vector2 fingerPos);
	public delegate void FingerUpHandler(int fingerIndex, Vector2 fingerPos, float timeHeldDown);

	static FingerDownHandler down;
	static FingerUpHandler up;
	static Driver driver;

	public static event FingerDownHandler OnFingerDown { add { Watch(); down += value; } remove { down -= value; } }
	public static event FingerUpHandler OnFingerUp { add { Watch(); up += value; } remove { up -= value; } }

	static void Watch()
	{
		if (!driver)
		{
			driver = new GameObject("FingerGestures").AddComponent<Driver>();
		}
	}

	class Driver : MonoBehaviour
	{
		readonly Dictionary<int, float> downTime = new Dictionary<int, float>();

		void Update()
		{
			foreach (Touch t in Input.touches)
			{
				if (t.phase == TouchPhase.Began)
				{
					downTime[t.fingerId] = Time.time;
					if (down != null)
					{
						down(t.fingerId, t.position);
					}
				}
				else if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled)
				{
					float start;
					downTime.TryGetValue(t.fingerId, out start);
					downTime.Remove(t.fingerId);
					if (up != null)
					{
						up(t.fingerId, t.position, Time.time - start);
					}
				}
			}
		}
	}
}
