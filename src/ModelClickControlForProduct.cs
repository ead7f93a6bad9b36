using UnityEngine;

/// <summary>
/// Product models: while canTap is set, a tap on the shown model (ModelOperate's) plays its sounds
/// and animation.
/// </summary>
public class ModelClickControlForProduct : MonoBehaviour
{
	public DreamBookModes dreamBookMode = DreamBookModes.CustomBooksMode;
	public bool canTap = false;

	GameObject tappedModel;

	void Update()
	{
		if (!canTap || Input.touchCount == 0 || Input.GetTouch(0).phase != TouchPhase.Began)
		{
			return;
		}
		GameObject model = ModelOperate.Instance.modelGameObject;
		RaycastHit hit;
		if (model != null && Physics.Raycast(Camera.main.ScreenPointToRay(Input.GetTouch(0).position), out hit) && hit.collider.transform.IsChildOf(model.transform))
		{
			StopPlayAudioAnimation();
			tappedModel = model;
			foreach (AudioSource audio in tappedModel.GetComponentsInChildren<AudioSource>())
			{
				audio.Play();
			}
			foreach (Animation animation in tappedModel.GetComponentsInChildren<Animation>())
			{
				animation.Play();
			}
		}
	}

	public void StopPlayAudioAnimation()
	{
		if (tappedModel != null)
		{
			foreach (AudioSource audio in tappedModel.GetComponentsInChildren<AudioSource>())
			{
				audio.Stop();
			}
			foreach (Animation animation in tappedModel.GetComponentsInChildren<Animation>())
			{
				animation.Stop();
			}
		}
		tappedModel = null;
	}

	/// <summary>A new model is shown: nothing of the last one plays, and a tap plays the new one.</summary>
	public void resetModelUITip()
	{
		StopPlayAudioAnimation();
		canTap = true;
	}
}
