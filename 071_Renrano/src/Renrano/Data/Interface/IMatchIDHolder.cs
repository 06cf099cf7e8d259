/*
 * Reads and writes a match ID string.
 */
namespace Renrano.Data.Interface
{
    public interface IMatchIdHolder
    {
        string GetMatchID();
        void SetMatchID(string match_id);
    }
}
