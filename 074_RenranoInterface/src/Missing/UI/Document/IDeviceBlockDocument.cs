namespace Renrano.Interface.UI.Document
{
    /// <summary>
    /// The document of a device block: a schematic-kind document whose data core is a device
    /// data core. The project view and the close commands tell it apart from other sheets by
    /// this type.
    /// </summary>
    public interface IDeviceBlockDocument : ISchDrawingDocument
    {
    }
}
