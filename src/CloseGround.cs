using UnityEngine;

/// <summary>
/// The ground plate shipped under a model; the host's "hide ground" button hides it (the object
/// stays in the scene, so the button can be offered again for the next model).
/// </summary>
public class CloseGround : MonoBehaviour
{
	public void CloseGrounds()
	{
		foreach (Renderer groundRenderer in GetComponentsInChildren<Renderer>())
		{
			groundRenderer.enabled = false;
		}
	}
}
