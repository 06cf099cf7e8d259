/*
 * Kinds of export setting node: one generic node plus one node per output format.
 */
namespace Renrano.Data.Interface
{
    public enum ExportSettingNodeType
    {
        ExportSettingNode,
        OdbNode,
        IPCNode,
        GerberNode,
        DxfNode,
    }
}
