namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The property names a rule-check error row announces (RcErrorPropertyChanged) for its editable columns.
    /// The approval status is one column: setting StatusType announces it, the row then stamps or clears the
    /// approver, and the rule-check view model recounts on the name of RuleCheckApprovedStatusType.
    /// </summary>
    public static class RuleCheckPropertyHeader
    {
        public const string ApprovedType = AbstractRcErrorDataView.APPROVED_STATUS_TYPE_PROPERTY;
        public const string StatusType = AbstractRcErrorDataView.APPROVED_STATUS_TYPE_PROPERTY;
        public const string Comment = nameof(AbstractRcErrorDataView.Comment);
    }
}
