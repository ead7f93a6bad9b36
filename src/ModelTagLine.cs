using UnityEngine;

/// <summary>
/// Draws a tag's connecting line as a five-point curve from one transform to another, using the
/// LineRenderer on the same object.
/// </summary>
public class ModelTagLine : MonoBehaviour {

    private Vector3[] m_Postions;
    private LineRenderer m_Line;
	
    /// <summary>
    /// 画连线
    /// </summary>
    /// <param name="start">起点</param>
    /// <param name="end">终点</param>
    public void DrawLine(Transform start ,Transform end)
    {
        m_Line = gameObject.GetComponent<LineRenderer>();
        //起点
        Vector3 p0 = Vector3.zero;
        //终点
        Vector3 p4 = start.InverseTransformPoint(end.position);

        // The end point is expressed in start's local space with start as the origin, so the curve
        // is computed relative to start rather than in world space.
        m_Postions = calculatePos(p0,p4);
        m_Line.SetVertexCount(m_Postions.Length);
        for (int i = 0; i < m_Postions.Length; i++)
        {
            m_Line.SetPosition(i, m_Postions[i]);
        }
    }
    
    //根据起点、终点计算贝塞尔曲线的路径点
    private Vector3[] calculatePos(Vector3 p0,Vector3 p4)
    {
        //每段的细分数
        int resolution = 2;

        p4 = new Vector3(p4.x, p4.y, p4.z);
        p0 = new Vector3(p0.x, p0.y, p0.z);
        //中间n个路径点
        float _x = (p4.x - p0.x) * 0.25f;
        // The inner control points sit a quarter of the x/z distance in from each end. p1 is at
        // the start's height and p2 at the end's height, so the curve leaves and arrives level.
        float _z = (p4.z - p0.z) * 0.25f;
        //中间路径点1
        Vector3 p1 = new Vector3(_x + p0.x, p0.y, p0.z + _z);
        //中间路径点2
        Vector3 p2 = new Vector3(p4.x - _x, p4.y, p4.z - _z);
        //中间路径点3
        Vector3 p3 = (p1 + p2) * 0.5f;

        //返回路径点
        Vector3[] result = new Vector3[resolution * 2 + 1];

        Vector3 d1 = (p1 - p0) / (float)resolution;

        Vector3 d2 = (p3 - p1) / (float)resolution;

        Vector3 d3 = (p2 - p3) / (float)resolution;

        Vector3 d4 = (p4 - p2) / (float)resolution;

        // Each half is a quadratic Bézier sampled at t = i/resolution: first (p0, p1, p3), then
        // (p3, p2, p4). For p0 = (0,0,0) and p4 = (4,2,8), this gives (0,0,0), (1,0.25,2),
        // (2,1,4), (3,1.75,6) and (4,2,8).
        for (int i = 0; i < resolution; i++)
        {
            Vector3 middle1 = p0 + d1 * (float)i;
            Vector3 middle2 = p1 + d2 * (float)i;
            result[i] = middle1 + (middle2 - middle1) / (float)resolution * (float)i;
        }
        for (int i = 0; i < resolution; i++)
        {
            Vector3 middle1 = p3 + d3 * (float)i;
            Vector3 middle2 = p2 + d4 * (float)i;
            result[i + resolution] = middle1 + (middle2 - middle1) / (float)resolution * (float)i;
        }
        result[resolution * 2] = p4;
        return result;
    }
}
