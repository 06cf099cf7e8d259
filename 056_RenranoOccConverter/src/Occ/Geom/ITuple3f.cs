/*
 * Read and write access to X, Y and Z as floats.
 */
namespace Renrano.OccConverter.Occ.Geom {

  /// <summary>
  /// 3次元情報の操作が行えます．
  /// </summary>
  public interface ITuple3f {
    #region プロパティ群

    float X { get; set; }
    float Y { get; set; }
    float Z { get; set; }
    #endregion
  }

}
