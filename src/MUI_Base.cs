/*
 * Base for the mesh UI pieces. In play mode, Awake takes the renderer's material instance and
 * applies the render queue. Start is a coroutine that finds the UI camera and then calls
 * WhenStart1 through WhenStart4 and WhenStartEnd one frame apart, so subclasses can spread setup
 * across frames. Objects are placed and sized from viewport fractions, using the camera's offset,
 * the UIROOT scale and the design resolution in MUIScreenAutoMatch.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(MeshCollider))]
[RequireComponent(typeof(MeshFilter))]
[RequireComponent(typeof(MeshRenderer))]
[ExecuteInEditMode]
public class MUI_Base : MonoBehaviour
{
    /// <summary>
    /// This offset is added to 3001 in SetRenderQueue, and MUIContainer renumbers it for its
    /// children.
    /// </summary>
    public int m_renderQueue = 0;

    private Material m_mat;
    private Camera cam;
    /// <summary>
    /// Becomes true only after the whole Start chain has run.
    /// </summary>
    private bool m_StartFunctionFinsh;

    public Vector3 m_defaultScreenPos;
    private Vector3 lastPos;
    private Vector3 lastScreenPos;
    public Vector3 m_defaultScreenScale;
    private Vector3 lastScale;
    private Vector3 lastScreenScale;

    void Awake()
    {
        // ExecuteInEditMode also runs Awake in the editor, and this check limits material
        // instancing and WhenAwake to play mode.
        if (Application.isPlaying == true)
        {
            m_StartFunctionFinsh = false;
            m_mat = gameObject.GetComponent<Renderer>().material;
            SetRenderQueue();
            WhenAwake();
        }
    }


    IEnumerator Start()
    {
        cam = TouchManage.m_cam;
        if (cam == null)
        {
            cam = GameObject.Find("SDKUICamera")?.GetComponent<Camera>();
            if (cam == null)
            {
                // Without a camera the coroutine ends here and none of the WhenStart hooks run.
                yield break;
            }
        }
        WhenStart1();
        yield return 1;
        WhenStart2();
        yield return 1;
        WhenStart3();
        yield return 1;
        WhenStart4();
        yield return 1;
        WhenStartEnd();
        m_StartFunctionFinsh = true;
    }

    public void SetRenderQueue()
    {
        // For example, an m_renderQueue of 4 gives 3005.
        m_mat.renderQueue = 3001 + m_renderQueue;
    }
    #region life_cycle_function
    virtual public void WhenAwake()
    {


    }

    virtual public void WhenStart1()
    {


    }

    virtual public void WhenStart2()
    {

    }

    virtual public void WhenStart3()
    {


    }

    virtual public void WhenStart4()
    {


    }

    virtual public void WhenStartEnd()
    {


    }
    #endregion
    #region OVVERIDE_FUNCTION
    public void SetPositionScaleByFloat(float screenW, float screenH)
    {
        cam = TouchManage.m_cam;
        if (cam == null)
        {
            cam = GameObject.Find("SDKUICamera")?.GetComponent<Camera>();
            if (cam == null)
            {
                return;
            }
        }
        setPosByScreen();
        setScaleByScreen();
    }




    public void setScaleByScreen()
    {
        m_defaultScreenScale.x = (float)System.Math.Round(m_defaultScreenScale.x, 3);
        m_defaultScreenScale.y = (float)System.Math.Round(m_defaultScreenScale.y, 3);
        m_defaultScreenScale.z = (float)System.Math.Round(m_defaultScreenScale.z, 3);
        lastScreenScale = m_defaultScreenScale;

        MUIScreenAutoMatch sam = GameObject.Find("SDKUI").GetComponent<MUIScreenAutoMatch>();
        //scale 值为以像素为单位的长宽（即panel的坐标系下长宽）
        transform.localScale = new Vector3(sam.m_defaultScreenWidthHeight.x * m_defaultScreenScale.x, m_defaultScreenScale.y * sam.m_defaultScreenWidthHeight.y, 1);
        Vector3 v3 = transform.localScale;
        // Values are truncated toward zero. A scale of 0.3337 rounds to 0.334, and times a 1280
        // design width that is 427.52, which becomes 427.
        v3.x = (int)v3.x;
        v3.y = (int)v3.y;
        v3.z = (int)v3.z;
        transform.localScale = v3;
        lastScale = transform.localScale;
    }
    public void setPosByScreen()
    {
        m_defaultScreenPos.x = (float)System.Math.Round(m_defaultScreenPos.x, 3);
        m_defaultScreenPos.y = (float)System.Math.Round(m_defaultScreenPos.y, 3);
        m_defaultScreenPos.z = (float)System.Math.Round(m_defaultScreenPos.z, 3);
        lastScreenPos = m_defaultScreenPos;
        transform.localPosition = ViewportToWorldPoint(cam.transform, new Vector3(m_defaultScreenPos.x, m_defaultScreenPos.y, m_defaultScreenPos.z));
        Vector3 v3 = transform.localPosition;
        v3.x = (int)v3.x;
        v3.y = (int)v3.y;
        v3.z = (int)v3.z;
        transform.localPosition = v3;

        lastPos = transform.position;
    }
    Vector3 ViewportToWorldPoint(Transform cameraTrans, Vector3 pos)
    {
        Vector3 vec3 = Vector3.zero;

        // The camera's local x is half the screen width, so x is the width times the fraction,
        // divided by the UIROOT scale. For example, 1280 wide with a root scale of 1 and a
        // fraction of 0.5 gives 640.
        vec3.x = cameraTrans.localPosition.x * 2 * pos.x;
        Transform rootTrans = GameObject.Find("UIROOT").transform;
        vec3.x = vec3.x / rootTrans.localScale.x;

        vec3.y = -cameraTrans.localPosition.y * 2 * pos.y;
        vec3.y = vec3.y / rootTrans.localScale.y;

        // Keeps the object's current local depth.
        vec3.z = transform.localPosition.z;

        return vec3;
    }

    #endregion
}
