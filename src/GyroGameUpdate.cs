using UnityEngine;

/// <summary>
/// On the main camera: turns the camera with the device's gyroscope, so a model placed in the
/// world stays where it is while the phone looks around. gyroBool says whether the device has one;
/// without it the camera stays put and the scripts use their touch-only paths.
/// </summary>
public class GyroGameUpdate : MonoBehaviour
{
	public bool gyroBool;

	//横屏时陀螺仪的姿态要转90度
	public bool isAlreadyLandScape = false;

	//魔镜(前置相机)画面左右镜像，转向也要镜像
	public bool isMagicMirror = false;

	void Awake()
	{
		gyroBool = SystemInfo.supportsGyroscope;
		Input.gyro.enabled = gyroBool;
	}

	void Update()
	{
		if (!gyroBool)
		{
			return;
		}
		// The device reports a right-handed attitude with the screen facing +z; the camera looks
		// out of the back of the phone.
		Quaternion q = Input.gyro.attitude;
		Quaternion r = Quaternion.Euler(90f, 0f, 0f) * new Quaternion(q.x, q.y, -q.z, -q.w);
		if (isAlreadyLandScape)
		{
			r = r * Quaternion.Euler(0f, 0f, 90f);
		}
		if (isMagicMirror)
		{
			r = new Quaternion(r.x, -r.y, -r.z, r.w);
		}
		transform.localRotation = r;
	}
}
