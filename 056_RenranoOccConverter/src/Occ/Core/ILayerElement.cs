namespace Renrano.OccConverter.Occ.Core {
  #region interface : ILayerElement

  /// <summary>
  /// レイヤー要素を示す為のインターフェイスを定義します．
  /// </summary>
  public interface ILayerElement {

    /// <summary>
    /// この要素を所有するレイヤーを示します．
    /// </summary>
    ILayer Layer { get; set; }

  }
  #endregion

}
