/*
 * Switches the detail command mode to PINSWAP and highlights the pads that can be swapped. Within
 * each footprint, pads are grouped by non-empty swap ID, and only groups of two or more are
 * highlighted. Execute with no parameters sets the mode, rebuilds the highlight and refreshes.
 * ExecuteAtUnitConsideration runs the PinSwap command instead.
 */
using System.Collections.Generic;
using System.Linq;

using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Const;

internal sealed class PinSwapModeCommand : OperationCommand
{
    /// <summary>
    /// フットプリント内で同じスワップIDを持つパッドをハイライトする
    /// </summary>
    static internal void ResetPadSwapHighlight(IPCBDataCore p)
    {
        // Creates a MultiColorFilter wrapping an ObjectHighLightFilter when none exists; otherwise
        // the existing filter is cleared, so repeated calls do not accumulate highlights.
        var MyColorFilter = p.Environment.ColorFilter;
        if (MyColorFilter == null)
        {
            p.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(p));
        }
        else MyColorFilter.Clear();
        // Tracks whether any pad was highlighted; the highlight color is set only in that case.
        bool valid = false;
        foreach (AbstractData obj in p.DataManager.Objects.FootPrints)
        {
            // The dictionary is built per footprint, so pads in different footprints with the same
            // swap ID are never grouped together.
            Dictionary<string, List<AbstractData>> dic = null;
            foreach (var pad in obj.SharedInnerObjects.PadStacks)
            {
                AbstractData p_ = pad;
                if (string.IsNullOrEmpty(p_.SharedPadSwapID)) continue;

                if (dic == null) dic = new Dictionary<string, List<AbstractData>>();
                if (!dic.ContainsKey(p_.SharedPadSwapID)) dic[p_.SharedPadSwapID] = new List<AbstractData>();

                dic[p_.SharedPadSwapID].Add(p_);
            }

            if (dic != null)
            {
                foreach (var lis in dic.Values)
                {
                    // For example, pads A and B with "S1" and pad C with "S2" highlight A and B
                    // but not C.
                    if (lis.Count >= 2)
                    {
                        foreach (var ad in lis)
                        {
                            p.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>()
                                .AddFilter(ad, -1);
                        }

                        valid = true;
                    }
                }
            }
        }
        // The highlight uses the select layer's color.
        if (valid) p.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().SetColor(p.Environment.LayerSetting.SelectLayer.Color);
    }

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form enters the mode; any other count fails.
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterPinSwapMode(window, mgr);
        }
        return OperationResult.Fail;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.PinSwap.Exucecute();
                // Returns true whatever the PinSwap command does.
                return true;
        }
        return false;
    }

    /// <summary>
    /// PINSWAP操作を可能にする
    /// </summary>
    /// <param name="p">ウィンドウ</param>
    /// <param name="x">現在のDetailCommandMode</param>
    public OperationResult EnterPinSwapMode(IPCBDataCore p, DetailCommandModeManager x)
    {
        var dev = p;
        var dev2 = x;
        PCBDetailCmdExecuteType mode_ = PCBDetailCmdExecuteType.PINSWAP;
        {
            // The mode is set before the highlight is rebuilt, and the refresh comes last so the
            // redraw shows both.
            dev2.SetCommandMode(mode_);
            ResetPadSwapHighlight(dev);
            dev.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.Fail;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // Never reported as an entry, whatever the parameter count.
        return CommandEntryType.None;
    }

    #region Switchに関するメソッド
    public override string ToString()
    {
        return QfwText.lin_9854;
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny on the current mode's execute type returns
        // false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
