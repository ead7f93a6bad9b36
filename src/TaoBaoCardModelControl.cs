using UnityEngine;

/// <summary>
/// TaoBao product cards, templates 20 and 21: a card shows its model
/// (VXMLParse.ReadU3dModelPathFromXML). Template 20 (isDrataToFun) keeps a lost card's model in
/// the enlarged view in front of the camera until the card is back; template 21 (isEldeLix) hides it
/// like the other page modes.
/// </summary>
public class TaoBaoCardModelControl : PageModelControl
{
	public bool isDrataToFun = false;

	bool isEldeLix = false;
	public bool setIsEldeLix
	{
		set { isEldeLix = value; }
	}

	protected override DreamBookModes Mode
	{
		get { return DreamBookModes.TaoBaoCardMode; }
	}

	protected override string ReadModelPath(string markerIdName)
	{
		return GameGlobal.m_vxmlparse.ReadU3dModelPathFromXML(markerIdName);
	}

	protected override void PageFound(int index)
	{
		FourDExperienceModelControl fourD = modelGameObject != null ? modelGameObject.GetComponent<FourDExperienceModelControl>() : null;
		if (markerId == index && fourD != null)
		{
			Destroy(fourD);
			modelGameObject.transform.parent = GameObject.Find("LoadModel").transform;
			modelGameObject.transform.localPosition = Vector3.zero;
			modelGameObject.transform.localEulerAngles = Vector3.zero;
			modelGameObject.transform.localScale = Vector3.one;
		}
		base.PageFound(index);
	}

	protected override void PageLost()
	{
		if (isDrataToFun && modelGameObject != null)
		{
			isTracking = false;
			SendMarkerIndex(-1);
			if (modelGameObject.GetComponent<SetModelTransform>() == null)
			{
				modelGameObject.AddComponent<SetModelTransform>();
			}
			FourDExperienceModelControl fourD = modelGameObject.AddComponent<FourDExperienceModelControl>();
			if (Camera.main.GetComponent<GyroGameUpdate>().gyroBool)
			{
				fourD.InitModelTransformRotAndScale();
			}
			else
			{
				fourD.ARToFourDExperience();
			}
		}
		else
		{
			base.PageLost();
		}
	}
}
