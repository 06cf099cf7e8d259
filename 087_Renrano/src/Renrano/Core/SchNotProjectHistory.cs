/*
 * Keeps one data core's EditedCount in step with a history that is not tied to a project: commits
 * and redos raise it, undos lower it. The episode's contents are never inspected; every step
 * counts against the single core given at construction.
 */
using Renrano.Interface.Manager;

namespace Renrano.Core
{
    public class SchNotProjectHistory : History
    {
        private IDataCore _core;

        public SchNotProjectHistory(IDataCore core)
        {
            _core = core;
        }

        protected override void Comitted(Episode current)
        {
            base.Comitted(current);
            _increment_edited_count(current, true, true);
        }

        protected override void AfterUndoRedoed(Episode current, bool isUndo)
        {
            base.AfterUndoRedoed(current, isUndo);
            _increment_edited_count(current, !isUndo, false);
        }

        private void _increment_edited_count(Episode current, bool isForward, bool isCommit)
        {
            var coreManager = _core;
            // With no core, the history still runs, but no counter is kept.
            if (coreManager == null)
                return;

            if (isForward)
            {
                //* Redoの場合
                coreManager.EditedCount++;

                // A commit that lands EditedCount on 0, e.g. from -1 after one undo, sets IsDirty.
                if (isCommit)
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
