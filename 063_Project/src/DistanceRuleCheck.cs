/*
 * Reports attribute texts that sit farther than a set distance from the pin shape that owns them.
 * Check skips all work and returns false when the rule is inactive. Otherwise, for each sheet,
 * every visible pin shape is measured against each visible attribute text among its inner objects.
 * Only the sheet's own data manager is searched, not its device cores.
 */
using Renrano.Type;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;

internal sealed class DistanceRuleCheck : RuleCheckCommandBase2, IRuleCheckCommand,
    IRuleCheckSettingType
{
    internal DistanceRuleCheck()
    {
    }

    public bool Active(IRuleCheckSource source)
    {
        // A setting that does not implement IRuleCheckActiveSetting makes this cast throw.
        return ((IRuleCheckActiveSetting) source.GetSetting(this)).Active();
    }

    public bool Check(IRuleCheckSource source)
    {
        if (!Active(source))
            return false;

        CheckImpl(source.DataSource, source.GetSetting(this) as ISchDrcDistanceRuleCheckSetting);
        // True means only that the check ran, not that it passed.
        return true;
    }

    private void CheckImpl(IRuleCheckDataSource dataSource, ISchDrcDistanceRuleCheckSetting setting)
    {
        var project = (dataSource as NetCalculator).Project;
        var drcDictionary = project.ErrorDataDictionary;
        var ruleActive = ((IRuleCheckActiveSetting) setting).ToErrorType();
        // シート検索
        foreach (var sheet in project.Sheets())
        {
            // インデックスを取得
            var indexes = sheet.DataManager.Objects.AllPinShapeIDs;

            // 検索
            foreach (var index in indexes)
            {
                // IDs come from the sheet's pin-shape list, so every data item here is a pin
                // shape.
                var data = sheet.DataManager.Objects[index];

                // 非表示は除外
                if (!data.SharedVisible) continue;

                // Only attribute texts held inside this pin's inner objects are measured, never
                // texts belonging to other pins.
                foreach (var id in data.SharedInnerObjects.AttributeTextIDs)
                {
                    var obj = data.SharedInnerObjects[id];
                    // 非表示は弾く
                    if (obj.SharedVisible)
                    {
                        // 最短距離を計算
                        var distance = data.GetDistance(obj);
                        // The comparison is strict: with a limit of 5, a distance of 5 passes and
                        // 5.1 is reported.
                        if (setting.Distance < distance.Length)
                        {
                            // The error names the pin and the attribute and stores both ends of
                            // the shortest segment, so the gap can be located.
                            drcDictionary.AddDrcError(new DrcErrorConfig()
                                .SetType(ruleActive, DRCSchCheckType.DistancePinToAttr)
                                .SetTarget(data.SharedPinName, obj.SharedAttribute)
                                .Setmeasuredvalue(distance.Length)
                                .SetSettingValue(setting.Distance)
                                .SetSheet(sheet)
                                .SetPoint(new[] { distance.GetStartPoint(), distance.GetEndPoint() }));
                        }
                    }
                }
            }
        }
    }
}
