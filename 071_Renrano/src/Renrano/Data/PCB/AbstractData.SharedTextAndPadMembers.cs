/*
 * Supplies base implementations for a wide set of virtual properties on the abstract PCB data
 * class, so any item can be read or written through one uniform surface. That surface covers text,
 * pad, drill, image, restriction, net, reference, library, target and dimension settings. In this
 * partial, every getter returns a fixed default (empty string, zero, false, null, -1 or one enum
 * member) and every setter is empty, so a write to a type that does not override the property is
 * discarded. AllNetNames is the one member here with real logic: it merges allowed nets, the
 * item's own net and solder nets into one lazy sequence. All members except SharedInstanceID and
 * ExtendProperty carry XmlIgnore, ProtoIgnore and IgnoreDataMember.
 */
using MessagePack;
using System.Runtime.Serialization;
using ProtoBuf;
using Renrano.Data.Interface;
using Renrano.Type;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using Renrano.Utility.Collection;
using Renrano.Core;

namespace Renrano.Data.PCB
{
    public abstract partial class AbstractData : SerializableObject, IGetableIsShowLayer, ICheckableLayer, IAbstractData, ICenterPoint, IBreath, IMemorable, IFilterableIType, IGetArea
    {
        /// <summary>
        /// Lazy iterator, so nothing is read until enumeration, and the properties are read again
        /// on each new enumeration. Order is fixed: allowed nets, then the item's own net, then
        /// solder nets. Duplicates are not removed, so a name that appears in more than one source
        /// is yielded more than once. Example: allowed nets null, a net-object type whose
        /// SharedNetName is null, and solder nets "A" and "B" yield "", "A", "B".
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public IEnumerable<string> AllNetNames
        {
            get
            {
                // The base SharedAllowedNetNames returns null (only the restricted areas hold a
                // list): such an item has no allowed nets.
                foreach (string str in this.SharedAllowedNetNames ?? new RaiseEventList<string>())
                    yield return str;
                // A null net name is yielded as an empty string, so callers get no null entries
                // from this branch. A net object with no net still adds one empty-string entry.
                if (Renrano.Utility.Extension.PCBItemType_.IsNetObject(this.ItemType))
                    yield return this.SharedNetName ?? "";
                // SolderNetNames is enumerated directly with no null coalescing, unlike
                // SharedAllowedNetNames above, so this step relies on it returning a sequence.
                foreach (string solderNetName in this.SolderNetNames)
                    yield return solderNetName;
            }
        }

        /// <summary>
        /// The empty string, not null, is the default here. Callers can test length or compare
        /// strings on any item without a null check.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedText
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// Write-only with an empty body. Passing a link to a type that does not override it has no
        /// effect, and there is no getter to read it back.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        internal virtual ITextLink TextLink
        {
            set
            {
            }
        }

        /// <summary>
        /// Get-only, so the base gives callers no way to assign it. It always reads as empty unless
        /// a derived type overrides it.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string EnableText
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Like the other shared string members, the empty setter means a value written to a type
        /// that does not override it cannot be read back.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedAttribute
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedFontName
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// Both text sizes and the pitch below default to 0 rather than any usable size. Code that
        /// divides by or scales with them must expect zero from items that carry no text.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual long SharedTextSizeX
        {
            get
            {
                return 0L;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual long SharedTextSizeY
        {
            get
            {
                return 0L;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual bool SharedMirror
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// The default is FootPrintType.FootPrint, not a neutral value. A non-overriding item
        /// therefore reports itself as that footprint type when filtered on this property.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual FootPrintType SharedFootPrintType
        {
            get
            {
                return FootPrintType.FootPrint;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual bool SharedItalic
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Defaults to TextType.Outline. A caller reading the text type from an item without text
        /// gets Outline rather than an indication that no text exists.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual TextType SharedTextType
        {
            get
            {
                return TextType.Outline;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual long SharedTextPitch
        {
            get
            {
                return 0L;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual bool SharedIsReversal
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Null rather than an empty list, so code that iterates pads must check for null before
        /// use. A RaiseEventList assigned through the base setter is dropped.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual RaiseEventList<AbstractPad> SharedPads
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Null when the item has no drill of its own. Callers must check for null before reading
        /// drill data.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual AbstractDrill SharedDrill
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedImagePath
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedImageName
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// No bitmap by default, and SharedImageEnable below is false. The image path and name are
        /// empty strings rather than null.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual Bitmap SharedImage
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual bool SharedImageEnable
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// The three restriction flags and SharedHeightLimit all default to false or 0. An item
        /// that does not override them applies no component, electric or drill restriction and a
        /// zero height limit.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual bool SharedComponentRestriction
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual bool SharedElectricRestriction
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual bool SharedDrillRestriction
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual long SharedHeightLimit
        {
            get
            {
                return 0L;
            }
            set
            {
            }
        }

        /// <summary>
        /// Defaults to false. Only the types that override it can report that an item without a net
        /// is allowed.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual bool SharedAllowNoneNet
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual bool SharedIsCopperOnly
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Null for any type that keeps this default (AllNetNames then yields no allowed nets).
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual RaiseEventList<string> SharedAllowedNetNames
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedPinNo
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual bool SharedIsAvailable
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// One of the few boolean defaults that is true rather than false. Items that do not
        /// override it report that they stay alive when unconnected.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual bool SharedKeepAliveUnderUnconnection
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedPadSwapID
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// The outline and inner-line thicknesses both default to 0. Drawing or sizing code must
        /// expect a zero width from items that keep this default.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual long SharedOutlineThickness
        {
            get
            {
                return 0L;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual long SharedInnerlineThickness
        {
            get
            {
                return 0L;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual bool SharedIsStatic
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Read-only and null by default, so the base offers no way to assign inner objects.
        /// Callers walking nested items must treat null as having none.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual AbstractDataDictionary SharedInnerObjects
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Null when the item carries no attribute text. Callers must check for null before reading
        /// any fields of the returned object.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual AttributeText SharedAttributeText
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Both target point types default to CenterPoint. Paired with SharedTargetPointType2, this
        /// gives a non-overriding item a center-to-center target pair.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual TargetPointType SharedTargetPointType
        {
            get
            {
                return TargetPointType.CenterPoint;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual TargetPointType SharedTargetPointType2
        {
            get
            {
                return TargetPointType.CenterPoint;
            }
            set
            {
            }
        }

        /// <summary>
        /// Defaults to a circular line cap. SharedAlign below defaults to LeftBottom.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual LineCapType SharedLineCap
        {
            get
            {
                return LineCapType.Circle;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual Align SharedAlign
        {
            get
            {
                return Align.LeftBottom;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedDescription
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedLibraryID
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedLibraryName
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// Unlike its neighbours, this carries only XmlIgnore, not ProtoIgnore or IgnoreDataMember.
        /// It is therefore excluded by attribute from XML serialization alone.
        /// </summary>
        [XmlIgnore]
        public virtual string SharedInstanceID
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedReference
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// Defaults to true, so an item with no reference of its own reports its reference as
        /// visible even though SharedReference is empty.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual bool SharedReferenceVisible
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Read-only. It returns -1, not 0, when there is no reference, so a valid ID must be
        /// checked against -1.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual int SharedReferenceID
        {
            get
            {
                return -1;
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedNetListName
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual LengthDimensionType SharedLengthDimensionType
        {
            get
            {
                return LengthDimensionType.Linear;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual PadDimensionType SharedPadDimensionType
        {
            get
            {
                return PadDimensionType.Length;
            }
            set
            {
            }
        }

        /// <summary>
        /// Target IDs default to 0, while target layers below default to -1. A check for "no
        /// target" must use the right sentinel for each property.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual int SharedTargetID
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual int SharedTargetID2
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// The -1 here and in SharedTargetLayer2 marks no layer. The paired layer-type strings are
        /// empty in the same case.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual int SharedTargetLayer
        {
            get
            {
                return -1;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedTargetLayerType
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual int SharedTargetLayer2
        {
            get
            {
                return -1;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual string SharedTargetLayerType2
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// The four dimension-style defaults are LineTop text alignment, AngleDimension text angle,
        /// Inner arrow alignment and Arrow arrow type. They are fixed for any type that does not
        /// override them.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual DimensionTextAlignType SharedDimensionTextAlignType
        {
            get
            {
                return DimensionTextAlignType.LineTop;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual DimensionTextAngleType SharedDimensionTextAngleType
        {
            get
            {
                return DimensionTextAngleType.AngleDimension;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual DimensionArrowAlignType SharedDimensionArrowAlignType
        {
            get
            {
                return DimensionArrowAlignType.Inner;
            }
            set
            {
            }
        }

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual DimensionArrowType SharedDimensionArrowType
        {
            get
            {
                return DimensionArrowType.Arrow;
            }
            set
            {
            }
        }

        /// <summary>
        /// Defaults to Diameter. SharedLengthDimensionType defaults to Linear and
        /// SharedPadDimensionType defaults to Length.
        /// </summary>
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public virtual CircleDimensionType SharedCircleDimensionType
        {
            get
            {
                return CircleDimensionType.Diameter;
            }
            set
            {
            }
        }

        /// <summary>
        /// A non-virtual pass-through to ExtendProperty2, so reads and writes through either name
        /// hit the same storage. Unlike the members above, it has no serializer-ignore attributes
        /// in this partial.
        /// </summary>
        public AbstractExtendProperty ExtendProperty { get => ExtendProperty2; set => ExtendProperty2 = value; }
    }
}
