/*
 * Reports pins on net names that contain any non-ASCII character. Matching names are gathered
 * first. Then, for each of them, every pin that is not a signal wire and has a known data core
 * gets an error.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Text;

internal sealed class ZenkakuNetNameCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal ZenkakuNetNameCheck()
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
        var netCalculator = x as NetCalculator;
        var errorDataDictionary = netCalculator.Project.ErrorDataDictionary;
        var errorType = y.ToErrorType();


        var list = new List<string>();
        var encoding = Encoding.UTF8;
        foreach (var name in netCalculator.GetNetNames())
        {
            var netName = name.ToStringOrEmpty();
            // ASCII characters take one UTF-8 byte each, and any other character takes more bytes
            // than chars, so the lengths differ exactly when a non-ASCII character is present. For
            // example, VCC is 3 chars and 3 bytes, while VCC± is 4 chars and 5 bytes.
            if (netName.Length != encoding.GetBytes(netName).Length)
            {
                list.Add(netName);
            }
        }

        foreach (var netName in list)
        {
            var pins = netCalculator.GetPins(netName);
            foreach (var pin in pins)
            {
                // Signal wires are skipped, and pins whose data core cannot be found get no error.
                if (pin is SignalWire) continue;
                var sheet = netCalculator.GetDataCore(pin);
                if (!(sheet is null))
                {
                    errorDataDictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errorType, SOLDAFENCheckType.UseZenkakuNetName).SetTarget(netName).SetSheet(sheet).SetPoint(pin.CenterPoint()));
                }
            }
        }
    }
}
