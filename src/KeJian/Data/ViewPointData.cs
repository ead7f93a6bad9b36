using System;
using UnityEngine;

namespace KeJian.Data
{
    /// <summary>
    /// A placement of the model before the camera: its rotation and position (SetModelTransform's rot
    /// and pos), the camera distance and a spare value. Written as eight numbers
    /// "ax,ay,az,distance,px,py,pz,value"; "" is no view (null), as DeEnCode writes an empty slot.
    /// </summary>
    public class ViewPointData
    {
        public Vector3 m_AngleVector;
        public float m_Distance;
        public Vector3 m_PosVector;
        public float m_Value;

        public ViewPointData(Vector3 angle, float distance, Vector3 position, float value)
        {
            m_AngleVector = angle;
            m_Distance = distance;
            m_PosVector = position;
            m_Value = value;
        }

        public static ViewPointData Convert(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            float[] n = DataText.Numbers(value);
            return new ViewPointData(new Vector3(n[0], n[1], n[2]), n[3], new Vector3(n[4], n[5], n[6]), n[7]);
        }

        public static bool IsNull(ViewPointData data)
        {
            return data == null;
        }

        public override string ToString()
        {
            float[] n = { m_AngleVector.x, m_AngleVector.y, m_AngleVector.z, m_Distance, m_PosVector.x, m_PosVector.y, m_PosVector.z, m_Value };
            return string.Join(",", Array.ConvertAll(n, v => v.ToString("R", System.Globalization.CultureInfo.InvariantCulture)));
        }
    }
}
