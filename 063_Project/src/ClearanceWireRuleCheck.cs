/*
 * Reports pairs of parallel signal wires on different nets that run closer together than the
 * configured clearance. CheckExecute first gathers, across the whole project, the list of net
 * names held by each connection point. Wires on nets joined at any connection point are never
 * compared. It then compares each wire with every later wire in the same core, skipping same-net
 * pairs, joined nets, pairs whose areas do not hit and pairs whose direction types do not match.
 * Only then does it measure the distance. Errors go to the project's error dictionary under
 * defined net names.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// クリアランスルールチェックコマンド
/// </summary>
internal sealed class ClearanceWireRuleCheck : RuleCheckCommandBase2, IRuleCheckCommand, IRuleCheckSettingType
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    internal ClearanceWireRuleCheck() { }

    /// <summary>
    /// 有効であるかの確認
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public bool Active(IRuleCheckSource source)
    {
        // Reads the command's setting and casts it to IRuleCheckActiveSetting; Active there
        // decides whether the rule runs.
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
        // The error type is derived once and shared by every error added below.
        var type = ((IRuleCheckActiveSetting)y).ToErrorType();
        //誤検知防止！！
        var shorts = new List<List<string>>();
        // This first pass must finish before any wire pair is tested, because the pair test looks
        // up nets in the full list built here.
        foreach(var sheet in project.Sheets())
        {
            foreach(var datacore in sheet.SheetAndDeviceCores)
            {
                foreach(var cid in datacore.DataManager.Objects.ConnectionPointIDs)
                {
                    // Each connection point contributes one list of the nets it carries; if a
                    // point holds N1 and N2, wires on N1 and N2 are later treated as joined and
                    // not reported against each other.
                    shorts.Add(datacore.DataManager.Objects[cid].SharedNetNames.ToList());
                }
            }
        }

        foreach (var sheet in project.Sheets())
        {
            //シート
            foreach (var datacore in sheet.SheetAndDeviceCores)
            {
                // Wires are compared only within the same sheet or device core, while the joined
                // net lists span the whole project.
                var ids = datacore.DataManager.Objects.AllSignalWireIDs;
                for (int i = 0; i < ids.Count; i++)
                {
                    if (!(datacore.DataManager.Objects[ids[i]] is SignalWire x1)) continue;
                    if (!x1.SharedVisible) continue;
                    var s1 = -y.Clearance;
                    //配線
                    var a = x1.GetArea(AbstractData.AreaStates.SegmentFillAndAttribute).ToMargin(s1, s1, s1, s1);
                    // The direction type is computed once per first wire and reused for every
                    // partner.
                    var direction = VectorHelper.Instance.ToVectorType(x1.SharedStartPointX, x1.SharedStartPointY, x1.SharedEndPointX, x1.SharedEndPointY);
                    // A wire whose direction type is None is not compared at all.
                    if (direction.Equals(VectorType.None)) continue;
                    // Starting at i + 1 checks each pair once; five wires give ten pairs.
                    for (int ii = i + 1; ii < ids.Count; ii++)
                    {
                        if (!(datacore.DataManager.Objects[ids[ii]] is SignalWire x2)) continue;
                        if (!x2.SharedVisible) continue;
                        // Wires on the same net may touch or run close, so same-net pairs are
                        // skipped.
                        if (x1.SharedNetName.Equals(x2.SharedNetName)) continue;
                        bool find = false;
                        //端子間ルールチェック
                        foreach (var shortsingle in shorts)
                        {
                            // A connection point list must contain both nets to excuse the pair;
                            // holding just one is not enough.
                            if (!shortsingle.Contains(x1.SharedNetName)) continue;
                            if (!shortsingle.Contains(x2.SharedNetName)) continue;
                            find = true;
                            break;
                        }
                        // The list scan runs for each pair that reaches it, so its cost grows with
                        // the number of connection points.
                        if (find) continue;
                        var b = x2.GetArea(AbstractData.AreaStates.SegmentFillAndAttribute);
                        // The first wire's area was widened by the clearance, so pairs whose gap
                        // is under the clearance still pass this hit test.
                        if (!a.IsHitWithoutOnline(b)) continue;
                        var direction2 = VectorHelper.Instance.ToVectorType(x2.SharedStartPointX, x2.SharedStartPointY, x2.SharedEndPointX, x2.SharedEndPointY);
                        // The second wire is compared only if its direction type, or the mirrored
                        // type from MirrorToVectorType, equals the first wire's.
                        if (!direction.EqualsAny(direction2, VectorHelper.Instance.MirrorToVectorType(direction2))) continue;
                        var distance = x1.GetDistance(x2);
                        // The comparison is strict: with a clearance of 30, a distance of 30
                        // passes and 29 is reported.
                        if (distance.Length >= y.Clearance) continue;
                        // Both nets are reported by their defined net names.
                        var x1NetName = nc.ToDefinedNetName(x1.SharedNetName);
                        var x2NetName = nc.ToDefinedNetName(x2.SharedNetName);
                        errorData.AddDrcError(new DrcErrorConfig()
                            .SetType(type, DRCSchCheckType.ClearanceWireToWire)
                            .SetTarget(x1NetName, x2NetName)
                            .Setmeasuredvalue(distance.Length)
                            .SetSettingValue(y.Clearance)
                            .SetSheet(datacore)
                            .SetPoint(new[] { distance.GetStartPoint(), distance.GetEndPoint()}));
                    }

                }
            }
        }
    }
}
