/*
 * Reports pairs of visible text objects in the same sheet or device core that lie closer together
 * than the configured clearance. Check runs CheckExecute only when Active is true. Each text is
 * compared with every later text in its core: an area overlap screen first, then the exact
 * distance. Errors go into the project's shared error dictionary, naming both texts by their
 * content.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility.Extension;

/// <summary>
/// テキストクリアランスルールチェックコマンド
/// </summary>
internal sealed class ClearanceTextRuleCheck : RuleCheckCommandBase2, IRuleCheckCommand, IRuleCheckSettingType
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    internal ClearanceTextRuleCheck() { }

    /// <summary>
    /// 有効であるかの確認
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public bool Active(IRuleCheckSource source)
    {
        // The command's own setting is fetched and cast to IRuleCheckActiveSetting to decide
        // whether it runs.
        return ((IRuleCheckActiveSetting)source.GetSetting(this)).Active();
    }

    /// <summary>
    /// ルールチェック
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public bool Check(IRuleCheckSource source)
    {
        var active = Active(source);
        // Returns false when the rule is off; true only says the check ran.
        if (!active) return false;
        var setting = source.GetSetting(this) as ISchDrcClearanceRuleCheckSetting;
        CheckExecute(source.DataSource,setting);
        return true;
    }

    /// <summary>
    /// 実行コード
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    private void CheckExecute(IRuleCheckDataSource x, ISchDrcClearanceRuleCheckSetting y)
    {
        //シート
        var project = (x as NetCalculator).Project;
        var errorData = project.ErrorDataDictionary;
        var type = ((IRuleCheckActiveSetting)y).ToErrorType();
        foreach (var sheet in project.Sheets())
        {
            foreach (var datacore in sheet.SheetAndDeviceCores)
            {
                // Only IDs from the text list are walked, so the objects are used directly without
                // a type test.
                var ids = datacore.DataManager.Objects.TextIDs;
                for (int i = 0; i < ids.Count; i++)
                {
                    var x1 = datacore.DataManager.Objects[ids[i]];
                    if (!x1.SharedVisible) continue;
                    // A negated clearance is passed to ToMargin on all four sides to widen the
                    // first text's area, so near but not overlapping texts still reach the
                    // distance test.
                    var s1 = -y.Clearance;
                    var a = x1.GetArea(AbstractData.AreaStates.SegmentFillAndAttribute).ToMargin(s1, s1, s1, s1);
                    // Starting at i + 1 checks each pair once; four texts give six pairs.
                    for (int ii = i + 1; ii < ids.Count; ii++)
                    {
                        var x2 = datacore.DataManager.Objects[ids[ii]];
                        if (!x2.SharedVisible) continue;
                        var b = x2.GetArea(AbstractData.AreaStates.SegmentFillAndAttribute);
                        // Pairs whose areas do not hit under IsHitWithoutOnline are skipped before
                        // GetDistance.
                        if(!a.IsHitWithoutOnline(b))continue;
                        var distance = x1.GetDistance(x2);
                        // Equal to the clearance passes; only a shorter distance is reported, so
                        // with a clearance of 20 a distance of 19 is an error.
                        if(distance.Length >= y.Clearance)continue;
                        // The texts' own strings are used as the targets, so two texts with the
                        // same content appear alike in the error.
                        errorData.AddDrcError(new DrcErrorConfig()
                            .SetType(type,DRCSchCheckType.ClearanceTextToText)
                            .SetTarget(x1.SharedText,x2.SharedText)
                            .Setmeasuredvalue(distance.Length)
                            .SetSettingValue(y.Clearance)
                            .SetSheet(datacore)
                            .SetPoint(new [] { distance.GetStartPoint(),distance.GetEndPoint()}));
                    }

                }
            }
        }
    }
}
