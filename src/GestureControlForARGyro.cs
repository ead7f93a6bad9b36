using UnityEngine;

/// <summary>
/// Touch gestures on a shown model: one finger turns it, two fingers pinch to scale it and, while
/// GameGlobal.canMove, drag it across the view. (Taps on its colliders are MXRSDKFunction's.)
/// </summary>
public class GestureControlForARGyro : MonoBehaviour
{
	/// <summary>
	/// GyroMode: the model stands in the world and the gyroscope turns the camera, so a drag turns
	/// it about the world's up only. ARMode: the model lies on its tracked page and spins about its
	/// own up axis, the page's normal. FourDExperienceMode: the camera is fixed, so a sideways drag
	/// spins the model and an up-down drag tilts it. Callers also pass the numbers (2 = ARMode).
	/// </summary>
	public enum GestureMode
	{
		GyroMode = 0,
		ARMode = 2,
		FourDExperienceMode = 3
	}

	//拖过一个屏宽转过的角度
	public float rotateSpeed = 360f;

	//书页上的模型切到了4D放大视图(无陀螺仪)，按4D体验方式操作
	public bool isNormalToFourDMode = false;

	GestureMode gestureMode = GestureMode.ARMode;
	float lastSpan;
	Vector2 lastMid;

	public void switchGestureMode(int mode)
	{
		switchGestureMode((GestureMode)mode);
	}

	public void switchGestureMode(GestureMode mode)
	{
		gestureMode = mode;
	}

	void Update()
	{
		if (Input.touchCount == 1)
		{
			OneFinger(Input.GetTouch(0));
		}
		else if (Input.touchCount > 1)
		{
			TwoFingers(Input.GetTouch(0), Input.GetTouch(1));
		}
	}

	void OneFinger(Touch touch)
	{
		float angle = rotateSpeed / Screen.width;
		GestureMode mode = isNormalToFourDMode ? GestureMode.FourDExperienceMode : gestureMode;
		transform.Rotate(Vector3.up, -touch.deltaPosition.x * angle, mode == GestureMode.GyroMode ? Space.World : Space.Self);
		if (mode == GestureMode.FourDExperienceMode)
		{
			transform.Rotate(Camera.main.transform.right, touch.deltaPosition.y * angle, Space.World);
		}
	}

	void TwoFingers(Touch a, Touch b)
	{
		float span = Vector2.Distance(a.position, b.position);
		Vector2 mid = (a.position + b.position) / 2f;
		if (a.phase != TouchPhase.Began && b.phase != TouchPhase.Began && lastSpan > 0f)
		{
			transform.localScale = transform.localScale * (span / lastSpan);
			if (GameGlobal.canMove)
			{
				// Moved across the view at the same depth, so it stays under the fingers.
				Camera cam = Camera.main;
				Vector3 p = cam.WorldToScreenPoint(transform.position);
				transform.position = cam.ScreenToWorldPoint(new Vector3(p.x + mid.x - lastMid.x, p.y + mid.y - lastMid.y, p.z));
			}
		}
		lastSpan = span;
		lastMid = mid;
	}
}
