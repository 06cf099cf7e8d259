/*
 * Dialog contract with a settable Index and IsViewDialog flag, a LayerNames list, and DoLoop,
 * DoNext and DoOK.
 */
using Renrano.Utility;
using System.Collections.ObjectModel;


namespace Renrano.Interface.UI.Dialog {
    public interface IConfirmLoopDialog : IDialog, IFactoryProduct {
        int Index { set;get; }

        bool IsViewDialog { set;get; }

        ObservableCollection<string> LayerNames { get; }

        bool DoLoop();

        void DoNext();

        bool DoOK();

        void InitializeComponent();

        /// <summary>
        /// The new modifier gives this interface its own bool? ShowDialog, hiding any inherited
        /// member of that name.
        /// </summary>
        new System.Nullable<bool> ShowDialog();
    }
}
