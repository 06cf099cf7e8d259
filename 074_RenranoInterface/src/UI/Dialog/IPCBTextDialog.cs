/*
 * Disposable text dialog contract. FontName and the IsChained, IsVector and IsWindows flags can be
 * read and written. CoreEditType, the unit string, the Text preview object and CanExecuteOk can
 * only be read, and DoOk returns a bool.
 */
using System;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBTextDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        EditType CoreEditType { get; }

        string CurrentUnit { get; }

        string FontName { get; set; }

        bool IsChained { get; set; }

        bool IsVector { get; set; }

        bool IsWindows { get; set; }

        Text PreviewObject { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
