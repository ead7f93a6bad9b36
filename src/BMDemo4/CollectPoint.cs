using UnityEngine;

namespace BMDemo4
{
	/// <summary>
	/// The collecting game some 4D models bring along (their child "CollectPoint"): its children
	/// are points to be tapped in order. SortIndex gets every tapped collider name; the next point
	/// in order, when tapped, is collected and hidden.
	/// </summary>
	public class CollectPoint : MonoBehaviour
	{
		public int collectedCount = 0;

		public void SortIndex(string colliderName)
		{
			if (collectedCount < transform.childCount && transform.GetChild(collectedCount).name == colliderName)
			{
				transform.GetChild(collectedCount).gameObject.SetActive(false);
				collectedCount++;
			}
		}
	}
}
