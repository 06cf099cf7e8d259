using Renrano.Data.Interface;
using Renrano.Interface;

/// <summary>
/// 出力レイヤーの名前から禁止文字を置換した名前を保持する
/// </summary>
internal sealed class ExportLayerName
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
    public string GetLayerName() => netName_;

    /// <summary>
    /// Written only by the constructor, so the layer name is fixed when the holder is built; a
    /// layer whose name is null ends up with an empty string.
    /// </summary>
    private void SetLayerName(string value) => netName_ = value;

    #endregion

    /// <summary>
    /// 禁止文字を置換した名前を生成
    /// </summary>
    /// <param name="el">出力レイヤー</param>
    internal ExportLayerName(IExportLayer el)
    {
        // 禁止文字をアンスコに置換
        SetLayerName(new NameSanitizer(el.GetName()).GetValue());
    }
}
