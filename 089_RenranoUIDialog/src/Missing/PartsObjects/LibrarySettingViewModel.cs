namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// A dialog model that SerializableObject and MementoBase list among their known types and that no file
    /// holds or otherwise names: the plainest memento model, so the lists resolve and such a model round-trips.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "LibrarySettingViewModel", Namespace = "http://schema.vendor.example/2011")]
    public class LibrarySettingViewModel : MementoBase
    {
    }
}
