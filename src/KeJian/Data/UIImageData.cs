using UnityEngine;

namespace KeJian.Data
{
    /// <summary>
    /// One line of uiimage.txt (lines end in CRLF): the pictures a step shows, file names under
    /// ZiYuanKu/UIImg/ separated by ','; an empty name leaves its slot empty.
    /// </summary>
    public class UIImageData
    {
        public Data[] m_UIImages;

        public class Data
        {
            public string m_ImgName;
            public Sprite m_Image;
        }

        public static UIImageData Convert(string line)
        {
            return new UIImageData { m_UIImages = System.Array.ConvertAll(line.Split(','), name => new Data { m_ImgName = name }) };
        }
    }
}
