/*
 * Declares a disposable dialog contract exposing read-only export and setting paths plus three
 * flags: IsCountNoMountParts, IsExportNoMountLibrary and IsGroupingSameAttribute.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface IExportCSiFormatBomDialog : IDialog, IDisposable,IFactoryProduct
    {
        string ExportPath { get; }

        bool IsCountNoMountParts { get; }

        bool IsExportNoMountLibrary { get; }

        bool IsGroupingSameAttribute { get; }

        string SettingPath { get; }

        bool DoOk();
        void InitializeComponent();
    }
}
