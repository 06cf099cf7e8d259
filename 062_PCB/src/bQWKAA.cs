/*
 * Wraps every footprint object in the PCB data as a target that is in error when the footprint is
 * marked IsCcm2UnApproved, producing one entry per such footprint.
 */
using System.Linq;
using System;

using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;

using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Command.DetailCommand;
using System.Collections.Generic;

internal sealed class UnapprovedTargetList : IGetableFrcTargets
{
    private UnapprovedTarget[] targets;
    /// <summary>
    /// Targets are built once here for all footprint-type objects; Get hands back this same array
    /// on each call.
    /// </summary>
    internal UnapprovedTargetList(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
                                                                => targets = (dataSource as IPCBDataCore).DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint)
                                                                                                              .Select(data => data as FootPrint)
                                                                                                              .Select(footPrint => new UnapprovedTarget(footPrint))
                                                                                                              .ToArray();
    public IEnumerable<IFrcTarget> Get() => targets;
}


internal sealed class UnapprovedTarget : IFrcTarget
{
    private FootPrint footPrint;
    internal UnapprovedTarget(FootPrint footPrint) => this.footPrint = footPrint;
    public IEnumerable<IFrcErrorConfig> GetErros()
    {
        FootPrint target = footPrint;
        // Unlike the other footprint checks, the descriptive text (localized string 71) goes into
        // the measured value rather than the second target.
        yield return new FrcErrorConfig().SetTarget1(target.Reference)
                                         .SetMeasuredValue(System.Renrano_.Message((LanguageMessages.String)71))
                                         .SetPoint(((AbstractData)target).CenterPoint())
                                         .SetLayer(target.Layer);
    }
    /// <summary>
    /// The flag is read from the footprint on each call rather than stored at construction, so the
    /// result reflects the footprint's state when asked.
    /// </summary>
    public bool IsError() => footPrint.IsCcm2UnApproved;
}
