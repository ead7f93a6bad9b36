namespace KeJian
{
    /// <summary>
    /// The courseware page's layout; GameManager swaps the model's x and y position while it is not
    /// FullScreen.
    /// </summary>
    public enum HomTransState
    {
        OnlyShowModelScreen = 0,
        FullScreen = 1
    }
}
