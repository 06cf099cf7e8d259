using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Type;

namespace Renrano.Data
{
    public partial class Library
    {
        /// <summary>
        /// Whether the placed parts of this library are locked, kept in its IsLocked attribute
        /// (a missing attribute reads as false), like IsUnAnnotateReference.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsLocked
        {
            get => GetLibraryHasAttribute(DefinitionedAttribute.IsLocked)?.ValueAsBool ?? false;
            set => SetLibraryHasAttribute(DefinitionedAttribute.IsLocked, value.ToString(), null);
        }
    }
}
