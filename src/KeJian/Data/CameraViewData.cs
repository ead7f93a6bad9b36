namespace KeJian.Data
{
    /// <summary>
    /// view.txt: the model's home placement, one view point on the first line (see ViewPointData).
    /// </summary>
    public class CameraViewData
    {
        public AnglePosValue m_AnglePosValue;

        public class AnglePosValue
        {
            public ViewPointData m_IdleViewData;
        }

        public static CameraViewData Convert(string text)
        {
            string[] lines = DataText.Lines(text);
            return new CameraViewData { m_AnglePosValue = new AnglePosValue { m_IdleViewData = ViewPointData.Convert(lines.Length > 0 ? lines[0] : string.Empty) } };
        }
    }
}
