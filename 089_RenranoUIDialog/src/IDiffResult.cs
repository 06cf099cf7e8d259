/*
 * Outcome of comparing two targets: whether it succeeded, why it failed, how many differences.
 */
namespace Renrano.UI.Dialog
{
    public interface IDiffResult
    {
        string Target1 { get; }

        string Target2 { get; }

        bool DiffSuccess { get; }

        string DiffFailReason { get; }

        int DiffCount { get; }
    }
}
