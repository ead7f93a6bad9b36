/*
 * A MUIButton subclass whose five touch hooks only call the base versions and add no behaviour.
 */
using UnityEngine;

public class Mybutton : MUIButton
{


	public override void OnTouchClick ()
	{
		base.OnTouchClick ();
	}
	public override void OnTouchDrag ()
	{
		base.OnTouchDrag ();
	}
	public override void OnTouchStart ()
	{
		base.OnTouchStart ();
	}
	public override void OnTouchLeave ()
	{
		base.OnTouchLeave ();
	}
	public override void OnTouchOver ()
	{
		base.OnTouchOver ();
	}
}
