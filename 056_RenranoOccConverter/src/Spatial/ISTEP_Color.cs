/*
 * STEP element holding a System.Drawing color and the TDF label it colors.
 */
namespace Renrano.OccConverter.Spatial {
  using System.Drawing;
  using TDF;

  public interface ISTEP_Color : ISTEP_Element {

    Color Color { get; set; }

    Label ColoredLabel { get; }
  }
}
