// Stand-in for PrinterExtensionLibrary (see README).
using System.IO;

namespace PrinterExtensionLibrary
{
    public interface IPrinterPropertyBag
    {
        bool GetBool(string propertyName);

        byte[] GetBytes(string propertyName);

        int GetInt(string propertyName);

        Stream GetReadStream(string propertyName);

        string GetString(string propertyName);

        Stream GetWriteStream(string propertyName);

        void SetBool(string propertyName, bool value);

        void SetBytes(string propertyName, byte[] value);

        void SetInt(string propertyName, int value);

        void SetString(string propertyName, string value);
    }
}
