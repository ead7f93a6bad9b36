using UnityEngine;

/// <summary>
/// Where a model shows in the enlarged (4D) view, relative to the camera: a bundle may carry its
/// own values, otherwise the model stands 3 units ahead, a little below the middle of the view.
/// </summary>
public class SetModelTransform : MonoBehaviour
{
	public Vector3 pos = new Vector3(0f, -0.5f, 3f);
	public Vector3 rot = Vector3.zero;
	public Vector3 scale = Vector3.one;

	/// <summary>
	/// Whether the 4D view turns with the gyroscope (the model stands in the world) or the camera
	/// is fixed; the model's gestures switch to the matching mode.
	/// </summary>
	public bool setIsSupportGyro
	{
		set
		{
			GestureControlForARGyro gesture = GetComponent<GestureControlForARGyro>();
			if (gesture != null)
			{
				gesture.switchGestureMode(value ? GestureControlForARGyro.GestureMode.GyroMode : GestureControlForARGyro.GestureMode.FourDExperienceMode);
			}
		}
	}
}
