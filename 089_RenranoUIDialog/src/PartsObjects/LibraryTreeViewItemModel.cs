/*
 * The base model for library tree nodes. It registers every derived node type as known to both the
 * XML serializer and the data-contract serializer, so a node stored as this base type can still be
 * read back as its real type. It adds an UnUse flag with before and after change notifications.
 * UnUse has no DataMember, so the data-contract serializer leaves it out.
 */
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [XmlInclude(typeof(Library))]
    [KnownType(typeof(Library))]
    [XmlInclude(typeof(LibraryHasShadow))]
    [KnownType(typeof(LibraryHasShadow))]
    [XmlInclude(typeof(LibraryHasGateBundleSymbolGroup))]
    [KnownType(typeof(LibraryHasGateBundleSymbolGroup))]
    [XmlInclude(typeof(LibraryHasSymbolGroup))]
    [KnownType(typeof(LibraryHasSymbolGroup))]
    [XmlInclude(typeof(LibraryHasGate))]
    [KnownType(typeof(LibraryHasGate))]
    [XmlInclude(typeof(LibraryHasFootprintGroup))]
    [KnownType(typeof(LibraryHasFootprintGroup))]
    [XmlInclude(typeof(LibraryHasGateBundle))]
    [KnownType(typeof(LibraryHasGateBundle))]
    [XmlInclude(typeof(LibraryHasFootPrint))]
    [KnownType(typeof(LibraryHasFootPrint))]
    [XmlInclude(typeof(LibraryHasIPCFootPrint))]
    [KnownType(typeof(LibraryHasIPCFootPrint))]
    [DataContract(Name= "LibraryTreeViewItemModel", Namespace = "http://schema.partslib.example/2011")]
    public class LibraryTreeViewItemModel : TreeViewItemModel
    {
        /// <summary>
        /// The backing field carries both ignore attributes and only stores the value behind UnUse.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private bool _un_use;

        /// <summary>
        /// LibraryHasFootprintGroup sets this from its bottom-footprint switch. An unchanged value
        /// returns early without notifying.
        /// </summary>
        public bool UnUse
        {
            get { return _un_use; }
            set
            {
                if (_un_use.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(UnUse), this);
                this._un_use = value;
                OnAfterPropertyChanged(nameof(UnUse), this);
            }
        }
    }
}
