/*
 * Takes an index and reports whether the entry is an error or is left unreported.
 */
namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckErrorConfig
    {
        void SetIndex(int index);
        bool IsNoReport();
        bool IsError();
    }
}
