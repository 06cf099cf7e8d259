/*
 * Hands out one unique integer ID for each call to NextUniqueID.
 */
namespace Renrano.Data.PCB
{
    public interface IGetMultipleUniqueIDs
    {
        int NextUniqueID();
    }
}
