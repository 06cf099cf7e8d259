using Renrano.Data.PCB;

/// <summary>
/// The layer type names LayerFilterViewModel (DXF import into a board) sorts imported shapes by, in no file: the layer
/// type constants of AbstractLayer. A dynamic copper layer type is in no layer of this version; its name is the one the
/// PCB commands give that area kind (062 ConvertVoidTypeCommand), so no imported layer matches it here.
/// </summary>
internal static class PCB_LayerType
{
    public const string RouteKeepOutLayerType = AbstractLayer.LT_ROUTE_KEEPOUT;
    public const string DrillKeepOutLayerType = AbstractLayer.LT_DRILL_KEEPOUT;
    public const string ComponentKeepOutLayerType = AbstractLayer.LT_COMPONENT_KEEPOUT;
    public const string HeightLimitLayerType = AbstractLayer.LT_HEIGHTLIMIT;
    public const string DesignRuleAreaLayerType = AbstractLayer.LT_DESIGNRULE;
    public const string AssemblyLayerType = AbstractLayer.AssemblyType;
    public const string DynamicCopperLayerType = "DynamicCopper";
}
