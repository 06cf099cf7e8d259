/*
 * Renames a net by rewriting the net name on every signal wire, and on every other object, that
 * carries the old name. Execute parses two string parameters and calls RenameNetName directly.
 * ExecuteAtUnitConsideration dispatches the same pair through the command manager's
 * ResetNetNameWithLabel entry. RenameNetName works in two passes inside a cached-net-points
 * section: signal wires go through SetNetNameWithLabel, and the remaining objects go through
 * SetNetName.
 */
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

/// <summary>
/// 旧ネット名を持つ全てのオブジェクトのネット名を新ネット名に変更する
/// </summary>
internal sealed class RenameNetNameCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Only a two-parameter call whose values both convert to strings reaches
                // RenameNetName; everything else returns Failure.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string oldNetName, out string newNetName))
                {
                    return RenameNetName(window, oldNetName, newNetName, mgr);
                }

                break;
        }

        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string oldNetName, out string newNetName))
                {
                    return false;
                }

                window.CommandManager.Commands.ResetNetNameWithLabel.Exucecute(oldNetName, newNetName);

                return true;
        }

        return false;
    }

    public OperationResult RenameNetName(IDataCore window, string oldNetName, string newNetName, DetailCommandModeManager mgr)
    {
        // Renaming a net to its own name is rejected before any object is visited. Equals is
        // called on oldNetName, so that argument must not be null.
        if (oldNetName.Equals(newNetName))
        {
            return OperationResult.Failure;
        }

        // Only documents for which the mode manager reports IsNetEditDocument are changed; any
        // other document returns Failure untouched.
        if (!mgr.IsNetEditDocument)
        {
            return OperationResult.Failure;
        }

        // ネット名の切り替え時はネット用の座標キャッシュを使用する(パフォーマンスの向上のため)
        using (((NetNameLogic)window.NetNameLogic).CreateSection_CachedNetPoints())
        {
            // The wire IDs are copied with ToArray before the loop, so changes made by
            // SetNetNameWithLabel cannot disturb the enumeration.
            foreach (int id in window.DataManager.Objects.AllSignalWireIDs.ToArray())
            {
                var obj = window.DataManager.Objects[id];

                if (obj.SharedNetName == oldNetName)
                {
                    window.CommandManager.Commands.SetNetNameWithLabel.Exucecute(obj.ID, newNetName);
                }
            }

            // Objects still listed under the old name are fetched and snapshotted the same way.
            // Signal wires are skipped here because the first pass already renamed them with
            // labels.
            foreach (var obj in window.DataManager.Objects.GetObjectsFromNetName(oldNetName).ToArray())
            {
                if (!obj.ObjectType.Equals(ItemType.SignalWireItem))
                {
                    window.CommandManager.Commands.SetNetName.Exucecute(obj.ID, newNetName);
                }
            }
        }

        return OperationResult.Failure;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly two parameters register as a Command entry; any other count gives None.
        if (anal.Parameters.Count.Equals(2))
        {
            return CommandEntryType.Command;
        }
        return CommandEntryType.None;
    }

    public override string ToString()
    {
        return "ResetNetNameWithLabel";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
