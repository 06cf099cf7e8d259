/*
 * Checks a qid for a save conflict and updates its update time by qid.
 */
namespace Renrano.Data.Interface
{
    public interface ICcm2UpdatedAt
    {
        bool IsCcm2SaveConflict(string qid);
        void UpdateCcm2UpdatedAt(string qid);
    }
}
