/*
 * Two styles for drawing an axis origin point: Line or Brep.
 */
namespace Renrano.QualenixVisualize.Shared.Axis
{
    public enum OriginPointStyle
    {
        Line,
        Brep
    }
}
