/*
 * Sweeps a line object up and down in local space between bounds scaled to screen height, moving
 * it by moveSpeed each frame while isMove is set. Enabling shows the line at the top bound heading
 * down, and disabling hides it and resets it the same way.
 */
using UnityEngine;
using DG.Tweening;
using tellalor.mxrsdk;
using UnityEngine.UI;


//划线的上下移动
public class DrawLineMove : MonoBehaviour
{
	public bool isMove;
	public GameObject line;

	private float upValue;
	private float downValue;
	public float moveSpeed = 1f;//划线移动速度


	private bool isUp;
	private bool isDown;

	private float linePosY;
	public float getLinePosY
	{
		get
		{ 
			return linePosY;
		}
	}

	void Awake()
	{
		// Screen.height is an int, so this is integer arithmetic: a 1920-pixel screen gives
		// 200*1920/1136 = 338 after truncation.
		upValue = 200 * Screen.height / 1136;
		downValue =- 200 * Screen.height / 1136;
	}


	void Update()
	{
		if (isMove) 
		{
			if (isDown) 
			{
				ScanDown ();
			} 
			else if (isUp) 
			{
				ScanUp ();
			}

		}
	}

	void OnEnable()
	{
		isMove = true;

		line.GetComponent<Renderer> ().enabled = true;
		line.transform.localPosition = new Vector3 (0, upValue, 0);
		isDown = true;
		isUp = false;
	}

	void OnDisable()
	{
		isMove = false;

		line.GetComponent<Renderer> ().enabled = false;
		line.transform.localPosition = new Vector3 (0, upValue, 0);
		isDown = true;
		isUp = false;
	}

	void ScanUp()
	{  
		float yValue = line.transform.localPosition.y;
		yValue = yValue + moveSpeed;
		linePosY = yValue;
		if (yValue > upValue)
		{
			isDown = true;
			isUp = false;
		}
		else
		{
			line.transform.localPosition = new Vector3 (0, yValue, 0);
		}
	}

	void ScanDown()
	{
		float yValue = line.transform.localPosition.y;
		yValue = yValue - moveSpeed;
		// linePosY takes the stepped value even past the bound, and on that frame the line only
		// flips direction without moving.
		linePosY = yValue;
		if (yValue < downValue) 
		{
			isDown = false;
			isUp = true;
		}
		else
		{
			line.transform.localPosition = new Vector3 (0, yValue, 0);
		}
	}
}
