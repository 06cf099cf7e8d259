/*
 * Replaces the picture of one image object with the file at a given path. It removes the old
 * object and adds a new image with the same size, layer, layer type and position. If the old
 * object was selected, its replacement is selected in its place. ExecuteAtUnitConsideration parses
 * the same id and path and passes them to the window's SetImagePath command.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

internal sealed class SetImagePathCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string imagePath))
                    return SetImagePathOnObject(window, id, imagePath, mgr);
                else
                    return OperationResult.Cancel;
            default:
                return OperationResult.Cancel;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string imagePath))
                    window.CommandManager.Commands.SetImagePath.Exucecute(id, imagePath);
                else
                    return false;
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult SetImagePathOnObject(IPCBDataCore c, int imageID, string imagePath, DetailCommandModeManager mgr)
    {
        // Looks the id up in DataManager.Objects rather than the all-objects dictionary the other
        // setters use; an id that is not there cancels.
        if (!c.DataManager.Objects.ContainsKey(imageID))
            return OperationResult.Cancel;

        // A path to a file that does not exist cancels before the selection or data is touched.
        if (!File.Exists(imagePath))
            return OperationResult.Cancel;

        AbstractData data = c.DataManager.Objects[imageID];
        // The selected ids are copied to an array first because the Clear call below empties the
        // selection, and the check further down still needs to know whether this image was
        // selected.
        int[] copySelectedIDs = c.TempDataManager.SelectedIDs.ToArray();
        c.TempDataManager.Clear(true);
        // The removal and the add happen inside the section this call opens, and the using block
        // disposes it on exit even if an exception is thrown.
        using (IDisposable dis = c.CreateSection_SheetMultiEntryCommand())
        {
            c.DataManager.Objects.Remove(imageID, c.History);
            // Size, layer, layer type and position are read from the removed object, so the new
            // image keeps the old one's place; its name is the file name taken from the path.
            c.CommandManager.Commands.AddImage.Exucecute(imagePath, Path.GetFileName(imagePath), data.SharedWidth, data.SharedHeight, data.SharedLayer, data.SharedLayerType, data.SharedPointX, data.SharedPointY);
            // LastAddedID points at the image just added. For example, if selected image 7 is
            // replaced, id 7 is gone and the new object's handle is selected instead.
            if (copySelectedIDs.Contains(imageID))
                c.TempDataManager.AddHandle(c.DataManager.Objects[c.DataManager.Objects.LastAddedID]);
        }

        c.CommandManager.Commands.Refresh.Exucecute();
        // Returns Success only after the replacement and refresh; every earlier exit returns
        // Cancel.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.Direct;
            default:
                return CommandEntryType.Cancel;
        }
    }

    public override string ToString()
    {
        return "PIC1";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
