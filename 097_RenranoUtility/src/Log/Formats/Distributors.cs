/*
 * Enumerates five distributors, declared in the log formats namespace.
 */
namespace Renrano.Utility.Log.Formats
{
    public enum Distributors
    {
        Chip1Stop,
        DigiKey,
        RS,
        Mouser,
        CoreStaff
    }
}
