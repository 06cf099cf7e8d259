/*
 * Base for the per-kind finders. It holds the shared clearance values, and its Find returns null,
 * meaning no violation, unless a subclass overrides it.
 */
using Renrano.Data.PCB;

/// <summary>
/// データ種別に応じたクリアランス検出基底クラス
/// </summary>
internal class ClearanceFinder2
{
    #region protected変数

    /// <summary>
    /// パラメータ無変更部格納クラス
    /// </summary>
    protected CopperClearanceValues context;
    #endregion

    #region Constructor

    internal ClearanceFinder2(CopperClearanceValues context)
    {
        this.context = context;
    }
    #endregion

    /// <summary>
    /// クリアランスエラー取得
    /// </summary>
    internal virtual ClearanceMeasure Find(AbstractData source, AbstractData target)
    {
        return null;
    }
}
