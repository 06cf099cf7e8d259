/*
 * Disposable library placement contract with write-only default parts file and name, a read-write
 * SelectedSearchImplName, DoOk and DoCancel. It also exposes public WPF text-changed and key-down
 * handlers that take the usual sender and event arguments.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPlaceLibraryDialog : IDialog, IDisposable, IFactoryProduct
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
