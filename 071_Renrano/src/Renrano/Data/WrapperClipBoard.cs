/*
 * Instance wrapper around the WPF Clipboard static methods; each call passes straight through, so
 * callers can hold clipboard access as an object.
 */
using System.IO.Packaging;
using System.Windows;

namespace Renrano.Data
{
    public class WrapperClipBoard
    {
        public void SetDataObject(object obj)
        {
            Clipboard.SetDataObject(obj);
        }

        public void SetText(string text)
        {
            Clipboard.SetText(text);
        }

        /// <summary>
        /// The format argument chooses the clipboard text format the string is stored under.
        /// </summary>
        public void SetText(string text, TextDataFormat format)
        {
            Clipboard.SetText(text, format);
        }

        public System.Windows.IDataObject GetObject()
        {
            return Clipboard.GetDataObject();
        }

        public string GetText()
        {
            return Clipboard.GetText();
        }
    }
}
