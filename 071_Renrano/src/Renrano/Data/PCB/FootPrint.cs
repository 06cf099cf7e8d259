namespace Renrano.Data.PCB {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Renrano.Data;
    using Renrano.Utility;
    using Renrano.Utility.Collection;
    using Renrano.Data.IO;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Renrano.Utility.CSharp;
    using ProtoBuf;
    using Renrano.Data.QID;
    using System.Drawing;
    using System.Linq;
    using Renrano.Type;
    using Renrano.Data.Interface;
    using Renrano.Data.Interface.TargeteLibraryScopeOption;

    [GeneratedCode("xsd2code.run", "1.0.0.0"), Serializable, DesignerCategory("code"), XmlType(Namespace = "http://schemas.pcbmodel.example/2011/pcb"), XmlRoot(Namespace = "http://schemas.pcbmodel.example/2011/pcb", IsNullable = true), DataContract(Name = "FootPrint", Namespace = "http://schemas.pcbmodel.example/2011/pcb"), ProtoBuf.ProtoContract]
    public partial class FootPrint : AbstractData, IFootprintAssignInfo, IDefinitiondAttributeHolder, IDefinitiondAttributeReader, IDefinitiondAttributeWriter, ILibrary, ILibraryReference, ILibraryAttributeHolder, ILibraryAttributeReader, ILibraryAttributeWriter, IPcbLibrarySystemAttributeHolder, ILibrarySystemAttributeHolder, ILibrarySystemAttributeReader, ILibrarySystemAttributeWriter, IPcbLibrarySystemAttributeReader, IPcbLibrarySystemAttributeWriter, IBomAttributeReader, ITargetLibraryInfo, ISearchableLibrary, ISearchable, IProvidableSearchObject, IForceObject, IGetArea {

        private AbstractDataDictionary _inner_objects_dic;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        private StateCondition<bool> _section_invalid_innner_action;

        private string instanceId;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        private RectangleLClass _cached_area_shape_exclude_pin = null;
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        private RectangleLClass _cached_area_coordinate_exclude_pin = null;
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        private RectangleLClass _cached_area_shape_exclude_attribute = null;
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        private RectangleLClass _cached_area_coordinate_exclude_attribute = null;
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        private RectangleLClass _cached_area_shape_exclude_pin_and_attribute = null;
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        private RectangleLClass _cached_area_coordinate_exclude_pin_and_attribute = null;


        private string libraryInstanceIDField;

        private string libraryPathField;

        private string pathField;

        private string nameField;

        private long pointXField;

        private long pointYField;

        private RaiseEventList<AbstractData> innerObjectsField;

        private long angleField;

        private bool isMirrorField;

        private string footPrintTypeField;

        private bool visibleSilkField;

        private int layerField;

        private RaiseEventList<FootPrintHasAttribute> attributesField;

        private RaiseEventList<FootPrintHasFootPrint> footPrintsField;

        private RaiseEventList<FootPrintHasIPCFootPrint> iPCFootPrintsField;

        private RaiseEventList<Body3D> body3DsField;
        private Footprints topAssignedFootprintsField;
        private Footprints bottomAssignedFootprintsField;

        private Ccm2Workspace ccmWorkspaceField;

        private Revision libraryRevisionField;

        private Revision footprintRevisionField;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public IFootprintAssignedProvider TopFootprints => TopAssignedFootprints;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public IFootprintAssignedProvider BottomFootprints => BottomAssignedFootprints;


        public void SetActiveFootprintPath(Path top_path, Path bottom_path) {
            while (top_path != null) {
                if (TopFootprints.GetActivePath()?.ToQID() != top_path?.ToQID()) {
                    TopFootprints.SetActivePath(top_path);
                }
                break;
            }
            while(bottom_path != null) {
                if (BottomFootprints.GetActivePath()?.ToQID() != bottom_path?.ToQID()) {
                    BottomFootprints.SetActivePath(bottom_path);
                }
                break;
            }
        }

        public void SetUseBottomFootprint(bool use_bottom_footprint) => UseBottomFootprint = use_bottom_footprint;

        public void RefreshFootprintShape() {
            var now_footprint_path = GetPlacedFootprintPath(Layer);
            var is_top_layer = Layer == 1;
            var now_footprint = Parts.LoadPcbBodyToPlace(LibraryPath, (string)now_footprint_path, null, true, is_top_layer, !UseBottomFootprint) as FootPrint;
            now_footprint_path = now_footprint.GetPlacedFootprintPath(Layer);
            var temp_angle = Angle;
            var temp_layer = Layer;
            ResetFootprintPosition(false);
            now_footprint.ShallowCopyFrom(this, false);
            Layer = temp_layer;
            Path = (string)now_footprint_path;
            now_footprint.CopyReferenceTextFrom(this);
            if (Layer == 255) {
                MirrorObject(this, CenterPoint(), new EditTargets[] { EditTargets.Point, EditTargets.Align}, false);
                now_footprint.Mirror(now_footprint.CenterPoint(), false, false);
            }
            
            CopyNetNamesFrom(this, now_footprint);
            CopyPadSwapIdsFrom(this, now_footprint);
            SharedInnerObjects.Clear();
            SharedInnerObjects.AddRange(now_footprint.SharedInnerObjects.Objects);
            Rotate(CenterPoint(), temp_angle, false);
        }

        public void UpdateFootprintSpatial(Parts.Header.Spatials spatial, string ioshadow) {
            var footprints = TopFootprints.AssignedFootprints.ToArray();
            for (var i = 0; i < footprints.Length; i++) {
                footprints[i].UpdateSpatial(spatial, ioshadow);
            }
            footprints = BottomFootprints.AssignedFootprints.ToArray();
            for (var i = 0; i < footprints.Length; i++) {
                footprints[i].UpdateSpatial(spatial, ioshadow);
            }
        }

        public bool IsPlaceableLayer(int layer_no) {
            while (AbstractLayer.IsTopOrBottomLayer(layer_no)) {
                while(true) {
                    var now_footprint_path = (!UseBottomFootprint || layer_no == 1) ? TopFootprints.GetActivePath() : BottomFootprints.GetActivePath();
                    return Parts.At(now_footprint_path.Value, (IPartsIO)null) != null;
                }
            }
            return false;
        }
        
        public void SetPlaceLayer(int layer_no) {
            /*
             * layer を切り替える場合
             */
            if (AbstractLayer.IsTopOrBottomLayer(layer_no)) {
                var inner_action = layerField == 255;
                layerField = layer_no;
                while(inner_action != (layer_no == 255)) {
                    var center_point = CenterPoint();
                    CachedMirror(center_point);
                    MirrorObject(this, center_point, new EditTargets[] { EditTargets.Point, EditTargets.Align }, false);
                    var new_center_point = CenterPoint();
                    foreach(var editable in SharedInnerObjects.Objects) {
                        editable.Mirror(new_center_point, false, false);
                        switch (editable.SharedLayer) {
                            case 1:
                                /* top から bottom なので、bottom へ置き換える。 */
                                SharedInnerObjects.ResetLayer(editable, editable.SharedLayer, 255);
                                break;
                            case 255:
                                /* bottom から top なので、top へ置き換える。 */
                                SharedInnerObjects.ResetLayer(editable, editable.SharedLayer, 1);
                                break;
                        }
                    }
                    break;

                }
            }
        }

        public Renrano.Data.QID.Path GetPlacedFootprintPath(int layer_no) {
            if (UseBottomFootprint) {
                switch (layer_no) {
                    case 1:
                        return TopFootprints.GetActivePath();
                    case 255:
                        return BottomFootprints.GetActivePath();
                    default:
                        Renrano.Utility.Debug.Setting.Break();
                        return null;
                }
            }
            return TopFootprints.GetActivePath();
        }

        public void ChangeFootprint(Renrano.Data.QID.Path before_path, Renrano.Data.QID.Path after_path) {
            if (UseBottomFootprint) {
                switch (Layer) {
                    case 1:
                        TopFootprints.UnAssignFootprint(before_path);
                        TopFootprints.AssignFootprint(after_path);
                        SetActiveFootprintPath(after_path, BottomFootprints.GetActivePath());
                        break;
                    case 255:
                        BottomFootprints.UnAssignFootprint(before_path);
                        BottomFootprints.AssignFootprint(after_path);
                        SetActiveFootprintPath(TopFootprints.GetActivePath(), after_path);
                        break;
                    default:
                        Renrano.Utility.Debug.Setting.Break();
                        break;
                }
            }
            else {
                TopFootprints.UnAssignFootprint(before_path);
                TopFootprints.AssignFootprint(after_path);
                SetActiveFootprintPath(after_path, BottomFootprints.GetActivePath());
            }
        }
        public (Path top_path, Path bottom_path) GetSymbolAlternatedPathPair() {
            if (UseBottomFootprint) {
                switch (Layer) {
                    case 1:
                        return (TopFootprints.GetNextActivePath(), BottomFootprints.GetActivePath());
                    case 255:
                        return (TopFootprints.GetActivePath(), BottomFootprints.GetNextActivePath());
                    default:
                        Renrano.Utility.Debug.Setting.Break();
                        return (null, null);
                }
            }
            return (TopFootprints.GetNextActivePath(), BottomFootprints.GetActivePath());
        }
        public bool IsSwitchableActiveFootprint() {
            if (UseBottomFootprint) {
                switch (Layer) {
                    case 1:
                        return TopFootprints.AssignedFootprints.Count >= 2;
                    case 255:
                        return BottomFootprints.AssignedFootprints.Count >= 2;
                    default:
                        Renrano.Utility.Debug.Setting.Break();
                        return false;
                }
            }
            return TopFootprints.AssignedFootprints.Count >= 2;
        }

        private void CopyNetNamesFrom(FootPrint a, FootPrint b) {
            var swap_id = new Dictionary<string, string>();
            foreach(var id in a.SharedInnerObjects.PadStackIDs) {
                var pin = a.SharedInnerObjects[id];
                if (string.IsNullOrEmpty(pin.SharedPinNo)) {
                    continue;
                }
                if (string.IsNullOrEmpty(pin.SharedNetName)) {
                    continue;
                }
                swap_id[pin.SharedPinNo] = pin.SharedNetName;
            }
            foreach(var id in b.SharedInnerObjects.PadStackIDs.ToArray()) {
                var pin = b.SharedInnerObjects[id];
                if (pin.SharedPinNo != null && swap_id.ContainsKey(pin.SharedPinNo)) {
                    b.SharedInnerObjects.ResetNetName(pin, pin.SharedNetName, swap_id[pin.SharedPinNo]);
                }
            }
        }

        private void CopyPadSwapIdsFrom(FootPrint a, FootPrint b) {
            var swap_id = new Dictionary<string, string>();
            foreach (var id in a.SharedInnerObjects.PadStackIDs) {
                var pin = a.SharedInnerObjects[id];
                if (string.IsNullOrEmpty(pin.SharedPinNo)) {
                    continue;
                }
                if (string.IsNullOrEmpty(pin.SharedPadSwapID)) {
                    continue;
                }
                swap_id[pin.SharedPinNo] = pin.SharedPadSwapID;
            }
            foreach (var id in b.SharedInnerObjects.PadStackIDs.ToArray()) {
                var pin = b.SharedInnerObjects[id];
                if (pin.SharedPinNo != null && swap_id.ContainsKey(pin.SharedPinNo)) {
                    pin.SharedPadSwapID = swap_id[pin.SharedPinNo];
                }
            }
        }

        #region IDefinitiondAttributeHolder
        IDefinitiondAttribute IDefinitiondAttributeReader.GetAttribute(DefinitionedAttribute attr) => GetSymbolHasAttribute(attr);
        string IDefinitiondAttributeReader.GetAttributeValue(DefinitionedAttribute attr) {
            var value = GetSymbolHasAttribute(attr)?.Value;
            return value ?? string.Empty;
        }
        void IDefinitiondAttributeWriter.SetAttribute(DefinitionedAttribute attr, string value) => SetSymbolHasAttribute(attr, value);
        #endregion

        #region ILibrary
        int ILibrary.LibID => ID;
        bool ILibrary.IsLibExportBom { get => IsExportBom; set => IsExportBom = value; }
        bool ILibrary.IsLibExportNetlist { get => IsExportNetlist; set => IsExportNetlist = value; }
        bool ILibrary.IsLibUnAnnotateReference { get => IsUnAnnotateReference; set => IsUnAnnotateReference = value; }
        bool ILibrary.IsLibOutputBom { get => IsOutputBom; set => IsOutputBom = value; }
        bool ILibrary.IsLibLocked { get => IsLocked; set => IsLocked = value; }
        #endregion
        #region ILibraryReference
        int ILibraryReference.LibID => ID;
        string ILibraryReference.LibReference { get => Reference; set => Reference = value; }
        #endregion
        #region ILibraryAttributeHolder
        IEnumerable<ILibraryAttribute> ILibraryAttributeReader.GetAttributes() => GetAttributes();
        IEnumerable<ILibraryAttribute> ILibraryAttributeReader.GetSortAndFilterAttributes(IDisplayAttributeOption option)
        {
            var display_provider = new DisplayAttributeProvider(option);
            if (IsLibrary)
            {
                return display_provider.GetVisibleAttributes(GetAttributesFromQID().OfType<IDisplayableAttribute>().ToList(), this.IsCcm2)
                    .Select(n => (FootPrintHasAttribute)n);
            }
            else
            {
                return display_provider.GetVisibleAttributes(GetAttributesFromQID().OfType<IDisplayableAttribute>().ToList(), this.IsCcm2)
                    .Select(n => (FootPrintHasAttribute)n);
            }
        }

        ILibraryAttribute ILibraryAttributeReader.GetAttribute(string attribute, bool include_symbol_attributes) {
            var footprint_attribute = GetSymbolHasAttribute(attribute);
            while (footprint_attribute != null) {
                return footprint_attribute;
            }
            while (include_symbol_attributes) {
                var part_attribute = GetSymbolHasAttribute(attribute, (string)Exception_.PathToQID(Path));
                while (part_attribute != null) {
                    return part_attribute;
                }
                break;
            }
            return null;
        }

        ILibraryAttribute ILibraryAttributeReader.GetAttributeByViewName(string view_name, bool include_symbol_attributes) {
            var footprint_attribute = GetSymbolHasAttributeByViewName(view_name);
            while (footprint_attribute != null) {
                return footprint_attribute;
            }
            while (IsLibrary && include_symbol_attributes) {
                var part_attribute = GetSymbolHasAttributeByViewName(view_name, (string)Exception_.PathToQID(Path));
                while (part_attribute != null) {
                    return part_attribute;
                }
                break;
            }
            return null;
        }

        ILibraryAttribute ILibraryAttributeReader.GetAttributeToBom(string path) {
            var footprint_attribute_prefix = DefinitionedAttributePrefixs.Footprint.ToString();
            while (path.StartsWith(footprint_attribute_prefix)) {
                var view_name1 = path.Substring(footprint_attribute_prefix.Length);
                path = DefinitionedAttribute.ToViewName(view_name1);
                var part_attribute1 = GetSymbolHasAttributeByViewName(path, (string)Exception_.PathToQID(Path));
                while (part_attribute1 != null) {
                    return part_attribute1;
                }
                return null;
            }
            return GetSymbolHasAttribute(path);
        }

        ILibraryAttribute ILibraryAttributeReader.GetAttributeToBomByViewName(string view_name)
        {
            var footprint_attribute_prefix = DefinitionedAttributePrefixs.Footprint.ToString();
            while (view_name.StartsWith(footprint_attribute_prefix))
            {
                view_name = view_name.Substring(footprint_attribute_prefix.Length);
                var part_attribute = GetSymbolHasAttributeByViewName(view_name, (string)Exception_.PathToQID(Path));
                while (part_attribute != null)
                {
                    return part_attribute;
                }
                return null;
            }
            return GetSymbolHasAttributeByViewName(view_name);
        }
        void ILibraryAttributeWriter.SetAttribute(string attribute, string value, bool visible, string qid) {
            ((ILibraryAttributeWriter)this).SetAttribute(attribute, value, qid);
            ((ILibraryAttributeWriter)this).SetAttribute(attribute, visible, qid);
        }

        void ILibraryAttributeWriter.SetAttribute(string attribute, string value, string qid) {
            SetSymbolHasAttribute(attribute, value, qid);
        }

        void ILibraryAttributeWriter.SetAttribute(string attribute, bool visible, string qid) {
            SetSymbolHasAttribute(attribute, visible, qid);
            SetInnerAttributes(null);
        }
        bool IPcbLibrarySystemAttributeReader.IsLibLocked => IsLocked;
        bool IPcbLibrarySystemAttributeReader.IsLibVisibleReference => ReferenceVisible;
        bool IPcbLibrarySystemAttributeReader.IsLibVisibleSilk => VisibleSilk;
        bool ILibrarySystemAttributeReader.IsLibNoMount => !IsExportBom;

        bool ILibrarySystemAttributeReader.IsLibOutputBom => IsOutputBom;
        bool ILibrarySystemAttributeReader.IsLibMecanismElement => !IsExportNetlist;
        bool ILibrarySystemAttributeReader.IsLibUnAnnotateReference => IsUnAnnotateReference;
        bool ILibrarySystemAttributeReader.IsLibVariationComponent => false;
        bool ILibrarySystemAttributeReader.IsLibUseBottomFootprint => UseBottomFootprint;
        string ILibrarySystemAttributeReader.LibReference => Reference;
        ElectricalPartType.BitType ILibrarySystemAttributeReader.LibElectricalPartType {
            get {
                return Enum.TryParse<ElectricalPartType.BitType>(((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.ElectricalPartType), out var result) ? result : 0;
            }
        }
        MountType.BitType ILibrarySystemAttributeReader.LibMountType {
            get {
                return Enum.TryParse<MountType.BitType>(((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.MountType), out var result) ? result : 0;
            }
        }
        string ILibrarySystemAttributeReader.LibValue => ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.Value);
        string ILibrarySystemAttributeReader.LibPCBFootprint => ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.PCBFootprint);
        string ILibrarySystemAttributeReader.LibDigi_Key_Part_Number => ((IDefinitiondAttributeReader)this).GetAttributeValue(DefinitionedAttribute.Digi_Key_Part_Number);
        #endregion
    }
}
