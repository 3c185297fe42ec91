namespace LFPDriverUI.View.Sources
{
    public static class ViewManagerFactory
    {
        /// <summary>
        /// Gives a new view manager; Desktop is the only kind.
        /// </summary>
        public static ViewManager GetInstance(ViewManagerTypes viewManagerType)
        {
            return new ViewManager();
        }
    }
}
