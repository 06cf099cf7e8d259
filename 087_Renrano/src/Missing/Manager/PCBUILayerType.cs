namespace Renrano.UI.Manager
{
    /// <summary>
    /// Layer numbers of the board views that name no layer of the stack: UnDefined (-1) is the number an object or a
    /// setting holds when it stands on no one layer (a create layer that is unset or gone becomes -1, DimensionModeSetting).
    /// The panel core leaves such objects where they are when it mirrors a board's layers.
    /// </summary>
    public enum PCBUILayerType
    {
        UnDefined = -1,
    }
}
