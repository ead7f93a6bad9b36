using UnityEngine;

/// <summary>
/// Marks a model whose parts animate when tapped (MUnity 1.0.3): GameControl then adds a
/// ModelAnimationTouchControl_V103. touchAnimations names the clip per part, "part:clip,part:clip".
/// </summary>
public class ModelAnimationTouchSetting_V103 : MonoBehaviour
{
	public string touchAnimations = string.Empty;
}
