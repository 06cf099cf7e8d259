namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Targets of the messages that the setting view models and the silk-cut view model send to their dialog
    /// (new MessageBase(this, MessageKeys.X)); each key is its own name, except the silk-cut commit and close keys, which
    /// are the targets SilkCutDialog's listener switches on ("OK", "CANCEL").
    /// </summary>
    public static class MessageKeys
    {
        public const string ChangedAllowableVoltageSetting = nameof(ChangedAllowableVoltageSetting);
        public const string ChangedBusRuleProjectSetting = nameof(ChangedBusRuleProjectSetting);
        public const string CloseWindowProcess = "CANCEL";
        public const string CommitWindowProcess = "OK";
    }
}
