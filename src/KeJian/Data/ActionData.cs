namespace KeJian.Data
{
    /// <summary>
    /// The steps of a courseware (action.txt), one a line: "anim|voice|sound|effects|uiimage|views" —
    /// the Animator state (or Animation clip) to play, an index into audio.txt, an index into
    /// sound.txt's sounds, effect indices ("0,2"), an index into uiimage.txt, and the step's view
    /// points separated by ';' (the first is the step's own view, the others get view buttons).
    /// </summary>
    public class ActionData
    {
        public Data[] m_ActionDatas;

        public class Data
        {
            public string m_AnimName;
            public int m_AudioIndex;
            public int m_SoundIndex;
            public int[] m_EffIndexs;
            public int m_UIImageIndex;
            /// <summary>Never empty: a step without views holds one null view.</summary>
            public ViewPointData[] m_CamData;

            public static Data Convert(string line)
            {
                string[] f = DataText.Fields(line, 6);
                return new Data
                {
                    m_AnimName = f[0],
                    m_AudioIndex = DataText.Index(f[1]),
                    m_SoundIndex = DataText.Index(f[2]),
                    m_EffIndexs = DataText.Indexes(f[3]),
                    m_UIImageIndex = DataText.Index(f[4]),
                    m_CamData = DeEnCode.DeCodeCamViewDatas(f[5]) ?? new ViewPointData[1]
                };
            }
        }

        public static ActionData Convert(string text)
        {
            return new ActionData { m_ActionDatas = System.Array.ConvertAll(DataText.Lines(text), Data.Convert) };
        }
    }
}
