using UnityEngine;

/// <summary>
/// Knows which MagicModelSystem model was chosen last (LastCar). On a new choice the CarCtrl
/// beside it pauses the model chosen before and works out where the camera stops by the new one.
/// </summary>
public class MagicModelSystemControl : MonoBehaviour
{
	public GameObject LastCar;

	public void ChooseModel(GameObject model)
	{
		LastCar = model;
		CarCtrl carCtrl = GetComponent<CarCtrl>();
		if (carCtrl != null)
		{
			carCtrl.PauseLastCarAnim();
			carCtrl.SetModelSystem(model);
		}
	}
}
