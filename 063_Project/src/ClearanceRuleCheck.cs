/*
 * Finds visible text objects that lie closer than a set clearance to another visible object on the
 * same sheet or device core, and adds one error for each such pair. Check does nothing and returns
 * false when the rule is inactive. Otherwise CheckImpl walks every sheet, then the sheet and
 * device cores of each, then each text ID in a core's object collection. Each text is compared
 * against that core's objects and attribute texts. A rectangle test runs first, and the exact
 * shortest distance is computed only for pairs whose rectangles hit.
 */
using System.Linq;
using Renrano.Type;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Utility.Extension;

internal sealed class ClearanceRuleCheck : RuleCheckCommandBase2, IRuleCheckCommand,
    IRuleCheckSettingType
{
    internal ClearanceRuleCheck()
    {
    }

    public bool Active(IRuleCheckSource source)
    {
        // The setting is cast directly, so a setting that does not implement
        // IRuleCheckActiveSetting throws InvalidCastException here.
        return ((IRuleCheckActiveSetting) source.GetSetting(this)).Active();
    }

    public bool Check(IRuleCheckSource source)
    {
        if (!Active(source))
            return false;

        // Returns true once the check has run, whether or not any errors were added.
        CheckImpl(source.DataSource, source.GetSetting(this) as ISchDrcClearanceRuleCheckSetting);
        return true;
    }

    private void CheckImpl(IRuleCheckDataSource dataSource, ISchDrcClearanceRuleCheckSetting setting)
    {
        // The project reached through the NetCalculator supplies both the sheets to walk and the
        // dictionary that collects errors.
        var project = (dataSource as NetCalculator).Project;
        var drcDictionary = project.ErrorDataDictionary;
        // Converted once and reused as the error type of every error this run adds.
        var ruleActive = ((IRuleCheckActiveSetting) setting).ToErrorType();
        // シート検索
        foreach (var sheet in project.Sheets())
        {
            // シート自身と部品コアを検索
            foreach (var dataCore in sheet.SheetAndDeviceCores)
            {
                // インデックスを取得
                var indexes = dataCore.DataManager.Objects.TextIDs;

                // 検索
                for (var i = 0; i < indexes.Count; i++)
                {
                    // Each text ID is looked up in the same core collection that supplies the
                    // comparison targets below.
                    var data = dataCore.DataManager.Objects[indexes[i]];

                    // 非表示は除外
                    if (!data.SharedVisible) continue;

                    // 枠約で絞る
                    var margin = -setting.Clearance;
                    // The margin is the negated clearance, and the resulting rectangle serves only
                    // as a coarse filter before the exact distance test.
                    var dataRect = data.GetArea(AbstractData.AreaStates.Outline).ToMargin(margin, margin, margin, margin);

                    // Enumerable<Label>, Enumerable<AttributeText>を検索
                    var attributes = dataCore.DataManager.Objects.Keys.Concat(
                        dataCore.DataManager.Objects.AllAttributeTextIDs);
                    // Targets are all object keys plus all attribute text IDs of the same core, so
                    // attribute texts are tested as well as ordinary objects.
                    foreach (var id in attributes)
                    {
                        // Frame and text items are skipped as targets, as are hidden or disabled
                        // objects, and the ID comparison keeps a text from being measured against
                        // itself.
                        var obj = dataCore.DataManager.Objects[id];

                        // 非表示は弾く
                        if (!obj.ObjectType.EqualsAny(new object[] { ItemType.FrameItem, ItemType.TextItem }) && 
                            obj.SharedVisible && obj.SharedEnable)
                        {
                            // 枠約で当たってなければ弾く
                            if (!data.ID.Equals(id))
                            {
                                // The target's area includes its inner objects as well as its
                                // outline.
                                var objRect = obj.GetArea(AbstractData.AreaStates.Outline | AbstractData.AreaStates.InnerObject);
                                if (dataRect.IsHitWithoutOnline(objRect))
                                {
                                    // 最短距離を計算
                                    var distance = data.GetDistance(obj);
                                    // The comparison is strict: with clearance 10, a distance of
                                    // 9.5 is an error and a distance of exactly 10 is not.
                                    if (distance.Length < setting.Clearance)
                                    {
                                        // The error records the text, the target's type
                                        // description, the measured and allowed values, the core,
                                        // and both ends of the shortest segment.
                                        drcDictionary.AddDrcError(new DrcErrorConfig()
                                            .SetType(ruleActive, DRCSchCheckType.ClearanceTextToObj)
                                            .SetTarget(data.SharedText, obj.ObjectType.ToDescription())
                                            .Setmeasuredvalue(distance.Length)
                                            .SetSettingValue(setting.Clearance)
                                            .SetSheet(dataCore)
                                            .SetPoint(new[] { distance.GetStartPoint(), distance.GetEndPoint() }));
                                    }
                                }
                            }
                        }
                    }

                }
            }
        }
    }
}
