/*
 * Implements the parameterless _GroupSwap command. Execute clears the temporary objects, switches
 * to GROUPSWAP mode with simple snapping, and highlights each pad stack that belongs to a swap
 * group. ExecuteAtUnitConsideration instead replays the command through the window's GroupSwap
 * command. ApplyPadSwapHighlight is static and takes only the window.
 */
using System;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Factory;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using static Renrano.Data.Project;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using static Renrano.Utility.IO.CSV;
using Renrano.Utility.Type;

internal sealed class GroupSwapCommand : OperationCommand
{
    public override string ToString()
    {
        return "_GroupSwap";
    }
    
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the zero-parameter form is supported; any argument gives Error.
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterGroupSwapMode(window, mgr);
        }
        
        return OperationResult.Error;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.GroupSwap.Exucecute();
                return true;
        }
        
        return false;
    }

    /// <summary>
    /// Makes sure a color filter exists. The first time, it creates a MultiColorFilter wrapping an
    /// ObjectHighLightFilter; after that, it clears the existing filter so that highlights from an
    /// earlier run do not pile up.
    /// </summary>
    internal static void ApplyPadSwapHighlight(IPCBDataCore window)
    {
        if (window.Environment.ColorFilter == null)
        {
            window.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(window));
        }
        else
        {
            window.Environment.ColorFilter.Clear();
        }

        // The highlight filter is looked up once, and each qualifying pad stack of each footprint
        // is added to it.
        var f = window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
        
        foreach (var i in window.DataManager.Objects.FootPrints)
        {
            foreach (var j in i.SharedInnerObjects.PadStacks)
            {
                // A pad stack qualifies only if it has a pad-swap ID and that ID's gate group has
                // a non-empty Type2. An ID whose Type2 is empty is skipped.
                if(string.IsNullOrEmpty(j.SharedPadSwapID) || string.IsNullOrEmpty(j.SharedPadSwapID.ToGateGroup().Type2))
                    continue;
                f.AddFilter(j);
            }
        }
        
        // Highlighted pads take the color of the currently selected layer.
        window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().SetColor(window.Environment.LayerSetting.SelectLayer.Color);
    }

    public OperationResult EnterGroupSwapMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Temporary objects are cleared before the mode change, so nothing left by a previous
        // command stays in the work area.
        var td = window.TempDataManager.Objects;
        td.Clear();
        {
            var Mgr_17 = mgr;
            var Constructor_17 = PCBDetailCmdExecuteType.GROUPSWAP;
            Mgr_17.SetCommandMode(Constructor_17);
            {
                var Env_24 = window.Environment;
                var Constructor_23 = PCBEnvironment.PCBSnapMode.Simple;
                // Runs after the snap mode is set. It resets the temporary settings, rebuilds the
                // pad-swap highlights, and refreshes last so the redraw shows the final state.
                System.Action Target_17 = () =>
                {
                    window.Environment.ResetTempSetting();
                    ApplyPadSwapHighlight(window);
                    window.CommandManager.Commands.Refresh.Exucecute();
                }; 
                Env_24.SnapMode = Constructor_23;
                Target_17();
            }
        }

        return OperationResult.Success;
    }
    
    /// <summary>
    /// Every parameter count is NonEntry for this command.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NonEntry;
        }
        return CommandEntryType.NonEntry;
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    
}
