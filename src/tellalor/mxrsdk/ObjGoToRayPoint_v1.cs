using UnityEngine;

namespace tellalor.mxrsdk
{
	/// <summary>ObjGoToRayPoint that also turns the model to face where it walks, keeping it upright.</summary>
	public class ObjGoToRayPoint_v1 : ObjGoToRayPoint
	{
		protected override void Update()
		{
			base.Update();
			if (isMoving)
			{
				transform.LookAt(new Vector3(target.x, transform.position.y, target.z));
			}
		}
	}
}
