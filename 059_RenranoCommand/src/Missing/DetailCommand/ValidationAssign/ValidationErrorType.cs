namespace Renrano.Command.DetailCommand.ValidationAssign
{
    /// <summary>
    /// What is wrong with a symbol's footprint assignment, per board side.
    /// </summary>
    public enum ValidationErrorType
    {
        NoTopAssign,
        NoBottomAssign,
        FailedToLoadTopActive,
        FailedToLoadBottomActive,
    }
}
