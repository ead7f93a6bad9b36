using UnityEngine;

namespace BMDemo4
{
	/// <summary>
	/// A model made of alternative views (children named "MultiView..."), shown one at a time in
	/// the gyro 4D view: the first view is shown, the others wait hidden.
	/// </summary>
	public class MultiViewControl : MonoBehaviour
	{
		public int multiViewObjectsCount = 0;

		public void ReadMultiViewObjectsCount()
		{
			multiViewObjectsCount = 0;
			foreach (Transform view in GetComponentsInChildren<Transform>(true))
			{
				if (view.name.StartsWith("MultiView"))
				{
					view.gameObject.SetActive(multiViewObjectsCount == 0);
					multiViewObjectsCount++;
				}
			}
		}
	}
}
