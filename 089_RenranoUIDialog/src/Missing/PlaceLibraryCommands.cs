namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The default parts assignment command of the library placement's search panel, in no file of the first commit.
    /// PlaceLibraryDialog names only the change name it raises on the search panel to have the command's can-execute
    /// state read again; no search panel of this version holds the command, so nothing reads that change.
    /// </summary>
    internal static class DefaultPartsAssignCommand
    {
        public const string CanExecuteChangedPropName = nameof(DefaultPartsAssignCommand) + ".CanExecuteChanged";
    }

    /// <summary>
    /// The reference initializing command of the library placement's search panel, in no file of the first commit; as
    /// <see cref="DefaultPartsAssignCommand"/>, only the change name the dialog raises when the reference text changes.
    /// </summary>
    internal static class ReferenceInitializeCommand
    {
        public const string CanExecuteChangedPropName = nameof(ReferenceInitializeCommand) + ".CanExecuteChanged";
    }
}
