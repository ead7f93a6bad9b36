using UnityEngine;

namespace KeJian.Data
{
    /// <summary>
    /// zhishidianbtn.txt: the knowledge buttons, one a line and one per step: "image|point" — the
    /// button's picture under ZiYuanKu/UIBtn/ ("" none) and the path under the Actor of the model
    /// part it points at, e.g. "Model/Head" ("" none).
    /// </summary>
    public class UIButtonData
    {
        public Data[] m_BtnDatas;

        public class Data
        {
            public string m_BtnImgName;
            public Sprite m_BtnImage;
            public string m_PonitName;
        }

        public static UIButtonData Convert(string text)
        {
            return new UIButtonData
            {
                m_BtnDatas = System.Array.ConvertAll(DataText.Lines(text), line =>
                {
                    string[] f = DataText.Fields(line, 2);
                    return new Data { m_BtnImgName = f[0], m_PonitName = f[1] };
                })
            };
        }
    }
}
