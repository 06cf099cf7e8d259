/*
 * Renumbers the selected pad stacks when the left button is released during pin number changing.
 * It first runs the ordinary select release, then reads the start number and increment options
 * from the pin number dialog. The selected pad stacks are sorted by location in an order taken
 * from the drag, their numbers are cleared, and numbers are assigned one by one. The drag is
 * measured from LeftMouseDownDuPoint, which PinNumberPressMode stores on press. At the end the
 * dialog is synced to the number after the last one assigned, and the temporary data is cleared.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// マウスの左ボタンが離された時(ピン番号変更中)
/// </summary>
internal sealed class PinNumberChangeMode : ExecuteModeBase
{
    private static PinNumberChangeMode _Instance = null;

    private PinNumberChangeMode()
    {
    }

    public static PinNumberChangeMode GetPinNumberChangeMode()
    {
        if (_Instance == null)
        {
            _Instance = new PinNumberChangeMode();
        }
        return _Instance;
    }

    public override Renrano.Utility.Type.OperationResult Execute2(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager s)
    {
        // The selection is updated first, so SelectedObjects already reflects this drag when the
        // pad stacks are read from it.
        SelectReleaseMode.GetSelectReleaseMode().Execute2(p, x, y, s);

        PointL oldPoint = p.GetOldPoint();
        // The drag is GetOldPoint minus the stored press point; for example, a press at (100, 50)
        // and an old point of (300, 60) give moveX 200 and moveY 10.
        long moveX = oldPoint.X - p.Environment.LeftMouseDownDuPoint.X;
        long moveY = oldPoint.Y - p.Environment.LeftMouseDownDuPoint.Y;

        IChangePinNumberDialog dialog = RenranoModule.UIDialog.ChangePinNumberDialog_GetInstance(p);
        // Without a dialog nothing is renumbered, although the selection change above stays in
        // effect.
        if (dialog == null)
        {
            return Renrano.Utility.Type.OperationResult.SUCCESSED;
        }

        string padNumber = dialog.PadNumber;
        int increment = dialog.PadnumberIncrement;
        bool allowDuplicate = dialog.ArrowDuplicative;
        int direction = dialog.DirectionEx;
        bool incrementAlphabet = dialog.IncrementTypeAlphabet();
        bool incrementNumber = dialog.IncrementTypeNumber();
        bool sortDirection = ResolveSortDirection(moveX, moveY, direction);

        List<AbstractData> padStacks = p.TempDataManager.SelectedObjects.PadStackIDs
            .Select(id => p.TempDataManager.SelectedObjects[id])
            .ToList();

        using (p.CreateSection_SheetMultiEntryCommand())
        {
            // The comparer gets the axis choice and whether the drag ran toward positive X and Y,
            // so the drag direction sets the numbering order.
            padStacks.Sort(AbstractPCBDataLocationComparer.Instance(sortDirection, moveX > 0, moveY > 0));

            // 一旦番号を空にする
            foreach (AbstractData padStack in padStacks)
            {
                // Clearing first keeps the selection's old numbers out of the used-number check
                // below.
                p.CommandManager.Commands.SetPadNumber.Exucecute(padStack.ID, string.Empty);
            }

            // 重複を許さない場合は未使用の番号まで進める
            if (!allowDuplicate)
            {
                HashSet<string> usedNumbers = new HashSet<string>();
                foreach (int id in p.DataManager.DataDictionary.PadStackIDs)
                {
                    usedNumbers.Add(p.DataManager.Objects[id].SharedPinNo);
                }

                // Advances the start number by the increment until it is unused; for example, with
                // 1 and 2 in use and an increment of 1, a start of 1 becomes 3.
                while (usedNumbers.Contains(padNumber))
                {
                    string nextNumber = padNumber;
                    if (incrementNumber)
                    {
                        nextNumber = Renrano.Utility.Math.PinIncrementStringNumber(padNumber, increment);
                    }
                    else if (incrementAlphabet)
                    {
                        nextNumber = Renrano.Utility.Math.PinIncrementStringAlphabet(padNumber, increment);
                    }

                    // Stops when no increment type is chosen or incrementing returns the same
                    // string, so the loop cannot run forever.
                    if (nextNumber == padNumber) break;
                    padNumber = nextNumber;
                }
            }

            foreach (AbstractData padStack in padStacks)
            {
                p.CommandManager.Commands.SetPadNumber.Exucecute(padStack.ID, padNumber);
                if (incrementNumber)
                {
                    // Each following number comes from GetIncrementedUniqePadNumberCommand, which
                    // also receives allowDuplicate.
                    padNumber = GetIncrementedUniqePadNumberCommand.Instance.ExecuteNumber(p, padNumber, increment, allowDuplicate);
                }
                else if (incrementAlphabet)
                {
                    padNumber = GetIncrementedUniqePadNumberCommand.Instance.ExecuteAlphabet(p, padNumber, increment, allowDuplicate);
                }
            }

            // Leaves the dialog showing the number that would follow the last pad numbered.
            RenranoModule.UIDialog.ChangePinNumberDialog_GetInstance(p).SyncViewmodel(padNumber);
        }

        p.TempDataManager.Clear(true);
        p.CommandManager.Commands.Refresh.Exucecute();

        return Renrano.Utility.Type.OperationResult.SUCCESSED;
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get { return PCBDetailCmdExecuteType.CHANGE_PINNUMBER; }
    }

    /// <summary>
    /// A direction of 1 forces true and 2 forces false; any other value gives true only when the
    /// drag is more vertical than horizontal, so moveX 200 and moveY 10 give false.
    /// </summary>
    private static bool ResolveSortDirection(long moveX, long moveY, int direction)
    {
        if (direction == 1) return true;
        if (direction == 2) return false;
        return System.Math.Abs(moveX) < System.Math.Abs(moveY);
    }
}
