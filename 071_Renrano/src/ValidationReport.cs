/*
 * Collects validation issues in insertion order; HasErrors and HasWarnings scan the list on each
 * read, and Issues exposes that same list as read-only.
 */
using Renrano.Data.Interface;
using System.Collections.Generic;
using System.Linq;

internal sealed class ValidationReport : IValidationReport
{
    private readonly List<IValidationIssue> _issues = new List<IValidationIssue>();
    public IReadOnlyList<IValidationIssue> Issues { get => _issues; }


    public bool HasErrors
    {
        get => _issues.Any(a => a.Level == ValidationLevel.Error);
    }

    public bool HasWarnings
    {
        get => _issues.Any(a => a.Level == ValidationLevel.Warning);
    }


    public void Add(IValidationIssue issue) =>
        _issues.Add(issue);
}
