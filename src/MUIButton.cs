/*
 * Tints the button's material for touch states, then calls an empty virtual On hook for
 * subclasses. A touch start sets the click colour, over and click set the over colour, and leave
 * restores the saved default.
 */
using UnityEngine;

public class MUIButton : MUI
{
	public Color m_overColor;
	public Color m_clickColor;

	private Material m_thisMat;
	private Color m_DefaultColor;


	public virtual void OnTouchOver()
	{
	}
	public virtual void OnTouchLeave()
	{
		
		
	}
	public virtual void OnTouchStart()
	{
		
		
	}
	public virtual void OnTouchClick()
	{

		
	}
	public virtual void OnTouchDrag()
	{
		
		
	}


	public override void WhenStart1 ()
	{
		base.WhenStart1 ();
		// Renderer.material returns this object's own instance, so the tint stays on this button.
		// The default colour is saved here so that leave can restore it.
		m_thisMat=gameObject.transform.GetComponent<Renderer>().material;
		if(m_thisMat!=null)
		{
			m_DefaultColor=m_thisMat.color;
		}
	}
	public override void WhenTouchOver_sub ()
	{
		base.WhenTouchOver_sub ();

		m_thisMat.color=m_overColor;
		OnTouchOver();
	}
	
	public override void WhenTouchLeave_sub ()
	{
		base.WhenTouchLeave_sub ();

		m_thisMat.color=m_DefaultColor;
		OnTouchLeave();
		
	}
	public override void WhenTouchStart_sub ()
	{
		base.WhenTouchStart_sub ();
		
		m_thisMat.color=m_clickColor;
		OnTouchStart();
		
	}
	public override void WhenTouchClick_sub ()
	{
		base.WhenTouchClick_sub ();

		m_thisMat.color=m_overColor;
		OnTouchClick();
		
	}
	
	public override void WhenTouchDrag_sub ()
	{
		base.WhenTouchDrag_sub ();
		OnTouchDrag();
	}

	
}
