/*
 * Adapts a driver property bag from the printer extension library to the application's
 * IPrintPropertyBag interface, so the rest of the program reads and writes typed driver values
 * without touching library types. Every getter and setter passes the name and value unchanged to
 * the wrapped bag and returns its result, with no caching or checks in between. DesktopContext
 * builds a new instance on each DriverProperties read, and V4PrintQueue reuses this class for
 * queue properties.
 */
using LFPDriverUI.PrintObject.PrinterObjects.Interfaces;
using PrinterExtensionLibrary;
using System.IO;

namespace LFPDriverUI.PrintObjects
{
    public class V4DriverProperties : IPrintPropertyBag
    {
        /// <summary>
        /// Set once in the constructor with no null check, so a null bag only shows up at the first
        /// member call.
        /// </summary>
        private IPrinterPropertyBag m_driverProperties;

        public V4DriverProperties(IPrinterPropertyBag driverProperties)
        {
            m_driverProperties = driverProperties;
        }

        #region IPrintPropertyBag members

        public bool GetBool(string propertyName)
        {
            return m_driverProperties.GetBool(propertyName);
        }

        public byte[] GetBytes(string propertyName)
        {
            return m_driverProperties.GetBytes(propertyName);
        }

        public int GetInt(string propertyName)
        {
            return m_driverProperties.GetInt(propertyName);
        }

        public Stream GetReadStream(string propertyName)
        {
            return m_driverProperties.GetReadStream(propertyName);
        }

        public string GetString(string propertyName)
        {
            return m_driverProperties.GetString(propertyName);
        }

        public Stream GetWriteStream(string propertyName)
        {
            return m_driverProperties.GetWriteStream(propertyName);
        }

        public void SetBool(string propertyName, bool value)
        {
            m_driverProperties.SetBool(propertyName, value);
        }

        public void SetBytes(string propertyName, byte[] value)
        {
            m_driverProperties.SetBytes(propertyName, value);
        }

        public void SetInt(string propertyName, int value)
        {
            m_driverProperties.SetInt(propertyName, value);
        }

        public void SetString(string propertyName, string value)
        {
            m_driverProperties.SetString(propertyName, value);
        }

        #endregion
    }
}
