/*
 * Writable polygon storage keyed by integer IDs that is also geometry; Put takes the vertices as a
 * params array and returns the new ID.
 */
namespace Renrano.OccConverter.Occ.Spatial {
  using Renrano.OccConverter.Occ.Core;
  using Renrano.OccConverter.Occ.Geom;

  /// <summary>
  /// 多角形スープのインターフェイスの定義です．
  /// </summary>
  /// <remarks>
  /// いわゆるSTEP等に出てくる形式で格納します．個別に参照を管理します．
  /// </remarks>
  public interface IPolygonSoup : IStorage<IPolygon>, IGeometry {
    int Put(params Point3d[] polygon);
  }
}
