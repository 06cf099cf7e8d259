using Renrano.Interface;

/// <summary>
/// 名前に使用できない文字をアンスコに置換するユーティリティクラス
/// </summary>
internal sealed class NameSanitizer
{
    #region フィールド

    /// <summary>
    /// 便宜的なネット名（コマンド引数用）
    /// </summary>
    private string netName_;

    #endregion

    #region プロパティ

    /// <summary>
    /// 便宜的なネット名（コマンド引数用）
    /// </summary>
    public string GetValue() => netName_;

    /// <summary>
    /// Set once in the constructor; every character outside letters, digits, underscore, dot, plus
    /// and minus becomes one underscore each, so "A B/C" turns into "A_B_C" and the length stays
    /// the same.
    /// </summary>
    private void SetValue(string value) => netName_ = value;

    #endregion

    /// <summary>
    /// 禁止文字を置換した名前を生成
    /// </summary>
    /// <param name="netName">元の名前</param>
    internal NameSanitizer(string netName)
    {
        // 禁止文字をアンスコに置換
        SetValue(SanitizerPatterns.ReplacePattern.Replace((netName ?? string.Empty), "_"));
    }

}
