/*
 * Reports no errors, no warnings and an empty issue list, built fresh on each read; Add calls the
 * debug Break hook, then throws NotImplementedException.
 */
using Renrano.Data.Interface;
using System.Collections.Generic;

internal sealed class EmptyValidationReport : IValidationReport
{
    public static EmptyValidationReport CreateEmpty()
    {
        return new EmptyValidationReport();
    }

    public bool HasErrors => false;

    public bool HasWarnings => false;

    public IReadOnlyList<IValidationIssue> Issues => new IValidationIssue[0];

    public void Add( IValidationIssue issue )
    {
        Renrano.Utility.Debug.Setting.Break();
        throw new System.NotImplementedException();
    }
}
