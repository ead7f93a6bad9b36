namespace KeJian.Data
{
    /// <summary>
    /// modelbtn.txt: the model's tappable parts, one a line: the part's path under the Actor, '|',
    /// then what a tap plays, written as a line of action.txt.
    /// </summary>
    public class ModelBtnDatas
    {
        public Data[] m_BtnDatas;

        public class Data
        {
            public string m_BtnPath;
            public ActionData.Data m_Action;
        }

        public static ModelBtnDatas Convert(string text)
        {
            return new ModelBtnDatas
            {
                m_BtnDatas = System.Array.ConvertAll(DataText.Lines(text), line =>
                {
                    int bar = line.IndexOf('|');
                    return new Data { m_BtnPath = bar < 0 ? line : line.Substring(0, bar), m_Action = ActionData.Data.Convert(bar < 0 ? string.Empty : line.Substring(bar + 1)) };
                })
            };
        }
    }
}
