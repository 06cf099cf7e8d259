/*
 * Acts as the common base for dialog objects that can be written to and read from XML through one
 * shared serializer. Every derived type is listed on the class as a known type. This lets a value
 * declared as SerializableObject carry any of those concrete types and come back as the same type.
 * Instance methods write the object to an XmlWriter, a Stream or a string. Static methods read an
 * object back and cast it to this base type. LocalClipboard uses the XmlWriter form for its
 * compressed clipboard payload, the string form for its Shift-held text copy, and the XmlReader
 * form in Load.
 */
using System.IO;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data;
using Renrano.Utility.IO;
using Renrano.Utility.Interface;

namespace Renrano.UI.Dialog.PartsObjects
{
    // Each subtype appears twice: KnownType is read by the data contract serializer and XmlInclude
    // by XmlSerializer, so either kind can resolve it when the declared type is
    // SerializableObject. A new subclass that goes through this base needs both attributes here;
    // the data contract serializer rejects a subtype it was not told about, and deserializing
    // needs the type to be listed as well.
    [DataContract(Name = "SerializableObject", Namespace = "http://schema.zaldarel.com/2011")]
    [XmlInclude(typeof(PCBDirectionViewModel))]
    [KnownType(typeof(PCBDirectionViewModel))]
    [XmlInclude(typeof(ProjectDiffViewModel))]
    [KnownType(typeof(ProjectDiffViewModel))]
    [XmlInclude(typeof(SearchInfoViewModel))]
    [KnownType(typeof(SearchInfoViewModel))]
    [XmlInclude(typeof(LocalClipboard))]
    [KnownType(typeof(LocalClipboard))]
    [XmlInclude(typeof(SelectUserViewModel))]
    [KnownType(typeof(SelectUserViewModel))]
    [XmlInclude(typeof(AuthorityViewModel))]
    [KnownType(typeof(AuthorityViewModel))]
    [XmlInclude(typeof(AssignObjectImpl))]
    [KnownType(typeof(AssignObjectImpl))]
    [XmlInclude(typeof(OpenPartsViewModel))]
    [KnownType(typeof(OpenPartsViewModel))]
    [XmlInclude(typeof(SavePartsViewModel))]
    [KnownType(typeof(SavePartsViewModel))]
    [XmlInclude(typeof(AnySelectionViewModel))]
    [KnownType(typeof(AnySelectionViewModel))]
    [XmlInclude(typeof(AuthUserPanel))]
    [KnownType(typeof(AuthUserPanel))]
    [XmlInclude(typeof(AuthObjectPanel))]
    [KnownType(typeof(AuthObjectPanel))]
    [XmlInclude(typeof(SearchImpl))]
    [KnownType(typeof(SearchImpl))]
    [XmlInclude(typeof(ObjectPager))]
    [KnownType(typeof(ObjectPager))]
    [XmlInclude(typeof(AssignPartsViewModel))]
    [KnownType(typeof(AssignPartsViewModel))]
    [XmlInclude(typeof(EditLibrarySelectEntityViewModel))]
    [KnownType(typeof(EditLibrarySelectEntityViewModel))]
    [XmlInclude(typeof(AssignSymbolImpl))]
    [KnownType(typeof(AssignSymbolImpl))]
    [XmlInclude(typeof(AssignLibraryImpl))]
    [KnownType(typeof(AssignLibraryImpl))]
    [XmlInclude(typeof(AssignFootprintImpl))]
    [KnownType(typeof(AssignFootprintImpl))]
    [XmlInclude(typeof(AssignFootPrintViewModel))]
    [KnownType(typeof(AssignFootPrintViewModel))]
    [XmlInclude(typeof(MementoBase))]
    [KnownType(typeof(MementoBase))]
    [XmlInclude(typeof(ClonableEntity))]
    [KnownType(typeof(ClonableEntity))]
    [XmlInclude(typeof(FrameAttributeMargeViewModel))]
    [KnownType(typeof(FrameAttributeMargeViewModel))]
    [XmlInclude(typeof(LibraryAttributeViewModel))]
    [KnownType(typeof(LibraryAttributeViewModel))]
    [XmlInclude(typeof(ExtractObjectsSettingViewModel))]
    [KnownType(typeof(ExtractObjectsSettingViewModel))]
    [XmlInclude(typeof(ExtractToLibraryCacheSettingViewModel))]
    [KnownType(typeof(ExtractToLibraryCacheSettingViewModel))]
    [XmlInclude(typeof(ExtractFromLibraryCacheSettingViewModel))]
    [KnownType(typeof(ExtractFromLibraryCacheSettingViewModel))]
    [XmlInclude(typeof(ConfirmLoopViewModel))]
    [KnownType(typeof(ConfirmLoopViewModel))]
    [XmlInclude(typeof(PortAndPowerReplaceViewModel))]
    [KnownType(typeof(PortAndPowerReplaceViewModel))]
    [XmlInclude(typeof(SaveTeamViewModel))]
    [KnownType(typeof(SaveTeamViewModel))]
    [XmlInclude(typeof(OpenTeamViewModel))]
    [KnownType(typeof(OpenTeamViewModel))]
    [XmlInclude(typeof(ReloadSelectReferenceLibraryViewModel))]
    [KnownType(typeof(ReloadSelectReferenceLibraryViewModel))]
    [XmlInclude(typeof(HistoryQDBsViewModel))]
    [KnownType(typeof(HistoryQDBsViewModel))]
    [XmlInclude(typeof(CopyBetweenQDBsViewModel))]
    [KnownType(typeof(CopyBetweenQDBsViewModel))]
    [XmlInclude(typeof(ImportShareObjectsViewModel))]
    [KnownType(typeof(ImportShareObjectsViewModel))]
    [XmlInclude(typeof(ImportObjectsViewModel_old))]
    [KnownType(typeof(ImportObjectsViewModel_old))]
    [XmlInclude(typeof(ExportObjectsViewModel_old))]
    [KnownType(typeof(ExportObjectsViewModel_old))]
    [XmlInclude(typeof(ImportObjectsViewModel))]
    [KnownType(typeof(ImportObjectsViewModel))]
    [XmlInclude(typeof(ExportObjectsViewModel))]
    [KnownType(typeof(ExportObjectsViewModel))]
    [XmlInclude(typeof(ConflictObjectsViewModel))]
    [KnownType(typeof(ConflictObjectsViewModel))]
    [XmlInclude(typeof(PlaceObjectWindowViewModel))]
    [KnownType(typeof(PlaceObjectWindowViewModel))]
    [XmlInclude(typeof(EditLibraryViewModel))]
    [KnownType(typeof(EditLibraryViewModel))]
    [XmlInclude(typeof(EditAttributeCategoryViewModel))]
    [KnownType(typeof(EditAttributeCategoryViewModel))]
    [XmlInclude(typeof(SelectAttributeCategoryViewModel))]
    [KnownType(typeof(SelectAttributeCategoryViewModel))]
    [XmlInclude(typeof(LibrarySettingViewModel))]
    [KnownType(typeof(LibrarySettingViewModel))]

    [XmlInclude(typeof(UploadPartsViewModel))]
    [KnownType(typeof(UploadPartsViewModel))]
    [XmlInclude(typeof(UploadCheckObjectsViewModel))]
    [KnownType(typeof(UploadCheckObjectsViewModel))]
    [XmlInclude(typeof(SubstitutionDialogViewModel))]
    [KnownType(typeof(SubstitutionDialogViewModel))]
    [XmlInclude(typeof(SymbolAlternateDialogViewModel))]
    [KnownType(typeof(SymbolAlternateDialogViewModel))]

    [XmlInclude(typeof(LibraryInspectorViewModel))]
    [KnownType(typeof(LibraryInspectorViewModel))]
    [XmlInclude(typeof(NetInspectorViewModel))]
    [KnownType(typeof(NetInspectorViewModel))]
    [XmlInclude(typeof(PCBNodeNetInspectorViewModel))]
    [KnownType(typeof(PCBNodeNetInspectorViewModel))]
    [XmlInclude(typeof(PCBNetCountViewModel))]
    [KnownType(typeof(PCBNetCountViewModel))]
    [XmlInclude(typeof(PCBRouteLengthViewModel))]
    [KnownType(typeof(PCBRouteLengthViewModel))]

	[XmlInclude(typeof( LibraryCacheViewModel ))]
	[KnownType(typeof( LibraryCacheViewModel ))]
	[XmlInclude(typeof( CopyBetweenQDBsTheirsQDBSearchImplViewModel ))]
	[KnownType(typeof( CopyBetweenQDBsTheirsQDBSearchImplViewModel ))]
	[XmlInclude(typeof( CopyBetweenQDBsOursQDBSearchImplViewModel ))]
	[KnownType(typeof( CopyBetweenQDBsOursQDBSearchImplViewModel ))]
	[XmlInclude(typeof( ImportShareObjectQcomSearchImplViewModel ))]
	[KnownType(typeof( ImportShareObjectQcomSearchImplViewModel ))]
	[XmlInclude(typeof( ImportShareObjectSearchImplViewModel ))]
	[KnownType(typeof( ImportShareObjectSearchImplViewModel ))]
	[XmlInclude(typeof( ImportObjectsQcomSearchImplViewModel ))]
	[KnownType(typeof( ImportObjectsQcomSearchImplViewModel ))]
	[XmlInclude(typeof( ImportObjectsSearchImplViewModel ))]
	[KnownType(typeof( ImportObjectsSearchImplViewModel ))]
	[XmlInclude(typeof( ExportObjectsQcomSearchImplViewModel ))]
	[KnownType(typeof( ExportObjectsQcomSearchImplViewModel ))]
	[XmlInclude(typeof( ExportObjectsSearchImplViewModel ))]
	[KnownType(typeof( ExportObjectsSearchImplViewModel ))]

	[XmlInclude(typeof( PlaceIpcFootPrintViewModel ))]
	[KnownType(typeof( PlaceIpcFootPrintViewModel ))]
	[XmlInclude(typeof( PlaceFootPrintViewModel ))]
	[KnownType(typeof( PlaceFootPrintViewModel ))]
	[XmlInclude(typeof( PlacePcbLibraryViewModel ))]
	[KnownType(typeof( PlacePcbLibraryViewModel ))]
	[XmlInclude(typeof( PlaceLibraryViewModel ))]
	[KnownType(typeof( PlaceLibraryViewModel ))]
	[XmlInclude(typeof( PlaceSymbolViewModel ))]
	[KnownType(typeof( PlaceSymbolViewModel ))]
	[XmlInclude(typeof( PlacePinViewModel ))]
	[KnownType(typeof( PlacePinViewModel ))]
	[XmlInclude(typeof( PlacePowerViewModel ))]
	[KnownType(typeof( PlacePowerViewModel ))]
	[XmlInclude(typeof( PlacePortViewModel ))]
	[KnownType(typeof( PlacePortViewModel ))]

	[XmlInclude(typeof( EditFootPrintViewModel ))]
	[KnownType(typeof( EditFootPrintViewModel ))]
	[XmlInclude(typeof( EditSymbolViewModel ))]
	[KnownType(typeof( EditSymbolViewModel ))]

	[XmlInclude(typeof( DirectoryDialogViewModel ))]
	[KnownType(typeof( DirectoryDialogViewModel ))]
    [XmlInclude(typeof(AttributeMatrixViewModel))]
    [KnownType(typeof(AttributeMatrixViewModel))]
    public class SerializableObject : Entity    
    {
        // Created once when the type initializes and shared by every instance and subclass. It is
        // built for the base type, so the known-type list above, not the runtime type of the
        // object, decides which concrete classes it accepts. Subclasses that override the
        // SerializeXml methods can bypass it.
        static ISerializer _externalSerializer = XmlDataContractSerializer.Create(typeof(SerializableObject));
        // Writes into the caller's writer and leaves disposing and flushing it to the caller;
        // LocalClipboard.Save relies on its own using block to finish the output.
        public virtual void SerializeXml(XmlWriter io)
        {
            _externalSerializer.Serialize(this, io);
        }

        // Same shared serializer, writing straight to a Stream the caller owns.
        public virtual void SerializeXml(Stream io)
        {
            _externalSerializer.Serialize(this, io);
        }

        // Returns the serialized XML as a string.
        public virtual string SerializeXml()
        {
            return _externalSerializer.Serialize(this);
        }
        // The as-cast gives null instead of throwing when the root is not a SerializableObject;
        // callers still need their own cast to the concrete subtype, as LocalClipboard.Load does.
        public static SerializableObject DeserializeXml(XmlReader io)
        {
            return _externalSerializer.Deserialize(io) as SerializableObject;
        }

        // Stream counterpart of the reader overload, with the same null result for a root of
        // another type.
        public static SerializableObject DeserializeXml(Stream io)
        {
            return _externalSerializer.Deserialize(io) as SerializableObject;
        }

    }
}
