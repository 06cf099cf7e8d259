namespace Renrano.QualenixVisualize.Pcb3DAssembler;

public interface ILayerColorApplier
{
    /// <summary>
    /// Restores default colours for all layers.
    /// </summary>
    void ApplyDefaultLayerColors();

    void ApplyPcbCoreLayerColors();
}
