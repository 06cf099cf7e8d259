/*
 * STEP assembly node with TDF linked and instanced labels, a local coordinate system, and a
 * visibility flag.
 */
namespace Renrano.OccConverter.Spatial {
  using Renrano.OccConverter.Occ.Core;
  using Renrano.OccConverter.Occ.Geom;
  using TDF;
  using TDocStd;

  public interface ISTEP_Assembly : ISTEP_Element, IBreath, ILocal3d {

    Label LinkedLabel { get; }

    Label InstancedLabel { get; }

    bool Visible { get; set; }
  }
}
