/*
 * Dockable search result window that takes in results, steps forward and backward through them,
 * and reports the first row of the active result.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Window
{
    // Data.X in this file names Renrano.Data, not the Renrano.Interface.Data namespace beside it.
    using Data = global::Renrano.Data;
    public interface ISearchResultWindow : IDockableWindow
    {
        /// <summary>
        /// Returns an IDisposable, which suits a using block around a run of AddSearchObject calls.
        /// </summary>
        IDisposable CreateSection_DelayFixed();

        void AddSearchObject(IProvidableSearchDestSheet dest_sheet, ISearchResult result);

        /// <summary>
        /// Marked Obsolete, so callers are warned; the overload taking IProvidableSearchDestSheet
        /// and ISearchResult is still current.
        /// </summary>
        [Obsolete]
        void AddSearchObject(IDataCore sheet, Data.AbstractData obj, string detail, string content);

        [Obsolete]
        void AddSearchObject(IPCBDataCore sheet, Data.PCB.AbstractData obj, string detail, string content);

        void SearchForward();

        void SearchBackward();

        void Clear();

        // すべての結果ビュー品
        int Count { get; }

        // アクティブな結果に対して作用
        int FirstRowObjectID { get; }

        // アクティブな結果に対して作用
        string FirstRowProjectName { get; }

        // アクティブな結果に対して作用
        string FirstRowSheetPath { get; }

        // アクティブな結果に対して作用
        void SelectFirst();
    }
}
