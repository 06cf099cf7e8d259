/*
 * Disposable dialog contract for assigning symbols: DoAssign, DoAssignUnuseGate, DoOk and
 * RefreshView actions, selection flags, and read-only result maps keyed by Library and by Symbol.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Utility;
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog {
    public interface IChangeSymbolToPartDialog : IDialog, IDisposable, IFactoryProduct {
        /// <summary>
        /// A nested map in which each Library key maps string keys to a Pair of an IDataCore and a
        /// Symbol.
        /// </summary>
        Dictionary<Library, Dictionary<string, Pair<IDataCore, Symbol>>> AssignedList { get; }

        bool CanExecuteOk { get; }

        bool IsAnySelected { get; set; }

        bool IsSelectedSymbolOnly { get; set; }

        Dictionary<Library, ProjectHasLibrary> NewProjectHasLibraries { get; }

        Dictionary<Symbol, Dictionary<string, string>> ReplacePinNumberDictionary { get; }

        void DoAssign();

        void DoAssignUnuseGate();

        bool DoOk();

        void HiddenVisibleSearchType();

        void InitializeComponent();

        void RefreshView();
    }
}
