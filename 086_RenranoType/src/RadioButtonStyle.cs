/*
 * Lists radio button styles as combinable flags; each value is its own bit, so Ring | Checkmark
 * gives 0x5.
 */
namespace Renrano.Type
{
    [System.Flags]
    public enum RadioButtonStyle
    {
        Ring = 0x1,
        Square = 0x2,
        Checkmark = 0x4
    }
}
