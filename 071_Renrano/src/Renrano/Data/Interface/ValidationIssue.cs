/*
 * An issue carries a level, a code and a message; a report collects issues through Add, exposes
 * them read-only, and has flags for errors and warnings.
 */
namespace Renrano.Data.Interface
{
    public enum ValidationLevel
    {
        /// <summary>
        /// The levels are implicit 0 to 2, so comparing them as numbers orders Info below Warning
        /// below Error.
        /// </summary>
        Info,
        Warning,
        Error,
    }

    public enum ValidationCode
    {
        MissingTemplate,
    }

    public interface IValidationIssue
    {
        ValidationLevel Level { get; }
        ValidationCode Code { get; }
        string Message { get; }
    }

    public interface IValidationReport
    {
        bool HasErrors { get; }
        bool HasWarnings { get; }
        System.Collections.Generic.IReadOnlyList<IValidationIssue> Issues { get; }
        void Add(IValidationIssue issue);
    }
}
