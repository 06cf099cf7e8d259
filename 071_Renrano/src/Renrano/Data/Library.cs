/*
 * Holds one library part: its pins, symbol groups with gates or gate bundles, attributes, top and
 * bottom assigned footprints, spice and variation data, and a CCM workspace. Most system flags
 * (reference, net and BOM export, bottom-footprint use) have no field of their own; they live as
 * named entries in Attributes, read with a default when missing and written through
 * SetLibraryHasAttribute, which creates any missing entry. The many explicit interface members are
 * thin adapters over these attribute accessors. After loading, OnDeserialized restores IDs, parent
 * links and collection handlers, and the Convert overloads upgrade data from older models.
 * ToWebLibrary and Save turn the object into a web Library header and store it through an
 * IPartsIO, while every property change is broadcast on a static Messenger.
 */
using Renrano.Core;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Identifier;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Integer = System.Int32;
using String = System.String;
#nullable enable

namespace Renrano.Data
{
    /// <summary>
    /// ラッパークラス
    /// </summary>
    [DataContract(Name = "Library", Namespace = "http://schemas.cadvendor.example/2011")]
    [ProtoBuf.ProtoContract]
    public partial class Library : AbstractEditData, Data.Interface.ILibraryPreviewInfo, Data.Interface.IFootprintAssignInfo, Data.Interface.IDefinitiondAttributeHolder, Data.Interface.IDefinitiondAttributeReader, Data.Interface.IDefinitiondAttributeWriter, Data.Interface.IMatchIdHolder, Data.Interface.ILibrary, Data.Interface.ILibraryReference, Data.Interface.ILibraryAttributeHolder, Data.Interface.ILibraryAttributeReader, Data.Interface.ILibraryAttributeWriter, Data.Interface.ISchLibrarySystemAttributeHolder, Data.Interface.ILibrarySystemAttributeHolder, Data.Interface.ILibrarySystemAttributeReader, Data.Interface.ILibrarySystemAttributeWriter, Data.Interface.ISchLibrarySystemAttributeReader, Data.Interface.ISchLibrarySystemAttributeWriter, Data.Interface.ISpiceSymbol, Data.Interface.IAbstractCollection, Data.Interface.IForceObject
    {
        #region ILibraryPreviewInfo実装

        /// <summary>
        /// Preview name and path come straight from the entity's Name and Path, so a rename shows
        /// up in previews at once.
        /// </summary>
        string Data.Interface.ILibraryPreviewInfo.LibraryName => Name;
        string Data.Interface.ILibraryPreviewInfo.LibraryPath => Path;
        /// <summary>
        /// Each read casts every group and builds a new List, so the preview list is a snapshot;
        /// adding to or removing from it does not change SymbolGroups.
        /// </summary>
        List<Data.Interface.ISymbolGroupPreviewInfo> Data.Interface.ILibraryPreviewInfo.SymbolGroups => SymbolGroups.Select(a => (Data.Interface.ISymbolGroupPreviewInfo)a).ToList();
        bool Data.Interface.ILibraryPreviewInfo.UseBottomFootprint => UseBottomFootprint;
        /// <summary>
        /// Both preview footprint groups return the live Footprints objects, not copies, so
        /// anything done through them changes the library.
        /// </summary>
        Data.Interface.IFootprintGroupPreviewInfo Data.Interface.ILibraryPreviewInfo.TopFootprints => TopAssignedFootprints;
        Data.Interface.IFootprintGroupPreviewInfo Data.Interface.ILibraryPreviewInfo.BottomFootprints => BottomAssignedFootprints;

        #endregion

        #region ILibraryPreviewInfo

        /// <summary> 表面配置フットプリントグループ </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public IFootprintAssignedProvider TopFootprints => TopAssignedFootprints;

        /// <summary> 裏面配置フットプリントグループ </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public IFootprintAssignedProvider BottomFootprints => BottomAssignedFootprints;

        /// <summary>
        /// 配置フットプリントを設定する
        /// </summary>
        public void SetActiveFootprintPath(Path top_path, Path? bottom_path)
        {
            // A null argument leaves that side as it is, and a path that compares equal to the
            // current active path is not set again. Example: SetActiveFootprintPath(p, null)
            // changes only the top side, and only when p differs from the top's active path.
            if(top_path != null && TopFootprints.GetActivePath() != top_path)
                TopFootprints.SetActivePath(top_path);
            // The bottom side is updated only when a bottom path is given; passing null never
            // clears the bottom active path.
            if(bottom_path != null && BottomFootprints.GetActivePath() != bottom_path)
                BottomFootprints.SetActivePath(bottom_path!);

        }

        /// <summary>
        /// 裏面配置を使用するかを設定する
        /// </summary>
        public void SetUseBottomFootprint(bool use_bottom_footprint)
        {
            // The flag is stored as the UseBottomFootprint attribute text ("True" or "False"), so
            // this call creates that attribute if it is missing.
            UseBottomFootprint = use_bottom_footprint;
        }

        /// <summary>
        /// 指定レイヤーに配置可能かを返す
        /// </summary>
        public bool IsPlaceableLayer(int layer_no)
        {
            // Only layers that AbstractLayer.IsTopOrBottomLayer accepts can host the part; any
            // other layer returns false before the footprints are looked at.
            if (!AbstractLayer.IsTopOrBottomLayer(layer_no))
                return false;

            // Stays null and is passed as the IO to Parts.At below; nothing assigns it.
            IPartsIO? io = null;
            // Picks the footprint path for the layer: with bottom placement off the top active
            // path serves every layer; with it on, layer 1 uses the top path and every other
            // accepted layer the bottom path. Example: UseBottomFootprint true and layer_no 255
            // give the bottom active path.
            Path ReadPath()
            {
                if (!UseBottomFootprint)
                    return TopFootprints.GetActivePath();
                else
                {
                    if (layer_no == 1)
                        return TopFootprints.GetActivePath();
                }
                return BottomFootprints.GetActivePath();

            }

            // The result is the active path of whichever side ReadPath chose; its Value is used as
            // the lookup key below.
            var path = ReadPath();
            // The layer counts as placeable when that path resolves to an object through Parts.At;
            // a path that resolves to nothing gives false.
            var header = Parts.At(path.Value, io);
            return header is not null;

        }

        /// <summary>
        /// 配置フットプリントのパスを返す
        /// </summary>
        public Path GetPlacedFootprintPath(int layer_no)
        {
            // Unlike IsPlaceableLayer, bottom placement here maps only layer 1 to the top side and
            // layer 255 to the bottom side; no other layer number is accepted on this branch.
            if (UseBottomFootprint)
            {
                if (layer_no == 1)
                    return TopFootprints.GetActivePath();
                else if (layer_no == 255)
                    return BottomFootprints.GetActivePath();
            }
            else
            {
                // With bottom placement off, every layer number gets the top active path.
                return TopFootprints.GetActivePath();
            }
            // Reached only when bottom placement is on and layer_no is neither 1 nor 255: the
            // debug break hook runs and null is returned despite the non-nullable return type, so
            // callers must pass 1 or 255 or handle null.
            Renrano.Utility.Debug.Setting.Break();
            return null!;

        }

        /// <summary>
        /// フットプリントのメタ情報を更新
        /// </summary>
        public void UpdateFootprintSpatial(Parts.Header.Spatials spatial, string ioshadow)
        {

            // Each side's assigned footprints are copied with ToArray first, so the loop iterates
            // a copy rather than the live sequence while UpdateSpatial runs.
            var FootShapes = TopFootprints.AssignedFootprints.ToArray();
            for (var i = 0; i < FootShapes.Length; i++)
            {
                var FootShape = FootShapes[i];
                FootShape.UpdateSpatial(spatial, ioshadow);
            }
            // The bottom side gets the same spatial and ioshadow values as the top, so both sides
            // are always updated together.
            FootShapes = BottomFootprints.AssignedFootprints.ToArray();
            for (var i = 0; i < FootShapes.Length; i++)
            {
                var FootShape = FootShapes[i];
                FootShape.UpdateSpatial(spatial, ioshadow);
            }
        }

        #endregion

        #region IDefinitiondReadAttributeHolder

        /// <summary>
        /// Looks up by the enum overload, which matches the trimmed enum name across all QIDs and
        /// returns the first entry.
        /// </summary>
        Interface.IDefinitiondAttribute Interface.IDefinitiondAttributeReader.GetAttribute(DefinitionedAttribute attr)
            => GetLibraryHasAttribute(attr);

        /// <summary>
        /// A missing attribute or a null value both become an empty string, so callers cannot tell
        /// "absent" from "empty" through this member.
        /// </summary>
        string Interface.IDefinitiondAttributeReader.GetAttributeValue(DefinitionedAttribute attr) => GetLibraryHasAttribute(attr)?.Value ?? string.Empty;

        #endregion

        #region IDefinitiondAttributeWriter

        /// <summary>
        /// Writes the enum-named attribute with an empty QID, creating it when it is missing.
        /// </summary>
        void Interface.IDefinitiondAttributeWriter.SetAttribute(DefinitionedAttribute attr, string value)
            => SetLibraryHasAttribute(attr, value, null);

        #endregion

        #region IMatchIdHolder

        /// <summary>
        /// マッチIDの取得
        /// </summary>
        public string GetMatchID()
        {
            // Uses the string overload, so the name is first tried as a header path before the
            // QID-scoped name match; a missing match ID reads as an empty string.
            return GetLibraryHasAttribute(DefinitionedAttribute.PartMatchID.ToString(), null)?.Value ?? string.Empty;
        }

        /// <summary>
        /// マッチIDの設定
        /// </summary>
        public void SetMatchID(string match_id)
        {
            // A null QID is turned into an empty one inside the lookup, so the match ID always
            // sits among the library-level attributes.
            SetLibraryHasAttribute(DefinitionedAttribute.PartMatchID.ToString(), match_id, null);
        }

        #endregion

        #region ILibrary実装

        /// <summary>
        /// LibID is the entity ID, the same value that ILibraryReference.LibID returns below.
        /// </summary>
        int ILibrary.LibID => ID;

        /// <summary>
        /// These flags forward to the attribute-backed properties, so reads apply the property
        /// defaults and writes store the bool text in the matching attribute.
        /// </summary>
        bool ILibrary.IsLibExportBom { get => IsExportBom; set => IsExportBom = value; }
        bool ILibrary.IsLibExportNetlist { get => IsExportNetlist; set => IsExportNetlist = value; }
        bool ILibrary.IsLibUnAnnotateReference { get => IsUnAnnotateReference; set => IsUnAnnotateReference = value; }
        bool ILibrary.IsLibOutputBom { get => IsOutputBom; set => IsOutputBom = value; }
        bool ILibrary.IsLibLocked { get => IsLocked; set => IsLocked = value; }

        #endregion

        #region ILibraryReference実装

        /// <summary>
        /// Reference goes through the attribute-backed Reference property, so reading a library
        /// with no Reference attribute yields null.
        /// </summary>
        int Interface.ILibraryReference.LibID => ID;
        string Interface.ILibraryReference.LibReference { get => Reference; set => Reference = value; }

        #endregion

        #region ILibraryAttributeReader

        /// <summary>
        /// Hands out the live Attributes list as an enumerable; later additions show up while a
        /// caller is still holding it.
        /// </summary>
        IEnumerable<Interface.ILibraryAttribute> Interface.ILibraryAttributeReader.GetAttributes()
        {
            return GetAttributes();
        }

        /// <summary>
        /// Only library-level attributes (empty QID) that implement IDisplayableAttribute are
        /// passed to DisplayAttributeProvider, which filters and orders them using the option and
        /// IsCcm2; the 'as' cast back means any returned item that is not a LibraryHasAttribute
        /// appears as null.
        /// </summary>
        IEnumerable<Interface.ILibraryAttribute> Interface.ILibraryAttributeReader.GetSortAndFilterAttributes(IDisplayAttributeOption option)
           => new DisplayAttributeProvider(option).GetVisibleAttributes(GetAttributesFromQID(null).OfType<IDisplayableAttribute>().ToList(), IsCcm2).Select(a => a as LibraryHasAttribute);

        /// <summary>
        /// The include_symbol_attributes flag is not used; the lookup always stays within the
        /// library-level attributes.
        /// </summary>
        Interface.ILibraryAttribute Interface.ILibraryAttributeReader.GetAttribute(string path, bool include_symbol_attributes) => GetLibraryHasAttribute(path, null);

        /// <summary>
        /// Same as above for view names: the flag is ignored and only empty-QID attributes are
        /// searched.
        /// </summary>
        Interface.ILibraryAttribute Interface.ILibraryAttributeReader.GetAttributeByViewName(string view_name, bool include_symbol_attributes) => GetLibraryHasAttributeByViewName(view_name, null);

        /// <summary>
        /// A path starting with the Symbol prefix is redirected to the symbol attributes: the
        /// prefix is stripped, the rest is turned into a view name, and the lookup is scoped to a
        /// QID taken from the placed gates of the active symbol group. Paths without the prefix are
        /// looked up among the library-level attributes.
        /// </summary>
        Interface.ILibraryAttribute? Interface.ILibraryAttributeReader.GetAttributeToBom(string path)
        {
            var SymbolAttributePrefix = DefinitionedAttributePrefixs.Symbol.ToString();
            if (path.StartsWith(SymbolAttributePrefix))
            {
                var sub_path = path.Substring(SymbolAttributePrefix.Length);
                path = sub_path;
                // Converted to a view name because the scoped lookup below compares view names,
                // not stored attribute names.
                path = DefinitionedAttribute.ToViewName(path);

                // FirstOrDefault over a HashSet: when placed gates have different QIDs, the one
                // chosen follows the set's enumeration order.
                var symbol_qid = GetAttributedGateQIDs().FirstOrDefault();
                // With no placed gate there is no QID, and the result is null rather than a
                // fallback to library-level attributes.
                if (Renrano.QFileCreator.Utilitiy_.IsEmpty(symbol_qid))
                    return null;

                var lha = GetLibraryHasAttributeByViewName(path, symbol_qid);
                return lha;
            }
            return GetLibraryHasAttribute(path, null);
        }
        /// <summary>
        /// Same redirect as GetAttributeToBom, but the text after the prefix is already a view
        /// name, so no conversion is done.
        /// </summary>
        Interface.ILibraryAttribute? Interface.ILibraryAttributeReader.GetAttributeToBomByViewName(string view_name)
        {
            var SymbolAttributePrefix = DefinitionedAttributePrefixs.Symbol.ToString();
            if (view_name.StartsWith(SymbolAttributePrefix))
            {
                var sub_path = view_name.Substring(SymbolAttributePrefix.Length);
                view_name = sub_path;

                var symbol_qid = GetAttributedGateQIDs().FirstOrDefault();
                // No placed gate means no symbol scope, so null is returned.
                if (Renrano.QFileCreator.Utilitiy_.IsEmpty(symbol_qid))
                    return null;

                var lha = GetLibraryHasAttributeByViewName(view_name, symbol_qid);
                return lha;
            }
            // Without the prefix only library-level attributes are searched by view name.
            return GetLibraryHasAttributeByViewName(view_name, null);
        }

        #endregion

        #region ILibraryAttributeWriter

        /// <summary>
        /// Both writer overloads create the attribute when missing; the three-argument form keeps
        /// the current visibility.
        /// </summary>
        void Interface.ILibraryAttributeWriter.SetAttribute(string path, string value, bool visible, string qid) => SetLibraryHasAttribute(path, value, visible, qid);

        void Interface.ILibraryAttributeWriter.SetAttribute(string path, string value, string qid) => SetLibraryHasAttribute(path, value, qid);

        /// <summary>
        /// Changes only visibility: an existing value is written back unchanged, and a missing
        /// attribute is created with a null value and the requested visibility.
        /// </summary>
        void Interface.ILibraryAttributeWriter.SetAttribute(string path, bool visible, string qid)
        {
            var attr = GetLibraryHasAttribute(path, qid);
            if (attr is not null)
                SetLibraryHasAttribute(path, attr.Value, visible, qid);
            else
                SetLibraryHasAttribute(path, null, visible, qid);
        }

        #endregion

        #region ILibrarySystemAttributeReader 実装

        /// <summary>
        /// Stored inverted: NoMount is true when ExportBom is false. Since ExportBom defaults to
        /// true when missing, a fresh library reads NoMount false.
        /// </summary>
        bool Data.Interface.ILibrarySystemAttributeReader.IsLibNoMount => !IsExportBom;

        bool Data.Interface.ILibrarySystemAttributeReader.IsLibOutputBom => IsOutputBom;

        /// <summary>
        /// Also inverted: MecanismElement is true when ExportNetlist is false, and false when the
        /// attribute is missing.
        /// </summary>
        bool Data.Interface.ILibrarySystemAttributeReader.IsLibMecanismElement => !IsExportNetlist;

        bool Data.Interface.ILibrarySystemAttributeReader.IsLibUnAnnotateReference => IsUnAnnotateReference;

        bool Data.Interface.ILibrarySystemAttributeReader.IsLibVariationComponent => IsVariationComponent;

        bool Data.Interface.ILibrarySystemAttributeReader.IsLibUseBottomFootprint => UseBottomFootprint;

        string Data.Interface.ILibrarySystemAttributeReader.LibReference => Reference;

        /// <summary>
        /// Parses the stored text as the enum; a missing, empty or unparseable value yields 0.
        /// Enum.TryParse also accepts numeric text.
        /// </summary>
        ElectricalPartType.BitType Data.Interface.ILibrarySystemAttributeReader.LibElectricalPartType
            => (Enum.TryParse<ElectricalPartType.BitType>(((Data.Interface.IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.ElectricalPartType), out var bit) ? bit : 0);

        /// <summary>
        /// Same parse as above for the mount type, with 0 as the fallback.
        /// </summary>
        MountType.BitType Data.Interface.ILibrarySystemAttributeReader.LibMountType
            => (Enum.TryParse<MountType.BitType>(((Data.Interface.IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.MountType), out var bit) ? bit : 0);

        /// <summary>
        /// These string readers return the named attribute's value, or an empty string when it is
        /// missing.
        /// </summary>
        string Data.Interface.ILibrarySystemAttributeReader.LibValue => ((Data.Interface.IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.Value);

        string Data.Interface.ILibrarySystemAttributeReader.LibPCBFootprint => ((Data.Interface.IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.PCBFootprint);

        string Data.Interface.ILibrarySystemAttributeReader.LibDigi_Key_Part_Number => ((Data.Interface.IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.Digi_Key_Part_Number);

        string Data.Interface.ILibrarySystemAttributeReader.LibChip1Stop_Part_Number => ((Data.Interface.IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.Chip1Stop_Part_Number);

        string Data.Interface.ILibrarySystemAttributeReader.LibRS_Components_Part_Number => ((Data.Interface.IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.RS_Components_Part_Number);

        string Data.Interface.ILibrarySystemAttributeReader.LibMouser_Part_Number => ((Data.Interface.IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.Mouser_Part_Number);

        string Data.Interface.ILibrarySystemAttributeReader.LibCoreStaff_Part_Number => ((Data.Interface.IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.CoreStaff_Part_Number);

        #endregion

        #region ILibrarySystemAttributeWriter 実装

        /// <summary>
        /// Mirrors the inverted reader: SetIsLibNoMount(true) stores ExportBom as "False".
        /// </summary>
        void Data.Interface.ILibrarySystemAttributeWriter.SetIsLibNoMount(bool value) => IsExportBom = !value;

        void Data.Interface.ILibrarySystemAttributeWriter.SetIsLibOutputBom(bool value) => IsOutputBom = value;

        /// <summary>
        /// SetIsLibMecanismElement(true) stores ExportNetlist as "False".
        /// </summary>
        void Data.Interface.ILibrarySystemAttributeWriter.SetIsLibMecanismElement(bool value) => IsExportNetlist = !value;

        void Data.Interface.ILibrarySystemAttributeWriter.SetIsLibUnAnnotateReference(bool value) => IsUnAnnotateReference = value;

        /// <summary>
        /// Enum values are stored as their text form, the same form the readers above parse back.
        /// </summary>
        void Data.Interface.ILibrarySystemAttributeWriter.SetLibElectricalPartType(ElectricalPartType.BitType value) => ((Data.Interface.IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.ElectricalPartType, value.ToStringOrEmpty());

        void Data.Interface.ILibrarySystemAttributeWriter.SetLibMountType(MountType.BitType value) => ((Data.Interface.IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.MountType, value.ToStringOrEmpty());

        void Data.Interface.ILibrarySystemAttributeWriter.SetLibReference(string value) => Reference = value;

        void Data.Interface.ILibrarySystemAttributeWriter.SetLibValue(string value) => ((Data.Interface.IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.Value, value.ToStringOrEmpty());

        void Data.Interface.ILibrarySystemAttributeWriter.SetLibPCBFootprint(string value) => ((Data.Interface.IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.PCBFootprint, value.ToStringOrEmpty());

        void Data.Interface.ILibrarySystemAttributeWriter.SetLibDigi_Key_Part_Number(string value) => ((Data.Interface.IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.Digi_Key_Part_Number, value.ToStringOrEmpty());

        void Data.Interface.ILibrarySystemAttributeWriter.SetLibChip1Stop_Part_Number(string value) => ((Data.Interface.IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.Chip1Stop_Part_Number, value.ToStringOrEmpty());

        void Data.Interface.ILibrarySystemAttributeWriter.SetLibRS_Components_Part_Number(string value) => ((Data.Interface.IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.RS_Components_Part_Number, value.ToStringOrEmpty());

        void Data.Interface.ILibrarySystemAttributeWriter.SetLibMouser_Part_Number(string value) => ((Data.Interface.IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.Mouser_Part_Number, value.ToStringOrEmpty());

        void Data.Interface.ILibrarySystemAttributeWriter.SetLibCoreStaff_Part_Number(string value) => ((Data.Interface.IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.CoreStaff_Part_Number, value.ToStringOrEmpty());

        #endregion

        #region ISpiceSymbol

        /// <summary>
        /// SpiceItem's getter creates an empty item when none is set, so these calls always have an
        /// item to work on.
        /// </summary>
        bool Interface.ISpiceSymbol.HasSpiceAttribte(string attr_name) => SpiceItem.ExsistSpiceAttribte(attr_name);

        bool Interface.ISpiceSymbol.GetSpiceAttributeVisible(string attr_name) => SpiceItem.GetSpiceAttributeVisible(attr_name);

        string Interface.ISpiceSymbol.GetSpiceAttributeValue(string attr_name) => SpiceItem.GetSpiceAttributeValue(attr_name);

        bool Interface.ISpiceSymbol.SetSpiceAttributeVisibility(string attr_name, bool visible) => SpiceItem.SetSpiceAttribteVisibility(attr_name, visible);

        void Interface.ISpiceSymbol.SetSpiceAttributeValue(string attr_name, string value) => SpiceItem.SetSpiceAttributeValue(attr_name, value);

        #endregion

        #region ILibrarySystemAttributeHolder


        #region Propertys

        /// <summary> 参照子 </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public string? Reference
        {
            get
            {
                // Uses the enum overload, which matches the Reference name in any QID; null when
                // no such attribute exists.
                return GetLibraryHasAttribute(DefinitionedAttribute.Reference)?.Value;
            }
            set
            {
                // Writes the library-level (empty QID) Reference attribute; the null-forgiving
                // mark lets a null value be stored.
                SetLibraryHasAttribute(DefinitionedAttribute.Reference, value!, null);
            }
        }

        /// <summary> 参照子の表示 </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool ReferenceVisible
        {
            // Defaults to visible when no Reference attribute exists.
            get => GetLibraryHasAttribute(DefinitionedAttribute.Reference)?.Visible ?? true;
            // Setting visibility creates the Reference attribute (with a null value) if it is
            // missing; this is the same entry the Reference setter uses.
            set => GetLibraryHasAttributeOrCreate(DefinitionedAttribute.Reference.ToStringOrEmpty(), null).Visible = value;
        }

        /// <summary>
        /// ネット出力を行うかを設定する
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsExportNetlist
        {
            // Attribute-backed flag: the stored text is read through ValueAsBool, falling back to
            // true when no attribute exists; writing stores bool.ToString(), that is "True" or
            // "False", at the library level.
            get => GetLibraryHasAttribute(DefinitionedAttribute.ExportNet)?.ValueAsBool ?? true;
            set => SetLibraryHasAttribute(DefinitionedAttribute.ExportNet, value.ToString(), null);
        }

        /// <summary>
        /// BOM出力を行うかを設定する
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsExportBom
        {
            // Defaults to true when missing, so BOM export is on unless "False" is stored.
            get => GetLibraryHasAttribute(DefinitionedAttribute.ExportBom)?.ValueAsBool ?? true;
            set => SetLibraryHasAttribute(DefinitionedAttribute.ExportBom, value.ToString(), null);
        }

        /// <summary>
        /// 参照子未アノテート化を有効にするか
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsUnAnnotateReference
        {
            // Defaults to false when missing.
            get => GetLibraryHasAttribute(DefinitionedAttribute.IsUnAnnotateReference)?.ValueAsBool ?? false;
            set => SetLibraryHasAttribute(DefinitionedAttribute.IsUnAnnotateReference, value.ToString(), null);
        }

        /// <summary>
        /// 帳票出力を行うかを設定する
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsOutputBom
        {
            // Defaults to true when missing, like the BOM export flag.
            get => GetLibraryHasAttribute(DefinitionedAttribute.OutputBom)?.ValueAsBool ?? true;
            set => SetLibraryHasAttribute(DefinitionedAttribute.OutputBom, value.ToString(), null);
        }

        /// <summary>
        /// ゲート番号の非表示を行うかを設定する
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsHiddenGateNumber
        {
            // Defaults to false when missing; the model converters store it explicitly as "False".
            get => GetLibraryHasAttribute(DefinitionedAttribute.IsHiddenGateNumber)?.ValueAsBool ?? false;
            set => SetLibraryHasAttribute(DefinitionedAttribute.IsHiddenGateNumber, value.ToString(), null);
        }

        /// <summary>
        /// FlipモードをONにするかどうか
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool UseBottomFootprint
        {
            // Defaults to false when missing; CInitializeAttribute adds an explicit "False" entry
            // during load when it is absent.
            get => GetLibraryHasAttribute(DefinitionedAttribute.UseBottomFootprint)?.ValueAsBool ?? false;
            set => SetLibraryHasAttribute(DefinitionedAttribute.UseBottomFootprint, value.ToString(), null);
        }

        /// <summary> 部品のバリエーションかどうか </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsVariationComponent => Variation is not null && Variation.IsVariationComponent;

        /// <summary> CCMかどうか </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsUcrOrCcm => Parts.UseCcm2IO && SharedIsActiveCCM;

        /// <summary> CCM2 WS付き(No Ws ＝ CCM1) </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsCcm2 => !CcmWorkspace.IsEmpty();
        /// <summary>
        /// True for a library that has a CCM2 workspace but that SharedIsActiveCCM does not count
        /// as active, whether because of another workspace or no latest entry.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsCcm2OtherWorkspace => IsCcm2 && !SharedIsActiveCCM;
        /// <summary>
        /// True when a workspace is present and its revision is marked latest; the current
        /// workspace is not consulted.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsCcm2Latest => !CcmWorkspace.IsEmpty() && CcmWorkspace.Revision.IsLatest;

        /// <summary>
        /// 表裏全ての配置フットプリント
        /// </summary>
        public IEnumerable<Interface.IAssignedFootprint> FootShapes
        {
            // Builds a fresh list of top then bottom footprints, then moves the first entry whose
            // path key equals the top active path's key to the front. Example: [T1, T2, B1] with
            // T2 active gives [T2, T1, B1]. The bottom active path plays no part.
            get
            {
                List<Interface.IAssignedFootprint> list = new();
                foreach (Interface.IAssignedFootprint item in TopFootprints.AssignedFootprints)
                {
                    list.Add(item);
                }
                foreach (Interface.IAssignedFootprint item in BottomFootprints.AssignedFootprints)
                {
                    list.Add(item);
                }
                // Paths are compared as ObjectKey values; nothing is moved when the active key is
                // null or has no ID.
                var active_qid = ObjectKey.Create((string)TopFootprints.GetActivePath()!);
                if (active_qid != null && active_qid.ID.IsPresent())
                {
                    foreach (var item in list)
                    {
                        var idx = ObjectKey.Create((string)item.Path!);
                        if (active_qid.Equals(idx))
                        {
                            // The list is changed inside the foreach, which works only because the
                            // loop breaks right after.
                            list.Remove(item);
                            list.Insert(0, item);
                            break;
                        }
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// Yields paths lazily in FootShapes order, active top footprint first; each enumeration
        /// rebuilds that list.
        /// </summary>
        public IEnumerable<string> FootShapePaths
        {
            get
            {
                foreach (Interface.IAssignedFootprint item in FootShapes)
                {
                    yield return (string)item.Path;
                }
            }
        }

        /// <summary> 共有プロパティ概観名 </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedReference
        {
            // Reads the Reference attribute; a missing Reference comes back as null despite the
            // non-nullable type.
            get => this.Reference!;
            set => this.Reference = value;
        }
        /// <summary> 共有プロパティライブラリ名 </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedLibraryName
        {
            // Library name and shared name are the same value in both directions.
            get => this.Name;
            set => this.Name = value;
        }

        /// <summary> 共有プロパティライブラリパス </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedLibraryPath
        {
            // The setter ignores its input; the shared path always reflects Path.
            get => this.Path;
            set { }
        }

        /// <summary> 共有プロパティミラー情報 </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override MirrorAngleType SharedMirrorAngleType
        {
            // A library has no orientation: it always reads Angle0 and writes are ignored.
            get => Renrano.Type.MirrorAngleType.Angle0;
            set { }
        }
        /// <summary> 共有プロパティ参照シンボル情報 </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedReferenceID => base.SharedReferenceID;
        /// <summary> 共有プロパティX座標情報 </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointX
        {
            // A library has no position, so both coordinates read 0 and writes are ignored.
            get => 0;
            set { }
        }
        /// <summary> 共有プロパティY座標情報 </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointY
        {
            get => 0;
            set { }
        }
        /// <summary>表示用Able情報取得プロパティ</summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedSpatial
        {
            get
            {
                var result = string.Empty;

                // Only parses Path into a header; no lookup through an IO is made here.
                var ioheader = Parts.Header.Create(this.Path, null);
                if (ioheader is not null)
                {
                    // When the path parses, its spatial is shown as a view name; otherwise the
                    // result stays an empty string.
                    result = ioheader!.Spatial!.ToViewName();
                }

                return result;
            }
            set
            {
            }
        }
        /// <summary>表示用Link情報取得プロパティ</summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedLink
        {
            get
            {
                // The section from PartsCcm2IO.CreateSectionUseLatest is disposed on every return
                // path, including the not-found one.
                using (PartsCcm2IO.CreateSectionUseLatest())
                {

                    var result = string.Empty;
                    // The library is resolved first; when nothing is found the localized not-found
                    // message is returned instead of a spatial.
                    var ioheader = Parts.At(this.Path, (IPartsIO?)null);
                    if (ioheader is null)
                        return System.Renrano_.Message(System.LM.String.Str_NotFound);
                    // The found object's own path is parsed again, so the shown spatial is that of
                    // the resolved object, which can differ from this library's Path.
                    var ioh = Parts.Header.Create(ioheader.Path, null);
                    if (ioh is not null)
                    {
                        result = ioh!.Spatial!.ToViewName();
                    }
                    return result;
                }
            }
            set
            {
            }
        }
        /// <summary>表示用IsActiveCCM情報取得プロパティ</summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsActiveCCM
        {
            get
            {
                // True only when the CCM2 IO is in use, the library's workspace matches the
                // current workspace the CCM API reports, and the ID derived from Path exists as a
                // latest entry.
                var useccm = Parts.UseCcm2IO;
                if (useccm)
                {
                    if (this.CcmWorkspace?.IsSameWorkspace(Soap.CCM.API.GetCurrentWorkspace()) ?? false)
                    {
                        // Path is reduced to an ID, so the version part of the path does not
                        // affect this check.
                        return PartsCcm2IO.ExistLatest(Parts.Header.Path2ID(this.Path));
                    }
                }
                return false;
            }
            set
            {

            }
        }
        /// <summary> オブジェクトタイプ情報取得プロパティ </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ItemType ObjectType => ItemType.PartItem;

        /// <summary>読み取り専用プロパティ </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool IsReadOnly
        {
            get => base.IsReadOnly;
            set => base.IsReadOnly = value;
        }

        /// <summary>ネット用ポイント取得プロパティ</summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override IEnumerable<System.Drawing.PointL> NetPoints
        {
            get
            {
                // A library contributes no net points; both branches return an empty sequence and
                // differ only in being a plain List or a read-only wrapper, chosen by the
                // OptimizeNetLogic1 debug setting.
                if (Renrano.Utility.Debug.Setting.OptimizeNetLogic1)
                {
                    return new List<System.Drawing.PointL>();
                }

                return new System.Collections.ObjectModel.ReadOnlyCollection<System.Drawing.PointL>(new List<System.Drawing.PointL>());

            }
        }

        /// <summary>ネット用ポイント＆ネット名取得プロパティ</summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override IEnumerable<Pair<System.Drawing.PointL, String, AbstractData>> NetPointsAndNatNames
        {
            get
            {
                // Yields nothing, so a library never adds net names.
                yield break;
            }
        }


        #endregion
        public override AbstractData Clone(bool refresh_id)
        {
            try
            {
                // Clones through the generic Clone, then either takes a fresh ID from IDManager
                // (refresh_id true) or keeps this ID.
                var clone = Clone<AbstractData>();
                if (clone is null)
                    throw new Exception("ERROR: Library#Clone Failed");
                if (refresh_id)
                    clone.UnsafeSetID(IDManager.Instance.GetUniqueID());
                else
                    clone.UnsafeSetID(ID);
                return clone;

            }
            catch (SerializerException e)
            {
                // A SerializerException goes back to the caller.
                throw e;
            }
            catch
            {
                // Any other exception, including the one thrown above for a null clone, runs the
                // debug break hook and ends in a null return.
                Renrano.Utility.Debug.Setting.Break();
            }
            return null!;

        }
        #endregion

        /// <summary>
        /// Draws a unique ID from IDManager and chains to the full constructor.
        /// </summary>
        public Library(string reference, bool is_export_netlist, bool is_un_annotate_reference) : this(IDManager.Instance.GetUniqueID(), reference, is_export_netlist, is_un_annotate_reference)
        { }

        /// <summary>
        /// Chains to the parameterless constructor, then sets ID, a fresh InstanceID and an empty
        /// Name.
        /// </summary>
        public Library(Integer id, string reference, bool is_export_netlist, bool is_un_annotate_reference) : this()
        {
            ID = id;
            InstanceID = AbstractHeader.GenerateNewId();

            Name = "";

            // Each of these writes creates an attribute, so a new library starts with Reference,
            // ExportNet, IsUnAnnotateReference and IsHiddenGateNumber entries; ExportBom and
            // OutputBom stay absent and read their default true.
            Reference = reference;
            ReferenceVisible = true;

            IsExportNetlist = is_export_netlist;
            IsUnAnnotateReference = is_un_annotate_reference;
            IsHiddenGateNumber = false;
        }

        #region オーバーライド
        protected override void EntityBaseInitialized()
        {
            // Runs the deserialization fix-ups after base initialization; the default
            // StreamingContext is never read.
            base.EntityBaseInitialized();
            OnDeserialized(default);
        }

        /// <summary>
        /// Runs after data-contract deserialization and from EntityBaseInitialized. IDs and Name
        /// are filled first, Path may be rewritten, UseBottomFootprint is ensured, collection
        /// handlers are attached, and finally parent links are restored for groups, gates, pin
        /// assigns, attributes and pins.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext _)
        {
            // Missing instance IDs get fresh ones so later lookups by instance ID, such as
            // GetLibraryHasGate, can match.
            if (string.IsNullOrEmpty(InstanceID))
                InstanceID = AbstractHeader.GenerateNewId();
            // A null Name becomes an empty string.
            if (string.IsNullOrEmpty(Name))
                Name = "";

            CConvertPath();
            CInitializeAttribute();
            // These notifications go through OnAfterPropertyChanged, which removes and re-adds the
            // AddValue and RemoveValue handlers, so running this twice never subscribes twice.
            OnAfterPropertyChanged(nameof(symbolGroupsField), this);
            OnAfterPropertyChanged(nameof(attributesField), this);
            OnAfterPropertyChanged(nameof(pinsField), this);

            // Gates and pin assigns get their symbol group as parent, and each group gets this
            // library.
            foreach (LibraryHasSymbolGroup SymbolGroup in SymbolGroups)
            {
                foreach (LibraryHasGate Gate in SymbolGroup.Gates)
                {
                    if (string.IsNullOrEmpty(Gate.InstanceID))
                        Gate.InstanceID = AbstractHeader.GenerateNewId();
                    Gate.SetParent(SymbolGroup);
                }

                foreach (LibraryHasPinAssign PinAssign in SymbolGroup.PinAssigns)
                {
                    PinAssign.SetParent(SymbolGroup);
                }

                if (string.IsNullOrEmpty(SymbolGroup.InstanceID))
                    SymbolGroup.InstanceID = AbstractHeader.GenerateNewId();
                SymbolGroup.SetParent(this);
            }
            // Attributes and pins get this library as parent.
            foreach (var attr in Attributes)
            {
                attr.SetParent(this);
            }
            foreach (var pin in Pins)
            {
                pin.SetParent(this);
            }
        }

        /// <summary>
        /// Only CCM2 libraries with a non-empty Path are touched; a path whose spatial is already
        /// ccm is left alone.
        /// </summary>
        private void CConvertPath()
        {
            if (!IsCcm2)
                return;
            if (Path.IsEmpty())
                return;
            var spa = Exception_.PathToPath(Path).ToSpatials();
            if (spa == Parts.Header.Spatials.ccm)
                return;

            // Otherwise a header is made from Path, switched to the ccm spatial with TouchSpatial,
            // and its path stored back in Path.
            var head = Parts.Header.Create(Path, null).TouchSpatial(Parts.Header.Spatials.ccm);
            Path = head.Path;
        }

        private void CInitializeAttribute()
        {
            // Adds UseBottomFootprint = "False", hidden and library-level, only when no such
            // attribute exists; a stored value is kept.
            if (GetLibraryHasAttribute(DefinitionedAttribute.UseBottomFootprint.ToString(), null) == null)
            {
                SetLibraryHasAttribute(DefinitionedAttribute.UseBottomFootprint, false.ToString(), false, null);
            }
        }

        public void InitializeOrKeepSystemAttribute()
        {
            // Each self-assignment reads the flag (default when missing) and writes it back, so
            // every listed flag ends up stored as an explicit attribute. Example: with no
            // ExportBom attribute the read gives true and "True" is stored.
            IsExportBom = IsExportBom;
            IsOutputBom = IsOutputBom;
            IsExportNetlist = IsExportNetlist;
            IsUnAnnotateReference = IsUnAnnotateReference;
            UseBottomFootprint = UseBottomFootprint;
            IsHiddenGateNumber = IsHiddenGateNumber;
            UseBottomFootprint = UseBottomFootprint;
        }

        #region IHistoryContainer?

        #region Propaties
        /// <summary>
        /// These container members always report nothing: Keys is empty, the indexer gives null for
        /// any index, and ContainsKey is false.
        /// </summary>
        public IEnumerable<int> Keys
        {
            get
            {
                return new int[0];
            }
        }

        public AbstractData this[int index]
        {
            get
            {
                return null!;
            }
        }

        public bool ContainsKey(int id)
        {
            return false;
        }
        #endregion
        #endregion

        #region GateBundleの状態を判別

        /// <summary>
        /// Needs both instance IDs to match; every group with the requested ID is searched in turn,
        /// and null is returned when none holds the gate.
        /// </summary>
        public LibraryHasGate? GetLibraryHasGate(string symbol_group_instance_id, string gate_instance_id)
        {
            foreach (var symgroup in SymbolGroups)
            {
                if (symgroup.InstanceID == symbol_group_instance_id)
                {
                    foreach (var gate in symgroup.Gates)
                    {
                        if (gate.InstanceID == gate_instance_id)
                        {
                            return gate;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Lazily yields every gate across all groups, in group order.
        /// </summary>
        public IEnumerable<LibraryHasGate> GetLibraryHasGates()
        {
            foreach (var symgroup in SymbolGroups)
            {
                foreach (var gate in symgroup.Gates.Tap())
                {
                    yield return gate;
                }
            }
        }
        /// <summary>
        /// Uses the active symbol group; when its ID is empty the first group's ID is taken
        /// instead, and the ID stays empty when there are no groups.
        /// </summary>
        public LibraryHasGate? GetLibraryHasGate(Symbol symbol)
        {
            var targetSymbolGroupID = ActiveSymbolGroupInstanceID;
            if (targetSymbolGroupID.IsEmpty())
            {
                var symgroup = SymbolGroups.FirstOrDefault();
                if (symgroup is not null)
                    targetSymbolGroupID = symgroup.InstanceID;
            }
            // The gate is matched by the symbol's gate instance ID within that group.
            return GetLibraryHasGate(targetSymbolGroupID, symbol.GateInstanceID);
        }
        /// <summary>
        /// An exact ID match comes first; only when nothing matches and the requested ID is empty
        /// is the first group returned. An unknown non-empty ID gives null.
        /// </summary>
        public LibraryHasSymbolGroup? GetLibraryHasSymbolGroup(string symbol_group_instance_id)
        {
            foreach (var symgroup in SymbolGroups)
            {
                if (symgroup.InstanceID == symbol_group_instance_id)
                {
                    return symgroup;
                }
            }
            if (symbol_group_instance_id.IsEmpty())
                return SymbolGroups.FirstOrDefault();
            return null;
        }
        #endregion
        #region Pins
        /// <summary>
        /// ピン数を返す(MultiPinのピンも2ピンとみなす)
        /// </summary>
        public int GetPinCount()
        {
            // Counts every entry of each pin's MultiPinNos, so a pin with two numbers counts as
            // two. Example: pins with [1] and [2, 3] give 3.
            return Pins.Tap().SelectMany(a => a.MultiPinNos).Count();
        }

        /// <summary>
        /// ピンがターゲットと同一か
        /// </summary>
        public bool EqualsPins(IList<LibraryHasPin> other)
        {
            // Both sides are put into ClonableEntity containers and serialized to XML; the pins
            // are equal only when the strings match exactly, so element order matters.
            ClonableEntity a = new();
            ClonableEntity b = new();
            foreach (LibraryHasPin item in Pins.Tap())
            {
                a.AnyEntities.Add(item);
            }
            foreach (LibraryHasPin item in other.Tap())
            {
                b.AnyEntities.Add(item);
            }
            return a.SerializeXml() == b.SerializeXml();
        }
        #endregion

        #region Attributes
        /// <summary>
        /// 属性がターゲットと同一か
        /// </summary>
        public bool EqualsAttributes(IList<LibraryHasAttribute> other)
        {
            // Same XML comparison over attributes; reordering alone makes them unequal.
            ClonableEntity a = new();
            ClonableEntity b = new();
            foreach (LibraryHasAttribute item in Attributes.Tap())
            {
                a.AnyEntities.Add(item);
            }
            foreach (LibraryHasAttribute item in other.Tap())
            {
                b.AnyEntities.Add(item);
            }
            return a.SerializeXml() == b.SerializeXml();
        }
        #endregion

        #region SymbolGroups
        /// <summary>
        /// グループの内容がターゲットと同一か
        /// </summary>
        public bool EqualsSymbolGroups(IList<LibraryHasSymbolGroup> other)
        {
            // Same XML comparison over symbol groups, including their nested gates and pin assigns
            // as far as they serialize.
            ClonableEntity a = new();
            ClonableEntity b = new();
            foreach (LibraryHasSymbolGroup item in SymbolGroups.Tap())
            {
                a.AnyEntities.Add(item);
            }
            foreach (LibraryHasSymbolGroup item in other.Tap())
            {
                b.AnyEntities.Add(item);
            }
            return a.SerializeXml() == b.SerializeXml();
        }
        #endregion

        #region FootPrints
        /// <summary>
        /// 表面配置フットプリントがターゲットと同一か
        /// </summary>
        public bool EqualsTopFootPrintAssign(IList<AssignedFootprintBase> other)
        {
            // Compares the top Footprints' Assigns list with the given list, which is copied with
            // ToArray before use.
            ClonableEntity a = new();
            ClonableEntity b = new();
            foreach (AssignedFootprintBase item in TopAssignedFootprints.Assigns)
            {
                a.AnyEntities.Add(item);
            }
            foreach (AssignedFootprintBase item in other.ToArray())
            {
                b.AnyEntities.Add(item);
            }
            return a.SerializeXml() == b.SerializeXml();
        }

        /// <summary>
        /// 裏面配置フットプリントがターゲットと同一か
        /// </summary>
        public bool EqualsBottomFootPrintAssign(IList<AssignedFootprintBase> other)
        {
            // Same comparison for the bottom side's Assigns list.
            ClonableEntity a = new();
            ClonableEntity b = new();
            foreach (AssignedFootprintBase item in BottomAssignedFootprints.Assigns)
            {
                a.AnyEntities.Add(item);
            }
            foreach (AssignedFootprintBase item in other.ToArray())
            {
                b.AnyEntities.Add(item);
            }
            return a.SerializeXml() == b.SerializeXml();
        }
        #endregion

        #region Spice
        /// <summary>
        /// Spice情報がターゲットと同一か
        /// </summary>
        public bool EqualsSpiceItem(LibraryHasSpiceItem other)
        {
            // Only the spice attribute lists are compared, not other members of the spice item.
            ClonableEntity a = new();
            ClonableEntity b = new();
            foreach (LibraryHasSpiceAttribute item in SpiceItem.Attributes)
            {
                a.AnyEntities.Add(item);
            }
            foreach (LibraryHasSpiceAttribute item in other.Attributes)
            {
                b.AnyEntities.Add(item);
            }
            return a.SerializeXml() == b.SerializeXml();
        }
        #endregion

        #region Variation
        /// <summary>
        /// Variation情報がターゲットと同一か
        /// </summary>
        public bool EqualsVariation(LibraryHasVariation other)
        {
            // Compares the two variation objects as single serialized entities.
            ClonableEntity a = new();
            ClonableEntity b = new();
            a.AnyEntities.Add(this.Variation);
            b.AnyEntities.Add(other);
            return a.SerializeXml() == b.SerializeXml();
        }
        #endregion

        /// <summary>
        /// 属性情報を移し替える
        /// </summary>
        public void AddMissingAttributesFromAttributeInfosForUpdate(QID.QID qid, IEnumerable<AttributeInfo> attribute_info_list)
        {
            // The current state is built from the attributes already scoped to this QID and turned
            // into AttributeInfo records before merging.
            var current_attibute_info_list = GetAttributesFromQID((string)qid!)
                .Select((a) => new AttributeInfoFunctions().CreateAttributeInfo(a))
                .ToArray();

            AddMissingAttributesFromAttributeInfos(qid, attribute_info_list, current_attibute_info_list);
        }

        public void AddMissingAttributesFromAttributeInfosForReplace(Renrano.Data.QID.QID qid, IEnumerable<AttributeInfo> attribute_info_list)
        {
            // An empty current list means the merge compares the incoming attributes against
            // nothing; the outcome is left to IsNeedResetAttributes.
            IEnumerable<AttributeInfo> current_attibute_info_list = new List<AttributeInfo>();
            AddMissingAttributesFromAttributeInfos(qid, attribute_info_list, current_attibute_info_list);
        }

        public void AddMissingAttributesFromAttributeInfos(Renrano.Data.QID.QID qid, IEnumerable<AttributeInfo> attribute_info_list, IEnumerable<AttributeInfo> current_attibute_info_list)
        {
            // Forwards unchanged; all three public entry points end in
            // AddMissingAttributesFromAttributeInfos2.
            AddMissingAttributesFromAttributeInfos2(qid, attribute_info_list, current_attibute_info_list);
        }

        public void AddMissingAttributesFromSymbol(Symbol sym)
        {
            // Takes the alternate axis symbol path when one exists, else the symbol's own path.
            string alt_path = sym.GetAlternateAxisSymbolPath();
            string path;
            if (alt_path.IsEmpty())
            {
                path = sym.Path;
            }
            else
            {
                path = alt_path;
            }
            // When the alternate path differs from the symbol's own path the method returns with
            // no change, so only symbols without a differing alternate path are merged.
            if (path != sym.Path)
            {
                return;
            }
            var qid = path.PathToQID();
            // The incoming attributes come from the symbol's inner attribute texts and are scoped
            // to the path's QID.
            var attribute_info_list = new AttributeInfoFunctions().CreateAttributeInfoList(sym.GetInnerAttributeTexts(), qid);
            var current_attibute_info_list = GetAttributesFromQID((string)qid!)
                .Select((a) => new AttributeInfoFunctions().CreateAttributeInfo(a))
                .ToArray();

            AddMissingAttributesFromAttributeInfos2(qid, attribute_info_list, current_attibute_info_list);
        }

        public void AddMissingAttributesFromSymbolHasAttributes(Symbol sym)
        {
            string alt_path = sym.GetAlternateAxisSymbolPath();
            string path;
            if (alt_path.IsEmpty())
            {
                path = sym.Path;
            }
            else
            {
                path = alt_path;
            }
            if (path != sym.Path)
            {
                return;
            }
            var qid = path.PathToQID();

            // Only the symbol's attributes already tagged with the path's QID are taken as
            // incoming data.
            var attribute_info_list = sym.Attributes.OfType<SymbolHasAttribute>()
                .Where((a) => a.QID == qid)
                .Select((a) => new AttributeInfoFunctions().CreateAttributeInfo(a))
                .ToArray();

            var current_attibute_info_list = GetAttributesFromQID((string)qid!)
                .Select((a) => new AttributeInfoFunctions().CreateAttributeInfo(a))
                .ToArray();

            AddMissingAttributesFromAttributeInfos2(qid, attribute_info_list, current_attibute_info_list);
        }
        #endregion
        #region LibraryHasAttribute

        public string[] GetAttributeNames()
        {
            // Duplicate names collapse in the set, and the rest are sorted with the default
            // culture-sensitive string comparer.
            var names = new HashSet<string>(Attributes.Select((a) => a.Name)).ToList();
            names.Sort();
            return names.ToArray();
        }

        public IEnumerable<LibraryHasAttribute> GetAttributes()
        {
            return Attributes;
        }

        public IEnumerable<LibraryHasAttribute> GetAttributesFromQID(string? qid)
        {
            qid = qid ?? string.Empty;
            // Null QIDs on both sides count as empty, so GetAttributesFromQID(null) returns the
            // library-level attributes.
            return GetAttributes().Where((a) => (a.QID ?? string.Empty) == qid);
        }

        /// <summary>部品シンボルで使われているビュー名を返す</summary>
        public IEnumerable<string> GetSymbolAttributeViewNames()
        {
            // Yields each distinct view name once, prefixed with the Symbol prefix, for attributes
            // of any placed gate's QID; this prefixed form is what GetAttributeToBom strips off
            // again.
            var symbol_qid = GetAttributedGateQIDs();
            var hash = new HashSet<string>();
            foreach (var attr in GetAttributes().Where(a => symbol_qid.Contains(a.QID)))
            {
                var viewName = DefinitionedAttribute.ToViewName(attr.Name);
                if (hash.Add(viewName))
                    yield return DefinitionedAttributePrefixs.Symbol.ToString() + viewName;
            }
        }

        /// <summary>
        /// 属性設定に使用するQIDのHashSetを返す
        /// </summary>
        private HashSet<string> GetAttributedGateQIDs()
        {
            // Walks the active group's gate symbols in GateNumber order, skips unplaced ones and
            // collects each symbol path's QID; duplicates collapse in the set. It needs a
            // resolvable group, since a null group makes the null-forgiving access throw.
            var ret= new HashSet<string>();
            //選択されているシンボルグループの配置済みゲートからQIDを取得
            foreach (var gate_symbol in GetActiveSymbolGroup()!.GateSymbols.OrderBy(a => a.GateNumber))
            {
                if (!gate_symbol.IsPlaced)
                    continue;
                var qid = gate_symbol?.SymbolPath?.PathToQID();
                if (qid != null)
                    ret.Add((string)qid);
            }
            return ret;
        }

        /// <summary> 選択是レテいるSymbolGroupを返す </summary>
        private LibraryHasSymbolGroup? GetActiveSymbolGroup()
        {
            // Goes through GetLibraryHasSymbolGroup, so an empty active ID falls back to the first
            // group.
            var symGroup = this.GetLibraryHasSymbolGroup(this.ActiveSymbolGroupInstanceID);
            return symGroup;
        }

        /// <summary>
        /// ライブラリ属性の名前のリストを返す
        /// </summary>
        public IEnumerable<string> GetLibraryHasAttributeNames() => Attributes.Select((a) => a.Name);

        /// <summary>
        /// ライブラリ属性を返す
        /// </summary>
        public LibraryHasAttribute? GetLibraryHasAttribute(string path_or_name, string? qid)
        {
            // Two lookup modes: when path_or_name parses as a part header, the versionless header
            // is resolved and, if it is a web Attribute, matched to a local attribute by header ID
            // with qid ignored; otherwise path_or_name is a plain name matched within the QID
            // scope.
            qid ??= string.Empty;
            var header = Parts.Header.Create(path_or_name, null);
            LibraryHasAttribute? result = null;
            if (header is not null)
            {
                // A path that parses but does not resolve to a web Attribute gives null; it never
                // falls back to a name match.
                var ccm_attr = Parts.At(header.CloneWithoutVersion()) as Renrano.Data.Web.Attribute;
                if (ccm_attr is not null)
                {
                    result = GetLibraryHasAttribute(ccm_attr);
                }
            }
            else
            {
                // First attribute with this exact name in the QID scope, or null.
                result = GetAttributesFromQID(qid).Where((a) => a.Name == path_or_name).FirstOrDefault();
            }
            return result;
        }

        /// <summary>
        /// ビュー名から属性を返す
        /// </summary>
        public LibraryHasAttribute? GetLibraryHasAttributeByViewName(string view_name, string? qid)
        {
            if (qid is null)
                qid = string.Empty;
            // Each stored name is turned into a view name and compared with view_name within the
            // QID scope; the first match wins.
            return GetAttributesFromQID(qid).Where((a) => DefinitionedAttribute.ToViewName(a.Name) == view_name).FirstOrDefault();
        }
        /// <summary>
        /// Same view-name match across all QIDs, returning every hit.
        /// </summary>
        public IEnumerable<LibraryHasAttribute> GetAllAttributesByViewName(string view_name)=> GetAttributes().Where((a) => DefinitionedAttribute.ToViewName(a.Name) == view_name);

        /// <summary>
        /// ライブラリ属性を返す(存在しない場合は新規作成)
        /// </summary>
        public LibraryHasAttribute GetLibraryHasAttributeOrCreate(string path_or_name, string? qid)
        {
            // An exact name and QID match, with null treated as empty, returns the existing entry;
            // no header parsing is done here, unlike the string lookup.
            qid ??= string.Empty;
            foreach (var attr in this.Attributes)
            {
                if (attr.Name == path_or_name && (attr.QID ?? string.Empty) == qid)
                {
                    return attr;
                }
            }
            // The new attribute is appended to Attributes, which raises AddValue and so sets its
            // parent to this library.
            var newattr = new LibraryHasAttribute(path_or_name)
            {
                QID = qid,
            };

            // For CCM2 libraries the new attribute is marked secret when its name is in the CCM2
            // IO's secret attribute list; when Ccm2IO is not a PartsCcm2IO the set is empty and
            // the flag stays false.
            if (this.IsCcm2)
            {
                var ioccm = Parts.Ccm2IO as PartsCcm2IO;
                var secret = ioccm?.GetSecretAttributes()?.Select(a => a.Name)?.ToHashSet() ?? new();
                newattr.IsSecret = secret.Contains(path_or_name);
            }
            this.Attributes.Add(newattr);
            return newattr;

        }

        /// <summary>
        /// 定義済み属性からライブラリ属性を返す
        /// </summary>
        public LibraryHasAttribute? GetLibraryHasAttribute(DefinitionedAttribute attr)
        {
            // Matches the trimmed enum text against names in every QID and returns the first,
            // while the enum write overloads target the empty-QID entry.
            var attr_name = attr.ToStringOrEmpty().Trim();
            return this.Attributes.FirstOrDefault((a) => attr_name == a.Name);
        }

        /// <summary>
        /// Ccm2AttributeからLibraryHasAttributeを返す
        /// </summary>
        /// <param name="web_attr"></param>
        public LibraryHasAttribute? GetLibraryHasAttribute(Renrano.Data.Web.Attribute? web_attr)
        {
            // Converts the web attribute to a header and returns the first local attribute whose
            // Path parses to a header with the same ID; attributes with no Path are skipped and
            // versions take no part.
            if (web_attr is null)
                return null;

            var attr_header = Parts.Header.Create(web_attr!);
            foreach (var lib_attr in Attributes)
            {
                var lib_attr_path = lib_attr.Path;
                if (String_.IsEmpty(lib_attr_path))
                    continue;

                var lib_attr_header = Parts.Header.Create(lib_attr_path, null);

                if (attr_header!.ID == lib_attr_header!.ID)
                    return lib_attr;
            }
            return null;
        }
        #endregion
        #region RemoveAttributes

        /// <summary>
        /// 指定した属性を削除する
        /// </summary>
        public bool RemoveAttributes(IEnumerable<string> remove_names)
        {
            // An argument that is already a HashSet is reused with its comparer; otherwise a set
            // with the default ordinal comparer is built. Matches in every QID are removed, and
            // the result tells whether anything was removed.
            var hash = remove_names as HashSet<string> ?? new HashSet<string>(remove_names);
            var targets = Attributes.Where(a => hash.Contains(a.Name)).ToArray();
            if (targets.Any())
            {
                Attributes.RemoveRange(targets);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 属性の値を削除する
        /// </summary>
        public bool RemoveAttributeValues(IEnumerable<string> remove_names)
        {
            // Clears values to null but keeps the attributes and their visibility.
            var hash = remove_names as HashSet<string> ?? new HashSet<string>(remove_names);
            var targets = Attributes.Where(a => hash.Contains(a.Name)).ToArray();
            if (targets.Any())
            {
                foreach (var t in targets)
                {
                    t.Value = null;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 指定したQIDに所属している属性を削除する
        /// </summary>
        public bool RemoveAttributeToQID(string qid)
        {
            // The QID must match exactly, with null stored QIDs counted as empty, so
            // RemoveAttributeToQID("") removes all library-level attributes and a null argument
            // removes nothing.
            var targets = Attributes.Where((a) => (a.QID ?? string.Empty) == qid).ToArray();
            if (targets.Any())
            {
                Attributes.RemoveRange(targets);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 配置されていないフットプリント属性を削除
        /// </summary>
        public bool RemoveAttributesOfUnAssignedFootprints(Renrano.Data.QID.QID qid)
        {
            // When no top or bottom assigned footprint carries the QID, its attributes are removed
            // and true is returned even if none were stored; a QID still in use returns false.
            var active_qids = this.TopFootprints.AssignedFootprints.Concat(this.BottomFootprints.AssignedFootprints).Select(a => a.QID).Distinct();
            if (active_qids.Contains(qid)) { }
            else
            {
                this.RemoveAttributeToQID((string)qid);
                return true;
            }

            return false;
        }

        #endregion
        #region LibraryHasAttribute_SetValue


        /// <summary>
        /// 属性値を設定する
        /// </summary>
        public LibraryHasAttribute SetLibraryHasAttribute(string path_or_name, string? value, string? qid)
        {
            // Every setter goes through GetLibraryHasAttributeOrCreate, so setting always creates
            // a missing attribute; overloads that do not take visibility leave Visible as it was
            // or as created.
            var newattr = GetLibraryHasAttributeOrCreate(path_or_name, qid);
            newattr.Value = value;
            return newattr;
        }

        public LibraryHasAttribute SetLibraryHasAttribute(string path_or_name, bool visible, string? qid)
        {
            var newattr = GetLibraryHasAttributeOrCreate(path_or_name, qid);
            newattr.Visible = visible;
            return newattr;
        }

        public LibraryHasAttribute SetLibraryHasAttribute(string path_or_name, string? value, bool visible, string? qid)
        {
            var newattr = GetLibraryHasAttributeOrCreate(path_or_name, qid);
            newattr.Value = value;
            newattr.Visible = visible;
            return newattr;
        }

        /// <summary>
        /// Enumを使った属性値を設定する
        /// </summary>
        public LibraryHasAttribute SetLibraryHasAttribute(DefinitionedAttribute attr, string? value, string? qid)
        {
            // Enum overloads use the untrimmed enum text as the name, while the enum read overload
            // trims before matching.
            var newattr = GetLibraryHasAttributeOrCreate(attr.ToStringOrEmpty(), qid);
            newattr.Value = value;
            return newattr;
        }

        public LibraryHasAttribute SetLibraryHasAttribute(DefinitionedAttribute attr, bool visible, string? qid)
        {
            var newattr = GetLibraryHasAttributeOrCreate(attr.ToStringOrEmpty(), qid);
            newattr.Visible = visible;
            return newattr;
        }

        public LibraryHasAttribute SetLibraryHasAttribute(DefinitionedAttribute attr, string? value, bool visible, string? qid)
        {
            var newattr = GetLibraryHasAttributeOrCreate(attr.ToStringOrEmpty(), qid);
            newattr.Value = value;
            newattr.Visible = visible;
            return newattr;
        }


        #endregion

        #region AddMissingAttributes

        /// <summary>
        /// 属性を追加する
        /// isNeedResetAttributesがtrueの時に，シンボルデータを元に，Attributesの中身を初期化し，再設定する．
        /// </summary>
        private void AddMissingAttributesFromAttributeInfos2(Renrano.Data.QID.QID qid, IEnumerable<AttributeInfo> attribute_info_list, IEnumerable<AttributeInfo> current_attibute_info_list)
        {
            //属性が空の状態か，属性が同じ値が一つもないか
            var flag = new AttributeInfoFunctions().IsNeedResetAttributes(current_attibute_info_list, attribute_info_list);
            //属性の再設定が必要な場合
            if (flag)
            {
                //属性情報の削除
                var removed = this.RemoveAttributeToQID((string)qid);
                //属性の追加（無い場合）
                this.AddMissingAttributesFromAttributeInfosWithoutValue(attribute_info_list);

                //既存属性の可視状態を反映
                this.SetAttributeFromAttributeInfos(qid, current_attibute_info_list);
                // By this point the QID's attributes were removed, re-added from the incoming list
                // and given the visibility held in the current list; returning skips the value
                // import below.
                return;
            }
            //属性値インポートが必要な場合
            if (new AttributeInfoFunctions().IsNeedEditAttributes(current_attibute_info_list, attribute_info_list))
            {
                // Copies incoming values onto attributes that already exist; nothing missing is
                // created on this path.
                this.AddAttributeValueFromAttributeInfos(attribute_info_list);
            }
        }

        /// <summary>
        /// 属性が無い場合に属性を追加する
        /// </summary>
        private void AddMissingAttributesFromAttributeInfosWithoutValue(IEnumerable<AttributeInfo> attribute_info_list)
        {
            // Creates each listed attribute that is absent under the info's own QID, with the
            // info's value and visibility; existing ones are left untouched.
            foreach (var info in attribute_info_list)
            {
                string name = info.Name;
                string value = info.Value;
                bool visible = info.Visible;
                string qid = info.QID;
                // The lookup uses the string overload, so a name that parses as a header path is
                // matched by header ID instead.
                if (this.GetLibraryHasAttribute(name, qid) is not null)
                    continue;
                this.SetLibraryHasAttribute(name, value, visible, qid);
            }
        }

        /// <summary>
        /// 属性値を変更する
        /// </summary>
        private void AddAttributeValueFromAttributeInfos(IEnumerable<AttributeInfo> attribute_info_list)
        {
            // Only values of matching attributes are overwritten; visibility stays as it is.
            foreach (var info in attribute_info_list)
            {
                string name = info.Name;
                string value = info.Value;
                string qid = info.QID;

                var lhattr = this.GetLibraryHasAttribute(name, qid);
                if (lhattr is not null)
                    lhattr.Value = value;
            }
        }

        /// <summary>
        /// Sets visibility by name under the given qid; after a reset this carries over the
        /// visibility from the state before the reset.
        /// </summary>
        private void SetAttributeFromAttributeInfos(Renrano.Data.QID.QID qid, IEnumerable<AttributeInfo> attribute_info_list)
        {
            foreach (var info in attribute_info_list)
            {
                string name = info.Name;
                bool visible = info.Visible;

                var lhattr = this.GetLibraryHasAttribute(name, (string?)qid);
                if (lhattr is not null)
                    lhattr.Visible = visible;
            }
        }
        #endregion


        #region IViewAttributeReader

        /// <summary>
        /// Both view readers search only library-level attributes.
        /// </summary>
        public IViewAttribute? GetViewAttribute(string attribute_name) => this.GetLibraryHasAttribute(attribute_name, null);

        public IViewAttribute? GetViewAttributeByViewName(string view_name) => this.GetLibraryHasAttributeByViewName(view_name, null);


        #endregion


        #region ILinkedObjectPathReader

        /// <summary>
        /// Lazily yields in this order: the library Path, each gate's symbol path across all
        /// groups, then top and bottom footprint paths, skipping empty ones. Duplicates are not
        /// removed.
        /// </summary>
        public IEnumerable<string> GetLinkedObjectPaths(bool has_library = true, bool has_symbols = true, bool has_footprints = true)
        {
            if (has_library && this.Path.IsPresent())
                yield return this.Path;
            if (has_symbols)
            {
                foreach (var sg in this.SymbolGroups.Tap())
                {
                    foreach (var gate in sg.Gates.Tap())
                    {
                        if (gate.SymbolPath.IsPresent())
                            yield return gate.SymbolPath;
                    }
                }
            }
            if (has_footprints)
            {
                foreach (var sg in this.TopFootprints.AssignedFootprints)
                {
                    if (sg.Path.Value.IsPresent())
                        yield return (string)sg.Path!;
                }
                foreach (var sg in this.BottomFootprints.AssignedFootprints)
                {
                    if (sg.Path.Value.IsPresent())
                        yield return (string)sg.Path!;
                }
            }
        }

        #endregion

        #region CCM 
        /// <summary>
        /// CCM2のローカル属性を除去
        /// </summary>        
        public void RemoveLocalAttributes()
        {
            // Replaces Attributes with a new list of the non-local entries; the property setter
            // runs the change hooks that move the add and remove handlers to the new list.
            this.Attributes = new(this.Attributes.Where(a => !a.IsLocalAttribute()));

            //カテゴリーの適正化
            var defaultCategoryID = Soap.CCM.API.GetCategoryID("なし");
            // The category comes from the latest CCM2 part's CategoryID when the API returns one
            // for this Path's ID, otherwise from the ID the API gives for the fixed default
            // category name.
            var currentCategoryID = ((Soap.CCM.API.AtLatestObject(Parts.Header.Path2ID(this.Path), true) as Soap.CCM.Ccm2PartLatest)?.CategoryID.ToString())
                ?? defaultCategoryID;
            // Stored at library level under the category attribute name that PartsCcm2IO provides.
            this.SetLibraryHasAttribute(PartsCcm2IO.GetCategoryIDName(), currentCategoryID, null);
        }

        /// <summary>
        /// ドキュメント開く時のアラート情報
        /// </summary>
        public List<KeyValuePair<string, int>> GetCCMDrawAlerts(Ccm2Setting? setting)
        {
            // Every attribute's name and value is sent to the CCM API, which returns match alerts.
            var alerts = Soap.CCM.API.GetMatchAlerts(this.Attributes.Select(a => new Soap.CCM.ArgumentAttribute { Name = a.Name, Value = a.Value }));
            var ret = new List<KeyValuePair<string, int>>();
            foreach (var alert in alerts)
            {
                var item = alert;
                // An alert that the setting lists with the same ID and Name is kept only when
                // marked Visible; unlisted alerts, and every alert when setting is null, are kept.
                // Each result pairs the alert name with its icon ID.
                var target = setting?.Alerts.Where(a => a.ID == item.ID && a.Name == item.Name).FirstOrDefault();
                if (target is not null)
                {
                    if (target.Visible)
                    {
                        ret.Add(new KeyValuePair<string, int>(item.Name!, item.IconId!.Value));
                    }
                    continue;
                }
                ret.Add(new KeyValuePair<string, int>(item.Name!, item.IconId!.Value));
            }

            return ret;
        }
        #endregion

        public IDataCoreInfo? GetSheetWithPin(LibraryHasPin library_has_pin)
        {
            foreach (var sym_group in this.SymbolGroups)
            {
                // Pin assigns are positional and parallel to Pins, so the pin's index picks its
                // assign in each group.
                var pin_assign = sym_group.PinAssigns.At(this.Pins.IndexOf(library_has_pin));
                if (pin_assign is null)
                    continue;
                foreach (var assign in pin_assign.GateAssigns)
                {
                    // The first gate of the assign whose symbol link has a BelongDataCore gives
                    // the result; null when no group yields one.
                    var gate = sym_group.GetLibraryHasGate(assign.GateInstanceID);
                    if (gate?.SymbolLink?.BelongDataCore != null)
                    {
                        return gate.SymbolLink.BelongDataCore;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// One messenger shared by every Library; all before and after property changes and
        /// ClearCache are broadcast on it.
        /// </summary>
        static readonly Renrano.Utility.Wpf.Messenger _messenger = new();
        public static Renrano.Utility.Wpf.Messenger Messenger => _messenger;

        /// <summary>
        /// Shared instance made by the parameterless constructor, so it carries no ID or
        /// attributes; it is the same object for every caller.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public static readonly Library Empty = new Library();

        #region OnBeforePropertyChanged
        /// <summary>
        /// Before a collection or SpiceItem is replaced, handlers are detached from the old list
        /// and the old spice item loses its parent. Property and backing-field names are both
        /// handled because the generated getters report lazy creation with field names while
        /// setters use property names.
        /// </summary>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            switch (property_name)
            {
                case nameof(SymbolGroups):
                case nameof(symbolGroupsField):
                    SymbolGroups.AddValue -= SymbolGroups_AddValue_;
                    SymbolGroups.RemoveValue -= SymbolGroups_RemoveValue_;
                    break;
                case nameof(Attributes):
                case nameof(attributesField):
                    Attributes.AddValue -= LibraryHasAttributeCollection_AddValue_;
                    Attributes.RemoveValue -= LibraryHasAttributeCollection_RemoveValue_;
                    break;
                case nameof(Pins):
                case nameof(pinsField):
                    Pins.AddValue -= LibraryHasPins_AddValue_;
                    Pins.RemoveValue -= LibraryHasPins_RemoveValue_;
                    break;
                case nameof(SpiceItem):
                case nameof(spiceItemField):
                    spiceItemField?.SetParent(null);

                    break;
                default:
                    break;
            }
            // Runs the base hook before broadcasting, so listeners get the message after the base
            // has handled the change.
            base.OnBeforePropertyChanged(property_name, sender);
            _messenger.Send(new Renrano.Data.BeforePropertyChangedMessage(this, sender, property_name));
        }
        #endregion

        #region OnAfterPropertyChanged
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            switch (property_name)
            {
                // An InstanceID change refreshes both position and drawing.
                case nameof(InstanceID):
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;
                // These two names refresh only the drawing.
                case nameof(IsExportNetlist):
                case nameof(IsUnAnnotateReference):
                    OnVisualDrawingChanged();
                    break;
                // The literal names "Attribute" and "attributeField" refresh position and drawing.
                case "Attribute":
                case "attributeField":
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;
                case nameof(SymbolGroups):
                case nameof(symbolGroupsField):
                    // Handlers are removed before being added, so repeated notifications for the
                    // same list never subscribe twice.
                    SymbolGroups.AddValue -= SymbolGroups_AddValue_;
                    SymbolGroups.RemoveValue -= SymbolGroups_RemoveValue_;

                    SymbolGroups.AddValue += SymbolGroups_AddValue_;
                    SymbolGroups.RemoveValue += SymbolGroups_RemoveValue_;
                    break;
                case nameof(Attributes):
                case nameof(attributesField):
                    Attributes.AddValue -= LibraryHasAttributeCollection_AddValue_;
                    Attributes.RemoveValue -= LibraryHasAttributeCollection_RemoveValue_;

                    Attributes.AddValue += LibraryHasAttributeCollection_AddValue_;
                    Attributes.RemoveValue += LibraryHasAttributeCollection_RemoveValue_;
                    break;
                case nameof(Pins):
                case nameof(pinsField):
                    Pins.AddValue -= LibraryHasPins_AddValue_;
                    Pins.RemoveValue -= LibraryHasPins_RemoveValue_;

                    Pins.AddValue += LibraryHasPins_AddValue_;
                    Pins.RemoveValue += LibraryHasPins_RemoveValue_;
                    break;
                case nameof(SpiceItem):
                case nameof(spiceItemField):
                    // The new spice item gets this library as parent, pairing with the reset done
                    // in OnBeforePropertyChanged.
                    spiceItemField?.SetParent(this);
                    break;
                default:
                    break;
            }
            base.OnAfterPropertyChanged(property_name, sender);
            _messenger.Send(new Renrano.Data.AfterPropertyChangedMessage(this, sender, property_name));
        }

        #endregion

        #region Collection_Event_Functions

        /// <summary>
        /// Groups get this library as parent when added and lose it when removed.
        /// </summary>
        void SymbolGroups_RemoveValue_(int a, LibraryHasSymbolGroup b) => b.SetParent(null);
        void SymbolGroups_AddValue_(int a, LibraryHasSymbolGroup b) => b.SetParent(this);

        void LibraryHasAttributeCollection_RemoveValue_(int a, LibraryHasAttribute b) => b.SetParent(this);
        void LibraryHasAttributeCollection_AddValue_(int a, LibraryHasAttribute b) => b.SetParent(this);

        /// <summary>
        /// Removing the pin at index a also removes index a from every group's PinAssigns, keeping
        /// the positional pairing that GetSheetWithPin depends on; each group needs an assign at
        /// that index.
        /// </summary>
        void LibraryHasPins_RemoveValue_(int a, LibraryHasPin b)
        {
            b.SetParent(null);
            foreach (var item in SymbolGroups)
            {
                item.PinAssigns.RemoveAt(a);
            }
        }
        void LibraryHasPins_AddValue_(int a, LibraryHasPin b) => b.SetParent(this);

        #endregion

        #region ClearCache

        public override void ClearCache()
        {
            base.ClearCache();
            // Sends an after-change message under the pseudo-name "#ClearCache" once the base
            // cache is cleared.
            _messenger.Send(new Renrano.Data.AfterPropertyChangedMessage(this, this, "#ClearCache"));
        }
        #endregion

        #region Hash
        public override EntityHash CreateHash()
        {
            // All three hash parts are the same ID text, e.g. ID 42 gives "lib:id=42", so two
            // libraries hash alike exactly when their IDs match, whatever their content.
            return new EntityHash { v1 = $"lib:id={ID}", v2 = $"lib:id={ID}", v3 = $"lib:id={ID}" };
        }
        #endregion

        #region Convert
        /// <summary> 変換処理 </summary>
        public override void Convert(Web.ProjectNode.SchematicFileIdentifier_Model from_ver)
        {
            // Each Convert overload runs the base conversion, then the model-specific upgrade,
            // then its finishing step.
            base.Convert(from_ver);
            ModelConverters.ConvertSchematicModel(from_ver, this);
            ModelConverters.FinishSchematicModel(from_ver, this);
        }
        /// <summary> 変換処理 </summary>
        public override void Convert(Web.DeviceBlock.Model from_ver)
        {
            base.Convert(from_ver);
            ModelConverters.ConvertDeviceBlockModel(from_ver, this);
            ModelConverters.FinishDeviceBlockModel(from_ver, this);
        }
        /// <summary> 変換処理 </summary>
        public override void Convert(Web.Library.Model from_ver)
        {
            base.Convert(from_ver);
            ModelConverters.ConvertLibraryModel(from_ver, this);
            ModelConverters.FinishLibraryModel(from_ver, this);
        }

        /// <summary> 旧バージョンからの変換処理 </summary>
        private static class ModelConverters
        {
            internal static void ConvertDeviceBlockModel(Web.DeviceBlock.Model from_ver, Library library)
            {
                // Mount types are normalized when IsConvertModel reports the source needs the
                // Variant conversion.
                if (Web.DeviceBlock.Models.IsConvertModel(Web.DeviceBlock.Model.Variant, from_ver))
                    ResetMountTypes(library.Attributes);
                // Only sources needing the ConvertTarget conversion also get footprint migration,
                // a forced hidden IsHiddenGateNumber of "False", and removal of the footprint
                // file-name attribute.
                if (!Web.DeviceBlock.Models.IsConvertModel(Web.DeviceBlock.Model.ConvertTarget, from_ver))
                    return;
                MigrateFootprints(library);
                // Overwrites any stored IsHiddenGateNumber with "False" and hides it.
                library.SetLibraryHasAttribute(DefinitionedAttribute.IsHiddenGateNumber, false.ToString(), false, null);
                RemoveFootPrintFileNameAttribute(library);
            }

            internal static void FinishDeviceBlockModel(Web.DeviceBlock.Model from_ver, Library library)
            {
            }

            internal static void ConvertSchematicModel(Web.ProjectNode.SchematicFileIdentifier_Model from_ver, Library library)
            {
                // Sources needing the Value2 conversion get ExportNet forced to "True", then the
                // four flag attributes are normalized, necessary attributes are added and mount
                // types reset.
                if (Web.ProjectNode.Models_SchematicFileIdentifier.IsConvertModel(Web.ProjectNode.SchematicFileIdentifier_Model.Value2, from_ver))
                {
                    var export_net = library.GetLibraryHasAttribute(DefinitionedAttribute.ExportNet);
                    if (export_net != null)
                        export_net.Value = true.ToString();

                    foreach (var attr in library.Attributes)
                    {
                        // Empty values get defaults: ExportBom and ExportNet become "True",
                        // IsLocked and IsUnAnnotateReference become "False".
                        if (string.IsNullOrEmpty(attr.Value))
                        {
                            if (attr.Name.EqualsAny(DefinitionedAttribute.ExportBom.ToString(), DefinitionedAttribute.ExportNet.ToString()))
                                attr.Value = true.ToString();
                            if (attr.Name.EqualsAny(DefinitionedAttribute.IsLocked.ToString(), DefinitionedAttribute.IsUnAnnotateReference.ToString()))
                                attr.Value = false.ToString();
                        }
                        else if (attr.Value.Equals(true.ToString(), StringComparison.CurrentCultureIgnoreCase))
                        {
                            // True text in any case is rewritten to bool.ToString() form on the
                            // four flags, e.g. "TRUE" becomes "True"; false text is treated the
                            // same way below. Comparison uses the current culture, ignoring case.
                            if (attr.Name.EqualsAny(DefinitionedAttribute.ExportNet.ToString(), DefinitionedAttribute.IsLocked.ToString(), DefinitionedAttribute.IsUnAnnotateReference.ToString(), DefinitionedAttribute.ExportBom.ToString()))
                                attr.Value = true.ToString();
                        }
                        else if (attr.Value.Equals(false.ToString(), StringComparison.CurrentCultureIgnoreCase)
                            && attr.Name.EqualsAny(DefinitionedAttribute.ExportNet.ToString(), DefinitionedAttribute.IsLocked.ToString(), DefinitionedAttribute.IsUnAnnotateReference.ToString(), DefinitionedAttribute.ExportBom.ToString()))
                        {
                            attr.Value = false.ToString();
                        }
                    }
                    library.AddNecessaryAttributes();
                    ResetMountTypes(library.Attributes);
                }
                // Footprint migration and the related steps run only for sources needing the
                // Value8 conversion.
                if (!Web.ProjectNode.Models_SchematicFileIdentifier.IsConvertModel(Web.ProjectNode.SchematicFileIdentifier_Model.Value8, from_ver))
                    return;
                MigrateFootprints(library);
                library.SetLibraryHasAttribute(DefinitionedAttribute.IsHiddenGateNumber, false.ToString(), false, null);
                RemoveFootPrintFileNameAttribute(library);
            }

            internal static void FinishSchematicModel(Web.ProjectNode.SchematicFileIdentifier_Model from_ver, Library library)
            {
                // After a Value2 conversion the finishing steps are skipped, since
                // ConvertSchematicModel already added necessary attributes and reset mount types.
                if (Web.ProjectNode.Models_SchematicFileIdentifier.IsConvertModel(Web.ProjectNode.SchematicFileIdentifier_Model.Value2, from_ver))
                    return;
                // Otherwise each step runs on its own version check: Value5 adds necessary
                // attributes, Value7 resets mount types and Value8 removes the file-name
                // attribute.
                if (Web.ProjectNode.Models_SchematicFileIdentifier.IsConvertModel(Web.ProjectNode.SchematicFileIdentifier_Model.Value5, from_ver))
                    library.AddNecessaryAttributes();
                if (Web.ProjectNode.Models_SchematicFileIdentifier.IsConvertModel(Web.ProjectNode.SchematicFileIdentifier_Model.Value7, from_ver))
                    ResetMountTypes(library.Attributes);
                if (Web.ProjectNode.Models_SchematicFileIdentifier.IsConvertModel(Web.ProjectNode.SchematicFileIdentifier_Model.Value8, from_ver))
                    RemoveFootPrintFileNameAttribute(library);
            }

            internal static void ConvertLibraryModel(Web.Library.Model from_ver, Library library)
            {
                // Revision checks are independent, so a very old source runs every step below in
                // order.
                if (Web.Library.Models.IsConvertModel(Web.Library.Model.Revision2, from_ver))
                {
                    var export_net = library.GetLibraryHasAttribute(DefinitionedAttribute.ExportNet);
                    if (export_net != null)
                        export_net.Value = true.ToString();
                }
                if (Web.Library.Models.IsConvertModel(Web.Library.Model.Revision3, from_ver))
                {
                    // Same flag normalization as the schematic Value2 step: empty values get
                    // defaults and any case of true or false text is rewritten in bool.ToString()
                    // form.
                    foreach (var attr in library.Attributes)
                    {
                        if (string.IsNullOrEmpty(attr.Value))
                        {
                            if (attr.Name.EqualsAny(DefinitionedAttribute.ExportBom.ToString(), DefinitionedAttribute.ExportNet.ToString()))
                                attr.Value = true.ToString();
                            if (attr.Name.EqualsAny(DefinitionedAttribute.IsLocked.ToString(), DefinitionedAttribute.IsUnAnnotateReference.ToString()))
                                attr.Value = false.ToString();
                        }
                        else if (attr.Value.Equals(true.ToString(), StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (attr.Name.EqualsAny(DefinitionedAttribute.ExportNet.ToString(), DefinitionedAttribute.IsLocked.ToString(), DefinitionedAttribute.IsUnAnnotateReference.ToString(), DefinitionedAttribute.ExportBom.ToString()))
                                attr.Value = true.ToString();
                        }
                        else if (attr.Value.Equals(false.ToString(), StringComparison.CurrentCultureIgnoreCase)
                            && attr.Name.EqualsAny(DefinitionedAttribute.ExportNet.ToString(), DefinitionedAttribute.IsLocked.ToString(), DefinitionedAttribute.IsUnAnnotateReference.ToString(), DefinitionedAttribute.ExportBom.ToString()))
                        {
                            attr.Value = false.ToString();
                        }
                    }
                }
                if (Web.Library.Models.IsConvertModel(Web.Library.Model.Revision4, from_ver))
                    library.AddNecessaryAttributes();
                if (Web.Library.Models.IsConvertModel(Web.Library.Model.Revision7, from_ver))
                    ResetMountTypes(library.Attributes);
                // Only sources needing the Revision10 conversion reach footprint migration and the
                // steps after it.
                if (!Web.Library.Models.IsConvertModel(Web.Library.Model.Revision10, from_ver))
                    return;
                MigrateFootprints(library);
                // A missing OutputBom attribute is stored explicitly as "True", the same as its
                // read default.
                if (library.GetLibraryHasAttribute(DefinitionedAttribute.OutputBom) == null)
                    library.IsOutputBom = true;
                library.SetLibraryHasAttribute(DefinitionedAttribute.IsHiddenGateNumber, false.ToString(), false, null);
                RemoveFootPrintFileNameAttribute(library);
            }

            internal static void FinishLibraryModel(Web.Library.Model from_ver, Library library)
            {
            }

            /// <summary> 旧表記の実装タイプを置き換える </summary>
            internal static void ResetMountTypes(Renrano.Utility.Collection.RaiseEventList<LibraryHasAttribute> attributes)
            {
                // Rewrites MountType values exactly equal to the legacy text "Throuth"
                // (case-sensitive) to MountType.Through's name; other values are left alone.
                foreach (var attr in attributes
                    .Where(a => a.Name == DefinitionedAttribute.MountType.ToString())
                    .Where(a => a.Value.IsPresent())
                    .Where(a => a.Value.Equals("Throuth")))
                {
                    attr.Value = MountType.Through.ToString();
                }
            }

            /// <summary> 旧形式のフットプリントを配置フットプリントへ移し替える </summary>
            private static void MigrateFootprints(Library library)
            {
                // Legacy FootPrints and IPCFootPrints become assigned footprints, with each legacy
                // path passed through Exception_.PathToPath.
                var footprints = library.FootPrints
                    .Select(a => new AssignedFootprint(Exception_.PathToPath(a.FootPrintPath)) { FootPrintName = a.FootPrintName })
                    .ToArray();
                var ipc_footprints = library.IPCFootPrints
                    .Select(a => new AssignedIPCFootprint(Exception_.PathToPath(a.IPCFootPrintPath)) { FootPrintName = a.IPCFootPrintName })
                    .ToArray();
                // Regular footprints are appended to the top side before IPC ones, and bottom
                // placement is turned off.
                if (footprints.Length + ipc_footprints.Length > 0)
                {
                    library.TopAssignedFootprints.Assigns.AddRange(footprints);
                    library.TopAssignedFootprints.Assigns.AddRange(ipc_footprints);
                    // The legacy active path becomes the top active path; when SetActivePath
                    // rejects it, the first assigned top footprint is used.
                    if (!library.TopFootprints.SetActivePath(Exception_.PathToPath(library.ActiveFootPrintPath)))
                        library.TopFootprints.SetActivePath(library.TopFootprints.AssignedFootprints.FirstOrDefault()?.Path);
                    library.UseBottomFootprint = false;
                }
                // The legacy lists and active path are cleared in every case, even when there was
                // nothing to migrate.
                library.FootPrints.Clear();
                library.IPCFootPrints.Clear();
                library.ActiveFootPrintPath = null!;
            }

            /// <summary> フットプリントファイル名属性を削除する </summary>
            private static void RemoveFootPrintFileNameAttribute(Library library)
            {
                // Iterates a copy so removing from Attributes during the loop works; every
                // attribute with that name is removed, whatever its QID.
                foreach (var attr in library.Attributes.ToArray())
                {
                    if (attr.Name == DefinitionedAttribute.FootPrintFileName.ToString())
                        library.Attributes.Remove(attr);
                }
            }
        }

        #endregion

        #region 不正属性対策
        public void AddNecessaryAttributes()
        {
            // Adds a library-level attribute holding only its name for each necessary name that
            // the string lookup cannot find; Add sets its parent through the AddValue handler.
            foreach (var nessesaryAttribute in DefinitionedAttribute.NecessaryAttributesForLibrary)
            {
                if (GetLibraryHasAttribute(nessesaryAttribute, null) is null)
                {
                    Attributes.Add(new LibraryHasAttribute(nessesaryAttribute));
                }
            }
        }
        #endregion

        public override AbstractHeader CreateHeader()
        {
            // Builds a header from Path and Name, or a local libraries header when that fails.
            var hobj = Parts.Header.Create(this.Path, this.Name)
                   ?? new Parts.Header_objs(Parts.Header.Spatials.local, Parts.Header.SubTypes.libraries);

            // InvalidUnknownModelException.Off is set to true for the rest of the method and
            // restored when the section is disposed.
            using var _ = InvalidUnknownModelException.Off.CreateSection_Change(true);

            // Looks the header up through the default IO's cache; a miss yields the header's
            // not-found object, and the 'as' cast gives null if that is not a web Library.
            return Parts.DefaultIO.At_Cached(hobj)
                ?? hobj.CreateNotFoundObject() as Renrano.Data.Web.Library;
        }


        public override void Save(Data.Interface.IPartsIO io)
        {
            // Converts in place (no clone), so this entity's existing header object is the one
            // that gets filled.
            var webLibrary = ToWebLibrary(false);
            this.Header = webLibrary;
            webLibrary.RemoveMetaValue(Meta.Types.autobackups);
            // Path and Name are copied back only when io.Save returns non-null; on failure they
            // stay unchanged while Header has already been replaced.
            if (io.Save(webLibrary, null, null) != null)
            {
                this.Path = webLibrary.Path!;
                this.Name = webLibrary.Name;
            }
        }

        public Renrano.Data.Web.Library ToWebLibrary(bool clone)
        {
            Renrano.Data.Web.Library? web_library = null;
            try
            {
                // Starts from the current header when one exists, cloned when clone is true so the
                // original stays untouched, else used directly.
                if (_header is not null)
                {
                    if (clone)
                    {
                        web_library = ((Renrano.Data.Web.Library)_header!).Clone() as Renrano.Data.Web.Library;
                    }
                    else
                    {
                        web_library = _header! as Renrano.Data.Web.Library;
                    }
                }
                // Falls back to CreateHeader when there is no header or the cast gave null.
                web_library ??= (Renrano.Data.Web.Library)CreateHeader();

                Parts.Header.Create(web_library);
                // Pins, symbol groups and attributes are cleared before rebuilding, so repeated
                // calls do not duplicate entries.
                web_library.Pins.Clear();
                // pin
                foreach (LibraryHasPin pin in this.Pins)
                {
                    web_library.Pins.Add(new LibraryPinAssign
                    {
                        Name = pin.PinName,
                        Number = pin.PinNumber,
                        Swap = pin.Swap,
                        ElectricType = pin.ElectricType,
                        Connect = pin.Connect,
                        Visible = pin.Visible,
                        AllowableVoltage = pin.AllowableVoltage,
                        Remarks = pin.Remarks,
                        SpiceOrder = pin.SpiceOrder.Value,
                    });
                }

                // SymbolGroup
                web_library.AssignedSymbolGroups.Clear();
                // Gate-bundle groups become GateBundleSymbolGroup with one bundle per
                // LibraryHasGateBundle; other groups become SymbolGroup with one Gate per
                // LibraryHasGate. Both keep the group's InstanceID as their ID.
                foreach (LibraryHasSymbolGroup lib_groups in this.SymbolGroups)
                {
                    // GateBundle or WebGate
                    if (lib_groups is LibraryHasGateBundleSymbolGroup gate_bundle_group)
                    {
                        GateBundleSymbolGroup web_bundle_group = new() { ID=lib_groups.InstanceID };
                        foreach (LibraryHasGateBundle bundle in gate_bundle_group.GateBundles)
                        {
                            // bundle
                            var sh = Parts.Header.Create(bundle.SymbolPath, null);
                            // Symbol paths are parsed and passed through TouchSpatialUnknown
                            // before ID, version and path are copied; a path that does not parse
                            // makes sh null and the null-forgiving access throws into the catch
                            // below.
                            sh = sh!.TouchSpatialUnknown();

                            GateBundle web_bundle = new()
                            {
                                SymbolID = sh!.ID,
                                SymbolVersion = sh!.Version,
                                Path = sh!.Path
                            };
                            // Each bundle keeps its gates' IDs and gate numbers.
                            foreach (GateBundleHasGateInfo gate_info in bundle.Gates)
                            {
                                BundledGateInfo web_gate_info = new()
                                {
                                    ID = gate_info.GateID,
                                    GateNumber = gate_info.GateNumber,
                                };
                                web_bundle.Gates.Add(web_gate_info);
                            }
                            web_bundle_group.Bundles.Add(web_bundle);
                        }
                        web_library.AssignedSymbolGroups.Add(web_bundle_group);
                    }
                    else
                    {
                        // gate
                        SymbolGroup web_symbol_group = new() { ID=lib_groups.InstanceID };
                        foreach (LibraryHasGate gate in lib_groups.Gates)
                        {
                            var sh = Parts.Header.Create(gate.SymbolPath, null);
                            // Same header handling as for bundles; the gate's InstanceID becomes
                            // the web gate ID.
                            sh = sh!.TouchSpatialUnknown();

                            web_symbol_group.Gates.Add(new Renrano.Data.Web.Gate()
                            {
                                ID = gate.InstanceID,
                                SymbolID = sh!.ID,
                                SymbolVersion = sh!.Version,
                                Path = sh!.Path
                            });
                        }
                        web_library.AssignedSymbolGroups.Add(web_symbol_group);
                    }

                    // Pin assigns go to the group just appended, which holds because exactly one
                    // group is added per iteration above.
                    var web_library_symbol_group_last = web_library.AssignedSymbolGroups.LastOrDefault()!;
                    // pin
                    foreach (LibraryHasPinAssign pin_assign in lib_groups.PinAssigns)
                    {
                        var pin = new SymbolGroupPinAssign();
                        // The pin entry is added before its gate assigns are filled, so even a pin
                        // with no gate assigns keeps its position.
                        web_library_symbol_group_last.Pins.Add(pin);
                        foreach (LibraryHasGateAssign gate_assign in pin_assign.GateAssigns)
                        {
                            pin.GateAssigns.Add(new GateAssign()
                            {
                                GateID = gate_assign.GateInstanceID,
                                PinNumber = gate_assign.PinNumber
                            });
                        }
                    }
                }

                // top footprint
                web_library!.TopFootprints.CopyFrom(this.TopFootprints);
                // bottom footprint
                web_library!.BottomFootprints.CopyFrom(this.BottomFootprints);

                // attribute
                web_library.Attributes.Clear();
                foreach (LibraryHasAttribute attribute in this.Attributes)
                {
                    // Every attribute is wrapped in a web AttributeAssign, whatever its QID.
                    web_library.Attributes.Add(new Renrano.Data.Web.AttributeAssign(attribute));
                }

                // Spice item and workspace are converted last; their getters create empty objects
                // when unset.
                web_library.SpiceItem = SpiceItem.ToWebLibraryHasSpiceItem();
                web_library.CcmWorkspace = CcmWorkspace.ToWebLibraryHasCcm2Workspace();

            }
            catch
            {
                // Any failure runs the debug break hook, and the partly built object, or null, is
                // returned.
                Renrano.Utility.Debug.Setting.Break();
            }

            return web_library!;
        }
        #region シリアライズ用
        /// <summary>
        /// Parameterless constructor for serializers; it sets nothing, and OnDeserialized fills IDs
        /// and parent links afterwards.
        /// </summary>
        public Library()
        {
        }
        #endregion
    }
}
