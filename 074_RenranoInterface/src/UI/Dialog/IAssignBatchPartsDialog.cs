/*
 * Disposable dialog contract exposing read-only choices: local and master path strings with their
 * ID strings, all-component, local and master target flags, a library-cache flag, plus DoOk.
 */
using System;


namespace Renrano.Interface.UI.Dialog {
    public interface IAssignBatchPartsDialog : IDialog, IDisposable, IFactoryProduct {
        string CompPathLocal { get; }

        string CompPathLocalID { get; }

        string CompPathMaster { get; }

        string CompPathMasterID { get; }

        bool IsAllCompTarget { get; }

        bool IsLocalDBTarget { get; }

        bool IsMasterDBTarget { get; }

        bool IsUseLibraryCaches { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
