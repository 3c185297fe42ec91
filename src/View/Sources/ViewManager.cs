using LFPDriverUI.Model.Infrastructure.Configuration;
using LFPDriverUI.ViewModels.ClickFew;
using System;
using System.Windows;

namespace LFPDriverUI.View.Sources
{
    /// <summary>
    /// Joins a window to the context of its spooler request.
    /// </summary>
    public class ViewManager
    {
        private static readonly Uri m_resourcesUri = new Uri("/LFPDriverUI;component/View/Resources/ApplicationResources.xaml", UriKind.Relative);

        #region Public Methods

        /// <summary>
        /// Sets the view model over the context as the window's DataContext, and centres the window
        /// over the driver's window where there is one.
        /// </summary>
        public void InitializeComponents(IContext context, Window window, IntPtr windowParent)
        {
            window.DataContext = new ClickUIMainWindowViewModel(context);
            window.WindowStartupLocation = windowParent == IntPtr.Zero ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner;
        }

        /// <summary>
        /// Loads the application's resource dictionary in place of the one loaded before, so that
        /// loading it on every event does not pile them up.
        /// </summary>
        public static void LoadApplicationResources()
        {
            Application.Current.Resources = (ResourceDictionary)Application.LoadComponent(m_resourcesUri);
        }

        #endregion
    }
}
