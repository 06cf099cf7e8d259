/*
 * Handles the text-creation command in two forms, chosen by how many arguments there are. With no
 * arguments it opens a text dialog, and on Create it switches the detail mode to CREATE_TEXT. With
 * 15 arguments it builds a Text object at the last point and adds it to the temporary objects.
 * Execute parses the 15 arguments as long values and uses them as given.
 * ExecuteAtUnitConsideration parses them as double, converts the lengths to internal units and
 * hands them to the window's Text command instead. Any other argument count fails, and the paths
 * that change the view end with a Refresh command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Text;
using System.Windows;
using Text = Renrano.Data.PCB.Text;

internal sealed class CreateTextCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var parameterType = anal.Parameters.Count;
        switch(parameterType)
        {
            case 0:
                return CreateText(window,mgr);
            case 15:
                string text,fontName;
                long x,y,fontSize,lineBreakSpace;
                bool bold,italic;
                TextType textType;
                long pcbTextInterval;
                Align align;
                int layerId;
                string hoge;
                bool fullCircleConvertEnable,halfToneConvertEnable;

                // The out variables are filled in argument order. If any conversion fails the
                // method returns ERROR before the mode or the temporary objects are touched.
                if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out text,out fontName,out x,out y,out fontSize,out lineBreakSpace,out bold,out italic,out textType,out pcbTextInterval,out align,out layerId,out hoge,out fullCircleConvertEnable,out halfToneConvertEnable) ) return OperationResult.ERROR;

                return CreateText(window,text,fontName,x,y,fontSize,lineBreakSpace,bold,italic,textType,pcbTextInterval,align,layerId,hoge,fullCircleConvertEnable,halfToneConvertEnable,mgr);
            default:
                return OperationResult.ERROR;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        var parameterType = anal.Parameters.Count;
        switch(parameterType)
        {
            case 0:
                // With no arguments this path does no work itself and only delegates to the
                // window's Text command.
                window.CommandManager.Commands.Text.Exucecute();
                break;
            case 15:
                string text,fontName;
                double x,y,fontSize,lineBreakSpace;
                bool bold,italic;
                TextType textType;
                double pcbTextInterval;
                Align align;
                int layerId;
                string hoge;
                bool fullCircleConvertEnable,halfToneConvertEnable;

                // These are the same 15 arguments in the same order as in Execute, but the lengths
                // are read as double so they can be unit-converted.
                if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters,out text,out fontName,out x,out y,out fontSize,out lineBreakSpace,out bold,out italic,out textType,out pcbTextInterval,out align,out layerId,out hoge,out fullCircleConvertEnable,out halfToneConvertEnable) ) return false;

                // Positions, line spacing and text interval are converted from
                // window.Environment.Unit. fontSize is converted from the unit named by
                // string-table entry 51355, so font size does not follow the window's unit
                // setting.
                window.CommandManager.Commands.Text.Exucecute(text,fontName,UnitConverterD.SomeUnit2Du(window.Environment.Unit,x),UnitConverterD.SomeUnit2Du(window.Environment.Unit,y),UnitConverterD.SomeUnit2Du(StringTable.GetString(51355),fontSize),UnitConverterD.SomeUnit2Du(window.Environment.Unit,lineBreakSpace),bold,italic,textType,UnitConverterD.SomeUnit2Du(window.Environment.Unit,pcbTextInterval),align,layerId,hoge,fullCircleConvertEnable,halfToneConvertEnable);
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult CreateText(IPCBDataCore p,DetailCommandModeManager x)
    {
        // The dialog's outcome decides the mode. Only CommandResult.Create enters CREATE_TEXT and
        // refreshes; any other result leaves the mode as it was.
        var result = CreateTextOpenDialogCommand.Instance().Execute(p);

        switch(result)
        {
            // 新規作成
            case CommandResult.Create:
                x.SetCommandMode(PCBDetailCmdExecuteType.CREATE_TEXT);
                p.CommandManager.Commands.Refresh.Exucecute();
                break;
            default:
                return OperationResult.ERROR;
        }

        return OperationResult.CANCEL;
    }

    public OperationResult CreateText(IPCBDataCore p,string text,string fontName,long x,long y,long fontSize,long lineBreakSpace,bool bold,bool italic,TextType textType,long pcbTextInterval,Align align,int layerId,string hoge,bool fullCircleConvertEnable,bool halfToneConvertEnable,DetailCommandModeManager mgr)
    {
        // The base point comes from the window's last point. x and y are passed alongside it, so
        // the Text receives both the base point and the given coordinates.
        var basepoint = p.GetOldPoint();
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_TEXT);
        var drawtext = new Text(text,fontName,basepoint.X,basepoint.Y,x,y,fontSize,lineBreakSpace,bold,italic,fullCircleConvertEnable,halfToneConvertEnable,textType,pcbTextInterval,align,layerId,hoge);
        // Draw data is rebuilt before the object is added, so the Refresh below works with a text
        // that is ready to draw. The object then sits in TempDataManager.Objects, the same
        // collection whose alignment CycleObjectAlignCommand steps through.
        drawtext.RefreshDrawData();
        p.TempDataManager.Objects.Add(drawtext);
        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.ERROR;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count, including 0 and 15, yields NotEntry.
        var type = anal.Parameters.Count;
        switch(type)
        {
            case 0:
                return CommandEntryType.NotEntry;
            case 15:
                return CommandEntryType.NotEntry;
            default:
                return CommandEntryType.NotEntry;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(51332);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
