/*
 * Sets the text color of every selected object to one unsigned value. Execute parses the value and
 * calls ApplyTextColor, which sets each selected ID inside one multi-entry section. IDs found in
 * the frame-object set are held back and applied last, in a nested NoneEntry section, before the
 * view is refreshed. ExecuteAtUnitConsideration passes the parsed value to
 * SetSelectedObjectsTextColor with no unit conversion.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class SetTextColorCommand : OperationCommand
{


    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one argument is accepted, and it must parse as uint. Otherwise the result is
        // FAILD with nothing changed.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out uint r))
                    return OperationResult.FAILD;
                return this.ApplyTextColor(window, r, mgr);

            default:
                return OperationResult.FAILD;

        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // Uses the same uint parse as Execute. Only the route differs: the value is
                // delegated to the selected-objects command instead of being applied here.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out uint r))
                    return false;
                window.CommandManager.Commands.SetSelectedObjectsTextColor.Exucecute(r);
                return true;

            default:
                return false;

        }
    }

    public OperationResult ApplyTextColor(IDataCore dataCore, uint r, DetailCommandModeManager detailCommadMode)
    {


        using (dataCore.CreateSection_SheetMultiEntryCommand())
        {
            // IDs present in this set are skipped in the first pass and collected for the second.
            var crossAreaIDHash = dataCore.CreateIdsetInFrameObject();
            var crossIDs = new System.Collections.Generic.List<int>();
            foreach (var data in dataCore.TempDataManager.SelectedObjects.Keys)
            {
                if (crossAreaIDHash.Contains(data))
                {
                    crossIDs.Add(data);
                    continue;

                }


                dataCore.CommandManager.Commands.SetTextColor.Exucecute(data, r);

            }

            // The deferred IDs are colored only after all other selected objects. IsDirty is set
            // first, and the calls run in a NoneEntry section nested inside the outer section.
            // With no deferred IDs, this block is skipped.
            if (0 < crossIDs.Count)
            {
                dataCore.IsDirty = true;

                using (dataCore.CreateSection_NoneEntryCommand())
                {
                    foreach (var id in crossIDs)
                        dataCore.CommandManager.Commands.SetTextColor.Exucecute(id, r);


                }
            }

        }
        ViewRefreshCommand.GetInstance().Execute(dataCore);
        return OperationResult.COMPLETE;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // BEGIN_MULTI is returned only for the one-argument form that Execute accepts.
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.BEGIN_MULTI;
            default:
                return CommandEntryType.NONE;
        }
    }

    public override string ToString()
    {
        return Renrano.Resources.Renrano.Command.SchematicResource.EDIT_SET_TEXT_COLOR;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        // Disabled while the current detail mode is MOVE_OBJECT.
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT))
            return false;
        return true;
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }


}
