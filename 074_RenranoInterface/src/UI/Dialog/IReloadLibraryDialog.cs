/*
 * Disposable reload contract close to IReloadFootprintDialog. It has
 * SelectedIsKeepFootprintAssign, SelectedIsKeepPinAttribute and SelectedKeepUnApprovedLatest in
 * place of the silk members, and holds update areas in an observable collection rather than an
 * array. SelectedUpdateArea is again the only settable value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IReloadLibraryDialog : IDialog, IDisposable, IFactoryProduct
    {
        HashSet<string> ExcludeAttributes { get; }

        HashSet<string> ExcludeRefs { get; }

        bool SelectedExcludeRefHead { get; }

        bool SelectedIsKeepFootprintAssign { get; }

        bool SelectedIsKeepPinAttribute { get; }

        bool SelectedKeepUnApprovedLatest { get; }

        string SelectedUpdateArea { get; set; }

        bool SelectedUpdateAttribute { get; }

        bool SelectedUpdateSymbol { get; }

        string SourceDBType { get; }

        bool SourceIsApprovedLatest { get; }

        bool SourceIsDatabase { get; }

        ObservableCollection<string> UpdateAreas { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
