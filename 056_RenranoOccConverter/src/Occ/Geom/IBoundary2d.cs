namespace Renrano.OccConverter.Occ.Geom {

  /// <summary>
  /// 2次元図形の境界を計算するためのインターフェイス定義です．
  /// </summary>
  public interface IBoundary2d {
    #region メソッド群

    /// <summary>
    /// 境界を示す矩形を取得します．
    /// </summary>
    Box2d BoundingRect { get; }
    #endregion
  }

}
