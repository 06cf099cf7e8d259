/*
 * Reports label port names that appear on only one port pin across the project's sheets, leaving
 * out device-block sheets. `Check` runs only when the rule's active setting is on. It reads the
 * error type and the project's bus rule, and the bus rule's bit type picks between two ways of
 * grouping pins by name. In three-bit mode, bus and non-bus ports are grouped separately under
 * their own names. In every other mode, a bus port is filed under each name that
 * `PortPin.DefinedBusPortNames` expands it to, so it can pair with plain ports of those names.
 * `BusLoopCheck` then turns each group that holds a single pin into a LabelPortConnection error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;

/// <summary>
/// ラベルポートチェック命令
/// </summary>
internal sealed class BusPortRuleCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal BusPortRuleCheck()
    {
    }
    public bool Active(IRuleCheckSource source)
    {
        // Casts this rule's setting to IRuleCheckActiveSetting to read whether the rule is
        // switched on.
        return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
    }
    public bool Check(IRuleCheckSource source)
    {
        // When the rule is off, nothing is checked or recorded and false is returned.
        if ( Active(source) == false )
            return false;
        LabelPortCheck(source.DataSource, source.GetSetting(this));
        return true;
    }
    private void LabelPortCheck(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
    {
        IProjectManagerData projectManager = (dataSource as NetCalculator).Project;
        ErrorDataDictionary dictionary = projectManager.ErrorDataDictionary;
        // The error type comes from this rule's own setting and is used for every error the run
        // raises.
        ErrorType errorType = (setting as IRuleCheckActiveSetting).ToErrorType();
        BusRuleType rule = projectManager.ProjectEnvironment.SOLDAFEN.BusRuleSetting.UsingBusRule.ToBusRuleType();

        BusCheck(projectManager, dictionary, errorType, rule);
    }
    private void BusCheck(IProjectManagerData projectManager, ErrorDataDictionary dictionary, ErrorType errorType, BusRuleType rule)
    {
        // Only the three-bit type uses separate bus grouping; every other bit type falls to the
        // expanded-name grouping.
        switch ( rule.ToBitType() )
        {
            case BusRuleType.BitType.ThreeBit: BusCheck3(projectManager, dictionary, errorType, rule); break;
            default: BusCheck1(projectManager, dictionary, errorType, rule); break;
        }
    }
    /// <summary>
    /// 許容形式が3種類のチェック
    /// </summary>
    private void BusCheck3(IProjectManagerData projectManager, ErrorDataDictionary dictionary, ErrorType errorType, BusRuleType rule)
    {
        // The two maps keep bus-rule ports and plain ports apart, so a bus port and a plain port
        // with the same name never count as a pair in this mode.
        Dictionary<string, List<Pair<IDataCoreInfo, PortPin>>> dictionaryItem = new Dictionary<string, List<Pair<IDataCoreInfo, PortPin>>>();
        Dictionary<string, List<Pair<IDataCoreInfo, PortPin>>> dictionaryBusItem = new Dictionary<string, List<Pair<IDataCoreInfo, PortPin>>>();
        // 対象シートは、児電装シートは除く
        foreach (IDataCoreInfo sheet in projectManager.SheetsExcludingDeviceBlocks())
        {
            foreach (int id in sheet.DataManager.Objects.AllPortPinIDs)
            {
                PortPin pin = sheet.DataManager.Objects[id] as PortPin;
                // Port pins with a null or empty name are never grouped, so they are never
                // reported.
                if ( !String.IsNullOrEmpty(pin.SharedPinName) )
                {
                    if ( pin.GetIsBusRule(rule.ToBitType()) )
                    {
                        string key = pin.SharedPinName;
                        if ( dictionaryBusItem.ContainsKey(key) == false )
                        {
                            dictionaryBusItem.Add(key, new List<Pair<IDataCoreInfo, PortPin>>());
                        }
                        dictionaryBusItem[key].Add(new Pair<IDataCoreInfo, PortPin>(sheet, pin));
                    }
                    else
                    {
                        string key = pin.SharedPinName;
                        if ( dictionaryItem.ContainsKey(key) == false )
                        {
                            dictionaryItem.Add(key, new List<Pair<IDataCoreInfo, PortPin>>());
                        }
                        dictionaryItem[key].Add(new Pair<IDataCoreInfo, PortPin>(sheet, pin));
                    }
                }
            }
        }
        // The plain map and the bus map are checked one after the other, so a lone name is
        // reported from whichever map it is in.
        BusLoopCheck(dictionary, errorType, dictionaryItem);
        BusLoopCheck(dictionary, errorType, dictionaryBusItem);
    }
    private void BusCheck1(IProjectManagerData projectManager, ErrorDataDictionary dictionary, ErrorType errorType, BusRuleType rule)
    {
        // A single map holds both kinds of port, keyed by the expanded bus names as well as plain
        // names.
        Dictionary<string, List<Pair<IDataCoreInfo, PortPin>>> dictionaryItem = new Dictionary<string, List<Pair<IDataCoreInfo, PortPin>>>();
        // 対象シートは、児電装シートは除く
        foreach (IDataCoreInfo sheet in projectManager.SheetsExcludingDeviceBlocks())
        {
            foreach (int id in sheet.DataManager.Objects.AllPortPinIDs)
            {
                PortPin pin = sheet.DataManager.Objects[id] as PortPin;
                if ( !String.IsNullOrEmpty(pin.SharedPinName) )
                {
                    if ( pin.GetIsBusRule(rule.ToBitType()) )
                    {
                        // A bus port is added once under each name it expands to. For example, if
                        // the expansion yields D0 and D1, the port is filed under both keys, and a
                        // plain port named D0 then makes the D0 group hold two entries.
                        foreach (string name in PortPin.DefinedBusPortNames(pin.SharedPinName, rule))
                        {
                            if ( dictionaryItem.ContainsKey(name) == false )
                            {
                                dictionaryItem.Add(name, new List<Pair<IDataCoreInfo, PortPin>>());
                            }
                            dictionaryItem[name].Add(new Pair<IDataCoreInfo, PortPin>(sheet, pin));
                        }
                    }
                    else
                    {
                        string key = pin.SharedPinName;
                        if ( dictionaryItem.ContainsKey(key) == false )
                        {
                            dictionaryItem.Add(key, new List<Pair<IDataCoreInfo, PortPin>>());
                        }
                        dictionaryItem[key].Add(new Pair<IDataCoreInfo, PortPin>(sheet, pin));
                    }
                }
            }
        }
        BusLoopCheck(dictionary, errorType, dictionaryItem);
    }

    /// <summary>
    /// Walks every name group and raises one LabelPortConnection error for each group with exactly
    /// one entry, placed at that pin's centre on its sheet. Groups with two or more entries raise
    /// nothing.
    /// </summary>
    private void BusLoopCheck(ErrorDataDictionary dictionary, ErrorType errorType, Dictionary<string, List<Pair<IDataCoreInfo, PortPin>>> dictionaryItem)
    {
        foreach (string key in dictionaryItem.Keys)
        {
            int count = dictionaryItem[key].Count;
            // The body runs only when the count equals 1, and the `break` stops it after one
            // error, so it acts as an "exactly one entry" test. For example, a count of 1 gives
            // one error, while a count of 2 or 3 gives none.
            for ( int i = 1; i == count; )
            {
                IDataCoreInfo sheet = dictionaryItem[key].First().Type1;
                PortPin pin = dictionaryItem[key].First().Type2;
                dictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errors: errorType, errc: SOLDAFENCheckType.LabelPortConnection).SetTarget(targetString: pin.SharedPinName).SetSheet(sheet: sheet).SetPoint(points: new PointL[1] { pin.CenterPoint() }));
                break;
            }
        }
    }
}
