/*
 * Immutable record of one validation finding: a level, a code and a message, set once through the
 * internal constructor.
 */
using Renrano.Data.Interface;

internal sealed class ValidationIssue : IValidationIssue
{
    public ValidationLevel Level { get; private set; }

    public ValidationCode Code { get; private set; }

    public string Message { get; private set; }


    internal ValidationIssue(ValidationLevel level, ValidationCode code, string message)
    {
        Level = level;
        Code = code;
        Message = message;
    }
}
