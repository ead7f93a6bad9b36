/*
 * Placed in UnityEngine.UI's namespace; Inside is 0 and Outside is 1.
 */
namespace UnityEngine.UI
{
	public enum PointerState
	{
		Inside,
		Outside
	}
}
