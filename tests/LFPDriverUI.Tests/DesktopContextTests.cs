using LFPDriverUI.Infrastructure.Configuration;
using LFPDriverUI.PrintObject.PrinterObjects.Interfaces;
using LFPDriverUI.PrintObjects;
using PrinterExtensionLibrary;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace LFPDriverUI.Tests
{
    /// <summary>
    /// The print-object jobs, through a DesktopContext over the stand-in manager's event.
    /// </summary>
    public class DesktopContextTests
    {
        /// <summary>
        /// xUnit builds one instance per test, so each test raises its own event and gets its own
        /// ticket, bags and request; changes made by one test never reach another.
        /// </summary>
        private readonly PrinterExtensionEventArgs m_eventArgs = SampleRequest.Raise();
        private readonly DesktopContext m_context;

        public DesktopContextTests()
        {
            m_context = new DesktopContext(m_eventArgs);
        }

        [Fact]
        public void ReadsTheTicket()
        {
            // The cast fails with InvalidCastException unless the context wraps the page-size
            // option as an IPrintPageMediaSizeOption.
            var pageSize = (IPrintPageMediaSizeOption)m_context.Ticket.GetFeature("PageMediaSize").SelectedOption;

            Assert.Equal(1u, m_context.Ticket.JobCopiesAllDocuments);
            Assert.Equal("ISOA1", pageSize.Name);
            // 594000 by 841000 microns is 594 mm by 841 mm, the A1 sheet in portrait.
            Assert.Equal(594000u, pageSize.WidthInMicrons);
            Assert.Equal(841000u, pageSize.HeightInMicrons);
            Assert.Equal("PrintTicket", m_context.TicketAsXDocument.Root.Name.LocalName);
        }

        [Fact]
        public void ListsTheOptionsOfAFeature()
        {
            IPrintCapabilities capabilities = m_context.Capabilities;
            // One feature is looked up by its prefixed key name and the other by its bare name, so
            // both lookups are exercised.
            var sizes = capabilities.GetOptions(capabilities.GetFeatureByKeyName("psk:PageMediaSize")).ToList();
            var orientations = capabilities.GetOptions(capabilities.GetFeature("PageOrientation")).ToList();

            // Page sizes must come back as the page-size wrapper and other features as the plain
            // option wrapper. Selected follows the ticket, so only A1 is true.
            Assert.All(sizes, size => Assert.IsType<V4PrintPageMediaSizeOption>(size));
            Assert.Equal(new[] { "A1", "A0" }, sizes.Select(size => size.DisplayName));
            Assert.Equal(new[] { true, false }, sizes.Select(size => size.Selected));
            Assert.All(orientations, orientation => Assert.IsType<V4PrintOption>(orientation));
            Assert.Equal("Portrait", orientations.Single(orientation => orientation.Selected).Name);
            // An unknown feature name gives null rather than an exception.
            Assert.Null(capabilities.GetFeature("NoSuchFeature"));
        }

        [Fact]
        public void ChangesTheTicket()
        {
            IPrintFeature pageSize = m_context.Ticket.GetFeature("PageMediaSize");
            // The new option is taken from the capabilities, so it is one of the wrapper kinds
            // that the ticket accepts; the next test covers an option that is not.
            pageSize.SelectedOption = m_context.Capabilities.GetOptions(pageSize).Single(size => size.Name == "ISOA0");
            m_context.Ticket.JobCopiesAllDocuments = 3;

            var selected = (IPrintPageMediaSizeOption)m_context.Ticket.GetFeature("PageMediaSize").SelectedOption;
            Assert.Equal("ISOA0", selected.Name);
            // The A0 height of 1189000 microns shows that the size is read from the newly selected
            // option, not only its name.
            Assert.Equal(1189000u, selected.HeightInMicrons);
            Assert.Equal(3u, m_context.Ticket.JobCopiesAllDocuments);
        }

        [Fact]
        public void AnOptionOfAnotherKindLeavesTheTicketAndWritesAWarning()
        {
            // Trace.Listeners is process-wide, so the listener is removed in finally; otherwise a
            // throwing setter would leave it capturing output for later tests.
            var listener = new TraceCapture();
            Trace.Listeners.Add(listener);
            try
            {
                m_context.Ticket.GetFeature("PageMediaSize").SelectedOption = new ForeignOption();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }

            // Setting the foreign option neither throws nor changes the ticket: ISOA1 stays
            // selected, and the only effect is the traced warning.
            Assert.Equal("ISOA1", m_context.Ticket.GetFeature("PageMediaSize").SelectedOption.Name);
            Assert.Contains("Unknown V4 IPrintOption for ForeignOption", listener.Text.ToString());
        }

        [Fact]
        public void ValidatesAndCommitsAsynchronously()
        {
            PrintAsyncOperationEventArgs validated = Run(m_context.Ticket.ValidateAsync());
            Assert.IsType<V4PrintTicket>(validated.Ticket);
            Assert.Equal(0, validated.StatusHResult);

            // The second context has its own ticket, so the 7 copies reach m_context only through
            // CommitAsync.
            var other = new DesktopContext(SampleRequest.Raise());
            other.Ticket.JobCopiesAllDocuments = 7;
            PrintAsyncOperationEventArgs committed = Run(m_context.Ticket.CommitAsync(other.Ticket));
            Assert.IsType<V4PrintTicket>(committed.Ticket);
            Assert.Equal(0, committed.StatusHResult);
            Assert.Equal(7u, m_context.Ticket.JobCopiesAllDocuments);
        }

        [Fact]
        public void ValidationFailsForAnOptionThatTheCapabilitiesDoNotList()
        {
            // The sample capabilities list only A1 and A0, so swapping the selected size text for
            // another name produces a ticket that validation must reject.
            string xml = m_context.TicketAsXDocument.ToString().Replace("psk:ISOA1", "psk:NorthAmericaLetter");
            // The using block disposes the StreamWriter, which flushes its buffer. The flush has
            // to happen before NotifyXmlChanged, or the ticket could re-read incomplete XML.
            using (var writer = new StreamWriter(m_context.Ticket.GetWriteStream()))
            {
                writer.Write(xml);
            }
            m_context.Ticket.NotifyXmlChanged();

            // The ticket accepts and reports the unlisted option when reading it; only
            // ValidateAsync reports a failure, as a non-zero status.
            Assert.Equal("NorthAmericaLetter", m_context.Ticket.GetFeature("PageMediaSize").SelectedOption.Name);
            Assert.NotEqual(0, Run(m_context.Ticket.ValidateAsync()).StatusHResult);
        }

        [Fact]
        public void PropertiesRoundTrip()
        {
            // The same sequence runs on both bags, so each must support all four value kinds and
            // the stream.
            foreach (IPrintPropertyBag bag in new[] { m_context.UserProperties, m_context.DriverProperties })
            {
                bag.SetString("Name", "value");
                bag.SetInt("Count", 5);
                bag.SetBool("Flag", true);
                using (Stream stream = bag.GetWriteStream("Data"))
                {
                    stream.Write(new byte[] { 1, 2 }, 0, 2);
                }

                Assert.Equal("value", bag.GetString("Name"));
                Assert.Equal(5, bag.GetInt("Count"));
                Assert.True(bag.GetBool("Flag"));
                // The bytes must still be readable after the write stream has been disposed.
                Assert.Equal(new byte[] { 1, 2 }, bag.GetBytes("Data"));
                Assert.Throws<ArgumentException>(() => bag.GetString("NoSuchProperty"));
            }
            // The values from the sample event survive the writes above, so setting new names must
            // not clear existing ones.
            Assert.Equal("Millimeters", m_context.UserProperties.GetString("Units"));
            Assert.Equal(1, m_context.DriverProperties.GetInt("ConfigVersion"));
        }

        [Fact]
        public void TheQueueAnswersBidiQueries()
        {
            IPrintQueue queue = m_context.Queue;
            var answers = new StringBuilder();
            queue.OnBidiResponseReceived += (sender, eventArgs) => answers.Append(eventArgs.StatusHResult).Append(' ').Append(eventArgs.Response).Append('|');

            queue.SendBidiQuery(@"\Printer.Layout.InputBins.Roll1:Installed");
            queue.SendBidiQuery(@"\Printer.NoSuchQuery");

            Assert.Equal("Sample Large Format Printer", queue.Name);
            Assert.Equal("Sample Large Format Printer", queue.GetProperties().GetString("Model"));
            // The trailing '|' leaves an empty third element after Split. The failed query has a
            // null response, which Append adds as nothing, so its entry is just the code and a
            // space, such as "-2147023728 " for 0x80070490.
            string[] responses = answers.ToString().Split('|');
            Assert.StartsWith("0 <bidi:Get", responses[0]);
            Assert.Contains("<BIDI_BOOL>true</BIDI_BOOL>", responses[0]);
            Assert.Equal(unchecked((int)0x80070490) + " ", responses[1]);
        }

        [Fact]
        public void SaveCompletesTheRequest()
        {
            // Saving must complete the request without also cancelling it.
            m_context.SaveContext();

            Assert.True(m_eventArgs.Request.IsCompleted);
            Assert.False(m_eventArgs.Request.IsCancelled);
        }

        [Fact]
        public void CancelCancelsTheRequestWithTheCodeGiven()
        {
            // CancelContext must pass the caller's code and description on to the request
            // unchanged.
            m_context.CancelContext(unchecked((int)0x80004005), "failed");

            Assert.True(m_eventArgs.Request.IsCancelled);
            Assert.Equal(unchecked((int)0x80004005), m_eventArgs.Request.CancelHResult);
            Assert.Equal("failed", m_eventArgs.Request.CancelDescription);
            Assert.False(m_eventArgs.Request.IsCompleted);
        }

        [Fact]
        public void ANullEventIsTracedAndThrows()
        {
            var listener = new TraceCapture();
            Trace.Listeners.Add(listener);
            try
            {
                // The constructor must both throw and trace the exception; the check after finally
                // looks for the exception's type name in what was traced.
                Assert.Throws<ArgumentNullException>(() => new DesktopContext(null));
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            Assert.Contains("ArgumentNullException", listener.Text.ToString());
        }

        #region Private Methods

        /// <summary>
        /// Run returns the arguments only if Completed is raised before Start returns; an operation
        /// that finished later would leave it returning null, and the caller's assertions would
        /// then fail.
        /// </summary>
        private static PrintAsyncOperationEventArgs Run(IPrintAsyncOperation operation)
        {
            PrintAsyncOperationEventArgs completed = null;
            operation.Completed += (sender, eventArgs) => completed = eventArgs;
            operation.Start();
            return completed;
        }

        #endregion

        /// <summary>
        /// Collects what is traced while it is a listener.
        /// </summary>
        private sealed class TraceCapture : TraceListener
        {
            /// <summary>
            /// Write and WriteLine are the two members that TraceListener requires, so overriding
            /// both catches every message, whichever way it is traced.
            /// </summary>
            public readonly StringBuilder Text = new StringBuilder();

            public override void Write(string message)
            {
                Text.Append(message);
            }

            public override void WriteLine(string message)
            {
                Text.AppendLine(message);
            }
        }

        /// <summary>
        /// An IPrintOption that is none of the V4 wrappers.
        /// </summary>
        private sealed class ForeignOption : IPrintOption
        {
            /// <summary>
            /// Only the type of this option matters: the warning checked in the test names it by
            /// its class name, ForeignOption.
            /// </summary>
            public bool Selected { get { return false; } }

            public PrintConstrainedSetting Constrained { get; set; }

            public string DisplayName { get { return "Foreign"; } }

            public string Name { get { return "Foreign"; } }

            public string XmlNamespace { get { return string.Empty; } }
        }
    }
}
