namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The change names of the default parts assignment that PlaceLibraryDialog compares its view model's changes with,
    /// in no file of the first commit. Written from that caller: only the two names. This version's placement view model
    /// has no default parts properties, so no change of it carries them.
    /// </summary>
    public partial class Attribute
    {
        public const string DefaultPartsName = nameof(DefaultPartsName);
        public const string DefaultPartsFile = nameof(DefaultPartsFile);
    }
}
