/*
 * Undoes the last change in a window's history and then brings the derived state back in line with
 * it. UndoOrRedo steps the history in either direction and then relinks libraries, touches net
 * names, re-prepares the command manager and refreshes. ExecuteForMode uses the current mode's bit
 * type to decide whether to undo, reselect, or do nothing. Execute reaches it only when there are
 * zero parameters.
 */
using System.Linq;
using Renrano.AutoRouter.Engine;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class UndoRedoCommand : OperationCommand
    {
        /// <summary>
        /// SAREngine.tmplateSigPath is cleared before the history step. The follow-up steps run
        /// afterwards so they act on the restored objects, and the refresh comes last.
        /// </summary>
        public static bool UndoOrRedo(IDataCore window, bool IsUndo)
        {
            SAREngine.tmplateSigPath?.Clear();
            // Undo or Redo
            if (IsUndo)
                window.History.Undo();
            else
                window.History.Redo();
            // When there is no parent project, only the library relink is skipped and the rest
            // still runs.
            window.ParentProject?.ReLinkSchematicLibraries();
            // 再配線準備を実行し接続情報を更新する
            window.DataManager.Objects.TouchNetName();
            window.CommandManager.DoMakeReady();

            window.CommandManager.Commands.Refresh.Exucecute();
            window.test($"{(IsUndo?Constant.UndoRan:Constant.RedoRan)}");
            return true;
        }


        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    return ExecuteForMode(window, mgr);
            }
            return OperationResult.Failed;
        }

        /// <summary>
        /// This routes through the window's Undo command rather than calling ExecuteForMode
        /// directly.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    window.CommandManager.Commands.Undo.Exucecute();
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Case order matters here. NONE_SELECTED, temp1 and Group are matched before the guarded
        /// case, so pending temp data only blocks the undo for other bit types.
        /// </summary>
        public OperationResult ExecuteForMode(IDataCore window, DetailCommandModeManager mgr)
        {
            var type = mgr.CurrentType.ToBitType();
            //選択物なしならば
            switch (type)
            {
                case DetailCmdExecuteType.BitType.NONE_SELECTED:
                    if (UndoOrRedo(window, true) == false) return OperationResult.Failed;
                    ViewRefreshCommand.GetInstance().Execute(window);
                    break;
                // This only runs Select, and no history step is taken.
                case DetailCmdExecuteType.BitType.temp1:
                    window.CommandManager.Commands.Select.Exucecute();
                    break;
                case DetailCmdExecuteType.BitType.Group:
                    if (UndoOrRedo(window, true) == false) return OperationResult.Failed;
                    window.CommandManager.Commands.Select.Exucecute();
                    break;
                // Any temp object or project library makes this a no-op that still returns Normal.
                // For example, one temp object and zero libraries give a sum of 1.
                case var _
                    when window.TempDataManager.Objects.AllObjectIDs.Count() + window.TempDataManager.ProjectHasLibraries.Count !=
                         0:
                    break;
                default:
                {
                    if (UndoOrRedo(window, true) == false) return OperationResult.Failed;
                    ViewRefreshCommand.GetInstance().Execute(window);
                    break;
                }
            }
            return OperationResult.Normal;
        }

        /// <summary>
        /// Zero parameters enter command mode, and any other count is Unexecutable.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    return CommandEntryType.CommandMode;
            }
            return CommandEntryType.Unexecutable;
        }

        public override string ToString() => Constant.Undo;

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
            !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
