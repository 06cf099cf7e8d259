/*
 * Moves geometry into or out of a given coordinate system through Globalize and Localize.
 */
namespace Renrano.OccConverter.Occ.Spatial {
  using Renrano.OccConverter.Occ.Geom;

  public interface ITransformable {
    void Globalize(CodSys3d codsys);

    void Localize(CodSys3d codsys);
  }
}
