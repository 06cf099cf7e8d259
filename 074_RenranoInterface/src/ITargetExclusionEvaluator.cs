namespace Renrano.Interface
{
    /// <summary>
    /// Decides, by reference, which parts a check leaves out.
    /// </summary>
    public interface ITargetExclusionEvaluator
    {
        /// <summary>
        /// 指定した部品が判定処理から除外するかを判定するメソッド
        /// </summary>
        /// <param name="reference">部品リファレンス</param>
        /// <returns>判定処理から除外するかのフラグ</returns>
        bool IsExcluded(string reference);
    }
}
