/*
 * Receives error configs and reports through IsLimit whether a limit is reached.
 */
namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckDest
    {
        void AddError(IRuleCheckErrorConfig config);
        bool IsLimit();
    }
}
