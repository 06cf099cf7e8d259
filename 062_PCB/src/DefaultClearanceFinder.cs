/*
 * Handles pairs where exactly one side is an IVectorsShape. It puts the IVectorsShape item first.
 * It then either registers the pair with a ClearanceViolationChecker or measures the nearest
 * contact at once through ContactFinder.
 */
using Renrano.Command.PCB.DetailCommand.ClearanceCheck;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

/// <summary>
/// 片側がIVectorsShapeを持つデータ間のクリアランス検出クラス
/// </summary>
internal sealed class DefaultClearanceFinder : ClearanceFinder2
{
    #region private変数

    /// <summary>
    /// Shape格納クラス
    /// </summary>
    private ClearanceShapeCacher shapeCacher;

    /// <summary>
    /// クリアランス違反チェッカー
    /// </summary>
    private ClearanceViolationChecker violationChecker;

    /// <summary>
    /// 層番号
    /// </summary>
    private int layer;
    #endregion

    #region Constructor

    internal DefaultClearanceFinder(CopperClearanceValues context, ClearanceViolationChecker violationChecker, ClearanceShapeCacher shapeCacher, int layer) : base(context)
    {
        this.violationChecker = violationChecker;
        this.shapeCacher = shapeCacher;
        this.layer = layer;
    }
    #endregion

    /// <summary>
    /// クリアランスエラー取得
    /// </summary>
    internal override ClearanceMeasure Find(AbstractData source, AbstractData target)
    {
        AbstractData vectorsData = source;
        AbstractData otherData = target;

        // The swap assumes the target is the IVectorsShape whenever the source is not, which the
        // finder selection in ClearanceChecker3 provides.
        if (!(source is IVectorsShape))
        {
            AbstractData swap = vectorsData;
            vectorsData = otherData;
            otherData = swap;
        }

        // With a checker present, the pair is only registered with the base clearance and the
        // shared outline, and this call returns null whatever the distance.
        if (this.violationChecker != null) this.violationChecker.AddPairClearance(vectorsData, otherData, this.context.GetBase(), this.context.GetSharedOutline());
        else return new ContactFinder(this.context, this.shapeCacher).FindNearestContact(vectorsData, otherData, this.layer);

        return null;
    }
}
