namespace Renrano.QualenixKernel.Shared.Visualize
{
    /// <summary>
    /// Layer names of the 3D view's layer table that the footprint and board scenes key their layer visuals by.
    /// The table is not in the first commit: each name answers its own key.
    /// </summary>
    internal static class CsSerializeStaticValue
    {
        internal static class Setting
        {
            internal static class SerializeText
            {
                internal const string Layer_TOP = nameof(Layer_TOP);
                internal const string Layer_ALL = nameof(Layer_ALL);
                internal const string Layer_Slead = nameof(Layer_Slead);
                internal const string Layer_DESIGN = nameof(Layer_DESIGN);
            }
        }
    }
}
