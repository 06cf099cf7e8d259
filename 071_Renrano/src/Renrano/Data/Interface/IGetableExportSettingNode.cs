/*
 * Export-settings node: its node type, view name and an ICheckableShowLayer.
 */
namespace Renrano.Data.Interface
{
    public interface IGetableExportSettingNode
    {
        ExportSettingNodeType NodeType { get; }
        string ViewName { get; }

        ICheckableShowLayer ChekableShowLayer { get; }
    }
}
