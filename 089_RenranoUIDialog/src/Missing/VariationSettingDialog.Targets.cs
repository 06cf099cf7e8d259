namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The message targets the variation setting dialog switches on and its view model sends; in no file of the first
    /// commit. Each target is its own name.
    /// </summary>
    public partial class VariationSettingDialog
    {
        internal const string ctlOk = nameof(ctlOk);
        internal const string ctlCancel = nameof(ctlCancel);
        internal const string ctlChangeProperty = nameof(ctlChangeProperty);
        internal const string ctlSetImplementationStatusIncludeOutput = nameof(ctlSetImplementationStatusIncludeOutput);
        internal const string ctlSetImplementationStatusExcludeOutput = nameof(ctlSetImplementationStatusExcludeOutput);
        internal const string ctlSetAlternateLibrary = nameof(ctlSetAlternateLibrary);
    }
}
