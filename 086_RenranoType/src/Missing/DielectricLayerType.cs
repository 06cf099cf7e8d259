namespace Renrano.Type
{
    /// <summary>
    /// The layer types that a pad of a pad stack stands on, by name: the conductive pad and its
    /// resist and paste openings (the kinds PadStack itself walks), and the drill. A footprint's
    /// migration drops pads whose layer type is none of these.
    /// </summary>
    public enum DielectricLayerType
    {
        Electric,
        Solder,
        Paste,
        Drill,
    }
}
