// Stand-in for PrinterExtensionLibrary (see README).
using System;
using System.Collections.Generic;
using System.IO;

namespace PrinterExtensionLibrary
{
    /// <summary>
    /// Named values in memory; reading a name that is not there throws ArgumentException.
    /// </summary>
    public class PrinterPropertyBag : IPrinterPropertyBag
    {
        private readonly Dictionary<string, object> m_values;

        /// <summary>
        /// The bag holds the caller's dictionary itself, backed only by memory, unlike the
        /// library's bag, which reads and writes the printer's property bag through the spooler.
        /// </summary>
        public PrinterPropertyBag(Dictionary<string, object> values)
        {
            m_values = values;
        }

        public bool GetBool(string propertyName) { return (bool)Get(propertyName); }

        /// <summary>
        /// Bytes written through GetWriteStream are read back here too.
        /// </summary>
        public byte[] GetBytes(string propertyName)
        {
            object value = Get(propertyName);
            return value is MemoryStream ? ((MemoryStream)value).ToArray() : (byte[])value;
        }

        public int GetInt(string propertyName) { return (int)Get(propertyName); }

        public Stream GetReadStream(string propertyName) { return new MemoryStream(GetBytes(propertyName)); }

        public string GetString(string propertyName) { return (string)Get(propertyName); }

        public Stream GetWriteStream(string propertyName)
        {
            var stream = new MemoryStream();
            m_values[propertyName] = stream;
            return stream;
        }

        public void SetBool(string propertyName, bool value) { m_values[propertyName] = value; }

        public void SetBytes(string propertyName, byte[] value) { m_values[propertyName] = value; }

        public void SetInt(string propertyName, int value) { m_values[propertyName] = value; }

        public void SetString(string propertyName, string value) { m_values[propertyName] = value; }

        private object Get(string propertyName)
        {
            object value;
            if (!m_values.TryGetValue(propertyName, out value))
            {
                throw new ArgumentException("Unknown property: " + propertyName, nameof(propertyName));
            }
            return value;
        }
    }
}
