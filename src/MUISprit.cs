using UnityEngine;

/// <summary>
/// Has no behaviour; both callbacks do nothing.
/// </summary>
public class MUISprit : MonoBehaviour {

	// Use this for initialization
	void Start () {
		return ;
	}
	
	// Update is called once per frame
	void Update () {
	}
}
