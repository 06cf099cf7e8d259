/*
 * Three schematic rule checks share one pattern. Check returns false and records nothing when the
 * check's setting is inactive. Otherwise it casts the data source to NetCalculator, takes its
 * Project, and adds findings to the project's ErrorDataDictionary with the severity from the
 * setting's ToErrorType. SinglePinNetCheck groups labels, power pins and port pins by normalized
 * net name and flags nets that reduce to one pin. FootprintAssignCheck flags libraries with no top
 * footprint, or no bottom footprint when bottom is in use. MechanismElementUseCheck flags enabled,
 * connected pins on symbols kept out of the netlist.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Command.Schematic;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;

/// <summary>
/// Reports nets that are named by a label, power pin or port pin but lead to only a single pin.
/// </summary>
internal sealed class SinglePinNetCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    /// <summary>
    /// Reads this check's own setting from the source; the setting must implement
    /// IRuleCheckActiveSetting, because the cast result is dereferenced directly.
    /// </summary>
    public bool Active(IRuleCheckSource source)
    {
        IRuleCheckSetting target_setting = source.GetSetting(this);
        return (target_setting as IRuleCheckActiveSetting).Active();
    }

    /// <summary>
    /// The return value tells whether the check ran, not whether it found errors: false when
    /// switched off, true after CheckImpl has finished.
    /// </summary>
    public bool Check(IRuleCheckSource source)
    {
        if (!Active(source))
        {
            return false;
        }
        IRuleCheckDataSource data_source = source.DataSource as IRuleCheckDataSource;
        IRuleCheckSetting setting = source.GetSetting(this);

        CheckImpl(data_source, setting);

        return true;
    }

    private void CheckImpl(IRuleCheckDataSource data_source, IRuleCheckSetting setting)
    {
        // The data source is used as a NetCalculator, which supplies the project, the net-name
        // normalization and the per-net pin lookup used below.
        var calculator = data_source as NetCalculator;
        var pd = calculator.Project;
        
        var error_dic = pd.ErrorDataDictionary;
        var error_type = (setting as IRuleCheckActiveSetting).ToErrorType();

        // Each map goes from a normalized net name to every (sheet, object) pair carrying that
        // net, in sheet order and then object order, so First() later gives the earliest
        // occurrence.
        var label_dic = new Dictionary<string, List<Pair<IDataCoreInfo, Label>>>();
        var power_dic = new Dictionary<string, List<Pair<IDataCoreInfo, PowerPin>>>();
        var port_dic = new Dictionary<string, List<Pair<IDataCoreInfo, PortPin>>>();
        foreach (var sheet in pd.Sheets())
        {
            foreach (var label in sheet.DataManager.Objects.GetAllObjects<Label>())
            {
                // Objects with a null or empty shared net name carry no named net and are skipped.
                if (!string.IsNullOrEmpty(label.SharedNetName))
                {
                    // Normalizing with ToDefinedNetName merges raw names that map to the same
                    // defined net into one key.
                    var net_name = calculator.ToDefinedNetName(label.SharedNetName);
                    if (!label_dic.ContainsKey(net_name))
                    {
                        label_dic.Add(net_name, new List<Pair<IDataCoreInfo, Label>>());
                    }
                    label_dic[net_name].Add(new Pair<IDataCoreInfo, Label>(sheet, label));
                }
            }
            
            // Same grouping as for labels, kept in its own map so the error kind can name power
            // pins.
            foreach (var power_pin in sheet.DataManager.Objects.GetAllObjects<PowerPin>())
            {
                if (!string.IsNullOrEmpty(power_pin.SharedNetName))
                {
                    var net_name = calculator.ToDefinedNetName(power_pin.SharedNetName);
                    if (!power_dic.ContainsKey(net_name))
                    {
                        power_dic.Add(net_name, new List<Pair<IDataCoreInfo, PowerPin>>());
                    }
                    power_dic[net_name].Add(new Pair<IDataCoreInfo, PowerPin>(sheet, power_pin));
                }
            }

            // Same grouping again for port pins, in a third map.
            foreach (var port_pin in sheet.DataManager.Objects.GetAllObjects<PortPin>())
            {
                if (!string.IsNullOrEmpty(port_pin.SharedNetName))
                {
                    var net_name = calculator.ToDefinedNetName(port_pin.SharedNetName);
                    if (!port_dic.ContainsKey(net_name))
                    {
                        port_dic.Add(net_name, new List<Pair<IDataCoreInfo, PortPin>>());
                    }
                    port_dic[net_name].Add(new Pair<IDataCoreInfo, PortPin>(sheet, port_pin));
                }
            }
        }

        // Each map yields at most one error per net, so a net named by both a label and a power
        // pin can be reported twice, once under each kind.
        foreach (var label_key in label_dic.Keys)
        {
            // Distinct runs before Remove, so the single Remove call drops the only empty entry;
            // for example {"X", "", "X"} becomes {"X"} with a count of 1.
            var distinctedNets = calculator.GetPinNets(label_key).Distinct().ToList();
            distinctedNets.Remove(string.Empty);
            // A net is flagged only when exactly one distinct entry remains and SplitPinNumber
            // yields one pin from it; a net with no remaining entries is not reported.
            if (distinctedNets.Count == 1 && AbstractPin.SplitPinNumber(distinctedNets.First()).Count() == 1)
            {
                // The error is placed at the first label gathered for this net, on the sheet where
                // that label was found.
                var sh = label_dic[label_key].First().Type1;
                var lb = label_dic[label_key].First().Type2;
                error_dic.AddSoldafenError(new SoldafenErrorConfig().SetType(error_type, SOLDAFENCheckType.SinglePinNetLabel)
                    .SetTarget(lb.SharedText)
                    .SetSheet(sh)
                    .SetPoint(lb.CenterPoint()));
            }
        }
        // Power pins follow the same rule; the target text is the power pin's shared pin name.
        foreach (var power_key in power_dic.Keys)
        {
            var distinctedNets = calculator.GetPinNets(power_key).Distinct().ToList();
            distinctedNets.Remove(string.Empty);
            if (distinctedNets.Count == 1 && AbstractPin.SplitPinNumber(distinctedNets.First()).Count() == 1)
            {
                var sh = power_dic[power_key].First().Type1;
                var pw = power_dic[power_key].First().Type2;
                error_dic.AddSoldafenError(new SoldafenErrorConfig().SetType(error_type, SOLDAFENCheckType.SinglePinNetPowerPin)
                    .SetTarget(pw.SharedPinName)
                    .SetSheet(sh)
                    .SetPoint(pw.CenterPoint()));
            }
        }
        // Port pins follow the same rule, with the first port pin of the net as the error
        // position.
        foreach (var port_key in port_dic.Keys)
        {
            var distinctedNets = calculator.GetPinNets(port_key).Distinct().ToList();
            distinctedNets.Remove(string.Empty);
            if (distinctedNets.Count == 1 && AbstractPin.SplitPinNumber(distinctedNets.First()).Count() == 1)
            {
                var sh = port_dic[port_key].First().Type1;
                var pt = port_dic[port_key].First().Type2;
                error_dic.AddSoldafenError(new SoldafenErrorConfig().SetType(error_type, SOLDAFENCheckType.SinglePinNetPortPin)
                    .SetTarget(pt.SharedPinName)
                    .SetSheet(sh)
                    .SetPoint(pt.CenterPoint()));
            }
        }

    }
}


/// <summary>
/// Reports libraries that lack an assigned footprint for a side they need.
/// </summary>
internal sealed class FootprintAssignCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    public bool Active(IRuleCheckSource source)
    {
        IRuleCheckSetting target_setting = source.GetSetting(this);
        return (target_setting as IRuleCheckActiveSetting).Active();
    }

    public bool Check(IRuleCheckSource source)
    {
        if (!Active(source))
        {
            return false;
        }
        IRuleCheckDataSource data_source = source.DataSource as IRuleCheckDataSource;
        IRuleCheckSetting setting = source.GetSetting(this);

        CheckImpl(data_source, setting);

        return true;
    }

    private void CheckImpl(IRuleCheckDataSource data_source, IRuleCheckSetting setting)
    {
        var pd = (data_source as NetCalculator).Project;

        var error_dic = pd.ErrorDataDictionary;
        var error_type = (setting as IRuleCheckActiveSetting).ToErrorType();

        // The top side is checked for every library, and the bottom side only when
        // UseBottomFootprint is set, so one library can produce two errors.
        foreach (var library in pd.Libraries.Tap())
        {
            if (!library.TopFootprints.AssignedFootprints.Any())
            {
                // Only the first placed symbol for this library instance locates the error; Type1
                // is its sheet and Type2 the symbol.
                var sheetSymbol = pd.GetSymbolsFromAllSheets(library.InstanceID).FirstOrDefault();
                if (sheetSymbol != null)
                {
                    error_dic.AddSoldafenError(new SoldafenErrorConfig().SetType(error_type, SOLDAFENCheckType.FootPrintAssign)
                        .SetTarget(library.Reference, AssignedFootPrintTypeString.Top.ToString())
                        .SetTarget(library.Reference)
                        .SetSheet(sheetSymbol.Type1)
                        .SetPoint(sheetSymbol.Type2.CenterPoint()));
                }
                else
                {
                    // With no placed symbol, the error carries just the reference and the side,
                    // without a sheet or point.
                    error_dic.AddSoldafenError(new SoldafenErrorConfig().SetType(error_type, SOLDAFENCheckType.FootPrintAssign)
                        .SetTarget(library.Reference, AssignedFootPrintTypeString.Top.ToString()));
                }
                
            }
            // Same lookup as for the top side, labelled with the Bottom side name.
            if (library.UseBottomFootprint && !library.BottomFootprints.AssignedFootprints.Any())
            {
                var sheetSymbol = pd.GetSymbolsFromAllSheets(library.InstanceID).FirstOrDefault();
                if (sheetSymbol != null)
                {
                    error_dic.AddSoldafenError(new SoldafenErrorConfig().SetType(error_type, SOLDAFENCheckType.FootPrintAssign)
                        .SetTarget(library.Reference, AssignedFootPrintTypeString.Bottom.ToString())
                        .SetSheet(sheetSymbol.Type1)
                        .SetPoint(sheetSymbol.Type2.CenterPoint()));
                }
                else
                {
                    error_dic.AddSoldafenError(new SoldafenErrorConfig().SetType(error_type, SOLDAFENCheckType.FootPrintAssign)
                        .SetTarget(library.Reference, AssignedFootPrintTypeString.Bottom.ToString()));
                }
            }
        }
    }
}

/// <summary>
/// Reports connected pins whose owning symbol is excluded from netlist export.
/// </summary>
internal sealed class MechanismElementUseCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    public bool Active(IRuleCheckSource source)
    {
        IRuleCheckSetting target_setting = source.GetSetting(this);
        return (target_setting as IRuleCheckActiveSetting).Active();
    }

    public bool Check(IRuleCheckSource source)
    {
        if (!Active(source))
        {
            return false;
        }
        IRuleCheckDataSource data_source = source.DataSource as IRuleCheckDataSource;
        IRuleCheckSetting setting = source.GetSetting(this);

        CheckImpl(data_source, setting);

        return true;
    }

    private void CheckImpl(IRuleCheckDataSource data_source, IRuleCheckSetting setting)
    {
        var pd = (data_source as NetCalculator).Project;

        var error_dic = pd.ErrorDataDictionary;
        var error_type = (setting as IRuleCheckActiveSetting).ToErrorType();

        var linkLogic = NetLogic.Instance;
        foreach (var sheet in pd.Sheets())
        {
            // Every pin ID on the sheet is resolved through that sheet's object store and cast to
            // AbstractPin.
            foreach (var pin in sheet.DataManager.Objects.AllPinIDs.Select(n => sheet.DataManager.Objects[n] as AbstractPin))
            {
                var pinSymbol = pin.GetParentObject<Symbol>();
                // All four conditions must hold: the pin has a parent Symbol, the pin is enabled,
                // that symbol is not exported to the netlist, and NetLogic finds the pin connected
                // on this sheet; the property tests run before the connection query.
                if (pinSymbol != null && pin.SharedEnable && !pinSymbol.IsExportNetlist && linkLogic.IsConnectedPin(sheet, pin))
                {
                    error_dic.AddSoldafenError(new SoldafenErrorConfig().SetType(error_type, SOLDAFENCheckType.MechanismElementUse)
                        .SetTarget(pin.SharedNetListName)
                        .SetSheet(sheet)
                        .SetPoint(pin.CenterPoint()));
                }
            }
        }
    }
}
