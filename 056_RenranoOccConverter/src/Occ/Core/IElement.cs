#pragma warning disable 1591
namespace Renrano.OccConverter.Occ.Core {
  /// <summary>
  /// エントリ要素を示すインターフェイスです．
  /// </summary>
  public interface IElement {

    /// <summary>
    /// 要素の所有者を取得/設定します．
    /// </summary>
    IEntry Entry { get; set; }

  }

}
