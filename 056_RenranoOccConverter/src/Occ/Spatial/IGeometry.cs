/*
 * An IBreath geometry that reports bounds, transforms between coordinate systems, and may be
 * read-only.
 */
namespace Renrano.OccConverter.Occ.Spatial {
  using Renrano.OccConverter.Occ.Core;
  using Renrano.OccConverter.Occ.Geom;

  public interface IGeometry : IBreath, IBoundary3d, ITransformable {
    bool IsReadOnly { get; }
  }
}
