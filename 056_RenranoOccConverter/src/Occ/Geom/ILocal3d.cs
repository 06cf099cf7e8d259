namespace Renrano.OccConverter.Occ.Geom {

  /// <summary>
  /// ローカル座標系の変換が可能なインターフェイスです．
  /// </summary>
  public interface ILocal3d {
    #region プロパティ群

    /// <summary>
    /// 座標系を取得/設定します．
    /// </summary>
    CodSys3d CodSys { get; set; }
    #endregion
  }

}
