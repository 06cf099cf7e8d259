/*
 * Sets the text color of the objects being created, either from a uint parameter or, when there
 * are no parameters, from a color palette dialog. Both paths end in ApplyTextColor. That method
 * stores the color in DocConfig.SharedTempTextColor and on every temporary object, then refreshes
 * the view. The unit-aware path passes the parsed color, or no argument at all, to the command
 * manager's SetCreatingObjectsTextColor entry.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using ItemType = Renrano.Type.ItemType;

internal sealed class SetCreatingObjectsTextColorCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // With no parameters, a palette dialog is opened instead of reading a color.
            case 0:
                return PickTextColor(window, mgr);
            case 1:
                // The color is a single uint. Any other value, or a count other than zero or one,
                // ends as ParseArgumentFailed.
                if (ParameterConverter.Instance.ConvertArgs<uint>(anal.Parameters, out var p0))
                {
                    return ApplyTextColor(window, p0, mgr);
                }
                break;
        }

        return OperationResult.ParseArgumentFailed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs<uint>(anal.Parameters, out var p0))
                {
                    window.CommandManager.Commands.SetCreatingObjectsTextColor.Exucecute(p0);
                    return true;
                }
                break;
            case 0:
                // With no parameters the command manager entry is called without arguments.
                window.CommandManager.Commands.SetCreatingObjectsTextColor.Exucecute();
                return true;
        }
        return false;
    }
    public OperationResult ApplyTextColor(IDataCore windows, uint p0, DetailCommandModeManager mgr)
    {
        DocumentConfig property = windows.DocConfig;
        // DocConfig keeps the shared value, and PickTextColor reads it back, so the next dialog
        // opens with this color preselected.
        property.SharedTempTextColor = p0;
        // Every temporary object receives the color; no item type is filtered out.
        foreach (int key in windows.TempDataManager.Objects.Keys)
        {
            var tempData = windows.TempDataManager.Objects[key];
            tempData.SharedTextColor = p0;
        }
        ViewRefreshCommand.GetInstance().Execute(windows);
        return OperationResult.ParseArgumentFailed;
    }

    public OperationResult PickTextColor(IDataCore windows, DetailCommandModeManager mgr)
    {
        // A fresh palette is created on each call and preselected with the current shared color,
        // converted from its uint form by ToColor.
        var makeColor = Renrano.Interface.RenranoModule.UserControlLibrary.CreateDefaultSimpleColorPalette();
        var tempColor = windows.DocConfig.SharedTempTextColor;
        makeColor.SelectedColor = tempColor.ToColor();
        // ShowDialog returns a nullable bool, so only an explicit true applies the color. A result
        // of false or null leaves DocConfig and the temporary objects unchanged.
        if (makeColor.CreateDialog().ShowDialog() == true)
        {
            // The chosen color is converted back to uint with ToUint and goes through the same
            // ApplyTextColor path as a color given as a parameter.
            ApplyTextColor(windows, makeColor.SelectedColor.ToUint(), mgr);
        }

        return OperationResult.ParseArgumentFailed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both branches return NotLogging.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NotLogging;
            default:
                return CommandEntryType.NotLogging;
        }
    }
    public override string ToString()
    {
        return "作成中のテキスト色を指定したものに変更する";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled exactly when EqualsAny, called with no candidates on the current mode's execute
        // type, returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
