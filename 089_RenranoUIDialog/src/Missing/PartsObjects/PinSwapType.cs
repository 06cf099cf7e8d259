namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Kinds of pin swap a library pin's swap id starts with (EditLibraryViewModel writes "Gate" + gate number + pin
    /// number for the pins of a gate added from a symbol).
    /// </summary>
    public enum PinSwapType
    {
        Gate,
    }
}
