#pragma warning disable 1591

namespace Renrano.Data.Web {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Renrano.Data.Extension;
    using Renrano.Utility.Extension;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="Library", Namespace="http://schemas.vendor.example/2011/api")]
    public class Library : PartsBase, Renrano.Data.Interface.IFootprintAssignInfo, Renrano.Data.Interface.IModel, Renrano.Data.Interface.IForceObject {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ObservableCollection<AttributeAssign> attributesField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ObservableCollection<SymbolGroup> symbolGroupsField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ObservableCollection<AbstractSymbolGroup> assignedSymbolGroupsField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ObservableCollection<LibraryPinAssign> pinsField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ComponentHeight maxHeightTopField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ComponentHeight maxHeightBottomField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string oldLibraryIDField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Footprints topAssignedFootprintsField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Footprints bottomAssignedFootprintsField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ObservableCollection<LibraryFootPrint> footPrintsField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ObservableCollection<LibraryIPCFootPrint> iPCFootPrintsField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string activeFootPrintPathField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private LibraryHasSpiceItem spiceItemField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private LibraryHasCcm2Workspace ccmWorkspaceField;

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public Renrano.Data.Interface.IFootprintAssignedProvider TopFootprints => TopAssignedFootprints;

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public Renrano.Data.Interface.IFootprintAssignedProvider BottomFootprints => BottomAssignedFootprints;

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool UseBottomFootprint {
            get => GetAttribute(Renrano.Type.DefinitionedAttribute.UseBottomFootprint.ToString())?.Value == true.ToString();
            set {
                var attr = GetAttribute(Renrano.Type.DefinitionedAttribute.UseBottomFootprint.ToString());
                if(attr != null) {
                    attr.Value = value.ToString();
                } else {
                    Attributes.Add(new AttributeAssign(new LibraryHasAttribute(Renrano.Type.DefinitionedAttribute.UseBottomFootprint.ToString(), value.ToString(), false)));
                }
            }
        }

        public void SetActiveFootprintPath(Renrano.Data.QID.Path? top_path, Renrano.Data.QID.Path? bottom_path) {
            if(top_path != null) {
                if(TopFootprints.GetActivePath() != top_path) {
                    TopFootprints.SetActivePath(top_path);
                }
            }

            if(bottom_path != null) {
                if(BottomFootprints.GetActivePath() != bottom_path) {
                    BottomFootprints.SetActivePath(bottom_path);
                }
            }
        }

        public void SetUseBottomFootprint(bool use_bottom_footprint) {
            UseBottomFootprint = use_bottom_footprint;
        }

        public bool IsPlaceableLayer(int layer_no) {
            if (!Renrano.Data.PCB.AbstractLayer.IsTopOrBottomLayer(layer_no)) {
                return false;
            }

            Renrano.Data.QID.Path? path = null;

            if (!UseBottomFootprint) {
                path = TopFootprints.GetActivePath();
            } else {
                if (layer_no == 1) {
                    path = TopFootprints.GetActivePath();
                } else {
                    path = BottomFootprints.GetActivePath();
                }
            }
            return Renrano.Data.IO.Parts.At(path!.Value) != null;
        }
        public Renrano.Data.QID.Path GetPlacedFootprintPath(int layer_no) {
            if (!UseBottomFootprint) {
                return TopFootprints.GetActivePath()!;
            } else {
                if (layer_no == 1) {
                    return TopFootprints.GetActivePath()!;
                } else if (layer_no == 255) {
                    return BottomFootprints.GetActivePath()!;
                }
            }
            Renrano.Utility.Debug.Setting.Break();
            return null!;
        }

        public void UpdateFootprintSpatial(Renrano.Data.IO.Parts.Header.Spatials spatial, string? ioshadow) {
            var top = TopFootprints.AssignedFootprints.ToArray();
            foreach (var item in top) {
                item.UpdateSpatial(spatial, ioshadow);
            }
            var bottom = BottomFootprints.AssignedFootprints.ToArray();
            foreach (var item in bottom) {
                item.UpdateSpatial(spatial, ioshadow);
            }
        }

        public Library(LibraryDto dto) {
            this.Attributes = new ObservableCollection<AttributeAssign>(dto.Attributes);
            this.SymbolGroups = new ObservableCollection<SymbolGroup>(dto.SymbolGroups);
            this.AssignedSymbolGroups = new ObservableCollection<AbstractSymbolGroup>(dto.AssignedSymbolGroups);
            this.Pins = new ObservableCollection<LibraryPinAssign>(dto.Pins);
            this.MaxHeightTop = dto.MaxHeightTop;
            this.MaxHeightBottom = dto.MaxHeightBottom;
            this.OldLibraryID = dto.OldLibraryID;
            this.TopAssignedFootprints = dto.TopAssignedFootprints;
            this.BottomAssignedFootprints = dto.BottomAssignedFootprints;
            this.FootPrints = new ObservableCollection<LibraryFootPrint>(dto.FootPrints);
            this.IPCFootPrints = new ObservableCollection<LibraryIPCFootPrint>(dto.IPCFootPrints);
            this.ActiveFootPrintPath = dto.ActiveFootPrintPath;
            this.SpiceItem = dto.SpiceItem;
            this.CcmWorkspace = dto.CcmWorkspace;
            this.Breath = dto.Breath;
            this.Version = dto.Version;
            this.Directory = dto.Directory;
            this.ModifiedAt = dto.ModifiedAt;
            this.Modifier = dto.Modifier;
            this.UserProfile = dto.UserProfile;
            this.Metas = new ObservableCollection<Meta>(dto.Metas);
            this.ID = dto.ID;
            this.Name = dto.Name;
        }

        public object? LoadBodyToEditOrPlace(Renrano.Data.Interface.IPartsIO? io = null) {
            var ret = LoadObjectIncludingForce<Renrano.Data.Library>(io);
            if (ret == null) {
                return null;
            }
            if (Renrano.Data.IO.Parts.ShareIO.Exists(Path)) {
                foreach (LibraryHasAttribute attr in ret.Attributes.ToArray()) {
                    if (Renrano.Type.DefinitionedAttribute.DictionaryIncludingNotUsedAttributes.ContainsKey(attr.Name) && Renrano.Type.DefinitionedAttribute.DictionaryIncludingNotUsedAttributes[attr.Name].IsNotUsed) {
                        ret.Attributes.Remove(attr);
                    }
                }
            }
            return ret;
        }

        public override T? LoadObjectIncludingForce<T>(Renrano.Data.Interface.IPartsIO? io = null) where T : class {
            return Convert(io) as T;
        }

        public override object? LoadBody(Renrano.Data.Interface.IPartsIO? io = null) {
            return Convert(io);
        }

        public AttributeAssign? GetAttribute(string attributeName) {
            foreach (var item in Attributes) {
                if (item.AttributeName == attributeName) {
                    return item;
                }
            }
            return null;
        }

        public IEnumerable<Renrano.Data.IO.SQLite.ObjectKey> HasObjectKeys() {
            foreach (var item in AssignedSymbolGroups) {
                if (item is SymbolGroup sg) {
                    foreach (var gate in sg.Gates) {
                        if (!gate.SymbolID.IsEmpty()) {
                            yield return new(gate.SymbolID, gate.SymbolVersion);
                        }
                    }
                } else if (item is GateBundleSymbolGroup bsg) {
                    foreach (var bundle in bsg.Bundles) {
                        if (!bundle.SymbolID.IsEmpty()) {
                            yield return new(bundle.SymbolID, bundle.SymbolVersion);
                        }
                    }
                }
            }
            foreach (var item in TopFootprints.AssignedFootprints) {
                if (!(item.Path.IsEmpty())) {
                    yield return new((string)item.QID!, null);
                }
            }
            foreach (var item in BottomFootprints.AssignedFootprints) {
                if (!(item.Path.IsEmpty())) {
                    yield return new((string)item.QID!, null);
                }
            }
        }

        public void RemoveLocalAttributes() {
            Attributes = new ObservableCollection<AttributeAssign>(Attributes.Where(a => !a.IsLocalAttribute()));
        }

        private object? Convert(Renrano.Data.Interface.IPartsIO? io = null) {
            if (ID.IsEmpty()) {
                return null;
            }
            io ??= Renrano.Data.IO.Parts.DefaultIO;
            Renrano.Data.Library lib = new();
            lib.Path = this.Path;
            lib.Name = Name;
            lib.Header = this;
            lib.CcmWorkspace = CcmWorkspace.ToLibraryHasCcm2Workspace();
            if (lib.IsCcm2) {
                HashSet<string> hashIndex = (Renrano.Data.IO.Parts.Ccm2IO as Renrano.Data.IO.PartsCcm2IO)?.GetSecretAttributes()?.Select(a => a.Name)?.ToHashSet() ?? new();
                foreach (var attr in Attributes) {
                    lib.Attributes.Add(new Renrano.Data.LibraryHasAttribute(attr) {
                        IsSecret = hashIndex.Contains(attr.AttributeName)
                    });
                }
            } else {
                //属性を設定
                foreach (AttributeAssign attr in Attributes) {
                    if (lib.GetLibraryHasAttribute(attr.AttributeName) == null) {
                        //存在しない場合
                        lib.Attributes.Add(new Renrano.Data.LibraryHasAttribute(attr));
                    } else {
                        lib.SetLibraryHasAttribute(attr.AttributeName, attr.Value, attr.Visible, attr.QID);
                    }
                }
            }

            //ピン
            foreach (LibraryPinAssign pin in this.Pins) {
                lib.Pins.Add(new Renrano.Data.LibraryHasPin() {
                    PinName         = pin.Name,
                    PinNumber       = pin.Number,
                    Swap            = pin.Swap,
                    ElectricType    = pin.ElectricType,
                    Connect         = pin.Connect,
                    Visible         = pin.Visible,
                    AllowableVoltage = pin.AllowableVoltage,
                    Remarks         = pin.Remarks,
                    SpiceOrder      = new() { Value = pin.SpiceOrder}
                });
            }
            Renrano.Data.IO.Parts.Header header = Renrano.Data.IO.Parts.Header.Create(Path, Name!)!;
            foreach (var item in AssignedSymbolGroups) {
                LibraryHasSymbolGroup? NewAssignedSymbolGroup = null;
                if (item is SymbolGroup sg) {
                    NewAssignedSymbolGroup = new() {
                        InstanceID = item.ID
                    };
                    foreach (var gate in sg.Gates.ToIndexPair()) {
                        var symbolGate = gate.Type2;
                        Renrano.Data.IO.Parts.Header symbolheader = 
                            Renrano.Data.IO.Parts.Header.Create(symbolGate.Path, null!)
                            ??
                            new Renrano.Data.IO.Parts.Header_objs(header.Spatial, Renrano.Data.IO.Parts.Header.SubTypes.symbols, symbolGate.SymbolID, symbolGate.SymbolVersion).TouchIOShadow(header.IOShadow);
                        symbolheader = symbolheader.TouchSpatialUnknown();
                        string? symbolname = io!.At_byName(symbolheader);
                        NewAssignedSymbolGroup.Gates.Add(new LibraryHasGate {
                            InstanceID = symbolGate.ID,
                            GateNumber = Renrano.Utility.Converter.GateFooterConverter.ToGateFooterWithOutDiagonal(gate.Type1),
                            SymbolPath = symbolheader.Path,
                            SymbolName = symbolname
                        });
                    }
                } else if (item is GateBundleSymbolGroup bsg) {
                    NewAssignedSymbolGroup = new LibraryHasGateBundleSymbolGroup() {
                        InstanceID = item.ID
                    };
                    foreach (var bundle in bsg.Bundles.ToIndexPair()) {
                        var bundledGate = bundle.Type2;
                        Renrano.Data.IO.Parts.Header symbolheader =
                            Renrano.Data.IO.Parts.Header.Create(bundledGate.Path, null!)
                            ??
                            new Renrano.Data.IO.Parts.Header_objs(header.Spatial, Renrano.Data.IO.Parts.Header.SubTypes.symbols, bundledGate.SymbolID, bundledGate.SymbolVersion).TouchIOShadow(header.IOShadow);
                        symbolheader = symbolheader.TouchSpatialUnknown();
                        string? symbolname = io!.At_byName(symbolheader);
                        var gb = new LibraryHasGateBundle() {
                            SymbolName = symbolname,
                            SymbolPath = symbolheader.Path,
                        };
                        foreach (var gate in bundledGate.Gates) {
                            NewAssignedSymbolGroup.Gates.Add(new LibraryHasGate {
                                InstanceID = gate.ID,
                                GateNumber = gate.GateNumber,
                                SymbolPath = symbolheader.Path,
                                SymbolName = symbolname
                            });
                            gb.Gates.Add(new GateBundleHasGateInfo() {
                                GateID = gate.ID,
                                GateNumber = gate.GateNumber
                            });

                        }
                        ((LibraryHasGateBundleSymbolGroup)NewAssignedSymbolGroup).GateBundles.Add(gb);
                    }
                }
                lib.SymbolGroups.Add(NewAssignedSymbolGroup!);

                foreach (var pin in Pins) {
                    NewAssignedSymbolGroup!.PinAssigns.Add(new LibraryHasPinAssign());
                }
                foreach (var item2 in item.Pins.Zip(NewAssignedSymbolGroup!.PinAssigns)) {
                    foreach (var gate in item2.Type1.GateAssigns) {
                        item2.Type2.GateAssigns.Add(new LibraryHasGateAssign() {
                            GateInstanceID = gate.GateID,
                            PinNumber = gate.PinNumber
                        });
                    }
                }
            }

            foreach (var item in this.TopFootprints.AssignedFootprints) {
                Renrano.Data.IO.Parts.Header.SubTypes type = item.IsIPC ? Renrano.Data.IO.Parts.Header.SubTypes.ipc_foot_prints : Renrano.Data.IO.Parts.Header.SubTypes.foot_prints;
                Renrano.Data.IO.Parts.Header foothead = Renrano.Data.IO.Parts.Header.Create((string)item.Path!, null)
                    ??
                    new Renrano.Data.IO.Parts.Header_objs(header.Spatial, type, (string)item.QID!, null).TouchIOShadow(header.IOShadow);
                foothead = foothead.TouchSpatialUnknown();
                
                lib.TopFootprints.AssignFootprint(foothead.Path.PathToPath());
            }
            foreach (var item in this.BottomFootprints.AssignedFootprints) {
                Renrano.Data.IO.Parts.Header.SubTypes type = item.IsIPC ? Renrano.Data.IO.Parts.Header.SubTypes.ipc_foot_prints : Renrano.Data.IO.Parts.Header.SubTypes.foot_prints;
                Renrano.Data.IO.Parts.Header foothead = Renrano.Data.IO.Parts.Header.Create((string)item.Path!, null)
                    ??
                    new Renrano.Data.IO.Parts.Header_objs(header.Spatial, type, (string)item.QID!, null).TouchIOShadow(header.IOShadow);
                foothead = foothead.TouchSpatialUnknown();

                lib.BottomFootprints.AssignFootprint(foothead.Path.PathToPath());
            }
            lib.SetActiveFootprintPath(TopFootprints.GetActivePath(), BottomFootprints.GetActivePath());
            lib.SpiceItem = SpiceItem.ToLibraryHasSpiceItem();
            lib.Breath = Breath;

            return ConvrtBody(lib);
        }

        [System.Runtime.Serialization.OnDeserialized]
        private void Convert(System.Runtime.Serialization.StreamingContext _) {
            Convert(this);
        }

        private Renrano.Data.QID.Path ToFootprintPath(string path, Renrano.Data.IO.Parts.Header.SubTypes type) {
            var spatial = Renrano.Data.IO.Parts.Header.Path2Spaitial(this.Path);
            var shadow = Renrano.Data.IO.Parts.Header.Path2IOShadow(this.Path);
            Renrano.Data.IO.Parts.Header_objs h = new(spatial, type, path, null);
            return h.TouchIOShadow(shadow).Path.PathToPath();
        }

        private AssignedFootprint ToAssignedFootprint(LibraryFootPrint footPrint) {
            var path = ToFootprintPath(footPrint.FootPrintID, Renrano.Data.IO.Parts.Header.SubTypes.foot_prints);
            return new AssignedFootprint(footPrint.FootPrintID) {
                Path = path
            };
        }

        private AssignedIPCFootprint ToAssignedFootprint(LibraryIPCFootPrint footPrint) {
            var path = ToFootprintPath(footPrint.IPCFootPrintID, Renrano.Data.IO.Parts.Header.SubTypes.ipc_foot_prints);
            return new AssignedIPCFootprint(footPrint.IPCFootPrintID) {
                Path = path
            };
        }

        private void Convert(Library arg) {
            {
                foreach (var item in arg.SymbolGroups) {
                    arg.AssignedSymbolGroups.Add(item);
                }
                SymbolGroups.Clear();
            }
            {
                var uf = arg.GetAttribute(Renrano.Type.DefinitionedAttribute.UseBottomFootprint.ToString());
                if (uf == null) {
                    UseBottomFootprint = false;
                }
                var topf = arg.FootPrints.Select(p => ToAssignedFootprint(p)).ToArray();
                var botf = arg.IPCFootPrints.Select(p => ToAssignedFootprint(p)).ToArray();
                var f = topf.Select(p => p as AssignedFootprintBase).Concat(botf).ToArray();
                if (f.Length == 0) {
                    return;
                }
                foreach (var item in f) {
                    arg.TopAssignedFootprints.Assigns.Add(item);
                }
                var path = arg.ActiveFootPrintPath ?? topf.FirstOrDefault()?.Path?.Value ?? botf.FirstOrDefault()?.Path?.Value;
                if (!arg.TopFootprints.SetActivePath(path.PathToPath())) {
                    arg.TopFootprints.SetActivePath(arg.TopFootprints.AssignedFootprints.FirstOrDefault()?.Path);
                }
                arg.FootPrints.Clear();
                arg.IPCFootPrints.Clear();
                arg.ActiveFootPrintPath = null;
            }
        }

		private static readonly ModelCollection<Library.Model> _model = new ModelCollection<Library.Model>();

        public Library() {
        }

        [System.Xml.Serialization.XmlElementAttribute("Attributes", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ObservableCollection<AttributeAssign> Attributes {
            get {
                if ((this.attributesField == null)) {
                    this.attributesField = new ObservableCollection<AttributeAssign>();
                    OnAfterPropertyChanged("attributesField", this);
                }
                return this.attributesField;
            }
            set {
                if ((this.attributesField != null)) {
                    if ((this.attributesField.Equals(value) != true)) {
                        OnBeforePropertyChanged("Attributes", this);
                        this.attributesField = value;
                        OnAfterPropertyChanged("Attributes", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("Attributes", this);
                    this.attributesField = value;
                    OnAfterPropertyChanged("Attributes", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SymbolGroups", Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ObservableCollection<SymbolGroup> SymbolGroups {
            get {
                if ((this.symbolGroupsField == null)) {
                    this.symbolGroupsField = new ObservableCollection<SymbolGroup>();
                    OnAfterPropertyChanged("symbolGroupsField", this);
                }
                return this.symbolGroupsField;
            }
            set {
                if ((this.symbolGroupsField != null)) {
                    if ((this.symbolGroupsField.Equals(value) != true)) {
                        OnBeforePropertyChanged("SymbolGroups", this);
                        this.symbolGroupsField = value;
                        OnAfterPropertyChanged("SymbolGroups", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("SymbolGroups", this);
                    this.symbolGroupsField = value;
                    OnAfterPropertyChanged("SymbolGroups", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AssignedSymbolGroups", Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ObservableCollection<AbstractSymbolGroup> AssignedSymbolGroups {
            get {
                if ((this.assignedSymbolGroupsField == null)) {
                    this.assignedSymbolGroupsField = new ObservableCollection<AbstractSymbolGroup>();
                    OnAfterPropertyChanged("assignedSymbolGroupsField", this);
                }
                return this.assignedSymbolGroupsField;
            }
            set {
                if ((this.assignedSymbolGroupsField != null)) {
                    if ((this.assignedSymbolGroupsField.Equals(value) != true)) {
                        OnBeforePropertyChanged("AssignedSymbolGroups", this);
                        this.assignedSymbolGroupsField = value;
                        OnAfterPropertyChanged("AssignedSymbolGroups", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("AssignedSymbolGroups", this);
                    this.assignedSymbolGroupsField = value;
                    OnAfterPropertyChanged("AssignedSymbolGroups", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pins", Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ObservableCollection<LibraryPinAssign> Pins {
            get {
                if ((this.pinsField == null)) {
                    this.pinsField = new ObservableCollection<LibraryPinAssign>();
                    OnAfterPropertyChanged("pinsField", this);
                }
                return this.pinsField;
            }
            set {
                if ((this.pinsField != null)) {
                    if ((this.pinsField.Equals(value) != true)) {
                        OnBeforePropertyChanged("Pins", this);
                        this.pinsField = value;
                        OnAfterPropertyChanged("Pins", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("Pins", this);
                    this.pinsField = value;
                    OnAfterPropertyChanged("Pins", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ComponentHeight MaxHeightTop {
            get {
                if ((this.maxHeightTopField == null)) {
                    this.maxHeightTopField = new ComponentHeight();
                    OnAfterPropertyChanged("maxHeightTopField", this);
                }
                return this.maxHeightTopField;
            }
            set {
                if ((this.maxHeightTopField != null))
                {
                    if ((this.maxHeightTopField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged("MaxHeightTop", this);
                        this.maxHeightTopField = value;
                        OnAfterPropertyChanged("MaxHeightTop", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("MaxHeightTop", this);
                    this.maxHeightTopField = value;
                    OnAfterPropertyChanged("MaxHeightTop", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ComponentHeight MaxHeightBottom {
            get {
                if ((this.maxHeightBottomField == null)) {
                    this.maxHeightBottomField = new ComponentHeight();
                    OnAfterPropertyChanged("maxHeightBottomField", this);
                }
                return this.maxHeightBottomField;
            }
            set {
                if ((this.maxHeightBottomField != null))
                {
                    if ((this.maxHeightBottomField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged("MaxHeightBottom", this);
                        this.maxHeightBottomField = value;
                        OnAfterPropertyChanged("MaxHeightBottom", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("MaxHeightBottom", this);
                    this.maxHeightBottomField = value;
                    OnAfterPropertyChanged("MaxHeightBottom", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string OldLibraryID {
            get {
                return this.oldLibraryIDField;
            }
            set {
                if ((this.oldLibraryIDField != null)) {
                    if ((this.oldLibraryIDField.Equals(value) != true)) {
                        OnBeforePropertyChanged("OldLibraryID", this);
                        this.oldLibraryIDField = value;
                        OnAfterPropertyChanged("OldLibraryID", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("OldLibraryID", this);
                    this.oldLibraryIDField = value;
                    OnAfterPropertyChanged("OldLibraryID", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Footprints TopAssignedFootprints {
            get {
                if ((this.topAssignedFootprintsField == null)) {
                    this.topAssignedFootprintsField = new Footprints();
                    OnAfterPropertyChanged("topAssignedFootprintsField", this);
                }
                return this.topAssignedFootprintsField;
            }
            set {
                if ((this.topAssignedFootprintsField != null)) {
                    if ((this.topAssignedFootprintsField.Equals(value) != true)) {
                        OnBeforePropertyChanged("TopAssignedFootprints", this);
                        this.topAssignedFootprintsField = value;
                        OnAfterPropertyChanged("TopAssignedFootprints", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("TopAssignedFootprints", this);
                    this.topAssignedFootprintsField = value;
                    OnAfterPropertyChanged("TopAssignedFootprints", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Footprints BottomAssignedFootprints {
            get {
                if ((this.bottomAssignedFootprintsField == null)) {
                    this.bottomAssignedFootprintsField = new Footprints();
                    OnAfterPropertyChanged("bottomAssignedFootprintsField", this);
                }
                return this.bottomAssignedFootprintsField;
            }
            set {
                if ((this.bottomAssignedFootprintsField != null)) {
                    if ((this.bottomAssignedFootprintsField.Equals(value) != true)) {
                        OnBeforePropertyChanged("BottomAssignedFootprints", this);
                        this.bottomAssignedFootprintsField = value;
                        OnAfterPropertyChanged("BottomAssignedFootprints", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("BottomAssignedFootprints", this);
                    this.bottomAssignedFootprintsField = value;
                    OnAfterPropertyChanged("BottomAssignedFootprints", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FootPrints", Order=9)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ObservableCollection<LibraryFootPrint> FootPrints {
            get {
                if ((this.footPrintsField == null)) {
                    this.footPrintsField = new ObservableCollection<LibraryFootPrint>();
                    OnAfterPropertyChanged("footPrintsField", this);
                }
                return this.footPrintsField;
            }
            set {
                if ((this.footPrintsField != null)) {
                    if ((this.footPrintsField.Equals(value) != true)) {
                        OnBeforePropertyChanged("FootPrints", this);
                        this.footPrintsField = value;
                        OnAfterPropertyChanged("FootPrints", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("FootPrints", this);
                    this.footPrintsField = value;
                    OnAfterPropertyChanged("FootPrints", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IPCFootPrints", Order=10)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ObservableCollection<LibraryIPCFootPrint> IPCFootPrints {
            get {
                if ((this.iPCFootPrintsField == null)) {
                    this.iPCFootPrintsField = new ObservableCollection<LibraryIPCFootPrint>();
                    OnAfterPropertyChanged("iPCFootPrintsField", this);
                }
                return this.iPCFootPrintsField;
            }
            set {
                if ((this.iPCFootPrintsField != null)) {
                    if ((this.iPCFootPrintsField.Equals(value) != true)) {
                        OnBeforePropertyChanged("IPCFootPrints", this);
                        this.iPCFootPrintsField = value;
                        OnAfterPropertyChanged("IPCFootPrints", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("IPCFootPrints", this);
                    this.iPCFootPrintsField = value;
                    OnAfterPropertyChanged("IPCFootPrints", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ActiveFootPrintPath {
            get {
                return this.activeFootPrintPathField;
            }
            set {
                if ((this.activeFootPrintPathField != null)) {
                    if ((this.activeFootPrintPathField.Equals(value) != true)) {
                        OnBeforePropertyChanged("ActiveFootPrintPath", this);
                        this.activeFootPrintPathField = value;
                        OnAfterPropertyChanged("ActiveFootPrintPath", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("ActiveFootPrintPath", this);
                    this.activeFootPrintPathField = value;
                    OnAfterPropertyChanged("ActiveFootPrintPath", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual LibraryHasSpiceItem SpiceItem {
            get {
                if ((this.spiceItemField == null)) {
                    this.spiceItemField = new LibraryHasSpiceItem();
                    OnAfterPropertyChanged("spiceItemField", this);
                }
                return this.spiceItemField;
            }
            set {
                if ((this.spiceItemField != null)) {
                    if ((this.spiceItemField.Equals(value) != true)) {
                        OnBeforePropertyChanged("SpiceItem", this);
                        this.spiceItemField = value;
                        OnAfterPropertyChanged("SpiceItem", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("SpiceItem", this);
                    this.spiceItemField = value;
                    OnAfterPropertyChanged("SpiceItem", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual LibraryHasCcm2Workspace CcmWorkspace {
            get {
                if ((this.ccmWorkspaceField == null)) {
                    this.ccmWorkspaceField = new LibraryHasCcm2Workspace();
                    OnAfterPropertyChanged("ccmWorkspaceField", this);
                }
                return this.ccmWorkspaceField;
            }
            set {
                if ((this.ccmWorkspaceField != null)) {
                    if ((this.ccmWorkspaceField.Equals(value) != true)) {
                        OnBeforePropertyChanged("CcmWorkspace", this);
                        this.ccmWorkspaceField = value;
                        OnAfterPropertyChanged("CcmWorkspace", this);
                    }
                }
                else {
                    OnBeforePropertyChanged("CcmWorkspace", this);
                    this.ccmWorkspaceField = value;
                    OnAfterPropertyChanged("CcmWorkspace", this);
                }
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }

        public static ModelCollection<Library.Model> Models => _model;

        public override string[] KnownModels()
        {
            return Models.KnownModels();
        }

        public override object? ConvrtBody(object? body)
        {
			var cModel = Models.Parse(_originModel);
			switch (cModel)
			{
				case Model.Revision2:
					break;
				default:
					if (Models.IsCurrentModel(cModel)) return body;
					break;
			}
			if (body is Renrano.Data.Library t)
				t.Convert(cModel);
			return body;
        }

        public enum Model
		{
            _Bigin,
			Revision1,
			Revision2,
			Revision3,
			Revision4,
			Revision5,
			Revision6,
			Revision7,
			Revision8,
			Revision9,
			Revision10,
			Revision11,
			_Unknown,
		}
    }
}

#pragma warning restore 1591
