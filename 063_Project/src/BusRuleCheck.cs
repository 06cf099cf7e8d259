/*
 * Checks that signal wires joined to a bus carry a net name allowed by that bus's defined port
 * names. When active, Check reads the project's chosen bus rule and runs a per-sheet check for
 * each sheet. For each net name on a sheet, every signal wire in that net is tested against the
 * sheet's bus rule group. The first bus found under a wire's endpoints decides whether the wire's
 * defined net name is in that group's port-name set. Each failing wire gets an error naming the
 * group's pin name and the defined net name.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class BusRuleCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal BusRuleCheck()
    {
    }

    public bool Active(IRuleCheckSource source)
    {
        return source.GetSetting(this).Active();
    }

    public bool Check(IRuleCheckSource source)
    {
        if (!Active(source)) return false;
        CheckError(source.DataSource, source.GetSetting(this));
        return true;
    }

    private void CheckError(IRuleCheckDataSource x, IRuleCheckSetting y)
    {
        var project = (x as NetCalculator).Project;
        var errorDataDictionary = project.ErrorDataDictionary;
        var busRule = project.ProjectEnvironment.SOLDAFEN.BusRuleSetting.UsingBusRule.ToBusRuleType();
        foreach (var sheet in project.Sheets())
        {
            // The error type comes from the setting, while the bus rule comes from the project SOLDAFEN
            // environment.
            CheckError(errorDataDictionary, busRule, sheet, y.ToErrorType());
        }
    }

    private void CheckError(ErrorDataDictionary errorDataDictionary, BusRuleType bsType, IDataCoreInfo dataCoreInfo, ErrorType errType)
    {
        // The bus rule's bit type picks the check; Include and any unlisted value run the net-name
        // check for this sheet.
        var bitType = bsType.ToBitType();
        switch (bitType)
        {
            case BusRuleType.BitType.Match:
                CheckNetNameRuleMatch();
                break;
            case BusRuleType.BitType.Include:
            default:
                CheckNetNameRuleMatch(dataCoreInfo, errorDataDictionary, errType);
                break;
        }
    }

    private void CheckNetNameRuleMatch()
    {
        ;
    }
    private void CheckNetNameRuleMatch(IDataCoreInfo dataCoreInfo, ErrorDataDictionary errorDataDictionary, ErrorType errType)
    {
        var busRuleGroup = dataCoreInfo.GetBusRuleGroup();
        foreach (var name in dataCoreInfo.DataManager.Objects.NetNames)
        {
            // Only signal wires are tested; other objects that share the net name are ignored.
            var pins = dataCoreInfo.DataManager.Objects.GetObjectsFromNetName(name)
                .Where(x => x.ObjectType.Equals(ItemType.SignalWireItem));
            // The sheet-local name is mapped to its defined net name, and that is the name
            // compared against the allowed port names and shown in the error.
            var definedNetName = dataCoreInfo.ParentProject.GetNetCalculator(false).ToDefinedNetName(name);
            foreach (var pin in pins)
            {
                if (!Check(busRuleGroup, pin, definedNetName, out var wrongPinName))
                {
                    errorDataDictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errType, SOLDAFENCheckType.BusRule).SetTarget(Renrano_.Message(System.LM.String.Str_SOLDAFEN_BusRule, wrongPinName), definedNetName).SetSheet(dataCoreInfo).SetPoint(pin.CenterPoint()));
                }
            }
        }
    }

    /// <summary>
    /// True when either endpoint of the pin lies on the bus segment according to
    /// CrossTest.CheckOnLine.
    /// </summary>
    private bool Check(Bus bus, AbstractData pin)
    {
        return CrossTest.Instance.CheckOnLine(bus.SharedStartPointX, bus.SharedStartPointY, bus.SharedEndPointX, bus.SharedEndPointY, pin.SharedStartPointX, pin.SharedStartPointY) ||
            CrossTest.Instance.CheckOnLine(bus.SharedStartPointX, bus.SharedStartPointY, bus.SharedEndPointX, bus.SharedEndPointY, pin.SharedEndPointX, pin.SharedEndPointY);
    }

    /// <summary>
    /// Walks the groups in dictionary order and stops at the first bus that the pin touches. The
    /// result is whether targetName is among the port names derived from that group key's pin name,
    /// and wrongPinName is set to that pin name. For example, if the set holds A and B and
    /// targetName is C, it returns false. A pin that touches no bus passes with an empty
    /// wrongPinName.
    /// </summary>
    private bool Check(Dictionary<AbstractData, Pair<List<Bus>, HashSet<string>>> busRuleGroup, AbstractData pin, string targetName, out string wrongPinName)
    {
        foreach (var key in busRuleGroup.Keys)
        {
            var definedName = key.SharedPinName;
            var array = PortPin.DefinedBusPortNames(definedName);
            var div = new HashSet<string>(array);
            foreach (var bus in busRuleGroup[key].Type1)
            {
                if (Check(bus, pin))
                {
                    wrongPinName = definedName;
                    return div.Contains(targetName);
                }
            }
        }
        wrongPinName = string.Empty;
        return true;
    }
}
