using UnityEngine;

namespace tellalor.mxrsdk
{
	/// <summary>
	/// The picture frame of a face model; FourDExperienceModelControl takes it off the model, and it
	/// keeps turned to the camera whatever the model does.
	/// </summary>
	public class ImageFrame : MonoBehaviour
	{
		void LateUpdate()
		{
			transform.rotation = Camera.main.transform.rotation;
		}
	}
}
