using System.Linq;
using UnityEngine;

namespace KeJian.Data
{
    /// <summary>
    /// sound.txt: the first line names the background music under ZiYuanKu/Sound/ (empty: none),
    /// each further line a step sound there.
    /// </summary>
    public class SoundClipData
    {
        public string m_BGMName;
        public AudioClip m_BGM;
        public AudioClipData.Data[] m_ClipDatas;

        public static SoundClipData Convert(string text)
        {
            string[] lines = DataText.Lines(text);
            return new SoundClipData { m_BGMName = lines.FirstOrDefault() ?? string.Empty, m_ClipDatas = AudioClipData.Clips(lines.Skip(1)) };
        }
    }
}
