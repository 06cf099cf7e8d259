/*
 * Disposable symbol placement contract shaped like IPlaceLibraryDialog. It has write-only default
 * parts file and name, a read-write SelectedSearchImplName, DoOk, DoCancel, and public WPF
 * text-changed and key-down handlers.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPlaceSymbolDialog : IDialog, IDisposable, IFactoryProduct
    {
        string SelectedDefaultPartsFile { set; }

        string SelectedDefaultPartsName { set; }

        string SelectedSearchImplName { get; set; }

        void ctlReference_TextChanged(object sender, TextChangedEventArgs e);

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();

        void Reference_KeyDown(object sender, KeyEventArgs e);
    }
}
