/*
 * Tells whether a rule is active and maps the rule to an ErrorType.
 */
using Renrano.Type;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckActiveSetting
    {
        bool Active();
        ErrorType ToErrorType();
    }
}
