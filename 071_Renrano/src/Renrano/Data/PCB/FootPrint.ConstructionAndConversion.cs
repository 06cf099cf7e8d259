/*
 * Implements the footprint side of the library, BOM and target-library attribute interfaces,
 * content hashing, construction and the fix-ups run after deserialization. Library attribute
 * writes go either to a footprint property, some of them inverted, or into the definitioned
 * attribute store. Attribute reads parse the requested name and compute a few kinds directly;
 * every other name falls back to a lookup by view name. Three hash builders turn inner shapes and
 * pad stacks into sorted text, so equal contents compare equal whatever their order. After
 * loading, the footprint normalises its layer, instance ID, attributes, CCM2 revision and library
 * path in a fixed order.
 */
using System;
using System.Globalization;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Type;
using System.CodeDom.Compiler;
using Renrano.Utility.Interface;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Collection;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.Interface.TargeteLibraryScopeOption;
using Renrano.Data.IO;
using Renrano.Data.Web;
using static Renrano.Data.Web.FootPrint;
using static Renrano.Data.Web.ProjectNode;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    public partial class FootPrint : AbstractData, IFootprintAssignInfo, IDefinitiondAttributeHolder, IDefinitiondAttributeReader, IDefinitiondAttributeWriter, ILibrary, ILibraryReference, ILibraryAttributeHolder, ILibraryAttributeReader, ILibraryAttributeWriter, IPcbLibrarySystemAttributeHolder, ILibrarySystemAttributeHolder, ILibrarySystemAttributeReader, ILibrarySystemAttributeWriter, IPcbLibrarySystemAttributeReader, IPcbLibrarySystemAttributeWriter, IBomAttributeReader, ITargetLibraryInfo, ISearchableLibrary, ISearchable, IProvidableSearchObject, IForceObject, IGetArea
    {
        /// <remarks/>
        string ILibrarySystemAttributeReader.LibChip1Stop_Part_Number { get { return ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.Chip1Stop_Part_Number); } }

        /// <remarks/>
        string ILibrarySystemAttributeReader.LibRS_Components_Part_Number { get { return ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.RS_Components_Part_Number); } }

        /// <remarks/>
        string ILibrarySystemAttributeReader.LibMouser_Part_Number { get { return ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.Mouser_Part_Number); } }

        /// <remarks/>
        string ILibrarySystemAttributeReader.LibCoreStaff_Part_Number { get { return ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.CoreStaff_Part_Number); } }

        /// <summary>
        /// Passes straight to IsLocked; this and the next two writers each set one footprint
        /// property and leave the attribute store untouched.
        /// </summary>
        void IPcbLibrarySystemAttributeWriter.SetIsLibLocked(bool value) { IsLocked = value; }

        void IPcbLibrarySystemAttributeWriter.SetIsLibVisibleReference(bool value) { ReferenceVisible = value; }

        void IPcbLibrarySystemAttributeWriter.SetIsLibVisibleSilk(bool value) { VisibleSilk = value; }

        /// <summary>
        /// Inverted mapping: marking the part as not mounted sets IsExportBom to false, and passing
        /// false sets it back to true, so one flag carries both meanings.
        /// </summary>
        void ILibrarySystemAttributeWriter.SetIsLibNoMount(bool value) { IsExportBom = !value; }

        void ILibrarySystemAttributeWriter.SetIsLibOutputBom(bool value) { IsOutputBom = value; }

        /// <summary>
        /// Also inverted: marking a mechanism element clears IsExportNetlist, and clearing the mark
        /// sets it again.
        /// </summary>
        void ILibrarySystemAttributeWriter.SetIsLibMecanismElement(bool value) { IsExportNetlist = !value; }

        void ILibrarySystemAttributeWriter.SetIsLibUnAnnotateReference(bool value) { IsUnAnnotateReference = value; }

        /// <summary>
        /// From here on most values are not kept in fields but written to the definitioned
        /// attribute store under fixed keys, as the text that ToStringOrEmpty gives; the reader
        /// properties above read the same keys back.
        /// </summary>
        void ILibrarySystemAttributeWriter.SetLibElectricalPartType(ElectricalPartType.BitType value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.ElectricalPartType, value.ToStringOrEmpty()); }

        void ILibrarySystemAttributeWriter.SetLibMountType(MountType.BitType value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.MountType, value.ToStringOrEmpty()); }

        /// <summary>
        /// Reference is the exception among these writers: it goes through the Reference property,
        /// which stores it as the Reference attribute.
        /// </summary>
        void ILibrarySystemAttributeWriter.SetLibReference(string value) { Reference = value; }

        void ILibrarySystemAttributeWriter.SetLibValue(string value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.Value, value.ToStringOrEmpty()); }

        void ILibrarySystemAttributeWriter.SetLibPCBFootprint(string value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.PCBFootprint, value.ToStringOrEmpty()); }

        void ILibrarySystemAttributeWriter.SetLibDigi_Key_Part_Number(string value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.Digi_Key_Part_Number, value.ToStringOrEmpty()); }

        void ILibrarySystemAttributeWriter.SetLibChip1Stop_Part_Number(string value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.Chip1Stop_Part_Number, value.ToStringOrEmpty()); }

        void ILibrarySystemAttributeWriter.SetLibRS_Components_Part_Number(string value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.RS_Components_Part_Number, value.ToStringOrEmpty()); }

        void ILibrarySystemAttributeWriter.SetLibMouser_Part_Number(string value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.Mouser_Part_Number, value.ToStringOrEmpty()); }

        void ILibrarySystemAttributeWriter.SetLibCoreStaff_Part_Number(string value) { ((IDefinitiondAttributeWriter)this).SetAttribute(DefinitionedAttribute.CoreStaff_Part_Number, value.ToStringOrEmpty()); }

        /// <summary>
        /// Resolves one BOM column for this footprint. The name is parsed to a
        /// DefinitionedAttribute, and only the kinds with their own case below get a computed
        /// value, because those are not stored as plain attributes.
        /// </summary>
        string IBomAttributeReader.GetBomAttribute(string attribute, IDictionary<string, string> link_cache)
        {
            switch (attribute.ToDefinitionedAttribute())
            {
                // The guard sends names that do not map to a known attribute to the outer default
                // branch.
                case DefinitionedAttribute attr when (attr != default(DefinitionedAttribute)):
                    switch (attr.ToBitType())
                    {
                        case DefinitionedAttribute.BitType.Reference:
                            // The reference column gives the displayed name in millimetre units,
                            // not the raw stored Reference attribute.
                            return ViewName(UnitType.mm, true);
                        case DefinitionedAttribute.BitType.KiCAD_Proxy:
                            // This kind is always reported as empty for footprints.
                            return string.Empty;
                        case DefinitionedAttribute.BitType.Footprint:
                            // The name is requested with IsExportBom as its argument, whereas all
                            // three hash builders below pass true.
                            return this.GetFootPrintName(this.IsExportBom);
                        case DefinitionedAttribute.BitType.Parts_Team_ID:
                            {
                                // Without a cache the link is resolved directly on every call,
                                // which loads the library each time LibraryPath is set.
                                if (link_cache == null || GetLinkCacheKey() == null) { return this.ResolveLinkValue(); }
                                var lp = GetLinkCacheKey();
                                // The cache is keyed by the LibraryPath and this footprint's Path. A
                                // null result from ResolveLinkValue is stored and also makes the next
                                // lookup miss, so the library is loaded again. Footprints sharing both
                                // share one cached value.
                                return link_cache.At(lp) ?? (link_cache[lp] = ResolveLinkValue());
                            }
                        case DefinitionedAttribute.BitType.IO_Ccm2_Is_Active:
                            // Outside Parts.UseCcm2IO mode this column is blank instead of a
                            // boolean text.
                            return (Parts.UseCcm2IO) ? SharedIsActiveCCM.ToString() : string.Empty;
                        case DefinitionedAttribute.BitType.IO_Ccm2_Workspace:
                            // A footprint with no CCM workspace yields an empty label rather than
                            // null.
                            return this.CcmWorkspace?.Label ?? string.Empty;
                        case DefinitionedAttribute.BitType.IO_Ccm2_Link_Component:
                            return this.Ccm2LinkComponent.ToString();
                        case DefinitionedAttribute.BitType.IO_Ccm2_Placement_Side:
                            return this.GetPlacementSide();
                        case DefinitionedAttribute.BitType.IO_Ccm2_Use_Bottom_Footprint:
                            return this.UseBottomFootprint.ToString();
                        default:
                            // Known kinds without a computed value take the same path as unknown
                            // names: the stored attribute value found by view name.
                            return GetSymbolHasAttributeValueByViewName(DefinitionedAttribute.ToViewName(attribute));
                    }
                default:
                    return GetSymbolHasAttributeValueByViewName(DefinitionedAttribute.ToViewName(attribute));
            }
        }

        bool IBomAttributeReader.IsExportBom() { return this.IsExportBom; }

        bool IBomAttributeReader.IsOutputBom() { return this.IsOutputBom; }

        /// <summary>
        /// Produces the link value used for the Parts_Team_ID column, preferring the SharedLink of
        /// the library loaded from LibraryPath over the footprint's own SharedLink.
        /// </summary>
        string ResolveLinkValue()
        {
            string v = string.Empty;
            if (LibraryPath != null)
            {
                var library = Parts.LoadObjectIncludingForce<Library>(LibraryPath);
                if (library != null)
                {
                    v = library.SharedLink;
                }
            }
            // Falls back only when the library gave exactly the empty string, for example when
            // LibraryPath is null or the library does not load. A library link of null fails this
            // test, so null is returned without the fallback.
            if (v == string.Empty && Path != null)
            {
                v = SharedLink;
            }
            return v;
        }

        /// <summary>
        /// Null parts format as empty text, so a null LibraryPath with Path "a" gives "|a".
        /// Footprints with the same pair share one cache entry.
        /// </summary>
        string GetLinkCacheKey()
        {
            return $"{LibraryPath}|{Path}";
        }

        int ITargetLibraryInfo.ID { get { return ID; } }

        string ITargetLibraryInfo.Reference { get { return this.Reference; } }

        /// <summary>
        /// LibReference reports the same value as Reference.
        /// </summary>
        string ITargetLibraryInfo.LibReference { get { return this.Reference; } }

        /// <summary>
        /// Repeats GetBomAttribute case for case and adds only Libraly_Reference. A change to one
        /// switch is not picked up by the other, so BOM and target-library output only stay alike
        /// if both are edited.
        /// </summary>
        string ITargetLibraryInfo.GetAttributeValue(string attribute_name, IDictionary<string, string> link_cache)
        {
            switch (attribute_name.ToDefinitionedAttribute())
            {
                case DefinitionedAttribute attr when attr != default(DefinitionedAttribute):
                    switch (attr.ToBitType())
                    {
                        case DefinitionedAttribute.BitType.Libraly_Reference:
                            // Goes through the explicit interface property, which returns the
                            // Reference attribute value.
                            return ((ITargetLibraryInfo)this).Reference;
                        case DefinitionedAttribute.BitType.Reference:
                            return ViewName(UnitType.mm, true);
                        case DefinitionedAttribute.BitType.KiCAD_Proxy:
                            return string.Empty;
                        case DefinitionedAttribute.BitType.Footprint:
                            return this.GetFootPrintName(this.IsExportBom);
                        case DefinitionedAttribute.BitType.Parts_Team_ID:
                            {
                                // Same caching as the BOM reader. Both readers can share one
                                // dictionary because the key depends only on LibraryPath and Path.
                                if (link_cache == null || GetLinkCacheKey() == null) { return this.ResolveLinkValue(); }
                                var lp = GetLinkCacheKey();
                                return link_cache.At(lp) ?? (link_cache[lp] = ResolveLinkValue());
                            }
                        case DefinitionedAttribute.BitType.IO_Ccm2_Is_Active:
                            return (Parts.UseCcm2IO) ? SharedIsActiveCCM.ToString() : string.Empty;
                        case DefinitionedAttribute.BitType.IO_Ccm2_Workspace:
                            return this.CcmWorkspace?.Label ?? string.Empty;
                        case DefinitionedAttribute.BitType.IO_Ccm2_Link_Component:
                            return this.Ccm2LinkComponent.ToString();
                        case DefinitionedAttribute.BitType.IO_Ccm2_Placement_Side:
                            return this.GetPlacementSide();
                        case DefinitionedAttribute.BitType.IO_Ccm2_Use_Bottom_Footprint:
                            return this.UseBottomFootprint.ToString();
                        default:
                            return GetSymbolHasAttributeValueByViewName(DefinitionedAttribute.ToViewName(attribute_name));
                    }
                default:
                    return GetSymbolHasAttributeValueByViewName(DefinitionedAttribute.ToViewName(attribute_name));
            }
        }

        /// <summary>
        /// Builds a hash from visible silk shapes and every pad stack. Name identifies the contents
        /// alone, while SortKey also fixes where and how the footprint is placed.
        /// </summary>
        public override EntityHash CreateHash()
        {
            var shape_hash_list = new List<string>();
			var pad_hast_list = new List<string>();
			foreach (int pp_id in SharedInnerObjects.ShapeObjectIDs)
			{
				var pp = SharedInnerObjects[pp_id];
				// Hidden shapes never contribute.
				if (pp.SharedVisible == false) continue;
				// Only silk-layer shapes count, and attribute texts are left out; the else branch
				// skips every other layer. Free text on silk counts only when locked, so editing
				// unlocked text leaves the hash unchanged.
				if (pp.SharedLayerType == "Silk" && pp.ItemType != PCBItemType.AttributeText)
				{
					if (pp.ItemType == PCBItemType.Text &&
						pp.SharedIsLocked == false) continue;
				}else{
					continue;
				}
				shape_hash_list.Add(pp.CreateHash().Name);
			}
			// Pads contribute the SortKey of their hash, shapes only the Name.
			foreach (AbstractData pad in SharedInnerObjects.ObjectTypeObjects(PCBItemType.PadStack))
			{
				var pad_stack_hash = pad.CreateHash().SortKey;
				pad_hast_list.Add(pad_stack_hash);
			}
			shape_hash_list.Sort();
			pad_hast_list.Sort();
            // Both lists are sorted first, so inner object order does not matter. Example: shape
            // names b and a with pad key p give objects=a,b,p. With no shapes the string starts
            // with a comma, as in objects=,p.
            var object_string = string.Join(",", shape_hash_list.ToArray()) + "," + string.Join(",", pad_hast_list.ToArray());
            // Two copies of a footprint placed apart share a Name. SortKey appends the footprint
            // name, floored X and Y, angle and mirror, so they differ there.
            var return_value = new EntityHash
            {
                Name = $"footprint:objects={object_string}",
                SortKey = $"footprint:objects={object_string},name={GetFootPrintName(true)},pointX={SharedPointX.HashFloor()},pointY={SharedPointY.HashFloor()},angle={angleField},isMirror={isMirrorField}"
            };
            return return_value;
        }

        /// <summary>
        /// Builds a variant hash that also records the layers each pad draws on. It needs the
        /// owning data core for the layer setup and returns default(EntityHash) when the footprint
        /// belongs to none.
        /// </summary>
        public override EntityHash CreateHashPollEx()
        {
            var datacore = BelongDataCore;
            if (datacore != null)
            {
                var shape_hash_list = new List<string>();
                var pad_hast_list = new List<string>();
                foreach (int pp_id in SharedInnerObjects.ShapeObjectIDs)
                {
                    var pp = SharedInnerObjects[pp_id];
                    // Unlike CreateHash, there is no visibility or layer filter. Every shape
                    // counts except unlocked free text and attribute texts that either hold the
                    // Reference or are hidden.
                    if ((pp.ItemType == PCBItemType.AttributeText
                        && (pp.SharedAttribute == DefinitionedAttribute.Reference.ToString()
                        || !pp.GetAttributeVisible()))
                        || (pp.ItemType == PCBItemType.Text && !pp.SharedIsLocked)) continue;

                    shape_hash_list.Add(pp.CreateHash().Name);
                }
                foreach (AbstractData pad in SharedInnerObjects.ObjectTypeObjects(PCBItemType.PadStack))
                {
                    string pad_stack_hash = pad.CreateHash().SortKey;

                    // The layers a pad draws on among the physical layers are appended to its key,
                    // so equal pads on different layers hash apart. Example: key k drawn on layers
                    // A and B becomes k,L:A,B, with a trailing comma.
                    var stb = new StringBuilder() ;
                    stb.Append($",L:");
                    var p_layers = BelongDataCore.Environment.LayerSetting.GetPhysicalLayers();
                    var psk = pad as PadStack;
                    foreach (AbstractData drawing_n in psk.GetDrawingAllPads(p_layers))
                    {
                        stb.Append($"{drawing_n.SharedLayer},");
                    }
                    pad_stack_hash += stb.ToString();
                    pad_hast_list.Add(pad_stack_hash);
                }
                shape_hash_list.Sort();
                pad_hast_list.Sort();
                var object_string = string.Join(",", shape_hash_list.ToArray()) + "," + string.Join(",", pad_hast_list.ToArray());
                var return_value = new EntityHash
                {
                    Name = $"footprint:objects={object_string}",
                    SortKey = $"footprint:objects={object_string},name={GetFootPrintName(true)},pointX={SharedPointX.HashFloor()},pointY={SharedPointY.HashFloor()},angle={angleField},isMirror={isMirrorField}"
                };
                return return_value;
            }
            return default(EntityHash);
        }

        /// <summary>
        /// Hashes pad stacks alone and ignores every shape, so footprints with equal pads but
        /// different silk share a Name. The object string has no leading comma, unlike in the other
        /// two builders.
        /// </summary>
        public EntityHash CreateHashIPC()
        {
            var pad_hast_list = new List<string>();
            foreach (AbstractData pad in SharedInnerObjects.ObjectTypeObjects(PCBItemType.PadStack))
            {
                string pad_stack_hash = pad.CreateHash().SortKey;
                pad_hast_list.Add(pad_stack_hash);
            }
            pad_hast_list.Sort();
            var object_string = string.Join(",", pad_hast_list.ToArray());
            var return_value = new EntityHash
            {
                Name = $"footprint:objects={object_string}",
                SortKey = $"footprint:objects={object_string},name={GetFootPrintName(true)},pointX={SharedPointX.HashFloor()},pointY={SharedPointY.HashFloor()},angle={angleField},isMirror={isMirrorField}"
            };
            return return_value;
        }

        /// <remarks/>
        public FootPrint(int id) : base(id) { }

        /// <remarks/>
        public FootPrint(string path, string name, long point_x, long point_y, bool is_export_netlist, bool is_export_bomlist, bool is_output_bom, bool is_un_annotate_reference, bool is_locked, bool is_visible_silk, long angle, bool is_mirror, FootPrintType footprinttype, string library_path, string library_instance_id, IList<AbstractData> inner_objects)
        { 
            // Each footprint built here gets a fresh InstanceID; the id-only constructor above
            // sets none itself.
            InstanceID = Web.AbstractHeader.GenerateNewId();
            Path = path;
            Name = name;
            PointX = point_x;
            PointY = point_y;
            this.IsExportNetlist = is_export_netlist;
            this.IsExportBom = is_export_bomlist;
            this.IsOutputBom = is_output_bom;
            this.IsUnAnnotateReference = is_un_annotate_reference;
            Angle = angle;
            SharedMirror = is_mirror;
            this.SharedFootPrintType = footprinttype;
            LibraryPath = library_path;
            LibraryInstanceID = library_instance_id;
            SharedInnerObjects.AddRange(inner_objects);
            SharedIsLocked = is_locked;
            SharedVisibleSilk = is_visible_silk;
        }

        /// <remarks/>
        public FootPrint(int id,string path, string name, long point_x, long point_y, bool is_export_netlist, bool is_export_bomlist, bool is_output_bom, bool is_un_annotate_reference, bool is_locked, bool is_visible_silk, long angle, bool is_mirror, FootPrintType footprinttype, string library_path, string library_instance_id, IList<AbstractData> inner_objects) : base(id)
        { 
            // Same assignments as the constructor above, except that the given id is passed to the
            // base class.
            InstanceID = Web.AbstractHeader.GenerateNewId();
            Path = path;
            Name = name;
            PointX = point_x;
            PointY = point_y;
            this.IsExportNetlist = is_export_netlist;
            this.IsExportBom = is_export_bomlist;
            this.IsOutputBom = is_output_bom;
            this.IsUnAnnotateReference = is_un_annotate_reference;
            Angle = angle;
            SharedMirror = is_mirror;
            this.SharedFootPrintType = footprinttype;
            LibraryPath = library_path;
            LibraryInstanceID = library_instance_id;
            SharedInnerObjects.AddRange(inner_objects);
            SharedIsLocked = is_locked;
            SharedVisibleSilk = is_visible_silk;
        }

        /// <remarks/>
        [XmlIgnore, IgnoreDataMember, ProtoIgnore()]
        public override ItemHandleType CanHandleTypes
        {
            get
            {
                return ItemHandleType.FootPrint;
            }
        }

		/// <remarks/>
		[XmlIgnore, IgnoreDataMember, ProtoIgnore()]
		public override PCBItemType.BitType ItemTypeBit
		{
			get
			{ 
				return PCBItemType.BitType.FootPrint;
			}
		}

		/// <remarks/>
		[XmlIgnore, IgnoreDataMember, ProtoIgnore()]
		public override PCBItemType ItemType
		{
			get
			{
				return PCBItemType.FootPrint;
			}
		}

		/// <remarks/>
		[XmlIgnore, IgnoreDataMember, ProtoIgnore()]
		public override PCBObjectDRAreaType DRAreaType
        {
            get
            {
                return PCBObjectDRAreaType.None;
            }
        }

        /// <remarks/>
        [XmlIgnore, IgnoreDataMember, ProtoIgnore()]
		public string Reference {
			get {
				// Null when the footprint has no Reference attribute; the setter hands the value
				// to SetSymbolHasAttribute.
				return GetSymbolHasAttribute(DefinitionedAttribute.Reference)?.Value;
			}
			set {
                SetSymbolHasAttribute(DefinitionedAttribute.Reference, value);
            }
		}

        /// <remarks/>
        [XmlIgnore, IgnoreDataMember, ProtoIgnore()]
		public bool ReferenceVisible {
			get {
                // A footprint without a Reference attribute reads as visible.
                return GetSymbolHasAttribute(DefinitionedAttribute.Reference)?.Visible ?? true;
			}
			set {
                // With no Reference attribute there is nothing to carry the flag, so the set is
                // dropped.
                var reference_attribute = GetSymbolHasAttribute(DefinitionedAttribute.Reference);
                if (reference_attribute != null)
                {
                    reference_attribute.Visible = value;
                }
            }
        }

        /// <remarks/>
        public string SearchItemType { get { return this.LibraryPath != null ? Renrano.Type.ItemType.PartItem.ToDescription() : ItemType.ToDescription(); } }

        /// <remarks/>
        public PointL GetPoint()
        {
            // Returns the CenterPoint result, not the PointX and PointY anchor values.
            return this.CenterPoint();
        }

        /// <remarks/>
        public override void Convert(Model from_ver, string type)
        {
            // All three Convert overloads hand the old-format model and the type name to
            // ConversionHelper, with this footprint as the target.
            ConversionHelper.Convert(from_ver, type, this);
        }
        
        /// <remarks/>
        public override void Convert(PanelFileIdentifier_Model from_ver, string type)
        {
            ConversionHelper.Convert(from_ver, type, this);
        }
        
        /// <remarks/>
        public override void Convert(PCBFileIdentifier_Model from_ver, string type)
        {
            ConversionHelper.Convert(from_ver, type, this);
        }

        /// <summary>
        /// Only footprints linked to a library take part. Each name in
        /// NecessaryAttributesForLibrary that is not already among the QID attributes is added as
        /// an empty FootPrintHasAttribute.
        /// </summary>
        public bool AddNecessaryAttributes()
        {
            if (string.IsNullOrEmpty(this.LibraryPath))
            {
                return false;
            }
            var current_attribute_names = this.GetAttributesFromQID().Select(i => i.Name);
            // Both queries are lazy and run against GetAttributesFromQID while the loop adds to
            // Attributes.
            var nes_at_names = DefinitionedAttribute.NecessaryAttributesForLibrary.Where(i => !current_attribute_names.Contains(i));

            foreach (var att_name in nes_at_names)
            {
                this.Attributes.Add(new FootPrintHasAttribute() { Name = att_name });
            }

            // Any runs the lazy filter again after the additions rather than reusing what the loop
            // enumerated.
            return nes_at_names.Any();
        }

        /// <remarks/>
        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            // The layer argument is not used; the engine gets the whole footprint and the draw
            // state in one call.
            engine.DrawFootPrint(this, state);
        }

        /// <summary>
        /// Runs after data-contract deserialization and brings loaded footprints into their current
        /// form. Revision sync comes before the path conversion, and the attribute reparenting
        /// comes last.
        /// </summary>
        [OnDeserialized()]
        private void InitializeAfterDeserialization(StreamingContext context)
        {
            switch (layerField)
            {
                // A stored layer of 0 is mapped to 1; any other value is kept.
                case 0:
                    this.layerField = 1;
                    break;
            }
			// Instance IDs are not carried through serialization; each loaded footprint gets a new
			// one.
			InstanceID = Web.AbstractHeader.GenerateNewId();
			// These two attributes are removed from every loaded footprint.
			DeleteSymbolHasAttribute(DefinitionedAttribute.ComponentMaxHeight.ToString());
			DeleteSymbolHasAttribute(DefinitionedAttribute.ComponentSide.ToString());
            // Both of the next steps do nothing unless the footprint is CCM2.
            this.SyncCcmRevision();
            this.ConvertLibraryPathToCcm2();
            // Footprints lacking UseBottomFootprint get it with the text False.
            switch(this.GetSymbolHasAttribute(DefinitionedAttribute.UseBottomFootprint.ToString()))
            {
                case null:
                    this.SetSymbolHasAttribute(DefinitionedAttribute.UseBottomFootprint, false.ToString() );
                    break;
            }
			switch (this.Attributes)
			{
				case null:
					break;
				default:
					// With a non-null list, a change for the attributes field is raised and each
					// attribute's ParentSymbol is pointed back at this footprint.
					this.OnAfterPropertyChanged(nameof(attributesField), this);
					foreach (var attribute in this.Attributes)
					{
						attribute.ParentSymbol = this;
					}
					break;
			}
		}

        /// <summary>
        /// Gives a CCM2 footprint with no workspace revision a starting revision of 1. When a
        /// library path is set, an empty library revision is then copied from it.
        /// </summary>
        void SyncCcmRevision()
        {
            if (this.IsCcm2)
            {
                if (this.CcmWorkspace.Revision.IsEmpty())
                {
                    var aps = PartsCcm2IO.GetStatusName();
                    var attr_status = this.GetFootPrintHasAttribute(aps);
                    if (attr_status.IsPresent())
                    {
                        // The status attribute is compared against a fixed literal. A match starts
                        // at revision 1 but not latest, and any other present status starts at
                        // revision 1 as latest.
                        if (attr_status == "承認")
                        {
                            this.CcmWorkspace.Revision.Revision = 1;
                            this.CcmWorkspace.Revision.IsLatest = false;
                        }
                        else
                        {
                            this.CcmWorkspace.Revision.Revision = 1;
                            this.CcmWorkspace.Revision.IsLatest = true;
                        }
                    }
                    // If the revision is still empty, for example when no status attribute exists,
                    // it defaults to 1 and not latest.
                    if (this.CcmWorkspace.Revision.IsEmpty())
                    {
                        this.CcmWorkspace.Revision.Revision = 1;
                        this.CcmWorkspace.Revision.IsLatest = false;
                    }
                }

                // The library revision is seeded only after the workspace revision is filled, so
                // it copies the final values.
                if (this.LibraryPath.IsPresent())
                {
                    if (this.CcmWorkspace.LibraryRevision.IsEmpty())
                    {
                        this.CcmWorkspace.LibraryRevision.Update(this.CcmWorkspace.Revision);
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites the library path of a CCM2 footprint into the ccm spatial. Footprints that are
        /// not CCM2, have an empty path or already point into ccm are left alone.
        /// </summary>
        void ConvertLibraryPathToCcm2()
        {
            if (!IsCcm2)
            {
                return;
            }

            if (LibraryPath.IsEmpty())
            {
                return;
            }

            if (LibraryPath.PathToPath().ToSpatials() == Parts.Header.Spatials.ccm)
            {
                return;
            }

            // A header is built from the path and moved to the ccm spatial, and its Path replaces
            // LibraryPath.
            var fp_header = Parts.Header.Create(LibraryPath).TouchSpatial(Parts.Header.Spatials.ccm);
            LibraryPath = fp_header.Path;
        }
    }
}
