namespace Renrano.QualenixVisualize.Pcb3DAssembler;

public interface ILayerVisualController
{
    /// <summary>
    /// Colours are packed into a uint; the layer is identified by both number and name.
    /// </summary>
    void SetLayerColor(int layer_no, string layer_name, uint color);

    void SetLayerOpacity(int layer_no, string layer_name, double opacity);

    void SetLayerVisible(int layer_no, string layer_name, bool visible);
}
