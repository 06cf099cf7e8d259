/*
 * Disposable diff dialog contract with an observable collection of IDiffItemBase entries, DoOk and
 * DoCancel.
 */
using System;
using System.Collections.ObjectModel;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IProjectDiffDialog : IDialog, IDisposable, IFactoryProduct
    {
        ObservableCollection<IDiffItemBase> Diffs { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
