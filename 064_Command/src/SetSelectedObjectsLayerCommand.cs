/*
 * Moves every selected object in the window to a named layer by running the window's SetLayer
 * command once per selected id. The work runs inside one multi-entry section, matching the
 * MULTI_COMMAND_MEMENTO classification of the one-argument form. Selected ids that are also in the
 * set from CreateIdsetInFrameObject are held back. They are set afterwards in a nested section
 * from CreateSection_NoneEntryCommand, after the window is marked dirty. The view is refreshed
 * once, after the outer section closes.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.IO;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using System.Collections.Generic;

using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;

/// <summary>
/// レイヤー操作コマンド。
/// </summary>
sealed class SetSelectedObjectsLayerCommand : OperationCommand
{
    /// <summary>
    /// オペレーションコマンドを実行する。
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // Exactly one argument, the layer name, is accepted; conversion failure fails
                    // the command.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string layerName))
                    {
                        return OperationResult.EXE_FAILED;
                    }

                    return SetSelectedObjectsLayer(window, layerName, mgr);
                }
            default:
                { return OperationResult.EXE_FAILED; }
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // Forwards the layer name to the window's SetSelectedObjectsLayer entry and
                    // returns true once conversion has succeeded.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string layerName))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsLayer.Exucecute(layerName);
                    }
                    else
                    {
                        return false;
                    }
                    return true;
                }
            default:
                { return false; }
        }
    }

    /// <summary>
    /// 選択中のオブジェクトのレイヤー設定変更。
    /// </summary>
    public OperationResult SetSelectedObjectsLayer(IDataCore window, string layerName, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            HashSet<int> clippedId = window.CreateIdsetInFrameObject();
            List<int> noSetLayerId = new List<int>();

            // Example: selected ids 3, 7 and 9 with 7 in clippedId give SetLayer calls for 3 and 9
            // here and for 7 in the later loop; an empty selection runs no SetLayer at all but
            // still refreshes and returns EXE_END.
            foreach (int id in window.TempDataManager.SelectedObjects.Keys)
            {
                if (clippedId.Contains(id))
                {
                    noSetLayerId.Add(id);
                    continue;
                }

                window.CommandManager.Commands.SetLayer.Exucecute(id, layerName);
            }

            // The deferred pass and the IsDirty flag apply only when at least one selected id was
            // held back.
            if (0 < noSetLayerId.Count)
            {
                // IsDirty is set directly before the deferred SetLayer calls, which run in the
                // none-entry section rather than in the outer multi-entry one.
                window.IsDirty = true;
                using (window.CreateSection_NoneEntryCommand())
                {
                    foreach (int id in noSetLayerId)
                    {
                        window.CommandManager.Commands.SetLayer.Exucecute(id, layerName);
                    }
                }
            }
        }

        // The refresh runs after the outer using block, so it follows every SetLayer call.
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.EXE_END;
    }

    #region Method of ICommandEntryCatetaker

    /// <summary>
    /// 記憶対象か否か
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.MULTI_COMMAND_MEMENTO;
        }
        else
        {
            return CommandEntryType.THROUGH;
        }
    }

    #endregion

    #region String change

    /// <summary>
    /// ToString.
    /// </summary>
    public override string ToString()
    {
        return @"SetSelectedObjectsLayer";
    }

    #endregion

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is unavailable when EqualsAny matches the current mode's execute type
        // against MOVE_OBJECT.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
            DetailCmdExecuteType.MOVE_OBJECT);
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
