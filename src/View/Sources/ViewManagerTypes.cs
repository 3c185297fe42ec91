namespace LFPDriverUI.View.Sources
{
    /// <summary>
    /// The kinds of view manager.
    /// </summary>
    public enum ViewManagerTypes
    {
        Desktop
    }
}
