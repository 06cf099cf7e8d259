namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Reserved net class names EditNetClassControl reads (in no file of the first commit). The reserved class is the
    /// one NetClassRuleCommonViewModel keeps once, "Default": it holds the nets no other class owns, and the control
    /// lets it be neither renamed, deleted nor given nets (_Empty names it under its other name).
    /// </summary>
    internal static class ProjectRule
    {
        public const string _Default = "Default";

        public const string _Empty = _Default;
    }
}
