using UnityEngine;

/// <summary>
/// Base of the panorama hot points that play something when tapped (VideoPoint, WebsitePoint);
/// PointControl builds them and sends the taps.
/// </summary>
public class IPoint : MonoBehaviour
{
	/// <summary>True while the point is playing.</summary>
	public bool isScriptBool = false;

	/// <summary>Only one point plays at a time: the others that are playing stop first.</summary>
	public virtual void Play()
	{
		foreach (IPoint point in FindObjectsOfType<IPoint>())
		{
			if (point != this && point.isScriptBool)
			{
				point.Stop();
			}
		}
	}

	public virtual void Stop()
	{
	}

	/// <summary>Makes the point tappable: a camera ray must hit its collider.</summary>
	public void SetCollider()
	{
		BoxCollider box = GetComponent<BoxCollider>();
		if (box == null)
		{
			box = gameObject.AddComponent<BoxCollider>();
		}
		box.enabled = true;
	}
}
