/*
 * Declares a disposable dialog contract exposing read-only attributes as string key-value pairs
 * and an export path, with bool OK and cancel actions.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IExportObbligatoFileDialog : IDialog, IDisposable,IFactoryProduct
    {
        IEnumerable<KeyValuePair<string, string>> Attributes
        {
            get;
        }
        string ExportPath
        {
            get;
        }

        bool DoCancel();
        bool DoOk();
        void InitializeComponent();
    }
}
