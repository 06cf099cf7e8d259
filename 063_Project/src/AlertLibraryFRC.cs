/*
 * Defines a rule check on the alerts matched by symbols. It supplies the base rule-check command
 * with one target per symbol on every sheet of the project, and every target reports the single
 * check type UseAlertLibrary. Each target reads its symbol's matching alerts once. It counts as an
 * error when that list is non-empty and yields one error per alert, carrying the symbol's
 * reference, centre point, sheet and alert name.
 */
using Renrano.Command.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Soap.Interface;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;

internal sealed class AlertLibraryRuleCheck : RuleCheckCommandBase {
    protected override FRCCheckType _get_check_type(IFrcTarget target) {
        return FRCCheckType.UseAlertLibrary;
    }
    protected override IGetableFrcTargets _get_targets(IRuleCheckDataSource data_source, IRuleCheckSetting setting) {
        return new SymbolFrcTargets(data_source, setting);
    }
}
internal sealed class SymbolFrcTargets : IGetableFrcTargets {
    private SymbolFrcTarget[] _symbolFrcTargets;
    internal SymbolFrcTargets(IRuleCheckDataSource data_source, IRuleCheckSetting setting) {
        // The data source must be a NetCalculator, because the `as` cast gives null otherwise and
        // reading Project then throws. Each symbol ID is resolved on its own sheet and paired with
        // that sheet.
        _symbolFrcTargets = (data_source as NetCalculator).Project.Sheets().SelectMany(sheet => sheet.DataManager.Objects.SymbolIDs.Select(id => (symbol: sheet.DataManager.Objects[id] as Symbol, core: sheet))).Select(x => new SymbolFrcTarget(x.symbol, x.core)).ToArray();
    }
    public IEnumerable<IFrcTarget> Get() {
        return _symbolFrcTargets;
    }
}
internal sealed class SymbolFrcTarget : IFrcTarget {
    private Symbol _symbol;
    private IDataCoreInfo _core;
    private IAlerts[] _alerts;
    internal SymbolFrcTarget(Symbol symbol, IDataCoreInfo core) { 
        _symbol = symbol;
        _core = core;
        // Alerts are captured once here, so IsError and GetErros always agree with each other, and
        // any later change to the symbol's alerts is not seen.
        _alerts = symbol.GetMatchAlerts().ToArray();
    }
    public IEnumerable<IFrcErrorConfig> GetErros() {
        foreach (var item in _alerts) {
            yield return new FrcErrorConfig().SetTarget1(_symbol.Reference).SetPoint(_symbol.CenterPoint()).SetSheet(_core).SetTarget2(item.Name);
        }
    }
    public bool IsError() {
        return _alerts.Any();
    }
}
