/*
 * Flags pairs of visible symbols in the same sheet or device core that sit closer together than
 * the configured clearance. Check calls Active first and runs CheckExecute only when the rule is
 * on. CheckExecute walks every sheet and each of its cores, compares each symbol with every later
 * symbol in the same core, and adds one DRC error per offending pair to the project's shared error
 * dictionary. A quick area overlap test screens each pair before the exact distance is measured.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility.Extension;

/// <summary>
/// クリアランスルールチェックコマンド
/// </summary>
internal sealed class ClearanceSymbolRuleCheck : RuleCheckCommandBase2, IRuleCheckCommand, IRuleCheckSettingType
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    internal ClearanceSymbolRuleCheck() { }

    /// <summary>
    /// 有効であるかの確認
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public bool Active(IRuleCheckSource source)
    {
        // The setting is looked up by passing this command itself, then cast to
        // IRuleCheckActiveSetting, whose Active decides whether the check runs.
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
        // When the rule is off this returns false without touching the project; true only means
        // the check ran, not that no errors were found.
        if (!active) return false;
        CheckExecute(source.DataSource, source.GetSetting(this) as ISchDrcClearanceRuleCheckSetting);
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
        // The error type is derived once from the setting and reused for every error this run
        // adds.
        var type = ((IRuleCheckActiveSetting)y).ToErrorType();
        foreach (var sheet in project.Sheets())
        {
            foreach (var datacore in sheet.SheetAndDeviceCores)
            {
                var ids = datacore.DataManager.Objects.AllSymbolIDs;
                for (int i = 0; i < ids.Count; i++)
                {
                    // IDs whose object is not a Symbol are skipped by the pattern match.
                    if (!(datacore.DataManager.Objects[ids[i]] is Symbol x1)) continue;
                    if (!x1.SharedVisible) continue;
                    var s1 = -y.Clearance;
                    // The first symbol's area is grown by the clearance on every side, so a pair
                    // whose gap is under the clearance can still pass the overlap filter below.
                    var a = x1.GetArea(AbstractData.AreaStates.SymbolSegmentFillAndAttribute).ToMargin(s1, s1, s1, s1);
                    // Starting at i + 1 compares each unordered pair once and never a symbol with
                    // itself; with three symbols the pairs are (0,1), (0,2) and (1,2).
                    for (int ii = i + 1; ii < ids.Count; ii++)
                    {
                        if (!(datacore.DataManager.Objects[ids[ii]] is Symbol x2)) continue;
                        if (!x2.SharedVisible) continue;
                        var b = x2.GetArea(AbstractData.AreaStates.SymbolSegmentFillAndAttribute);
                        // Pairs whose areas do not hit under IsHitWithoutOnline are dropped before
                        // GetDistance is called.
                        if (!a.IsHitWithoutOnline(b)) continue;
                        var distance = x1.GetDistance(x2);
                        // Only a gap strictly below the clearance is an error: with a clearance of
                        // 100, a length of 100 passes and 99 is reported.
                        if (distance.Length >= y.Clearance) continue;
                        // The error carries both symbol references, the measured length, the
                        // setting value, the core it was found in, and the two ends of the
                        // measured distance for marking.
                        errorData.AddDrcError(new DrcErrorConfig()
                            .SetType(type, DRCSchCheckType.ClearanceLibToLib)
                            .SetTarget(x1.ReferenceWithGateFooter,x2.ReferenceWithGateFooter)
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
