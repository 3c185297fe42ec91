/*
 * Each test drives the settings window's view model over a DesktopContext built from a newly
 * raised sample event, then checks the context's ticket and the spooler request that the event
 * carried. xUnit makes a new instance of the class for each test, so no request or ticket is
 * shared between tests. OK must write the chosen values into the ticket and complete the request.
 * Cancel must cancel the request and leave the ticket as it was.
 */
using LFPDriverUI.Infrastructure.Configuration;
using LFPDriverUI.ViewModels.ClickFew;
using PrinterExtensionLibrary;
using System.Linq;
using Xunit;

namespace LFPDriverUI.Tests
{
    /// <summary>
    /// The settings window's OK and Cancel, through its view model over the stand-in's request.
    /// </summary>
    public class ClickUIMainWindowViewModelTests
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the event args are already set
        /// when the constructor builds the context from them.
        /// </summary>
        private readonly PrinterExtensionEventArgs m_eventArgs = SampleRequest.Raise();
        private readonly DesktopContext m_context;
        private readonly ClickUIMainWindowViewModel m_viewModel;

        public ClickUIMainWindowViewModelTests()
        {
            m_context = new DesktopContext(m_eventArgs);
            m_viewModel = new ClickUIMainWindowViewModel(m_context);
        }

        [Fact]
        public void OkWritesTheTicketAndCompletesTheRequest()
        {
            // These checks set the starting point that the test changes from: A1 first and
            // selected, A0 second, one copy.
            Assert.Equal(new[] { "A1", "A0" }, m_viewModel.PageSizes.Select(pageSize => pageSize.DisplayName));
            Assert.Equal("ISOA1", m_viewModel.SelectedPageSize.Name);
            Assert.Equal(1u, m_viewModel.Copies);

            // Last() is A0, the option the ticket does not hold yet, so ISOA0 in the ticket
            // afterwards can only come from Save.
            m_viewModel.SelectedPageSize = m_viewModel.PageSizes.Last();
            m_viewModel.Copies = 4;
            m_viewModel.Save();
            // The window cancels as it closes; after OK that must not end the request again.
            m_viewModel.Cancel();

            Assert.Equal("ISOA0", m_context.Ticket.GetFeature("PageMediaSize").SelectedOption.Name);
            Assert.Equal(4u, m_context.Ticket.JobCopiesAllDocuments);
            Assert.True(m_eventArgs.Request.IsCompleted);
            Assert.False(m_eventArgs.Request.IsCancelled);
        }

        [Fact]
        public void CancelCancelsTheRequestAsTheUsers()
        {
            m_viewModel.Copies = 4;
            m_viewModel.Cancel();

            Assert.True(m_eventArgs.Request.IsCancelled);
            Assert.Equal(unchecked((int)0x800704C7), m_eventArgs.Request.CancelHResult);
            Assert.False(m_eventArgs.Request.IsCompleted);
            // Copies was set to 4 on the view model, yet the ticket still holds one copy, so the
            // view model's values reach the ticket only through Save.
            Assert.Equal(1u, m_context.Ticket.JobCopiesAllDocuments);
        }
    }
}
