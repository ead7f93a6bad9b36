/*
 * Places a loaded model relative to the main camera using pos, rot and scale from its
 * SetModelTransform. The init methods pick one of four layouts from gyroBool and isSuperFourD.
 * Super-4D sets local values, resets ModelNode and stops ray-point movement. Gyro mode briefly
 * parents the model to the camera, keeps only yaw, unparents it and starts
 * UpdateModelTransformPos. Non-gyro mode leaves the model as a child of the camera.
 * ARToFourDExperience computes a camera-relative target that Update eases toward while isLerpValue
 * is set.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using tellalor.mxrsdk;
using UnityEngine.UI;

public class FourDExperienceModelControl : MonoBehaviour {
	private GyroGameUpdate m_gyrogameupdate;
	private SetModelTransform m_setmodeltransform;
	private Vector3 pos;
	private Vector3 rot;
	private Vector3 scale;
	private Vector3 targetPosition;
	private Quaternion targetRotation;
	/// <summary>
	/// Set by ARToFourDExperience in gyro mode, and cleared by FourDExperienceToAR and by the
	/// non-gyro branch.
	/// </summary>
	private bool isLerpValue = false;
	/// <summary>
	/// Forces the acceleration reading to 1.0, which is outside the accepted range, so
	/// UpdateModelTransformPos keeps re-placing the model every frame.
	/// </summary>
	public bool islookTransformPos=false;
	private float f_avrModelScale = 4.0f;
	private float f_scaleFactor=1.5f;
	void Start () {


	}

	void Update () {

		if (isLerpValue) {


			// The factor is deltaTime*5, about 0.083 at 60 fps, so each frame covers roughly 8% of
			// the remaining distance and the model approaches the target without landing exactly
			// on it.
			transform.position = Vector3.Lerp (transform.position, targetPosition, Time.deltaTime * 5f);
		}

	}

	/// <summary>
	/// Same layout logic as InitModelTransformRotAndScale, but it leaves the scale untouched and
	/// never calls AdjustModelScale.
	/// </summary>
	public void InitModelTransformRot(){


		m_gyrogameupdate = Camera.main.GetComponent<GyroGameUpdate> ();
		m_setmodeltransform = transform.GetComponent<SetModelTransform> ();
		if (m_setmodeltransform != null) {
			// In gyro mode with scale adjustment, books that are not new get a 0.8 upward offset,
			// so a stored pos of (0,0,3) becomes (0,0.8,3).
			if (GameGlobal.needAdjustModelScale && m_gyrogameupdate.gyroBool) {
				if (GameGlobal.m_gamecontrol.IsNewBook) {
					pos = m_setmodeltransform.pos;
				} else {
					pos = m_setmodeltransform.pos + new Vector3 (0f, 0.8f, 0f);
				}
			} else {
				pos = m_setmodeltransform.pos;
			}
			rot = m_setmodeltransform.rot;
		
			if (m_gyrogameupdate.gyroBool) {
				//==========超维体验
				if (GameGlobal.m_gamecontrol.isSuperFourD) {
					transform.localPosition = pos;
					GameObject modelRoot = GameObject.Find ("ModelNode");
					if (modelRoot != null) {
						modelRoot.transform.localPosition = Vector3.zero;
						modelRoot.transform.localScale = Vector3.one;
						if (transform.GetComponent<ObjGoToRayPoint> ()) {
							transform.GetComponent<ObjGoToRayPoint> ().StopMove ();
						}
						if (transform.GetComponent<ObjGoToRayPoint_v1> ()) {
							transform.GetComponent<ObjGoToRayPoint_v1> ().StopMove ();
						}
					}
				} else {
					// Parenting to the camera makes rot and pos camera-relative. The world
					// rotation is then reduced to its yaw so the model stands upright whatever the
					// phone's tilt.
					transform.parent = Camera.main.transform;
					transform.localEulerAngles = rot;
					float y = transform.eulerAngles.y;
					transform.eulerAngles = new Vector3 (0.0f, y, 0.0f);

					transform.localPosition = pos;


					transform.parent = null;//父层级不改成null，每次视野靠近的时候模型都会随头部轻微转动
					StartCoroutine ("UpdateModelTransformPos");
				}
				//==========超维体验
			} else {
				//==========超维体验
				if (GameGlobal.m_gamecontrol.isSuperFourD) {
					transform.localPosition = pos;
					// Without gyro, super-4D turns the camera itself to yaw -90.
					Camera.main.transform.localEulerAngles = new Vector3 (0, -90, 0);
					GameObject modelRoot = GameObject.Find ("ModelNode");
					if (modelRoot != null) {
						modelRoot.transform.localPosition = Vector3.zero;
						modelRoot.transform.localScale = Vector3.one;
						if (transform.GetComponent<ObjGoToRayPoint> ()) {
							transform.GetComponent<ObjGoToRayPoint> ().StopMove ();
						}
						if (transform.GetComponent<ObjGoToRayPoint_v1> ()) {
							transform.GetComponent<ObjGoToRayPoint_v1> ().StopMove ();
						}
					}
					if (GameGlobal.needAdjustModelScale && m_gyrogameupdate.gyroBool) {
						transform.localPosition = pos + new Vector3 (0f, 0.4f, 0f);
					} else {
						transform.localPosition = pos;
					}
				} else {
					transform.parent = Camera.main.transform;
					transform.localEulerAngles = rot;
					if (GameGlobal.needAdjustModelScale && m_gyrogameupdate.gyroBool) {
						transform.localPosition = pos + new Vector3 (0f, 0.4f, 0f);
					} else {
						transform.localPosition = pos;
					}
				}
				//==========超维体验
			}

		}

		// Any ImageFrame child is detached into world space with zero rotation and published as
		// GameGlobal.faceUI. This runs even when SetModelTransform is missing.
		if (transform.GetComponentInChildren<ImageFrame> ()) {
			GameGlobal.faceUI = transform.GetComponentInChildren<ImageFrame> ().gameObject;
			GameGlobal.faceUI.transform.parent = null;
			GameGlobal.faceUI.transform.eulerAngles = Vector3.zero;
		}
		if (GameGlobal.m_gamecontrol.isSuperFourD) {
			return;
		}
	}

	public void InitModelTransformRotAndScale(){
		m_gyrogameupdate = Camera.main.GetComponent<GyroGameUpdate> ();
		m_setmodeltransform = transform.GetComponent<SetModelTransform> ();
		if (m_setmodeltransform != null) {
			if (GameGlobal.needAdjustModelScale && m_gyrogameupdate.gyroBool) {
				if (GameGlobal.m_gamecontrol.IsNewBook) {
					pos = m_setmodeltransform.pos;
				} else {
					pos = m_setmodeltransform.pos + new Vector3 (0f, 0.8f, 0f);
				}
			} else {
				pos = m_setmodeltransform.pos;
			}
			rot = m_setmodeltransform.rot;
			scale = m_setmodeltransform.scale;

			if (m_gyrogameupdate.gyroBool) {
				//==========超维体验
				if (GameGlobal.m_gamecontrol.isSuperFourD) {
					transform.localPosition = pos;
					transform.localScale = scale;
					GameObject modelRoot = GameObject.Find ("ModelNode");
					if (modelRoot != null) {
						modelRoot.transform.localPosition = Vector3.zero;
						modelRoot.transform.localScale = Vector3.one;
						if (transform.GetComponent<ObjGoToRayPoint> ()) {
							transform.GetComponent<ObjGoToRayPoint> ().StopMove ();
						}
						if (transform.GetComponent<ObjGoToRayPoint_v1> ()) {
							transform.GetComponent<ObjGoToRayPoint_v1> ().StopMove ();
						}
					}
				} else {
					transform.parent = Camera.main.transform;
					transform.localEulerAngles = rot;
					float y = transform.eulerAngles.y;
					transform.eulerAngles = new Vector3 (0.0f, y, 0.0f);
	
					transform.localScale = scale;
					transform.localPosition = pos;
	
	
					transform.parent = null;//父层级不改成null，每次视野靠近的时候模型都会随头部轻微转动
					StartCoroutine ("UpdateModelTransformPos");
				}
				//==========超维体验
			} else {
				//==========超维体验
				if (GameGlobal.m_gamecontrol.isSuperFourD) {
					transform.localPosition = pos;
					Camera.main.transform.localEulerAngles = new Vector3 (0, -90, 0);
					GameObject modelRoot = GameObject.Find ("ModelNode");
					if (modelRoot != null) {
						modelRoot.transform.localPosition = Vector3.zero;
						modelRoot.transform.localScale = Vector3.one;
						if (transform.GetComponent<ObjGoToRayPoint> ()) {
							transform.GetComponent<ObjGoToRayPoint> ().StopMove ();
						}
						if (transform.GetComponent<ObjGoToRayPoint_v1> ()) {
							transform.GetComponent<ObjGoToRayPoint_v1> ().StopMove ();
						}
					}
					if (GameGlobal.needAdjustModelScale && m_gyrogameupdate.gyroBool) {
						transform.localPosition = pos + new Vector3 (0f, 0.4f, 0f);
					} else {
						transform.localPosition = pos;
					}
					transform.localScale = scale;

				} else {
					transform.parent = Camera.main.transform;
					transform.localEulerAngles = rot;
					if (GameGlobal.needAdjustModelScale && m_gyrogameupdate.gyroBool) {
						transform.localPosition = pos + new Vector3 (0f, 0.4f, 0f);
					} else {
						transform.localPosition = pos;
					}
					transform.localScale = scale;
				}
				//==========超维体验
			}

		}

		if (transform.GetComponentInChildren<ImageFrame> ()) {
			GameGlobal.faceUI = transform.GetComponentInChildren<ImageFrame> ().gameObject;
			GameGlobal.faceUI.transform.parent = null;
			GameGlobal.faceUI.transform.eulerAngles = Vector3.zero;
		}
		if (GameGlobal.m_gamecontrol.isSuperFourD) {
			return;
		}
		// Scale is adjusted only in gyro mode with needAdjustModelScale, and never for super-4D,
		// which returned above.
		if (GameGlobal.needAdjustModelScale && m_gyrogameupdate.gyroBool) {
			AdjustModelScale ();
		}
	}

	/// <summary>
	/// Uses the distance from the model to the plane through the camera facing forward, with
	/// currentScale 1 leaving it unchanged, and divides the scale by its eighth root. A distance of
	/// 256 halves the scale, 1 leaves it unchanged and below 1 enlarges it. A model behind the
	/// camera gives a negative distance and a NaN result.
	/// </summary>
	private void AdjustModelScale(){
		float currentScale=1.0f;

		Plane plane = new Plane (Camera.main.transform.forward, Camera.main.transform.position);//相机正方向平面
		float disPlane = plane.GetDistanceToPoint (transform.position);
		float dis = disPlane*currentScale;
		transform.localScale = transform.localScale/(Mathf.Sqrt(Mathf.Sqrt(Mathf.Sqrt(dis))));

	}

	/// <summary>
	/// Reads Input.acceleration.z once per run. A value strictly between -0.3 and 0.1 sets canMove,
	/// places the model once and ends. Any other value, such as -0.5, clears canMove, places the
	/// model, waits a frame and restarts.
	/// </summary>
	IEnumerator UpdateModelTransformPos()
	{
		float userAcceleration = Input.acceleration.z;

		//移动到三维四维体验的方式**********************************************
		if (islookTransformPos) {
			userAcceleration = 1.0f;
		}
		// Super-4D forces 0, so the loop ends at once with canMove set and no placement.
		if (GameGlobal.m_gamecontrol.isSuperFourD) {//超维体验正面朝向
			userAcceleration =0.0f;
		}
		//移动到三维四维体验的方式**********************************************

		if (userAcceleration > -0.3f && userAcceleration < 0.1f) {
			GameGlobal.canMove = true;
			if (!GameGlobal.m_gamecontrol.isSuperFourD) {//超维体验正面朝向
				transform.parent = Camera.main.transform;
				transform.localPosition = pos;
				transform.parent = null;
			}
		} else {
			GameGlobal.canMove = false;

			transform.parent = Camera.main.transform;
			transform.localPosition = pos;
			transform.parent = null;
			yield return 1;
			// Restarting by name lets StopUpdateModelTransformPos halt the chain with
			// StopCoroutine by the same name.
			StartCoroutine ("UpdateModelTransformPos");
		}
	}

	public void StopUpdateModelTransformPos(){
		StopCoroutine ("UpdateModelTransformPos");
	}

	//vuforia tracking模型 ===>>>> 四维体验模式的方法
	public void ARToFourDExperience(){
		m_gyrogameupdate = Camera.main.GetComponent<GyroGameUpdate> ();
		m_setmodeltransform = transform.GetComponent<SetModelTransform> ();
		if (m_setmodeltransform != null) {
			pos = m_setmodeltransform.pos;
			rot = m_setmodeltransform.rot;
			scale = m_setmodeltransform.scale;
			transform.parent = null;
			if (m_gyrogameupdate.gyroBool) {
				targetPosition = Camera.main.transform.position + Camera.main.transform.rotation * pos;
				targetRotation = Camera.main.transform.rotation * Quaternion.Euler (rot);
				float y = targetRotation.eulerAngles.y;
				targetRotation = Quaternion.Euler (new Vector3 (0.0f, y, 0.0f));
				transform.rotation = targetRotation;

				transform.localScale = scale;
				isLerpValue = true;
				StartCoroutine ("UpdateModelTransformPosWhenARMode");
			} else {
				targetPosition = Camera.main.transform.position + Camera.main.transform.rotation * pos + new Vector3 (0, 0, 0.5f);
				targetRotation = Camera.main.transform.rotation * Quaternion.Euler (rot);

				transform.rotation = targetRotation;
				transform.position = targetPosition;
				transform.localScale = scale;

				isLerpValue = false;

			}
		}
	}

	//四维体验模式===>>>> vuforia tracking模型 的方法
	public void FourDExperienceToAR(){
		// Only stops the easing, and a running UpdateModelTransformPosWhenARMode loop keeps
		// updating targetPosition.
		isLerpValue = false;
	}

	/// <summary>
	/// Uses the same acceleration test as UpdateModelTransformPos, but only refreshes
	/// targetPosition so the eased model follows the camera until the reading falls inside the
	/// range.
	/// </summary>
	IEnumerator UpdateModelTransformPosWhenARMode()
	{
		float userAcceleration = Input.acceleration.z;
		if (userAcceleration > -0.3f && userAcceleration < 0.1f) {
			GameGlobal.canMove = true;

			targetPosition = Camera.main.transform.position + Camera.main.transform.rotation * pos;
		} else {
			GameGlobal.canMove = false;

			targetPosition = Camera.main.transform.position + Camera.main.transform.rotation * pos;

			yield return 1;
			StartCoroutine ("UpdateModelTransformPosWhenARMode");
		}
	}
}
