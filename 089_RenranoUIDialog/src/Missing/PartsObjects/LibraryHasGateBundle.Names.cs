namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The property names LibraryHasGateBundle announces (IsNotFound's stands beside it); GateNumber is the name of
    /// its gates' number, announced around a change to all of them.
    /// </summary>
    public partial class LibraryHasGateBundle
    {
        public const string SymbolPathProperty = "SymbolPath";
        public const string SymbolNameProperty = "SymbolName";
        public const string SymbolNameViewProperty = "SymbolNameView";
        public const string AlternatesProperty = "Alternates";
        public const string GatesProperty = "Gates";
        public const string IsGhostProperty = "IsGhost";
        public const string GateNumberProperty = "GateNumber";
    }
}
