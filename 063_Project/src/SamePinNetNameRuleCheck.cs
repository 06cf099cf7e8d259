/*
 * Finds pins that share a net-list name but are connected to different nets, across every sheet
 * and the device cores under it. `Check` runs the scan only when the rule's active setting is on.
 * The scan records the first connected pin seen for each net-list name, together with its defined
 * net name. Each later connected pin with that name on a different net adds a
 * SamePinsWithDifferentNetNames error naming both nets.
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

/// <summary>
/// 同一ピン異ネット名チェック命令
/// </summary>
internal sealed class SamePinNetNameRuleCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal SamePinNetNameRuleCheck()
    {
    }
    public bool Active(IRuleCheckSource source)
    {
        // Casts this rule's setting to IRuleCheckActiveSetting to read whether the rule is
        // enabled.
        return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
    }
    public bool Check(IRuleCheckSource source)
    {
        if ( Active(source) == false )
            return false;
        DifferenceTerminalTypeCheck(source.DataSource, source.GetSetting(this));
        return true;
    }
    private void DifferenceTerminalTypeCheck(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
    {
        IProjectManagerData projectManager = (dataSource as NetCalculator).Project;

        ErrorDataDictionary dictionary = projectManager.ErrorDataDictionary;
        ErrorType errorType = (setting as IRuleCheckActiveSetting).ToErrorType();

        // Keyed by the pin's net-list name, and holds the core, pin and defined net of the first
        // connected pin seen. That first entry is never replaced, so every later pin is compared
        // with it.
        Dictionary<string, Pair<IDataCoreInfo, AbstractPin, string>> dicInOut = new Dictionary<string, Pair<IDataCoreInfo, AbstractPin, string>>();

        const string target = "{0} ({1})";

        foreach (IDataCoreInfo sheet in projectManager.Sheets())
        {
            foreach (IDataCoreInfo core in sheet.SheetAndDeviceCores)
            {
                foreach (ILinkedSymbol symbol in core.DataManager.Objects.GetObjects<Symbol>().OfType<ILinkedSymbol>())
                {
                    foreach (AbstractPin pin in symbol.GetPins())
                    {
                        // Only the pin's first pin point is tested. Pins that are not connected
                        // are never recorded or compared.
                        if ( (pin[pin.SharedInnerObjects.PinPointIDs.First()] as PinPoint).IsConnected == false )
                            continue;
                        // 特殊処理 #1 (ネットリスト)
                        string net = core.ParentProject.GetNetCalculator(false).ToDefinedNetName(pin.NetName);
                        // For example, if U1-3 is first seen on VCC and later on GND, the error
                        // shows "U1-3 (VCC)" against "U1-3 (GND)". A third pin on VCC adds
                        // nothing.
                        if ( dicInOut.ContainsKey(pin.SharedNetListName) == false )
                        {
                            dicInOut[pin.SharedNetListName] = new Pair<IDataCoreInfo, AbstractPin, string>(core, pin, net);
                        }
                        else if ( dicInOut[pin.SharedNetListName].Type3 != net )
                        {
                            dictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errors: errorType, errc: SOLDAFENCheckType.SamePinsWithDifferentNetNames).SetSheet(sheet: core).SetTarget(targetString: String.Format(target, pin.SharedNetListName, dicInOut[pin.SharedNetListName].Type3), targetName: String.Format(target, pin.SharedNetListName, net)).SetPoint(points: new PointL[1] { pin.CenterPoint() }));
                        }
                    }
                }
            }
        }
    }
}
