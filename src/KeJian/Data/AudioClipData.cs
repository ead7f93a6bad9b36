using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace KeJian.Data
{
    /// <summary>
    /// audio.txt: the voices of the steps, one file name under ZiYuanKu/Audio/ a line.
    /// </summary>
    public class AudioClipData
    {
        public Data[] m_ClipDatas;

        public class Data
        {
            public string m_ClipName;
            public AudioClip m_Clip;
        }

        public static AudioClipData Convert(string text)
        {
            return new AudioClipData { m_ClipDatas = Clips(DataText.Lines(text)) };
        }

        internal static Data[] Clips(IEnumerable<string> names)
        {
            return names.Select(name => new Data { m_ClipName = name }).ToArray();
        }
    }
}
