/*
 * Reports attribute texts that sit farther from their owning symbol than the configured distance.
 * Check runs CheckExecute only when Active is true. For each sheet, every visible symbol in the
 * sheet's own data manager is taken, and each of its visible attribute texts is measured against
 * it. Any attribute beyond the allowed distance is added to the project's error dictionary.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

/// <summary>
/// 距離ルールチェックコマンド
/// </summary>
internal sealed class DistanceAttributeRuleCheck : RuleCheckCommandBase2, IRuleCheckCommand, IRuleCheckSettingType
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    internal DistanceAttributeRuleCheck() { }

    /// <summary>
    /// 有効であるかの確認
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public bool Active(IRuleCheckSource source)
    {
        // The command's setting is looked up and cast to IRuleCheckActiveSetting to decide whether
        // the rule runs.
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
        // Returns false without checking when the rule is off.
        if (!active) return false;
        // This command reads a distance setting rather than a clearance setting.
        CheckExecute(source.DataSource, source.GetSetting(this) as ISchDrcDistanceRuleCheckSetting);
        return true;
    }

    /// <summary>
    /// 実行コード
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    private void CheckExecute(IRuleCheckDataSource x, ISchDrcDistanceRuleCheckSetting y)
    {
        //シート
        var project = (x as NetCalculator).Project;
        var errorData = project.ErrorDataDictionary;
        // The error type is derived once and used for every error added.
        var type = ((IRuleCheckActiveSetting)y).ToErrorType();

        //シートループ
        foreach (var sheet in project.Sheets())
        {
            // Only the sheet's own data manager is searched; unlike the clearance checks, this
            // does not walk the sheet's device cores.
            var data = sheet.DataManager;
            //シートのシンボルループ
            foreach (var x1id in data.Objects.AllSymbolIDs)
            {
                var x1 = data.Objects[x1id] as Symbol;
                if (!x1.SharedVisible) continue;
                //シンボルの属性テキストループ
                foreach (var x2id in x1.SharedInnerObjects.AttributeTextIDs)
                {
                    // Attribute texts come from the symbol's inner objects, so each is measured
                    // only against the symbol that owns it.
                    var x2 = x1.SharedInnerObjects[x2id];
                    if (!x2.SharedVisible) continue;
                    var distance = x1.GetDistance(x2);
                    // The rule is reversed from the clearance checks: an error is raised only when
                    // the attribute is farther than the limit, so with a distance of 50 a length
                    // of 50 passes and 51 is reported.
                    if (y.Distance >= distance.Length) continue;
                    // The error names the symbol by reference and the attribute by its attribute
                    // value, and is tied to the sheet itself.
                    errorData.AddDrcError(new DrcErrorConfig()
                        .SetType(type, DRCSchCheckType.DistanceLibToAttr)
                        .SetTarget(x1.ReferenceWithGateFooter, x2.SharedAttribute)
                        .Setmeasuredvalue(distance.Length)
                        .SetSettingValue(y.Distance)
                        .SetSheet(sheet)
                        .SetPoint(new[] { distance.GetStartPoint(), distance.GetEndPoint() }));
                }

            }
        }
    }
}
