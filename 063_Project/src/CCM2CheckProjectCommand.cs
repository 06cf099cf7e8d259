/*
 * Builds rule-check targets for two symbol checks over the whole project: one flags symbols marked
 * as shared, the other flags symbols whose CCM2 status is unapproved. Each list class walks every
 * sheet once when it is constructed and wraps each symbol together with its sheet, and Get returns
 * that fixed array. Each target answers IsError for its own condition and yields one error config
 * pointing at the symbol's reference, center point and sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Utility;

internal sealed class ShareTargetList : IGetableFrcTargets
{
    private IFrcTarget[] _targets;

    internal ShareTargetList(IRuleCheckDataSource ds, IRuleCheckSetting setting)
    {
        // Pairs each symbol with the sheet it came from so the error can name that sheet; the
        // array is filled only here, so symbols added later are not returned by Get.
        _targets = (ds as NetCalculator).Project.Sheets().SelectMany(v => v.DataManager.Objects.SymbolIDs.Select(id => (v.DataManager.Objects[id] as Symbol, v))).Select(x => new ShareTarget(x.Item1, x.Item2)).ToArray();
    }

    public IEnumerable<IFrcTarget> Get()
    {
        return _targets;
    }
}

internal sealed class ShareTarget : IFrcTarget
{
    private Symbol _symbol;
    private IDataCoreInfo _info;

    internal ShareTarget(Symbol target, IDataCoreInfo info)
    {
        _symbol = target;
        _info = info;
    }

    public IEnumerable<IFrcErrorConfig> GetErros()
    {
        // Yields exactly one error, with the symbol's CCM2 approved-status value as the measured
        // value.
        yield return new FrcErrorConfig().SetTarget1(_symbol.Reference)
                                        .SetMeasuredValue(_symbol.GetCcm2ApprovedStatusValue())
                                        .SetPoint(new[] { _symbol.CenterPoint() })
                                        .SetSheet(_info);
    }

    public bool IsError()
    {
        return _symbol.IsShare;
    }
}

internal sealed class Ccm2TargetList : IGetableFrcTargets
{
    private IFrcTarget[] _targets;

    internal Ccm2TargetList(IRuleCheckDataSource ds, IRuleCheckSetting setting)
    {
        // Same flattening as the share list, wrapped as CCM2 targets instead.
        _targets = (ds as NetCalculator).Project.Sheets().SelectMany(v => v.DataManager.Objects.SymbolIDs.Select(id => (v.DataManager.Objects[id] as Symbol, v))).Select(x => new Ccm2Target(x.Item1, x.Item2)).ToArray();
    }

    public IEnumerable<IFrcTarget> Get()
    {

        return _targets;
    }
}

internal sealed class Ccm2Target : IFrcTarget
{
    private Symbol _symbol;
    private IDataCoreInfo _info;

    internal Ccm2Target(Symbol target, IDataCoreInfo info)
    {
        _symbol = target;
        _info = info;
    }

    public IEnumerable<IFrcErrorConfig> GetErros()
    {
        // Unlike the share check, the measured value is a fixed localized message rather than a
        // value read from the symbol.
        yield return new FrcErrorConfig().SetTarget1(_symbol.Reference)
                                        .SetMeasuredValue(Renrano_.Message(LM.String.GIGAMetroPolisAndProjectsLocalLocal71))
                                        .SetPoint(new[] { _symbol.CenterPoint() })
                                        .SetSheet(_info);
    }

    public bool IsError()
    {
        return _symbol.IsCcm2UnApproved;
    }
}
