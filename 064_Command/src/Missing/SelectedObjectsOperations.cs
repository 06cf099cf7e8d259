using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;

// The selected-objects property commands that CommandFactory registers and SchematicCommands (SetSelectedObjects...Command)
// runs as `GetCommand(...) as ISelectedObjectsXOperation).Execute(library, value, mode)`. No file of the first commit holds
// them; each applies its value to every selected object through the per-object command of the same property
// (SetTextCommand, SetTextSizeCommand, SetThicknessCommand, SetUnderlineCommand, SetVisibleCommand, SetWidthCommand), so
// the history and the refresh stay theirs. The command-line form takes the value as its one parameter.

internal abstract class SelectedObjectsOperation<T> : OperationCommand
{
    public OperationResult Execute(IDataCore window, T value, DetailCommandModeManager mgr)
    {
        var ids = window.TempDataManager.SelectedObjects.Keys.ToList();
        if (ids.Count == 0)
            return OperationResult.None;
        var result = OperationResult.Success;
        foreach (var id in ids)
        {
            if (Apply(window, id, value, mgr) != OperationResult.Success)
                result = OperationResult.Error;
        }
        return result;
    }

    protected abstract OperationResult Apply(IDataCore window, int id, T value, DetailCommandModeManager mgr);

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 1 || !ParameterConverter.Instance.ConvertArgs(anal.Parameters, out T value))
            return OperationResult.Invalid;
        return Execute(window, value, mgr);
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => anal.Parameters.Count == 1 ? Renrano.Data.Memento.CommandEntryType.Undo : Renrano.Data.Memento.CommandEntryType.None;

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

internal sealed class ISelectedObjectsTextOperation : SelectedObjectsOperation<string>
{
    protected override OperationResult Apply(IDataCore window, int id, string value, DetailCommandModeManager mgr)
        => new SetTextCommand().ApplyTextChange(window, id, value, mgr);

    /// <summary>Without a text: each selected object takes the text its own command asks for.</summary>
    public OperationResult Execute(IDataCore window, DetailCommandModeManager mgr)
    {
        var result = OperationResult.None;
        foreach (var id in window.TempDataManager.SelectedObjects.Keys.ToList())
            result = new SetTextCommand2().ApplyText(window, id, mgr);
        return result;
    }
}

internal sealed class ISelectedObjectsTextSizeOperation : SelectedObjectsOperation<long>
{
    protected override OperationResult Apply(IDataCore window, int id, long value, DetailCommandModeManager mgr)
        => new SetTextSizeCommand().ApplyTextSize(window, id, value, mgr);
}

internal sealed class ISelectedObjectsThicknessOperation : SelectedObjectsOperation<long>
{
    protected override OperationResult Apply(IDataCore window, int id, long value, DetailCommandModeManager mgr)
        => new SetThicknessCommand().ApplyThickness(window, id, value, mgr);
}

internal sealed class ISelectedObjectsUnderlineOperation : SelectedObjectsOperation<bool>
{
    protected override OperationResult Apply(IDataCore window, int id, bool value, DetailCommandModeManager mgr)
        => new SetUnderlineCommand().ApplyUnderline(window, id, value, mgr);
}

internal sealed class ISelectedObjectsVisibleOperation : SelectedObjectsOperation<bool>
{
    protected override OperationResult Apply(IDataCore window, int id, bool value, DetailCommandModeManager mgr)
        => new SetVisibleCommand().ApplyVisible(window, id, value, mgr);
}

internal sealed class ISelectedObjectsWidthOperation : SelectedObjectsOperation<long>
{
    protected override OperationResult Apply(IDataCore window, int id, long value, DetailCommandModeManager mgr)
        => new SetWidthCommand().ApplyWidth(window, id, value, mgr);
}
