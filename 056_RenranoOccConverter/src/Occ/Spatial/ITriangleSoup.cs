/*
 * Writable Triangle storage keyed by integer IDs that is also geometry; Put takes three points and
 * returns the new ID.
 */
namespace Renrano.OccConverter.Occ.Spatial {
  using Renrano.OccConverter.Occ.Core;
  using Renrano.OccConverter.Occ.Geom;

  /// <summary>
  /// 三角形スープのインターフェイスの定義です．
  /// </summary>
  /// <remarks>
  /// いわゆるSTEP等に出てくる形式で格納します．個別に参照を管理します．
  /// </remarks>
  public interface ITriangleSoup : IStorage<Triangle>, IGeometry {
    int Put(Point3d p1, Point3d p2, Point3d p3);
  }
}
