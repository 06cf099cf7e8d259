/*
 * Changes the alignment of a port pin, taking the pin's instance ID and a PortAlignType value.
 * Execute converts the arguments and calls SetPortAlignValue. ExecuteAtUnitConsideration forwards
 * them to the window's SetPortAlign command entry. SetPortAlignValue makes its edits inside a
 * section from CreateSection_SheetMultiEntryCommand. It refreshes the view after that section is
 * disposed and returns Redraw.
 */
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using static Renrano.Data.Serialize.Config.AbstractConfig;
using System;
using DrawSetting = Renrano.Data.Serialize.Config.DrawSettingConfig;
using Renrano.Interface.Manager;

internal sealed class SetPortAlignCommand : OperationCommand
{
    public SetPortAlignCommand()
    {
    }
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters converting to int and PortAlignType are required; otherwise Fail.
        var argsCount = anal.Parameters.Count;
        if (argsCount == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int portInstanceID, out PortAlignType newPortalign))
            {
                return SetPortAlignValue(window, portInstanceID, newPortalign, mgr);
            }
        }
        return OperationResult.Fail;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns true only when both arguments converted and were forwarded.
        int argsCount = anal.Parameters.Count;
        if (argsCount == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int portInstanceID, out PortAlignType portAlign))
            {
                window.CommandManager.Commands.SetPortAlign.Exucecute(portInstanceID, portAlign);
                return true;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// ピン配置設定
    /// </summary>
    /// <param name="window">処理対象</param>
    /// <param name="portInstanceID"></param>
    /// <param name="align">ピン配置設定</param>
    public OperationResult SetPortAlignValue(IDataCore window, int portInstanceID, PortAlignType align, DetailCommandModeManager mgr)
    {
        // An unknown ID fails before any section is opened.
        bool isContians = window.DataManager.AllObjectsContainsKey(portInstanceID);
        if (isContians)
        {
            // The using block disposes the section on every exit, including the Fail return for a
            // non-port object inside it.
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                AbstractData cont = window.DataManager.AllObjectsGetObject(portInstanceID);
                // PortPinの場合のみ
                if (cont.ObjectType.Equals(ItemType.PortPinItem))
                {
                    // The cast relies on an object whose ObjectType is PortPinItem being a
                    // PortPin; the ! only silences the nullable warning.
                    Renrano.Data.PortPin pin = (cont as Renrano.Data.PortPin)!;
                    // Margin is set to the environment's snap value before BeginMemorizing, while
                    // the alignment is set after it.
                    pin.Margin = window.SchematicEnvironment.Snap;
                    cont.BeginMemorizing(window, window.History);
                    pin.SharedPortAlign = align;
                    // Pin names are realigned only when window.Catetaker.Catetakeing is false and
                    // the pin's SharedIsAutoFitAlign is on. Otherwise only the alignment value
                    // changes.
                    if (!window.Catetaker.Catetakeing && pin.SharedIsAutoFitAlign)
                    {
                        pin.AlignPortPinName();
                    }
                }
                else
                {
                    return OperationResult.Fail;
                }
            }
            // The refresh runs after the section is closed and only on the PortPin path, because
            // the other branch has already returned.
            ViewRefreshCommand.GetInstance().Execute(window);
            return OperationResult.Redraw;
        }
        else
        {
            return OperationResult.Fail;
        }
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Entry for exactly two parameters, Fail for any other count.
        return anal.Parameters.Count == 2 ? CommandEntryType.Entry : CommandEntryType.Fail;
    }

    // 文字列化
    public override string ToString()
    {
        return "CommandSetPortAlign";
    }

    // コマンド有効判定
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
