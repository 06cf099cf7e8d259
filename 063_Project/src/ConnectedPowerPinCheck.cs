/*
 * Reports nets that connect a port pin with a power pin. For each net computed by the
 * NetCalculator, it scans the items; when the net holds both kinds, it adds one error placed on
 * the port pin's sheet at its center point.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

internal sealed class ConnectedPowerPinCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal ConnectedPowerPinCheck()
    {
    }

    public bool Active(IRuleCheckSource source)
    {
        return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
    }

    public bool Check(IRuleCheckSource source)
    {
        // Returns false when the check is switched off in the settings, and true once it has run.
        if (!this.Active(source))
        {
            return false;
        }

        this.CheckConnectedPowerPin(source.DataSource, source.GetSetting(this));

        return true;
    }

    private void CheckConnectedPowerPin(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
    {
        var netCalculator = dataSource as NetCalculator;

        var errorDataDictionary = netCalculator.Project.ErrorDataDictionary;
        var errorType = ((IRuleCheckActiveSetting)setting).ToErrorType();

        // Only the last port pin and the last power pin seen in a net are kept, so a net produces
        // at most one error whatever its pin count.
        foreach (var key in netCalculator.Nets.Keys)
        {
            AbstractData portPin = null;
            AbstractData powerPort = null;
            foreach (var item in netCalculator.Nets[key])
            {
                if (item.ObjectType.ToBitType() == ItemType.BitType.PortPinItem)
                {
                    portPin = item;
                }

                if (item.ObjectType.ToBitType() == ItemType.BitType.PowerPinItem)
                {
                    powerPort = item;
                }
            }

            if (portPin != null && powerPort != null)
            {
                errorDataDictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errorType, SOLDAFENCheckType.ConnectedPowerPinAndPortPin).SetTarget(key).SetSheet(portPin.BelongDataCore).SetPoint(portPin.CenterPoint()));
            }
        }
    }
}
