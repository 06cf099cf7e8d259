/*
 * Enumerates copper pad shapes, from none through standard outlines to custom.
 */
namespace Renrano.UI.Dialog
{
    public enum CopperPadShapeType
    {
        None = 0,
        Round = 1,
        Square = 2,
        Oblong = 3,
        Rectangle = 4,
        Custom = 5,
    }
}
