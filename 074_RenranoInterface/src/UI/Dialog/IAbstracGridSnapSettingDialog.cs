/*
 * Contract for a dialog with a long SelectedValue, a settable DefaultSelectedValue, and
 * sender-taking handlers to add, delete and move entries to the top or bottom, plus OK and delete
 * checks.
 */
using Renrano.Type;
using Renrano.Utility;

namespace Renrano.Interface.UI.Dialog {
    public interface IAbstracGridSnapSettingDialog : IDialog, IFactoryProduct {
        long DefaultSelectedValue { get; set; }
        long SelectedValue { get; }

        void InitializeComponent();

        void OnAdd(object sender);

        bool OnCanDelete(object sender);

        bool OnCanOK();

        void OnDelete(object sender);

        void OnMoveToBottom(object sender);

        void OnMoveToTop(object sender);
    }
}
