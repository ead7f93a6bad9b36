/*
 * Animates a ring. It spins this transform about its local z and its first child the opposite way
 * at twice the speed, and pulses the child's scale. A child must exist.
 */
using UnityEngine;

public class MagRingeMotion : MonoBehaviour {

	public float m_rotationSpeed=1.0f;
	public float m_ScaleSpeed=1.0f;
	Transform theTrans;
	Transform child;
	// Use this for initialization
	void Start () {
		theTrans=transform;
		child=transform.GetChild(0);
	}
	
	// Update is called once per frame
	void Update () {
		theTrans.Rotate(Vector3.forward*Time.deltaTime*m_rotationSpeed,Space.Self);
		child.Rotate(Vector3.forward*Time.deltaTime*-m_rotationSpeed*2,Space.Self);
		// Scale oscillates between 0.86 and 1.14.
		child.localScale=Vector3.one*(Mathf.Sin(Time.time*m_ScaleSpeed)*0.14f+1);
	}
}
