/*
 * An IBreath model with a local coordinate system and a visibility flag.
 */
namespace Renrano.OccConverter.Occ.Spatial {
  using Renrano.OccConverter.Occ.Geom;
  using Renrano.OccConverter.Occ.Core;

  public interface IModel : IBreath, ILocal3d {
    bool Visible { get; set; }
  }
}
