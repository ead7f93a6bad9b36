/*
 * Data for TriggerChange: the path to switch to, and whether to play it.
 */
using UnityEngine;

public class PathCtrl : MonoBehaviour {

    public CameraPathBezierAnimator nowPath;
    public bool isNeedPlay = true;
}
