/*
 * Sets an image-type string on the selected PCB images from a command that carries exactly one
 * argument. ApplyPcbImageType sorts the selected image IDs by whether they belong to the set
 * returned by CreateIdsetInFrameObject. The others get SetPCBImageType right away. Frame IDs are
 * collected and updated last, in a nested CreateSection_NoneEntryCommand section, after IsDirty is
 * set. The view is refreshed once, after the outer sheet section is disposed.
 * ExecuteAtUnitConsideration passes the string to SetSelectedObjectsPCBImageType instead.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class PcbImageTypeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        int num = 1;
        if (parameters != num)
        {
            return OperationResult.BadSyntax;
        }
        string s;
        // Whatever ConvertArgs yields as a string is passed on as is; a false result gives
        // BadSyntax.
        if (!ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out s))
        {
            return OperationResult.BadSyntax;
        }
        return this.ApplyPcbImageType(window, s, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameters = anal.Parameters.Count;
        int num = 1;
        if (parameters != num)
        {
            return false;
        }
        string text;
        if (!ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out text))
        {
            return false;
        }
        window.CommandManager.Commands.SetSelectedObjectsPCBImageType.Exucecute(text);
        return true;
    }

    public OperationResult ApplyPcbImageType(IDataCore window, string imageType, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            HashSet<int> hashSet = window.CreateIdsetInFrameObject();
            List<int> list = new List<int>();
            // Order matters here: IDs outside the frame set are updated during this loop, so every
            // frame ID is updated after all of them.
            foreach (int id in Enumerable.Select<AbstractData, int>(window.TempDataManager.SelectedObjects.PCBImageValues, (AbstractData a) => a.ID))
            {
                if (hashSet.Contains(id))
                {
                    list.Add(id);
                }
                else
                {
                    window.CommandManager.Commands.SetPCBImageType.Exucecute(id, imageType);
                }
            }
            // When no frame IDs are among the selection, IsDirty is left untouched and no nested
            // section is opened.
            if (0 < list.Count)
            {
                window.IsDirty = true;
                using (window.CreateSection_NoneEntryCommand())
                {
                    foreach (int frameId in list)
                    {
                        window.CommandManager.Commands.SetPCBImageType.Exucecute(frameId, imageType);
                    }
                }
            }
        }
        // The refresh and Success follow even when the selection holds no PCB images.
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Entry is returned for any parameter list, and the count read here does not change that.
        int parameters = anal.Parameters.Count;
        return CommandEntryType.Entry;
    }

    public override string ToString()
    {
        return StringTable.gby(43864);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
