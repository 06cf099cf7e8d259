namespace Renrano.Data.PCB {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbtools.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbtools.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ManufacturingClearanceRule", Namespace="http://schemas.pcbtools.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class ManufacturingClearanceRule : AbstractRule {
        
        private bool checkSameFootprintField;
        
        private Renrano.Utility.Collection.RaiseEventList<ManufacturingClearanceRuleClearance> clearanceField;
        
        private Renrano.Utility.Collection.RaiseEventList<LayerDef> silkLayerSetsField;
        
        private Renrano.Utility.Collection.RaiseEventList<LayerDef> registLayerSetsField;
        
        private Renrano.Utility.Collection.RaiseEventList<LayerDef> boardLayerSetsField;
        
        public ManufacturingClearanceRule() {
            this.checkSameFootprintField = true;
        }
        
        public void SetDefaultSetting()
        {
            AddClearance(Type.PCBManufacturingClearanceType.Silk, Type.PCBManufacturingClearanceType.Silk, 0.2);
            AddClearance(Type.PCBManufacturingClearanceType.Silk, Type.PCBManufacturingClearanceType.SilkText, 0.2);
            AddClearance(Type.PCBManufacturingClearanceType.SilkText, Type.PCBManufacturingClearanceType.SilkText, 0.2);
            AddClearance(Type.PCBManufacturingClearanceType.Resist, Type.PCBManufacturingClearanceType.Silk, 0.2);
            AddClearance(Type.PCBManufacturingClearanceType.Resist, Type.PCBManufacturingClearanceType.SilkText, 0.2);
            AddClearance(Type.PCBManufacturingClearanceType.Resist, Type.PCBManufacturingClearanceType.Resist, 0.15);
            AddClearance(Type.PCBManufacturingClearanceType.Copper, Type.PCBManufacturingClearanceType.Resist, 0.2);
            AddClearance(Type.PCBManufacturingClearanceType.Drill, Type.PCBManufacturingClearanceType.Silk, 0.2);
            AddClearance(Type.PCBManufacturingClearanceType.Drill, Type.PCBManufacturingClearanceType.SilkText, 0.2);
            AddClearance(Type.PCBManufacturingClearanceType.Board, Type.PCBManufacturingClearanceType.Silk, 0.3);
            AddClearance(Type.PCBManufacturingClearanceType.Board, Type.PCBManufacturingClearanceType.SilkText, 0.3);
            AddClearance(Type.PCBManufacturingClearanceType.CopperSilk, Type.PCBManufacturingClearanceType.Silk, 0.3);
            AddClearance(Type.PCBManufacturingClearanceType.CopperSilk, Type.PCBManufacturingClearanceType.SilkText, 0.3);
            AddClearance(Type.PCBManufacturingClearanceType.CopperSilk, Type.PCBManufacturingClearanceType.Resist, 0.3);
            CheckSameFootprint = true;

            SilkLayerSets.Clear();
            SilkLayerSets.Add(new LayerDef() { LayerNo = 1, LayerType = "Silk", IsCheckShape = true });
            SilkLayerSets.Add(new LayerDef() { LayerNo = 255, LayerType = "Silk", IsCheckShape = true });

            RegistLayerSets.Clear();
            RegistLayerSets.Add(new LayerDef() { LayerNo = 1, LayerType = "Solder" });
            RegistLayerSets.Add(new LayerDef() { LayerNo = 255, LayerType = "Solder" });

            BoardLayerSets.Clear();
            BoardLayerSets.Add(new LayerDef() { LayerNo = 0, LayerType = "Board" });
        }
        
        private void AddClearance(Type.PCBManufacturingClearanceType t1, Type.PCBManufacturingClearanceType t2, double value)
        {
            Clearance.Add(new ManufacturingClearanceRuleClearance() { Object1 = t1.ToString(), Object2 = t2.ToString(), Value = Utility.Converter.UnitConverterD.Mm2Du(value) });
        }

        public long GetMaximumClearance()
        {
            long max = 0;
            foreach (ManufacturingClearanceRuleClearance clearance in Clearance)
            {
                if (max < clearance.Value)
                    max = clearance.Value;
            }
            return max;
        }

        public void Convert(string fromVer)
        {
            var accesser = CreateAccesser();
            foreach (Type.PCBManufacturingClearanceType type in new[] { Type.PCBManufacturingClearanceType.Silk, Type.PCBManufacturingClearanceType.SilkText, Type.PCBManufacturingClearanceType.Resist, Type.PCBManufacturingClearanceType.Drill, Type.PCBManufacturingClearanceType.Board, Type.PCBManufacturingClearanceType.CopperSilk })
            {
                if (accesser.GetClearance(Type.PCBManufacturingClearanceType.SilkText, type).HasValue)
                    continue;
                var v = type == Type.PCBManufacturingClearanceType.SilkText ? accesser.GetClearance(Type.PCBManufacturingClearanceType.Silk, Type.PCBManufacturingClearanceType.Silk) : accesser.GetClearance(Type.PCBManufacturingClearanceType.Silk, type);
                Clearance.Add(new ManufacturingClearanceRuleClearance() { Object1 = Type.PCBManufacturingClearanceType.SilkText.ToString(), Object2 = type.ToString(), Value = v.Value });
            }
        }
        
        public QuickAccesser CreateAccesser()
        {
            return new QuickAccesser(this);
        }

        public class QuickAccesser
        {
            private ManufacturingClearanceRule _parent;
            private Dictionary<Type.PCBManufacturingClearanceType, Dictionary<Type.PCBManufacturingClearanceType, long>> _clearances;

            public QuickAccesser(ManufacturingClearanceRule parent)
            {
                _parent = parent;
            }

            public long? GetClearance(Type.PCBManufacturingClearanceType t1, Type.PCBManufacturingClearanceType t2)
            {
                if (_clearances == null)
                {
                    _clearances = new Dictionary<Type.PCBManufacturingClearanceType, Dictionary<Type.PCBManufacturingClearanceType, long>>();
                    foreach (var clearance in _parent.Clearance)
                    {
                        var temp1 = Type.PCBManufacturingClearanceType.Dictionary[clearance.Object1];
                        var temp2 = Type.PCBManufacturingClearanceType.Dictionary[clearance.Object2];
                        if (temp1.ToBit() < temp2.ToBit())
                        {
                            var temp = temp1;
                            temp1 = temp2;
                            temp2 = temp;
                        }
                        if (!_clearances.ContainsKey(temp1))
                            _clearances[temp1] = new Dictionary<Type.PCBManufacturingClearanceType, long>();
                        _clearances[temp1][temp2] = clearance.Value;
                    }
                }
                if (t1.ToBit() < t2.ToBit())
                {
                    var temp = t1;
                    t1 = t2;
                    t2 = temp;
                }
                if (_clearances.ContainsKey(t1) && _clearances[t1].ContainsKey(t2))
                {
                    return _clearances[t1][t2];
                }
                return null;
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckSameFootprint {
            get {
                return this.checkSameFootprintField;
            }
            set {
                if (this.checkSameFootprintField.Equals(value) != true) {
                    this.OnBeforePropertyChanged("CheckSameFootprint", this);
                    this.checkSameFootprintField = value;
                    this.OnAfterPropertyChanged("CheckSameFootprint", this);
                }
            }
        }
        
        [System.Runtime.Serialization.OnDeserializing]
        private void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            CheckSameFootprint = true;
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("Clearance")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<ManufacturingClearanceRuleClearance> Clearance {
            get {
                if ((this.clearanceField == null)) {
                    this.clearanceField = new Renrano.Utility.Collection.RaiseEventList<ManufacturingClearanceRuleClearance>();
                    this.OnAfterPropertyChanged("clearanceField", this);
                }
                return this.clearanceField;
            }
            set {
                if ((this.clearanceField == null) || (this.clearanceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Clearance", this);
                    this.clearanceField = value;
                    this.OnAfterPropertyChanged("Clearance", this);
                }
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("SilkLayerSets")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<LayerDef> SilkLayerSets {
            get {
                if ((this.silkLayerSetsField == null)) {
                    this.silkLayerSetsField = new Renrano.Utility.Collection.RaiseEventList<LayerDef>();
                    this.OnAfterPropertyChanged("silkLayerSetsField", this);
                }
                return this.silkLayerSetsField;
            }
            set {
                if ((this.silkLayerSetsField == null) || (this.silkLayerSetsField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("SilkLayerSets", this);
                    this.silkLayerSetsField = value;
                    this.OnAfterPropertyChanged("SilkLayerSets", this);
                }
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("RegistLayerSets")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<LayerDef> RegistLayerSets {
            get {
                if ((this.registLayerSetsField == null)) {
                    this.registLayerSetsField = new Renrano.Utility.Collection.RaiseEventList<LayerDef>();
                    this.OnAfterPropertyChanged("registLayerSetsField", this);
                }
                return this.registLayerSetsField;
            }
            set {
                if ((this.registLayerSetsField == null) || (this.registLayerSetsField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RegistLayerSets", this);
                    this.registLayerSetsField = value;
                    this.OnAfterPropertyChanged("RegistLayerSets", this);
                }
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("BoardLayerSets")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<LayerDef> BoardLayerSets {
            get {
                if ((this.boardLayerSetsField == null)) {
                    this.boardLayerSetsField = new Renrano.Utility.Collection.RaiseEventList<LayerDef>();
                    this.OnAfterPropertyChanged("boardLayerSetsField", this);
                }
                return this.boardLayerSetsField;
            }
            set {
                if ((this.boardLayerSetsField == null) || (this.boardLayerSetsField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("BoardLayerSets", this);
                    this.boardLayerSetsField = value;
                    this.OnAfterPropertyChanged("BoardLayerSets", this);
                }
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbtools.example/2011/pcb")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbtools.example/2011/pcb", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PadOnViaRule", Namespace="http://schemas.pcbtools.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PadOnViaRule : AbstractRule {
        
        private bool isCheckThroughViaField;
        
        private bool isCheckNonThroughViaField;
        
        private Renrano.Utility.Collection.RaiseEventList<string> excludeRefsField;
        
        private bool selectedExcludeRefHeadField;

        public void SetDefaultSetting()
        {
            IsCheckThroughVia = true;
            IsCheckNonThroughVia = true;
            SelectedExcludeRefHead = true;
            ExcludeRefs.Clear();
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCheckThroughVia {
            get {
                return this.isCheckThroughViaField;
            }
            set {
                if ((this.isCheckThroughViaField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsCheckThroughVia", this);
                    this.isCheckThroughViaField = value;
                    this.OnAfterPropertyChanged("IsCheckThroughVia", this);
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCheckNonThroughVia {
            get {
                return this.isCheckNonThroughViaField;
            }
            set {
                if ((this.isCheckNonThroughViaField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsCheckNonThroughVia", this);
                    this.isCheckNonThroughViaField = value;
                    this.OnAfterPropertyChanged("IsCheckNonThroughVia", this);
                }
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("ExcludeRefs")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<string> ExcludeRefs {
            get {
                if ((this.excludeRefsField == null)) {
                    this.excludeRefsField = new Renrano.Utility.Collection.RaiseEventList<string>();
                    this.OnAfterPropertyChanged("excludeRefsField", this);
                }
                return this.excludeRefsField;
            }
            set {
                if ((this.excludeRefsField == null) || (this.excludeRefsField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ExcludeRefs", this);
                    this.excludeRefsField = value;
                    this.OnAfterPropertyChanged("ExcludeRefs", this);
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SelectedExcludeRefHead {
            get {
                return this.selectedExcludeRefHeadField;
            }
            set {
                if ((this.selectedExcludeRefHeadField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("SelectedExcludeRefHead", this);
                    this.selectedExcludeRefHeadField = value;
                    this.OnAfterPropertyChanged("SelectedExcludeRefHead", this);
                }
            }
        }
    }
}
