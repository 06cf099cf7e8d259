/*
 * Two adorner placements, with Inside as 0 and Outside as 1.
 */
namespace Renrano.UserControlLibrary
{
    public enum AdornerPlacement : int
    {
        Inside = 0,
        Outside = 1,
    }
}
