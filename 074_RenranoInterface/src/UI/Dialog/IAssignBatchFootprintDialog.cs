/*
 * Disposable dialog contract exposing read-only choices: local and master path strings with their
 * ID strings, a FilePath, all-component, local and master target flags, approved-latest and
 * library-cache flags, plus DoOk.
 */
using System;


namespace Renrano.Interface.UI.Dialog {
    public interface IAssignBatchFootprintDialog : IDialog, IDisposable, IFactoryProduct {
        string CompPathLocal { get; }

        string CompPathLocalID { get; }

        string CompPathMaster { get; }

        string CompPathMasterID { get; }

        string FilePath { get; }

        bool IsAllCompTarget { get; }

        bool IsApprovedLatest { get; }

        bool IsLocalDBTarget { get; }

        bool IsMasterDBTarget { get; }

        bool IsUseLibraryCaches { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
