/*
 * Wraps every footprint object in the PCB data as a target that is in error exactly when the
 * footprint is shared. Each flagged footprint produces a single entry holding only its reference,
 * center point and layer, with no second target text or values.
 */
using System.Linq;

using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;

using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Command.DetailCommand;
using System.Collections.Generic;

internal sealed class ShareTargetList : IGetableFrcTargets
{
    private ShareTarget[] targets;
    /// <summary>
    /// The data source is treated as IPCBDataCore to reach its object manager, and all
    /// footprint-type objects are wrapped into an array at construction.
    /// </summary>
    internal ShareTargetList(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
                                                                => targets = (dataSource as IPCBDataCore).DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint)
                                                                                                              .Select(data => data as FootPrint)
                                                                                                              .Select(footPrint => new ShareTarget(footPrint))
                                                                                                              .ToArray();
    public IEnumerable<IFrcTarget> Get() => targets;
}


internal sealed class ShareTarget : IFrcTarget
{
    private FootPrint footPrint;
    internal ShareTarget(FootPrint footPrint) => this.footPrint = footPrint;

    public IEnumerable<IFrcErrorConfig> GetErros()
    {
        FootPrint target = footPrint;
        yield return new FrcErrorConfig().SetTarget1(target.Reference)
                                         .SetPoint(((AbstractData)target).CenterPoint())
                                         .SetLayer(target.Layer);
    }
    public bool IsError() => footPrint.IsShare;
}
