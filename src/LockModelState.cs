using UnityEngine;

/// <summary>
/// On an encyclopedia (BaiKe) model: it is pinned to the camera at pos, rotation (Euler) and scale
/// instead of taking gestures.
/// </summary>
public class LockModelState : MonoBehaviour
{
	public Vector3 pos = new Vector3(0f, -0.5f, 3f);
	public Vector3 rotation = Vector3.zero;
	public Vector3 scale = Vector3.one;
}
