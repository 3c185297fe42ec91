/*
 * Adapts the user property bag from the printer extension library to IPrintPropertyBag. Each typed
 * get and set forwards the same name and value and returns the wrapped bag's result. It matches
 * V4DriverProperties member for member. DesktopContext creates a new one on every UserProperties
 * read, so an instance holds no state beyond the wrapped bag.
 */
using LFPDriverUI.PrintObject.PrinterObjects.Interfaces;
using PrinterExtensionLibrary;
using System.IO;

namespace LFPDriverUI.PrintObjects
{
    public class V4UserProperties : IPrintPropertyBag
    {
        /// <summary>
        /// Assigned once in the constructor without a null check; a null bag shows up only at the
        /// first member call.
        /// </summary>
        private IPrinterPropertyBag m_userProperties;

        public V4UserProperties(IPrinterPropertyBag userProperties)
        {
            m_userProperties = userProperties;
        }

        #region IPrintPropertyBag members

        public bool GetBool(string propertyName)
        {
            return m_userProperties.GetBool(propertyName);
        }

        public byte[] GetBytes(string propertyName)
        {
            return m_userProperties.GetBytes(propertyName);
        }

        public int GetInt(string propertyName)
        {
            return m_userProperties.GetInt(propertyName);
        }

        public Stream GetReadStream(string propertyName)
        {
            return m_userProperties.GetReadStream(propertyName);
        }

        public string GetString(string propertyName)
        {
            return m_userProperties.GetString(propertyName);
        }

        public Stream GetWriteStream(string propertyName)
        {
            return m_userProperties.GetWriteStream(propertyName);
        }

        public void SetBool(string propertyName, bool value)
        {
            m_userProperties.SetBool(propertyName, value);
        }

        public void SetBytes(string propertyName, byte[] value)
        {
            m_userProperties.SetBytes(propertyName, value);
        }

        public void SetInt(string propertyName, int value)
        {
            m_userProperties.SetInt(propertyName, value);
        }

        public void SetString(string propertyName, string value)
        {
            m_userProperties.SetString(propertyName, value);
        }

        #endregion
    }
}
