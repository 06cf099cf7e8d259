/*
 * Disposable reload contract whose values are get-only except SelectedUpdateArea, the one value
 * callers can set. It exposes exclusion sets of attributes and references, and Selected flags for
 * what to update or keep. It also has source flags and type, silk layers as int and string tuples,
 * and an array of update areas.
 */
using System;
using System.Collections.Generic;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IReloadFootprintDialog : IDialog, IDisposable, IFactoryProduct
    {
        HashSet<string> ExcludeAttributes { get; }

        HashSet<string> ExcludeRefs { get; }

        bool SelectedExcludeRefHead { get; }

        bool SelectedIsKeepAttributeText { get; }

        bool SelectedIsKeepSilkShape { get; }

        string SelectedUpdateArea { get; set; }

        bool SelectedUpdateAttribute { get; }

        bool SelectedUpdateSymbol { get; }

        IEnumerable<(int layer, string name)> SilkLayers { get; }

        string SourceDBType { get; }

        bool SourceIsApprovedLatest { get; }

        bool SourceIsDatabase { get; }

        string[] UpdateAreas { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
