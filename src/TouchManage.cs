using UnityEngine;


/// <summary>
/// Single-touch dispatcher: raycasts at touch start and raises static start, drag, click and leave
/// events for the hit object.
/// </summary>
public class TouchManage : MonoBehaviour {

	public static Camera m_cam;


	public delegate void WhenTouch_delegate(TouchData td);
	public static event WhenTouch_delegate WhenTouchLeave;
	public static event WhenTouch_delegate WhenTouchOver;
	public static event WhenTouch_delegate WhenTouchClick;
	public static event WhenTouch_delegate WhenTouchStart;
	public static event WhenTouch_delegate WhenTouchDrag;
	public static bool m_isActive=true;
	
	public TouchData m_touch;
	
	bool isDraging;
	public LayerMask m_mask;
	public static int m_mask_Static;
	
	#region MONO_FUNCTION
	void Awake()
	{
		// Copied into a static so code without a reference to this component can read the mask.
		m_mask_Static = m_mask.value;
	}
	// Use this for initialization
	void Start () {
		m_cam=GetComponent<Camera>();
		m_isActive=true;
		touchNow=false;
	}
	bool touchNow;
	MUI thisUI;
	// Update is called once per frame
	void Update () {
		if(m_isActive)
		{
			// Only handles one finger; multi-touch frames are ignored except when the count goes
			// to zero.
			if(Input.touchCount==1)
			{
				if(Input.GetTouch(0).phase==TouchPhase.Began)
				{
					touchNow=true;
					m_touch=new TouchData();
					Vector3 vec=new Vector3(Input.GetTouch(0).position.x,Input.GetTouch(0).position.y,0);
					m_touch.startPosition=vec;
					m_touch.endPosition=vec;
					m_touch.currentPos=Vector3.zero;
					// The whole touch targets the object hit at its start, not what is under the
					// finger later.
					m_touch.obj=getGameObjectByPoint(m_cam,vec);


					m_touch.ui = m_touch.obj != null ? m_touch.obj.GetComponent<MUI>() : null;

					m_touch.startTime=Time.time;

					if(m_touch.obj!=null)
					{
						//enter the TouchStart
						if(WhenTouchStart!=null)
						{
							WhenTouchStart(m_touch);
						}
					}
					else
					{
						// A touch that starts on nothing is dropped: no events follow, not even
						// leave.
						touchNow=false;
						return;
					}

				}
				else if(touchNow||isDraging)
				{
					Vector3 vec=new Vector3(Input.GetTouch(0).position.x,Input.GetTouch(0).position.y,0);
					//if distanse>10,enter the draging
					//draging end enter the TouchLeave
					if(Vector3.Distance(vec,m_touch.startPosition)>10||isDraging)
					{
						// Clearing touchNow turns a drag into a non-click, so release sends leave
						// only once.
						touchNow=false;
						isDraging=true;
						m_touch.currentPos=vec;
						m_touch.endTime=Time.time;
						m_touch.endPosition=vec;
						if(WhenTouchDrag!=null&&m_touch.obj)
						{
							WhenTouchDrag(m_touch);
						}

					}
				}

			}
			if(Input.touchCount==0)
			{
				if(isDraging)
				{
					isDraging=false;
					if(WhenTouchLeave!=null&&m_touch.obj)
					{
						WhenTouchLeave(m_touch);
					}

				}
				if(touchNow)
				{
					touchNow=false;
					m_touch.endTime=Time.time;
					//if clicktime < 0.1 then call click function
					//if there are no dragging,the touch will be leave.then call the leave function At once
					if(m_touch.endTime-m_touch.startTime<0.1f)
					{
						if(WhenTouchClick!=null)
						{
							WhenTouchClick(m_touch);
						}
					}


					if(WhenTouchLeave!=null)
					{
						WhenTouchLeave(m_touch);
					}
				}


			}
		}

	}

	#endregion
	GameObject getGameObjectByPoint(Camera cam,Vector3 pos)
	{
		Ray ray=cam.ScreenPointToRay(pos);
		// Only hits within 100 units on the masked layers count; RaycastAll gives hits in no set
		// order, so they are sorted to make hits[0] the nearest.
		RaycastHit[] hits=Physics.RaycastAll(ray,100,m_mask.value);
		System.Array.Sort(hits,(a,b)=>a.distance.CompareTo(b.distance));
		if(hits.Length!=0)
		{
			return hits[0].collider.gameObject;
		}
		return null;
	}
	Vector3 getWordRelativePos(Vector3 pos,Camera cam)
	{
		Vector3 v3;
		v3=cam.ScreenToWorldPoint(pos);
		v3.z=0;
		return v3;
	}
}

/// <summary>
/// State of one touch, shared with every listener; startPosition and currentPos are in screen
/// pixels with z 0.
/// </summary>
public class TouchData
{
	public MUI ui;
	public GameObject obj;
	public Vector3 startPosition;
	public Vector3 endPosition;
	public Vector3 currentPos;
	public float startTime;
	public float endTime;
}
