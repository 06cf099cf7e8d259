/*
 * Keeps per-sheet edit counters in step with a project-wide undo history. Each commit, undo or
 * redo first runs the base History logic. It then gathers the set of data cores touched by the
 * episode and raises or lowers each core's EditedCount. After an undo or redo it also re-runs
 * Select on every touched core. Unless one of those cores already owns the window's active
 * document, it brings a touched sheet to the front, creating that sheet's document first when none
 * exists.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using System.Collections.Generic;

namespace Renrano.Core
{
    public class ProjectHistory : History
    {
        /// <summary>
        /// Gives access to the parent window, whose DocumentManager, DocumentFactory and
        /// ActivateDocument are used to find and switch the active document.
        /// </summary>
        private IProjectManager _project;

        public ProjectHistory(IProjectManager project)
        {
            _project = project;
        }

        protected override void Comitted(Episode current)
        {
            base.Comitted(current);
            // A commit counts as a forward step, so the EditedCount of every touched core goes up
            // by one.
            _increment_edited_count(current, true, true);
        }

        protected override void AfterUndoRedoed(Episode current, bool is_undo)
        {
            base.AfterUndoRedoed(current, is_undo);
            //* 全てのシートのSelectを実行 (Selectを実行したシートのみが_endCommandExecutionで更新されるので)
            foreach (IDataCore coreManager in _get_involved_cores(current))
                coreManager.CommandManager.Commands.Select.Exucecute();
            //* 編集されたシートがアクティブになっていなければ、アクティブにする (複数シートをまたがる編集の際、アクティブなシートが移動しないように)
            _activate_edited_sheet(current);
            // An undo passes is_forward false and lowers each count by one, while a redo raises
            // it. is_commit is false here, so the zero check that sets IsDirty runs only on
            // commits.
            _increment_edited_count(current, !is_undo, false);
        }

        private HashSet<IDataCore> _get_involved_cores(Episode current)
        {
            // A set, so a core reached through several changed items in one episode is counted
            // once; e.g. three edits on the same sheet raise its EditedCount by 1, not 3.
            HashSet<IDataCore> cores = new HashSet<IDataCore>();

            foreach (var source in current)
            {
                //* sourceからDataCoreManagerを取得できるか                
                if (source.Key is DataDictionary)
                {
                    //* dataからboardを得られた場合→通常の編集
                    if ((source.Key as DataDictionary).BelongDataCore == null) continue;
                    IDataCore coreManager = (source.Key as DataDictionary).BelongDataCore as IDataCore;
                    cores.Add(coreManager);
                }
                else if (source.Key is AbstractData)
                {
                    //* Partの場合 (シート間のPartの移動)
                    AbstractData data = (source.Key as AbstractData);
                    if (data.ObjectType == ItemType.PartItem)
                    {
                        // A part item is read as a Library whose gates may sit on different
                        // sheets, so the core of each gate's linked symbol is collected; gates
                        // with no symbol or no core are skipped.
                        foreach (LibraryHasGate gate in (data as Library).GetLibraryHasGates())
                            if (gate.SymbolLink != null && gate.SymbolLink.BelongDataCore != null)
                                cores.Add(gate.SymbolLink.BelongDataCore as IDataCore);
                        continue;
                    }

                    //* dataからBelongDataCoreを得られた場合→Part移動等
                    if (data.BelongDataCore == null) continue;
                    IDataCore coreManager = data.BelongDataCore as IDataCore;
                    cores.Add(coreManager);
                }
            }

            return cores;
        }

        private void _activate_edited_sheet(Episode current)
        {
            IDataCore activateSheet = null;

            // Returns at once if any touched core's ActiveDocument is the window's active
            // document; otherwise the last core enumerated is chosen. HashSet order is not
            // defined, so which of several sheets gets chosen is not fixed.
            foreach (IDataCore coreManager in _get_involved_cores(current))
            {
                if (coreManager.ActiveDocument != null && coreManager.ActiveDocument == _project.ParentWindow.DocumentManager.ActiveDocument)
                    //* 全ての変更のActiveDocumentとアクティブドキュメントが一致   
                    return;
                activateSheet = coreManager;
            }

            if(activateSheet != null)
            {
                if(activateSheet.ActiveIDocument == null)//* PCBの場合viewが作成されていない可能性有り。その場合ここで作成
                {
                    ISchDrawingDocument doc = _project.ParentWindow.DocumentFactory.CreateSchematicDocument(_project.ParentWindow, activateSheet);
                    _project.ParentWindow.DocumentManager.AddDocument(doc, doc.DocumentPath);
                }
                // ActiveIDocument is read again here, after the document may have been created
                // above.
                _project.ParentWindow.ActivateDocument(activateSheet.ActiveIDocument);
            }
        }

        private void _increment_edited_count(Episode current, bool is_forward, bool is_commit)
        {
            foreach (var coreManager in _get_involved_cores(current))
            {
                if (is_forward)
                {
                    //* Redoの場合
                    coreManager.EditedCount++;

                    // Example: from EditedCount 0, one undo gives -1 and a new commit gives 0
                    // again, even though the new edit is not the one undone; IsDirty marks this
                    // case.
                    if (is_commit)
                    {
                        //* もしEditedCountが0(UndoしてnewHistoryで上書きされた際)、IsDirtyを立てておく
                        if (coreManager.EditedCount == 0)
                            coreManager.IsDirty = true;
                    }
                }
                else
                    //* Undoの場合
                    coreManager.EditedCount--;
            }
        }
    }
}
