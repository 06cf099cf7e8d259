namespace Renrano.OccConverter.Occ.Spatial {
  using Renrano.OccConverter.Occ.Core;
  using Renrano.OccConverter.Occ.Geom;

  /// <summary>
  /// A storage of vectors (missing from the first commit; Entities.Vectors implements it).
  /// </summary>
  public interface IVectors : IStorage<Vector3d> {
  }
}
