/*
 * Wraps a DXF layer name as an IConvertAssignLayer whose equality and hash code depend only on
 * that name, so keys with the same name count as one in lookups such as Contains.
 */
using Renrano.Data.Interface;

/// <summary>
/// DXFレイヤ名を保持するクラス
/// </summary>
internal sealed class LayerNameKey : IConvertAssignLayer
{
    #region プロパティ

    private string _layer_name;

    // このビューに入力されているレイヤのネイティブ名
    // DXF読み込み設定ダイアログのDXFレイヤリストで名前表示するため
    public string ViewName => this._layer_name;

    #endregion

    public LayerNameKey(string layer_name)
    {
        this._layer_name = layer_name;
    }

    #region EqualityComparer用 override define

    /// <summary>
    /// Contains等でEqualityComparerに使用されているPropertyを定義
    /// </summary>
    public override int GetHashCode() => this._layer_name.GetHashCode();

    /// <summary>
    /// EqualityComparerで使用される同値比較を定義
    /// </summary>
    public override bool Equals(object obj) =>
        obj is LayerNameKey o && o._layer_name == this._layer_name;

    #endregion
}
