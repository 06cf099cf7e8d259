/*
 * Reports signal wires that pass closer to a visible symbol than the configured clearance. Check
 * runs CheckExecute only when Active is true. For every sheet core, each visible symbol is tested
 * against every visible signal wire in the same core. An area overlap screen comes first, then
 * wires attached to the symbol are excused, and only then is the exact distance measured. Hits are
 * added to the project's error dictionary, with the wire named by its defined net name.
 */
using System.Linq;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;

/// <summary>
/// クリアランスルールチェックコマンド
/// </summary>
internal sealed class ClearanceSymbolToWireRuleCheck : RuleCheckCommandBase2, IRuleCheckCommand, IRuleCheckSettingType
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    internal ClearanceSymbolToWireRuleCheck() { }

    /// <summary>
    /// 有効であるかの確認
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public bool Active(IRuleCheckSource source)
    {
        // The setting found for this command must implement IRuleCheckActiveSetting for the cast
        // to succeed.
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
        // A false return means the rule is off and nothing was checked.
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
        var nc = x as NetCalculator;
        var project = nc.Project;
        var errorData = project.ErrorDataDictionary;
        // One error type, derived from the setting, is used for every error this run adds.
        var type = ((IRuleCheckActiveSetting)y).ToErrorType();
        foreach (var sheet in project.Sheets())
        {
            //シート
            foreach (var datacore in sheet.SheetAndDeviceCores)
            {
                var ids = datacore.DataManager.Objects.AllSymbolIDs;
                for (int i = 0; i < ids.Count; i++)
                {
                    if (!(datacore.DataManager.Objects[ids[i]] is Symbol x1)) continue;
                    if (!x1.SharedVisible) continue;
                    // The symbol's net points are read once per symbol and reused for every wire
                    // tested against it.
                    var pointes = x1.NetPoints;
                    var s1 = -y.Clearance;
                    var a = x1.GetArea(AbstractData.AreaStates.SymbolSegmentFillAndAttribute).ToMargin(s1, s1, s1, s1);//マージンで広げる
                    // Every wire in the core is tested against every symbol, so the work grows
                    // with symbols times wires; there is no pair halving as in symbol to symbol
                    // checks.
                    foreach(var cid in datacore.DataManager.Objects.AllSignalWireIDs)
                    {
                        if (!(datacore.DataManager.Objects[cid] is SignalWire x2)) continue;
                        if (!x2.SharedVisible) continue;
                        // The wire's area is taken unwidened; only the symbol side carries the
                        // clearance margin.
                        var b = x2.GetArea(AbstractData.AreaStates.SegmentFillAndAttribute);
                        if (!a.IsHitWithoutOnline(b)) continue;

                        // A wire starting or ending on one of the symbol's net points is connected
                        // to it, so its closeness is expected and it is not reported.
                        if (pointes.Contains(new PointL(x2.SharedStartPointX, x2.SharedStartPointY))) continue;
                        if (pointes.Contains(new PointL(x2.SharedEndPointX, x2.SharedEndPointY))) continue;

                        var distance = x1.GetDistance(x2);
                        // The comparison is strict: with a clearance of 50, a distance of 50
                        // passes and 49 is reported.
                        if (distance.Length < y.Clearance)
                        {
                            // The wire's shared net name is turned into the defined net name so
                            // the error shows the name the netlist uses.
                            var x2NetName = nc.ToDefinedNetName(x2.SharedNetName);
                            errorData.AddDrcError(new DrcErrorConfig()
                                .SetType(type, DRCSchCheckType.ClearanceLibToWire)
                                .SetTarget(x1.ReferenceWithGateFooter, x2NetName)
                                .Setmeasuredvalue(distance.Length)
                                .SetSettingValue(y.Clearance)
                                .SetSheet(datacore)
                                .SetPoint(new PointL[] { distance.GetStartPoint(), distance.GetEndPoint() }));
                        }
                    }
                }
            }
        }
    }
}
