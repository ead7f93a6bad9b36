/*
 * Everything starts in OnMouseDown. It reports the model, plays the event clip and starts one
 * coroutine per collider-triggered delayed event. When RotateAroundTime is positive, it also fixes
 * the centre and stand point and sets rotateState to MoveingTo. Update then moves the main camera
 * through two phases, first easing to the stand point and then circling, and returns rotateState
 * to NotRotate. Delayed events act on their Target or on this object and drive PathSystem.Path,
 * recording progress in moveState.
 */
using UnityEngine;
using System;
using System.Collections;

/// <summary>
/// Data-driven behaviour of a model in a model-content scene. Touching its collider chooses it:
/// the scene's MagicModelSystemControl is told, the event animation plays, the delayed events
/// armed for the touch (IsTriggerOnCollider) fire after their delays, and the main camera comes
/// to Radius from the camera track object and circles it RotateAroundCirle times in
/// RotateAroundTime seconds.
/// </summary>
public class MagicModelSystem : MonoBehaviour
{
	[Serializable]
	public class Animations
	{
		public string EventAniName;
	}

	[Serializable]
	public class RotateAround
	{
		public float RotateAroundTime;
		public float Radius;
		/// <summary>
		/// The number of full turns. With RotateAroundTime 4 and 2 turns, the camera turns at 180
		/// degrees a second.
		/// </summary>
		public float RotateAroundCirle = 1;
		//360度（眼镜）模式下的半径，0时用Radius
		public float GlassRadius;
	}

	[Serializable]
	public class TimeDelayEvent
	{
		public TimeDelayEventSystemName EventName;
		public float DelayTime;
		/// <summary>
		/// When null, the event acts on this object.
		/// </summary>
		public GameObject Target;
		//动画名或速度
		public string Value;
		public bool IsTriggerOnCollider;
	}

	[Serializable]
	public class Animal
	{
		public bool IsCar;
	}

	[Serializable]
	public class PathMove
	{
		public CameraPathBezierAnimator Path;
		public GameObject CameraTrackObj;
	}

	public Animations AnimationSystem = new Animations();
	public RotateAround RotateAroundSystem = new RotateAround();
	public TimeDelayEvent[] TimeDelayEventSystem;
	public Animal AnimalSystem = new Animal();
	public PathMove PathSystem = new PathMove();

	public MoveingState moveState = MoveingState.NotStart;
	public RotateState rotateState = RotateState.NotRotate;
	/// <summary>
	/// Seconds spent circling so far.
	/// </summary>
	float rotateTime;
	Vector3 center, standPos;

	void OnMouseDown()
	{
		MagicModelSystemControl control = FindObjectOfType<MagicModelSystemControl>();
		if (control != null)
		{
			control.ChooseModel(gameObject);
		}
		if (!string.IsNullOrEmpty(AnimationSystem.EventAniName) && GetComponent<Animation>() != null)
		{
			GetComponent<Animation>().CrossFade(AnimationSystem.EventAniName);
		}
		if (TimeDelayEventSystem != null)
		{
			foreach (TimeDelayEvent e in TimeDelayEventSystem)
			{
				if (e.IsTriggerOnCollider)
				{
					// Each event gets its own coroutine, so touching twice runs the events twice.
					StartCoroutine(DoEvent(e));
				}
			}
		}
		// A time of zero or less leaves the camera alone, which also keeps Update from dividing by
		// zero.
		if (RotateAroundSystem.RotateAroundTime > 0)
		{
			// Fixed at the touch, as the model may hang under the camera and move with it. The
			// stand point: Radius from the centre on the camera's side, at the centre's height.
			center = PathSystem.CameraTrackObj != null ? PathSystem.CameraTrackObj.transform.position : transform.position;
			Vector3 away = Camera.main.transform.position - center;
			away.y = 0;
			// Example: camera at (3,5,4) with the centre at the origin gives away (3,0,4), length
			// 5; Radius 10 puts the stand point at (6,0,8). A camera straight above the centre
			// gives the centre itself.
			standPos = center + (away == Vector3.zero ? Vector3.zero : away / away.magnitude * RotateAroundSystem.Radius);
			rotateState = RotateState.MoveingTo;
		}
	}

	IEnumerator DoEvent(TimeDelayEvent e)
	{
		yield return new WaitForSeconds(e.DelayTime);
		GameObject target = e.Target != null ? e.Target : gameObject;
		switch (e.EventName)
		{
			// This also cancels every other pending delayed event and the camera-free coroutines
			// of this object.
			case TimeDelayEventSystemName.StopAllIE: StopAllCoroutines(); break;
			case TimeDelayEventSystemName.StartMove: case TimeDelayEventSystemName.ContinueMove: StartMove(); break;
			case TimeDelayEventSystemName.ReStartMove: PathSystem.Path.Stop(); StartMove(); break;
			case TimeDelayEventSystemName.PauseMove: PauseMove(); break;
			case TimeDelayEventSystemName.StopMove: PathSystem.Path.Stop(); moveState = MoveingState.NotStart; break;
			// Value must parse as a number in the current culture.
			case TimeDelayEventSystemName.ChangeMoveSpeed: PathSystem.Path.pathSpeed = float.Parse(e.Value); break;
			case TimeDelayEventSystemName.OpenObj: target.SetActive(true); break;
			case TimeDelayEventSystemName.CloseObj: target.SetActive(false); break;
			case TimeDelayEventSystemName.PlayAni: target.GetComponent<Animation>().CrossFade(e.Value); break;
			case TimeDelayEventSystemName.PlayAudio: target.GetComponent<AudioSource>().Play(); break;
			case TimeDelayEventSystemName.StopAudio: target.GetComponent<AudioSource>().Stop(); break;
			case TimeDelayEventSystemName.PlayParticleSystem: target.GetComponent<ParticleSystem>().Play(); break;
			case TimeDelayEventSystemName.StopParticleSystem: target.GetComponent<ParticleSystem>().Stop(); break;
		}
	}

	void StartMove()
	{
		PathSystem.Path.Play();
		moveState = MoveingState.Moveing;
	}

	//暂停路径移动
	public void PauseMove()
	{
		if (PathSystem.Path != null)
		{
			PathSystem.Path.Pause();
		}
		moveState = MoveingState.Pauseing;
	}

	void Update()
	{
		if (rotateState == RotateState.NotRotate || Camera.main == null)
		{
			return;
		}
		Transform cam = Camera.main.transform;
		if (rotateState == RotateState.MoveingTo)
		{
			// The camera covers 3·deltaTime of the remaining gap each frame (capped at all of it),
			// about 5% at 60 fps, and snaps once it is within 0.01.
			cam.position = Vector3.Lerp(cam.position, standPos, Mathf.Min(1, 3 * Time.deltaTime));
			if (Vector3.Distance(cam.position, standPos) < 0.01f)
			{
				cam.position = standPos;
				rotateState = RotateState.Rotateing;
				rotateTime = 0;
			}
		}
		else if (rotateState == RotateState.Rotateing)
		{
			// Degrees per second are 360·turns/time, so the full turns finish as rotateTime
			// reaches RotateAroundTime; the last frame can overshoot slightly.
			cam.RotateAround(center, Vector3.up, 360 * RotateAroundSystem.RotateAroundCirle / RotateAroundSystem.RotateAroundTime * Time.deltaTime);
			rotateTime += Time.deltaTime;
			if (rotateTime >= RotateAroundSystem.RotateAroundTime)
			{
				rotateState = RotateState.NotRotate;
			}
		}
	}
}
