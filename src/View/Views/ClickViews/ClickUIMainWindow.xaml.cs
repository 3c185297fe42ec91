using LFPDriverUI.ViewModels.ClickFew;
using System;
using System.Windows;

namespace LFPDriverUI.View.Views.ClickViews
{
    /// <summary>
    /// The settings window. The app's start sets its DataContext and then calls
    /// InitializeComponent, so the constructor does not.
    /// </summary>
    public partial class ClickUIMainWindow : Window
    {
        #region Private Methods

        private ClickUIMainWindowViewModel ViewModel
        {
            get { return (ClickUIMainWindowViewModel)DataContext; }
        }

        private void OnOkClick(object sender, RoutedEventArgs eventArgs)
        {
            ViewModel.Save();
            Close();
        }

        private void OnCancelClick(object sender, RoutedEventArgs eventArgs)
        {
            Close();
        }

        /// <summary>
        /// Closing the window in any way but OK cancels the request.
        /// </summary>
        protected override void OnClosed(EventArgs eventArgs)
        {
            ViewModel.Cancel();
            base.OnClosed(eventArgs);
        }

        #endregion
    }
}
