/*
 * STEP element that exposes the TDF label under which colors are held.
 */
namespace Renrano.OccConverter.Spatial {
  using TDF;
  public interface ISTEP_Colors : ISTEP_Element {

    Label ColorsLabel { get; }
  }
}
