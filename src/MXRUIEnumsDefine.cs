/*
 * Anchor positions and scale choices, plus a struct that groups four Vector3 points and a size
 * with one anchor.
 */
using UnityEngine;

public enum MXRUIAnchor
{
	upper_Left,
	upper_Right,
	middle_center,
	lower_Left,
	lower_Right,
}

public enum MXRUIScaleType
{
	ScaleXY,
	onlyMove,
	notScale,
}

/// <summary>
/// Rect current points(p0,p1,p2,p3) and anchor.
/// </summary>
public struct TELLALORRect
{
	public Vector3 p0;
	public Vector3 p1;
	public Vector3 p2;
	public Vector3 p3;
	public Vector3 size;
	public MXRUIAnchor anchor;
}
