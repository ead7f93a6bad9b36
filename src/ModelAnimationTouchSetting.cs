using UnityEngine;

/// <summary>
/// Marks a model whose parts animate when tapped (MUnity 1.0.2): GameControl then adds a
/// ModelAnimationTouchControl. After a touch animation the model goes back to idleAnimation.
/// </summary>
public class ModelAnimationTouchSetting : MonoBehaviour
{
	public string idleAnimation = string.Empty;
}
