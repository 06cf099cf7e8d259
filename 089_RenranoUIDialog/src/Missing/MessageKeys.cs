namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Targets of the messages that the setting view models and the silk-cut view model send to their dialog
    /// (new MessageBase(this, MessageKeys.X)); each key is its own name.
    /// </summary>
    public static class MessageKeys
    {
        public const string ChangedAllowableVoltageSetting = nameof(ChangedAllowableVoltageSetting);
        public const string ChangedBusRuleProjectSetting = nameof(ChangedBusRuleProjectSetting);
        public const string CloseWindowProcess = nameof(CloseWindowProcess);
        public const string CommitWindowProcess = nameof(CommitWindowProcess);
    }
}
