using Renrano.QualenixVisualize.Pcb3DAssembler.Records;

namespace Renrano.QualenixVisualize.Pcb3DAssembler;

public interface IPcbLayerProvider
{
    /// <summary>
    /// Returns the colour and visibility information for each board layer.
    /// </summary>
    PcbLayerVisualInfo[] GetPcbLayerVisualInfos();
}
