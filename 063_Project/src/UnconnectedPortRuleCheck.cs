/*
 * Reports every port pin on every project sheet that the net logic does not see as connected.
 * `Check` runs this only when the rule's active setting is on. Each report carries the port's
 * name, its sheet and its centre point.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Command.Schematic;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

/// <summary>
/// 未接続ポートチェック命令
/// </summary>
internal sealed class UnconnectedPortRuleCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal UnconnectedPortRuleCheck()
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
        // Returns false without adding errors when the rule is switched off.
        if ( Active(source) == false )
            return false;
        UnconnectionPortCheck(source.DataSource, source.GetSetting(this));
        return true;
    }
    private void UnconnectionPortCheck(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
    {
        IProjectManagerData projectManager = (dataSource as NetCalculator).Project;
        ErrorDataDictionary dictionary = projectManager.ErrorDataDictionary;
        ErrorType errorType = (setting as IRuleCheckActiveSetting).ToErrorType();
        foreach (IDataCoreInfo sheet in projectManager.Sheets())
        {
            foreach (int id in sheet.DataManager.Objects.AllPortPinIDs)
            {
                // 未接続チェック
                AbstractPin portPin = sheet.DataManager.Objects[id] as AbstractPin;
                // Connection is decided by NetLogic for each pin in the context of its sheet, and
                // each unconnected port adds its own UnconnectionPort error.
                if ( NetLogic.Instance.IsConnectedPin(sheet, portPin) == true )
                    continue;
                dictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errors: errorType, errc: SOLDAFENCheckType.UnconnectionPort).SetTarget(targetString: portPin.SharedPinName).SetSheet(sheet: sheet).SetPoint(points: new PointL[1] { portPin.CenterPoint() }));
            }
        }
    }
}
