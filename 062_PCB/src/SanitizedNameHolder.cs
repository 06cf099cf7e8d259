using Renrano.Interface;

/// <summary>
/// 禁止文字を置換した名前を保持する
/// </summary>
internal sealed class SanitizedNameHolder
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
    public string GetName() => netName_;

    /// <summary>
    /// The name is set only from the constructor, so a holder never changes after it is built; an
    /// input of null yields an empty string, not null.
    /// </summary>
    private void SetName(string value) => netName_ = value;

    #endregion

    /// <summary>
    /// 禁止文字を置換した名前を生成
    /// </summary>
    /// <param name="netName">元の名前</param>
    internal SanitizedNameHolder(string netName)
    {
        // 禁止文字をアンスコに置換
        SetName(new NameSanitizer(netName).GetValue());
    }
}
