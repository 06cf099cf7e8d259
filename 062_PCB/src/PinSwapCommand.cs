/*
 * Swaps the net names of two pads in one footprint over two clicks. The first click stores the
 * first pad stack under the cursor and its parent footprint in the environment, and highlights the
 * footprint's other pads that share its swap ID. The second click passes the footprint ID and both
 * pad numbers to SetSwapPins. That method looks them up again and runs two net-name commands from
 * one command stack.
 */
using System;
using Renrano.Interface.Manager;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Type;

sealed class PinSwapCommand : PressModeBase
{
    /// <summary>
    /// Created on the first GetInstance call; the private constructor leaves GetInstance as the
    /// only way to get an instance.
    /// </summary>
    private static PinSwapCommand _instance;
    private PinSwapCommand() { }

    public static PinSwapCommand GetInstance()
    {
        if (_instance == null) _instance = new PinSwapCommand();
        return _instance;
    }

    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.PINSWAP;

    public override OperationResult HandleMouseDown(IPCBDataCore DataCore, int x, int y, DetailCommandModeManager commandManager)
    {
        var list = DataCore.ActiveDocument.GetSortedPicObjects(DataCore.Environment, DataCore.DataManager, DataCore.TempDataManager, x, y);
        PadStack cpad = null;
        // Only the first pad stack in the sorted pick list counts; a click on no pad stack returns
        // before the refresh and leaves the mode as it was.
        foreach (var item in list)
        {
            if (item.ItemType == PCBItemType.PadStack)
            {
                cpad = item as PadStack;
                break;
            }
        }

        if (cpad == null)
        {
            return OperationResult._SUCCESS;
        }

        switch (DataCore.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.None:
                DataCore.Environment.SelectSwapPadStack = cpad;
                var fp = cpad.ParentData as FootPrint;
                DataCore.Environment.SelectSwapLibrary = fp;
                // The mode advances only when the pad's parent is a FootPrint; otherwise the pad
                // is still stored and highlighted, but the next click starts over in the None
                // case.
                if (DataCore.Environment.SelectSwapLibrary != null) DataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.CreatingObject;
                PinSwapCommand.SetPinSwapHighLight(DataCore, cpad);
                break;
            case PCBEnvironment.PCBCreatingMode.CreatingObject:
                // The footprint ID and pad numbers stored by the first click are looked up again
                // here. A footprint deleted in between, or a pad of another footprint, swaps nothing.
                if (cpad.ParentData?.ID == DataCore.Environment.SelectSwapLibrary.ID) SetSwapPins(DataCore, DataCore.Environment.SelectSwapLibrary.ID, DataCore.Environment.SelectSwapPadStack.PadNumber, cpad.PadNumber);
                // Both resets run whether or not a swap happened, so any second click on a pad
                // ends the swap.
                DataCore.Environment.ResetTempSetting();
                PinSwapModeCommand.ResetPadSwapHighlight(DataCore);
                break;
            default:
                break;
        }

        DataCore.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult._SUCCESS;
    }

    /// <summary>
    /// Adds to the color filter's ObjectHighLightFilter each pad with the selected pad's swap ID
    /// and parent, but not the pad itself, then sets the selected layer's color. The filter is
    /// created on first use and cleared otherwise. A pad with no swap ID returns before the filter
    /// is touched.
    /// </summary>
    private static void SetPinSwapHighLight(IPCBDataCore DataCore, PadStack selPad)
    {
        var cur = selPad;
        string swapID = cur?.SharedPadSwapID;
        if (string.IsNullOrEmpty(swapID))
            return;
        if (DataCore.Environment.ColorFilter == null)
            DataCore.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(DataCore));
        else
            DataCore.Environment.ColorFilter.Clear();
        int[] ids = DataCore.DataManager.Objects.AllPadStackIDs.ToArray();
        for (int i = 0; i < ids.Length; i++)
        {
            int id = ids[i];
            AbstractData pad = DataCore.DataManager.Objects[id];
            if (!string.IsNullOrEmpty(pad?.SharedPadSwapID)
                && pad.SharedPadSwapID.ToString() == cur.SharedPadSwapID.ToString()
                && pad.ID != cur.ID
                && pad.ParentData.ID == cur.ParentData.ID)
            {
                DataCore.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().AddFilter(pad);
            }
        }

        DataCore.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().SetColor(DataCore.Environment.LayerSetting.SelectLayer.Color);
    }
    private void SetSwapPins(IPCBDataCore DataCore, int fpID, string padNumber1, string padNumber2)
    {
        if (DataCore.DataManager.DataDictionary.AllObjectsContainsKey(fpID) == false)
            return;
        if (!(DataCore.DataManager.DataDictionary[fpID] is FootPrint libData))
            return;

        var pad1 = libData?.GetPadStack(padNumber1);
        var pad2 = libData?.GetPadStack(padNumber2);

        if (pad1 == null || pad2 == null)
        {
            return;
        }

        // if need, swap pad net name
        if (!string.IsNullOrEmpty(pad1.SharedPadSwapID) && pad1.SharedPadSwapID == pad2.SharedPadSwapID)
        {
            // Equal net names would make the swap a no-op, so no commands are run.
            if (pad1.SharedNetName.Equals(pad2.SharedNetName))
                return;
            CommandStack commonCommand = new CommandStack(DataCore);
            // Both command strings are built before Do, so each reads the other pad's old net
            // name: with nets A and B, pad1 ends with B and pad2 with A.
            commonCommand.Add(DataCore.CommandManager.Commands.SetNetName.GetCommandString(pad1.ID, pad2.SharedNetName));
            
            commonCommand.Add(DataCore.CommandManager.Commands.SetNetName.GetCommandString(pad2.ID, pad1.SharedNetName));
            // The section sets DisableDeleteSinglePinNetState to true around the Do call only.
            using (DataCore.DisableDeleteSinglePinNetState.CreateSection_Change(true))
                commonCommand.Do();
        }
    }
}
