namespace KeJian.Data
{
    /// <summary>
    /// The ground under a courseware model, a parameter of the loaders; no loader makes one (always
    /// null), so it holds nothing.
    /// </summary>
    public class ModelGroundData
    {
    }
}
