namespace Renrano.OccConverter.Occ.Geom {

  /// <summary>
  /// 3次元図形の境界を計算するためのインターフェイス定義です．
  /// </summary>
  public interface IBoundary3d {
    #region メソッド群

    /// <summary>
    /// 境界を示す箱を取得します．
    /// </summary>
    Box3d BoundingBox { get; }

    /// <summary>
    /// 境界を示す球を取得します．
    /// </summary>
    Sphere3d BoundingSphere { get; }
    #endregion
  }

}
