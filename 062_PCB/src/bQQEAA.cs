/*
 * Builds one alert target per footprint in the PCB data and reports the alerts forced on each.
 * Each target captures its forced alerts once when constructed. That snapshot then drives both the
 * error test and the entries produced, one per alert.
 */
using System.Linq;

using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Soap.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Command.DetailCommand;
using System.Collections.Generic;

internal sealed class AlertTargetList : IGetableFrcTargets
{
    private AlertTarget[] targets;
    /// <summary>
    /// The data source is treated as IPCBDataCore to reach its object manager, and every
    /// footprint-type object is wrapped up front.
    /// </summary>
    internal AlertTargetList(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
                                                                => targets = (dataSource as IPCBDataCore).DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint)
                                                                                                              .Select(data => data as FootPrint)
                                                                                                              .Select(footPrint => new AlertTarget(footPrint))
                                                                                                              .ToArray();
    public IEnumerable<IFrcTarget> Get() => targets;
}

internal sealed class AlertTarget : IFrcTarget
{
    private FootPrint footPrint;
    private IAlerts[] alerts;
    internal AlertTarget(FootPrint footPrint)
    {
        this.footPrint = footPrint;
        // The array is filled only here, so IsError and GetErros see the alert set as it stood at
        // construction.
        alerts = footPrint.GetForcedAlert().ToArray();
    }

    public IEnumerable<IFrcErrorConfig> GetErros()
    {
        FootPrint target = footPrint;
        IAlerts[] matched = alerts;
        // Each entry names the alert and pairs its current value, as measured value, with its
        // configured value, as setting value. Three alerts give three entries sharing the
        // footprint's reference, point and layer.
        for (var i = 0; i < matched.Length; i++)
        {
            IAlerts alert = matched[i];
            yield return new FrcErrorConfig().SetTarget1(target.Reference)
                                             .SetPoint(((AbstractData)target).CenterPoint())
                                             .SetLayer(target.Layer)
                                             .SetTarget2(alert.Name)
                                             .SetMeasuredValue(alert.CurrentValue)
                                             .SetSettingValue(alert.Value);
        }
    }

    public bool IsError()
    {
        return alerts.Any();
    }
}
