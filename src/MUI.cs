/*
 * Gives a mesh UI object touch handling. At start it subscribes to the static TouchManage events,
 * and each handler acts only when the touch hit this game object, then calls a virtual _sub hook
 * for subclasses. Dragging moves the object under the finger and writes its new viewport position
 * back to m_defaultScreenPos. OnDestroy unsubscribes so that the static events stop holding this
 * object.
 */
using UnityEngine;

public class MUI : MUI_Base {


	private float m_defaultZDepth;
	private Vector3 m_posOffset;
	public bool m_canDrag = false;

	public override void WhenStart1 ()
	{
		base.WhenStart1 ();
		m_posOffset=Vector3.zero;
		// This z is reused as the depth for ScreenToWorldPoint on every drag.
		m_defaultZDepth=m_defaultScreenPos.z;
		TouchManage.WhenTouchOver+=WhenTouchOver;
		TouchManage.WhenTouchDrag+=WhenTouchDrag;
		TouchManage.WhenTouchStart+=WhenTouchStart;
		TouchManage.WhenTouchClick+=WhenTouchClick;
		TouchManage.WhenTouchLeave+=WhenTouchLeave;

	}
	#region WHEN_TOUCH

	#region SUB_FUNCTION
	virtual public void WhenTouchStart_sub()
	{
		
	}
	virtual public void WhenTouchLeave_sub()
	{
		
	}
	
	virtual public void WhenTouchOver_sub()
	{
		
	}
	virtual public void WhenTouchClick_sub()
	{
		
	}
	virtual public void WhenTouchDrag_sub()
	{
		
	}
	#endregion


	public void WhenTouchStart(TouchData TD)
	{
		if(TD.obj.Equals(this.gameObject))
		{
			Vector3 objScreenPos=TouchManage.m_cam.WorldToScreenPoint(this.transform.position);
			objScreenPos.z=0;
			// For example, an object at screen (100,200) and a touch at (90,190) give an offset of
			// (10,10), which is added to each drag point so the object doesn't jump.
			m_posOffset=objScreenPos-TD.startPosition;
			WhenTouchStart_sub();
		}
	}

	public void WhenTouchLeave(TouchData TD)
	{
		if(TD.obj.Equals(this.gameObject))
		{

			m_posOffset=Vector3.zero;
			WhenTouchLeave_sub();
		}
	}


	public void WhenTouchDrag(TouchData TD)
	{


		// The m_canDrag flag is checked before the hit object, so drags never reach a locked
		// object.
		if(!m_canDrag)
		{
			return;
		}
		if(TD.obj.Equals(this.gameObject))
		{
			TD.currentPos.z=m_defaultZDepth;
			this.transform.position=TouchManage.m_cam.ScreenToWorldPoint(TD.currentPos+m_posOffset);
			m_defaultScreenPos=TouchManage.m_cam.WorldToViewportPoint(this.transform.position);
			WhenTouchDrag_sub();
		}

	}
	public void WhenTouchOver(TouchData TD)
	{
		if(TD.obj.Equals(this.gameObject))
		{
			WhenTouchOver_sub();
		}
	}
	public void WhenTouchClick(TouchData TD)
	{
		if(TD.obj.Equals(this.gameObject))
		{
			WhenTouchClick_sub();
		}
	}
	#endregion
	protected virtual void OnDestroy()
	{
		TouchManage.WhenTouchDrag-=WhenTouchDrag;
		TouchManage.WhenTouchStart-=WhenTouchStart;
		TouchManage.WhenTouchLeave-=WhenTouchLeave;
		TouchManage.WhenTouchOver-=WhenTouchOver;
		TouchManage.WhenTouchClick-=WhenTouchClick;
	}
}
