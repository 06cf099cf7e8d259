/*
 * Handles the attribute-text command, which puts a named text attribute into the schematic. With
 * no parameters it clears the temporary data and opens the attribute-text dialog, entering
 * CREATE_ATTRIBUTETEXT mode only if the dialog returns OK. With twelve parameters it enters the
 * same mode and adds a ready-built AttributeText object at the window's previous point to the
 * temporary data manager. ExecuteAtUnitConsideration instead hands the values to the window's
 * AttributeText command, converting size and length first.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class AttributeTextCommand3 : OperationCommand
{
    /// <summary>
    /// The twelve parameters convert to name, value, font, size, colour, five flags, length and
    /// alignment. Size and length stay raw longs here. A failed conversion, or any count other than
    /// 0 or 12, returns IllegalParameter.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterAttributeTextMode(window, mgr);
            case 12:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<string, string, string, long, uint, bool, bool, bool, bool, bool, long, Align>(anal.Parameters, out var name, out var value, out var font, out var size, out var color, out var option1, out var option2, out var option3, out var option4, out var option5, out var length, out var align))
                {
                    return EnterAttributeTextMode(window, name, value, font, size, color, option1, option2, option3, option4, option5, length, align, mgr);
                }
                break;
        }
        return OperationResult.IllegalParameter;
    }

    /// <summary>
    /// Size and length are read as doubles, and each goes through SomeUnit2Du. The unit argument
    /// for each comes from a string table entry, not from window.SchematicEnvironment.Unit as in
    /// the other shape commands. Returns false when the count is not 0 or 12 or any argument fails
    /// to convert.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.AttributeText.Exucecute();
                return true;
            case 12:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<string, string, string, double, uint, bool, bool, bool, bool, bool, double, Align>(anal.Parameters, out var name, out var value, out var font, out var size, out var color, out var option1, out var option2, out var option3, out var option4, out var option5, out var length, out var align))
                {
                    window.CommandManager.Commands.AttributeText.Exucecute(name, value, font, Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(StringTable.gby(34587), size), color, option1, option2, option3, option4, option5, Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(StringTable.gby(34660), length), align);
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// Temporary data is cleared before the dialog opens. Whatever was held there is therefore
    /// discarded even when the dialog then fails.
    /// </summary>
    public Renrano.Utility.Type.OperationResult EnterAttributeTextMode(IDataCore window, DetailCommandModeManager mgr)
    {
        Renrano.Data.Manager.TempDataManager tempDataManager = window.TempDataManager;
        tempDataManager.Clear();
        Renrano.Type.Command.CommandResult result = Renrano.Command.Schematic.DetailCommand.CreateAttributeTextOpenDialogCommand.Instance().Execute(window);
        // Any dialog result other than OK leaves the mode unchanged, skips the refresh and reports
        // IllegalParameter.
        if (result != Renrano.Type.Command.CommandResult.OK)
        {
            return Renrano.Utility.Type.OperationResult.IllegalParameter;
        }
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_ATTRIBUTETEXT);
        ViewRefreshCommand.GetInstance().Execute(window);
        return Renrano.Utility.Type.OperationResult.Success;
    }

    /// <summary>
    /// Unlike the dialog overload, this one does not clear the temporary data before adding the new
    /// object. The mode is set first and the refresh comes last, so the redraw includes the added
    /// object.
    /// </summary>
    public Renrano.Utility.Type.OperationResult EnterAttributeTextMode(IDataCore window, string name, string value, string font, long size, uint color, bool option1, bool option2, bool option3, bool option4, bool option5, long length, Align align, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_ATTRIBUTETEXT);
        // The object is anchored at the window's previous point, read through the IDataCoreBase
        // view of the window.
        System.Drawing.PointL point = ((IDataCoreBase)window).GetOldPoint();
        // The flags reach the AttributeText constructor in the order option3, option2, option4,
        // option1, option5. A change to either this call or the constructor's parameter list must
        // keep that mapping in step.
        window.TempDataManager.Objects.Add(new Renrano.Data.AttributeText(name, value, font, size, color, option3, option2, option4, option1, option5, point.X, point.Y, length, align));
        ViewRefreshCommand.GetInstance().Execute(window);
        return Renrano.Utility.Type.OperationResult.Success;
    }

    /// <summary>
    /// Only the twelve-parameter form counts as Input. The bare form and every other count give
    /// Not.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Not;
            case 12:
                return CommandEntryType.Input;
            default:
                return CommandEntryType.Not;
        }
    }

    /// <summary>
    /// The display name is looked up in the string table by a fixed id.
    /// </summary>
    public override string ToString()
    {
        return StringTable.gby(34669);
    }

    /// <summary>
    /// The command is enabled only while EqualsAny on the current mode's execute type returns
    /// false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit | ApplicationRole.LimitStateType.ViewerLimit | ApplicationRole.LimitStateType.ViewerLimit | ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
