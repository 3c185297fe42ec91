// Stand-in for PrinterExtensionLibrary (see README).
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace PrinterExtensionLibrary
{
    /// <summary>
    /// The printer that the stand-in manager raises its event for: a queue, property bags, and a
    /// default ticket and capabilities from the Print Schema XML in SamplePrinter/.
    /// </summary>
    internal static class SamplePrinter
    {
        internal const string InstalledRollQuery = @"\Printer.Layout.InputBins.Roll1:Installed";

        internal static PrinterExtensionEventArgs CreateEventArgs()
        {
            var userProperties = new PrinterPropertyBag(new Dictionary<string, object> { { "ShowPreview", true }, { "Units", "Millimeters" } });
            var driverProperties = new PrinterPropertyBag(new Dictionary<string, object> { { "ConfigVersion", 1 } });
            var queueProperties = new PrinterPropertyBag(new Dictionary<string, object> { { "Model", "Sample Large Format Printer" } });
            var bidiResponses = new Dictionary<string, string>
            {
                { InstalledRollQuery, "<bidi:Get xmlns:bidi=\"http://schemas.microsoft.com/windows/2005/03/printing/bidi\"><Query schema=\"" + InstalledRollQuery + "\"><Schema name=\"" + InstalledRollQuery + "\"><BIDI_BOOL>true</BIDI_BOOL></Schema></Query></bidi:Get>" }
            };
            var ticket = new PrintSchemaTicket(Load("PrintTicket.xml"), Load("PrintCapabilities.xml"));
            var queue = new PrinterQueue("Sample Large Format Printer", queueProperties, bidiResponses);

            // IntPtr.Zero gives the settings window no parent window, where the spooler's event
            // carries the handle of the window that opened the preferences.
            return new PrinterExtensionEventArgs(ticket, userProperties, driverProperties, queue, new PrinterExtensionRequest(), IntPtr.Zero, true);
        }

        private static XDocument Load(string resourceName)
        {
            return XDocument.Load(typeof(SamplePrinter).Assembly.GetManifestResourceStream(resourceName));
        }
    }
}
