using UnityEngine;

namespace KeJian.Data
{
    /// <summary>
    /// modeltag.txt: labels on the model, one a line: "point|word|x,y,z" — the part's path under the
    /// Actor, the label's text, and where the label stands from the part in the Actor's space.
    /// </summary>
    public class ModelTagData
    {
        public Data[] m_TagDatas = new Data[0];

        public class Data
        {
            public string m_PointName;
            public string m_Word;
            public Vector3 m_Offset;
        }

        public static ModelTagData Convert(string text)
        {
            return new ModelTagData
            {
                m_TagDatas = System.Array.ConvertAll(DataText.Lines(text), line =>
                {
                    string[] f = DataText.Fields(line, 3);
                    float[] n = f[2].Length == 0 ? new float[3] : DataText.Numbers(f[2]);
                    return new Data { m_PointName = f[0], m_Word = f[1], m_Offset = new Vector3(n[0], n[1], n[2]) };
                })
            };
        }
    }
}
