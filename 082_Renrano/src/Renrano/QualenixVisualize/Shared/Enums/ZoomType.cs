namespace Renrano.QualenixVisualize.Shared.Enums
{
    /// <summary>
    /// How a 3D view zooms: one step in, one step out, or to the extents of the model.
    /// </summary>
    public enum ZoomType
    {
        ZoomIn,
        ZoomOut,
        ZoomToExtents,
    }
}
