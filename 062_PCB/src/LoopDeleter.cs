/*
 * Deletes the members of one closed loop picked from a list of loops. Execute picks the loop: the
 * only one when there is one, the first when the confirm-loop setting is off, or the one chosen in
 * a dialog. ExecuteCore then filters that loop's IDs and issues a single delete command.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;

internal sealed class LoopDeleter
{
    // チェックを行わず削除を実行する。
    internal static void Execute(IPCBDataCore window, List<List<int>> closedLoops)
    {
        if (closedLoops.IsEmpty())
        {
            return;
        }

        if (closedLoops.Count == 1)
        {
            ExecuteCore(window, closedLoops.First());
            return;
        }

        var isShowConfirmDialog = window.Environment.PCBRouteSetting.IsShowConfirmLoopDialog;
        if (!isShowConfirmDialog)
        {
            ExecuteCore(window, closedLoops.First());
            return;
        }

        var loopSelector = RenranoModule.UIDialog.CreateConfirmLoopDialog(window, closedLoops);
        var result = loopSelector.ShowDialog();
        if (!result.GetValueOrDefault())
        {
            return;
        }

        // The index comes from the dialog and is used directly to pick from closedLoops;
        // cancelling the dialog above deletes nothing.
        ExecuteCore(window, closedLoops[loopSelector.Index]);
    }

    private static void ExecuteCore(IPCBDataCore window, List<int> list)
    {
        var keepPadstackRefIds = new HashSet<int>();
        foreach (var id in list)
        {
            if (!window.DataManager.Objects.ContainsKey(id))
            {
                continue;
            }

            // Only IDs that still exist in the data and are not pad stacks go into the set, so
            // despite its name keepPadstackRefIds holds the IDs that are deleted.
            if (window.DataManager.Objects[id].ItemType == PCBItemType.PadStack)
            {
                continue;
            }

            keepPadstackRefIds.Add(id);
        }

        window.CommandManager.Commands.DeleteObjects.Exucecute(true, keepPadstackRefIds.ToArray());
    }
}
