/*
 * Read and write access to X, Y and Z as doubles.
 */
namespace Renrano.OccConverter.Occ.Geom {

  /// <summary>
  /// 3次元情報の操作が行えます．
  /// </summary>
  public interface ITuple3d {
    #region プロパティ群

    double X { get; set; }
    double Y { get; set; }
    double Z { get; set; }
    #endregion
  }

}
