/*
 * Sets the view offset and scale. Execute parses x and y as long and scale as double, then calls
 * ApplyScreenTransform. ExecuteAtUnitConsideration forwards the same three values to the
 * SetScreenOffset command. ApplyScreenTransform stores the values in DocConfig, pushes them to the
 * active document and runs the Refresh command.
 */
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.Operation;
using CommandMode = Renrano.Command.Schematic.CommandMode;
using Data = Renrano.Data;

sealed class SetViewTransformCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        // Exactly three parameters are required; any other count returns Unsuccess.
        if(count == 3)
        {
            // The parameters are read in order: x offset, y offset, then scale.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x,out long y,out double scale))
            {
                return ApplyScreenTransform(window, x, y, scale, mgr);
            }
            else
            {
                return OperationResult.Unsuccess;
            }
        }
        return OperationResult.Unsuccess;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        if (count == 3)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y, out double scale))
            {
                window.CommandManager.Commands.SetScreenOffset.Exucecute(x, y, scale);
                return true;
            }
            else
            {
                return false;
            }
        }
        return false;
    }

    public OperationResult ApplyScreenTransform(IDataCore _window, long _screenOffsetX, long _screenOffsetY, double _screenScale, CommandMode.DetailCommandModeManager _detailCommandModeManager)
    {
        // The chained assignment gives OldScale and Scale the same value, so the previous scale is
        // not kept; with 1.5, for example, both become 1.5.
        _window.DocConfig.OldScale = _window.DocConfig.Scale = _screenScale;
        _window.DocConfig.OffsetX = _screenOffsetX;
        _window.DocConfig.OffsetY = _screenOffsetY;
        // DocConfig keeps the values, while SetOffset and SetScale apply them to the active
        // document that Refresh then redraws.
        _window.ActiveDocument.SetOffset(_screenOffsetX, _screenOffsetY);
        _window.ActiveDocument.SetScale(_screenScale);

        //再描写
        _window.CommandManager.Commands.Refresh.Exucecute();
        // The result is Success once the transform has been applied.
        return OperationResult.Success;
    }

    public override Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        // RequireTrigger is returned whatever the parameter count is.
        return Data.Memento.CommandEntryType.RequireTrigger;
    }

    public override string ToString()
    {
        return "SetScreenOffset";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// The limit level is None, whereas the other commands in this document use ViewerLimit.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
