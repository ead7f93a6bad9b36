using UnityEngine;

namespace tellalor.mxrsdk
{
	/// <summary>
	/// Walks the model (super 4D view) to the point the user taps, at speed units a second, until
	/// it gets there or StopMove.
	/// </summary>
	public class ObjGoToRayPoint : MonoBehaviour
	{
		public float speed = 1f;
		protected Vector3 target;
		protected bool isMoving = false;

		protected virtual void Update()
		{
			if (Input.touchCount == 1 && Input.GetTouch(0).phase == TouchPhase.Began)
			{
				RaycastHit hit;
				if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.GetTouch(0).position), out hit))
				{
					target = hit.point;
					isMoving = true;
				}
			}
			if (isMoving)
			{
				transform.position = Vector3.MoveTowards(transform.position, target, speed * Time.deltaTime);
				isMoving = transform.position != target;
			}
		}

		public void StopMove()
		{
			isMoving = false;
		}
	}
}
