/*
 * Flags nets that join power symbols of different kinds. For each union net group, the IDs of the
 * headers created from each power pin's path are collected. When more than one distinct ID
 * appears, every power pin in the net is reported on its own sheet.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

internal sealed class PowerSymbolSameNetCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal PowerSymbolSameNetCheck()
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
        var errorType = y.ToErrorType();

        foreach (var kv in project.GetNetCalculator(false).GetNetGroupAsUnionSchematicBlockInnerObjects().Tap())
        {

            var powerPins = kv.Value.Type2s().OfType<PowerPin>();

            HashSet<string> identifers = new HashSet<string>();
            foreach (var powerPin in powerPins)
            {
                var instance = Renrano.Data.IO.Parts.Header.Create(powerPin.Path);
                // Pins whose path gives no header add no ID, but they are still reported if the
                // net qualifies.
                if (instance is null) continue;
                identifers.Add(instance.ID);
            }
            // Two power pins with the same ID leave one entry and pass; pins with IDs X and Y
            // leave two, so every power pin in the net is reported.
            if (1 < identifers.Count)
            {
                foreach (var item in kv.Value)
                {
                    if (item != null && item.Type2 is PowerPin)
                    {
                        errorDataDictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errorType, SOLDAFENCheckType.PowerSymbolAtSameNet).SetTarget(item.Type2.SharedPinName).SetSheet(item.Type1).SetPoint(item.Type2.CenterPoint()));
                    }
                }
            }
        }
    }
}
