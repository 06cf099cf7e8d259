/*
 * Checks the voltage range each pin allows against the voltages set for each net in the project's
 * allowable-voltage settings, and records a problem for each mismatch in the project's error
 * dictionary. `Check` runs the scan only when `Active` reports the rule as on. The scan goes
 * through every enabled setting that does not have a no-report error type and visits each pin on
 * that setting's net. A pin's allowed-voltage text becomes one value, which must match exactly, or
 * two values, which form a range. Any other number of values is recorded as a format error.
 */
using System.Linq;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

/// <summary>
/// 許容電圧チェック命令
/// </summary>
internal sealed class AllowableVoltageRuleCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal AllowableVoltageRuleCheck()
    {
    }
    /// <summary>
    /// Reads the on/off flag from this rule's setting, which must implement IRuleCheckActiveSetting
    /// or the cast throws.
    /// </summary>
    public bool Active(IRuleCheckSource source)
    {
        return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
    }
    public bool Check(IRuleCheckSource source)
    {
        // When the rule is off, no errors are added and false tells the caller nothing ran.
        if ( Active(source) == false )
            return false;
        AllowableVoltageSupportCheck(source.DataSource, source.GetSetting(this));
        return true;
    }
    private void AllowableVoltageSupportCheck(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
    {
        // The data source is expected to be a NetCalculator, which supplies the pins by net and
        // the sheet each pin belongs to.
        NetCalculator calculator = dataSource as NetCalculator;

        IProjectManagerData projectManager = calculator.Project;
        ErrorDataDictionary dictionary = projectManager.ErrorDataDictionary;
        foreach (ProjectEnvironmentSOLDAFENAllowableVoltageSetting item in projectManager.ProjectEnvironment.SOLDAFEN.AllowableVoltageSetting)
        {
            if ( item.IsEnabled == false )
                continue;
            // Settings whose error type maps to NoReport are skipped before any pin is looked at,
            // so they add nothing.
            if ( item.ErrorType.ToErrorType() == ErrorType.NoReport )
                continue;
            ErrorType errorType = item.ErrorType.ToErrorType();
            string netName = item.NetName;
            double voltage = item.Voltage;
            // Label for the net side of each error, for example "VCC, 3.3", shared by every error
            // raised for this setting.
            string target = "" + netName + ", " + voltage + "";
            foreach (Pin pin in calculator.GetPins(netName).OfType<Pin>())
            {
                // Pins that are disabled, are marked as exempt from connection checks, or have no
                // allowed-voltage text take no part in the check.
                if ( pin.SharedEnable == false )
                    continue;
                if ( pin.SharedIsNoneCheckConnection )
                    continue;
                if ( pin.SharedAllowableVoltage.IsEmpty() )
                    continue;
                double[] voltages = StringConverter.Instance.SplitPinAllowableVoltage(pin.SharedAllowableVoltage);
                // The number of values parsed decides the check, and each case ends with
                // `continue` to move on to the next pin. For example, with a net voltage of 3.3,
                // the values [5] fail the exact-match test and the values [5, 3] are tested as the
                // range 3 to 5.
                switch ( voltages.Length )
                {
                    case 1:
                        double value = voltages[0];
                        // A single value passes only on exact floating-point equality with the net
                        // voltage.
                        if ( voltage == value )
                            continue;
                        string pinTarget = "" + pin.SharedNetListName + ", " + pin.SharedAllowableVoltage + "";
                        dictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errors: errorType, errc: SOLDAFENCheckType.AllowableVoltage).SetTarget(targetString: target, targetName: pinTarget).SetSheet(sheet: calculator.GetDataCore(pin)).SetPoint(points: new PointL[1] { pin.CenterPoint() }));
                        continue;
                    case 2:
                        double it1 = voltages[0];
                        double it2 = voltages[1];
                        bool res;
                        // The two ends are put in order first, so "high, low" text is checked the
                        // same way as "low, high".
                        if ( it1 <= it2 )
                            res = voltage.ValidateRange(it1, it2);
                        else
                            res = voltage.ValidateRange(it2, it1);
                        if ( res )
                            continue;
                        string pinTarget2 = "" + pin.SharedNetListName + ", " + pin.SharedAllowableVoltage + "";
                        dictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errors: errorType, errc: SOLDAFENCheckType.AllowableVoltage).SetTarget(targetString: target, targetName: pinTarget2).SetSheet(sheet: calculator.GetDataCore(pin)).SetPoint(points: new PointL[1] { pin.CenterPoint() }));
                        continue;
                }
                // Reached only for zero or three or more values, because the two cases above
                // always `continue`. It records AllowableVoltageFormat instead of
                // AllowableVoltage.
                string pinTarget3 = "" + pin.SharedNetListName + ", " + pin.SharedAllowableVoltage + "";
                dictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errors: errorType, errc: SOLDAFENCheckType.AllowableVoltageFormat).SetTarget(targetString: target, targetName: pinTarget3).SetSheet(sheet: calculator.GetDataCore(pin)).SetPoint(points: new PointL[1] { pin.CenterPoint() }));
            }
        }
    }
}
