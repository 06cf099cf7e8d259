/*
 * Decides whether one source/target pair on a layer has a clearance violation. The constructor
 * wraps the pair and clearance in a CopperClearanceValues and picks one finder by shape kind. Each
 * FindViolation call first asks a new ClearanceExemption whether the pair is exempt, and runs that
 * finder only if it is not. A null result means the pair is exempt or the finder found no
 * violation.
 */
using Renrano.Command.PCB.DetailCommand.ClearanceCheck;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;

/// <summary>
/// クリアランスエラー検出クラス
/// </summary>
internal sealed class ClearanceChecker3
{
    #region private変数

    /// <summary>
    /// データコア
    /// </summary>
    private IPCBDataCore dataCore;

    /// <summary>
    /// 層番号
    /// </summary>
    private int layer;

    /// <summary>
    /// パラメータ無変更部格納クラス
    /// </summary>
    private CopperClearanceValues values;

    /// <summary>
    /// 判定元になるデータ
    /// </summary>
    private AbstractData source;

    /// <summary>
    /// 判定相手になるデータ
    /// </summary>
    private AbstractData target;

    /// <summary>
    /// Shape取得クラス
    /// </summary>
    private ClearanceShapeCacher shapeCacher;

    /// <summary>
    /// データ種別に応じたクリアランス検出クラス
    /// </summary>
    private ClearanceFinder2 finder;
    #endregion

    #region Constructor

    /// <summary>
    /// errorPairs, violationChecker and useVectorsSet are not stored on this object; they are only
    /// passed on to whichever finder CreateFinder builds.
    /// </summary>
    internal ClearanceChecker3(IPCBDataCore dataCore, AbstractData source, AbstractData target, long clearance, int layer, System.Collections.Generic.Dictionary<int, System.Collections.Generic.HashSet<int>> errorPairs, ClearanceViolationChecker violationChecker, ClearanceShapeCacher shapeCacher, bool useVectorsSet)
    {
        this.dataCore = dataCore;
        this.layer = layer;
        this.values = new CopperClearanceValues(source, target, clearance);
        this.source = source;
        this.target = target;
        this.shapeCacher = shapeCacher;

        // This must stay after the field assignments above, because CreateFinder reads
        // this.values, this.shapeCacher and this.layer; a finder built earlier would capture a
        // null values object and layer 0.
        this.finder = CreateFinder(source, target, errorPairs, violationChecker, useVectorsSet);
    }
    #endregion

    /// <summary>
    /// クリアランスエラー取得
    /// </summary>
    internal ClearanceMeasure FindViolation()
    {
        // Uses the full exemption set: negative clearance, nets joined at a connection point, or
        // an unconnected pad on either side.
        if (new ClearanceExemption(this.dataCore, this.values, this.layer, this.shapeCacher).IsExempt(this.source, this.target)) return null;
        return this.finder.Find(this.source, this.target);
    }

    /// <summary>
    /// 簡易特例判定でのクリアランスエラー取得
    /// </summary>
    internal ClearanceMeasure FindViolationStrict()
    {
        // IsExemptStrict drops the connected-net test and looks at a pad only on the source side,
        // so more pairs reach the finder than in FindViolation.
        if (new ClearanceExemption(this.dataCore, this.values, this.layer, this.shapeCacher).IsExemptStrict(this.source, this.target)) return null;
        return this.finder.Find(this.source, this.target);
    }

    /// <summary>
    /// 種別に応じてクリアランス検出クラスを作成
    /// </summary>
    private ClearanceFinder2 CreateFinder(AbstractData source, AbstractData target, System.Collections.Generic.Dictionary<int, System.Collections.Generic.HashSet<int>> errorPairs, ClearanceViolationChecker violationChecker, bool useVectorsSet)
    {
        // Both sides IVectorsShape gives VectorsClearanceFinder, exactly one side gives
        // DefaultClearanceFinder, and neither gives PadClearanceFinder. For example, an
        // IVectorsShape source with a pad target reaches the DefaultClearanceFinder on the next
        // return.
        var sourceShape = source as IVectorsShape;
        if (sourceShape != null)
        {
            if (target is IVectorsShape)
                return new VectorsClearanceFinder(this.values, errorPairs);

            return new DefaultClearanceFinder(this.values, violationChecker, this.shapeCacher, this.layer);
        }

        if (target is IVectorsShape)
            return new DefaultClearanceFinder(this.values, violationChecker, this.shapeCacher, this.layer);

        return new PadClearanceFinder(this.values, this.dataCore, this.layer, useVectorsSet, this.shapeCacher);
    }
}
