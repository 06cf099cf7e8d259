/*
 * Holds, for one row type and label, settable visibility flags for unsupported, approved,
 * false-positive, revision-request and fixed errors.
 */
namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRcVisibleErrorData
    {
        RuleCheckPanelRowType RowType { get; }
        string Label { get; }
        bool IsVisibleUnsupported { get; set; }
        bool IsVisibleApproved { get; set; }
        bool IsVisibleFalsePositive { get; set; }
        bool IsVisibleRevisionRequest { get; set; }
        bool IsVisibleFixed { get; set; }
    }
}
