namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using ProtoBuf;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.pcbtool.example/2011/pcb")]
    [DataContract(Name="PCBEnvironmentModeCopperMode",Namespace="http://schemas.pcbtool.example/2011/pcb")]
    [ProtoContract]
    public class PCBEnvironmentModeCopperMode : AbstractModeSetting {
        
        private long innerThicknessField;
        
        private long outerThicknessField;
        
        private string lineBrokenTypeField;
        
        private bool isStaticField;
        
        private string cornerShapeTypeField;
        
        private long arcCornerRadiusField;
        
        private bool useMeshField;
        
        private string planeFilledTypeField;
        
        private string planeGridTypeField;
        
        private string planePatternTypeField;
        
        private long gridPitchField;
        
        private long patternDiameterField;
        
        private long patternPitchField;
        
        private long patternOffsetXField;
        
        private long patternOffsetYField;
        
        private bool isHoundstoothCheckPatternField;
        
        private bool isSwapLineBrokenTypeField;
        
        public override long GetThickness(IPCBDataCoreInfo core){
            return OuterThickness;
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override long SharedInnerThickness{
            get{
                return InnerThickness;
            }
            set{
                InnerThickness = value;
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override long SharedOuterThickness{
            get{
                return OuterThickness;
            }
            set{
                OuterThickness = value;
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override bool SharedIsStatic{
            get{
                return IsStatic;
            }
            set{
                IsStatic = value;
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.LineBrokenType SharedLineBrokenType{
            get{
                return Renrano.Utility.Extension.String_.ToLineBrokenType(LineBrokenType);
            }
            set{
                LineBrokenType = value.ToString();
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override bool SharedIsSwapLineBrokenType{
            get{
                return IsSwapLineBrokenType;
            }
            set{
                IsSwapLineBrokenType = value;
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.CornerShapeType SharedCornerShapeType{
            get{
                return Renrano.Utility.Extension.String_.ToCornerShapeType(CornerShapeType);
            }
            set{
                CornerShapeType = value.ToString();
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override long SharedArcCornerRadius{
            get{
                return ArcCornerRadius;
            }
            set{
                ArcCornerRadius = value;
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override long SharedPatternDiameter{
            get{
                return PatternDiameter;
            }
            set{
                PatternDiameter = value;
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override long SharedPatternPitch{
            get{
                return PatternPitch;
            }
            set{
                PatternPitch = value;
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override long SharedPatternOffsetX{
            get{
                return PatternOffsetX;
            }
            set{
                PatternOffsetX = value;
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override long SharedPatternOffsetY{
            get{
                return PatternOffsetY;
            }
            set{
                PatternOffsetY = value;
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override long SharedGridPitch{
            get{
                return GridPitch;
            }
            set{
                GridPitch = value;
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.PlaneFilledType SharedPlaneFilledType{
            get{
                return Renrano.Utility.Extension.String_.ToPlaneFilledType(PlaneFilledType);
            }
            set{
                PlaneFilledType = value.ToString();
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.PlaneGridType SharedPlaneGridType{
            get{
                return Renrano.Utility.Extension.String_.ToPlaneGridType(PlaneGridType);
            }
            set{
                PlaneGridType = value.ToString();
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.PlanePatternType SharedPlanePatternType{
            get{
                return Renrano.Utility.Extension.String_.ToPlanePatternType(PlanePatternType);
            }
            set{
                PlanePatternType = value.ToString();
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override bool SharedIsHoundstoothCheckPattern{
            get{
                return IsHoundstoothCheckPattern;
            }
            set{
                IsHoundstoothCheckPattern = value;
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override bool SharedUseMesh{
            get{
                return UseMesh;
            }
            set{
                UseMesh = value;
            }
        }
        
        public PCBEnvironmentModeCopperMode() {
            this.innerThicknessField = 100000000L;
            this.outerThicknessField = 100000000L;
            this.lineBrokenTypeField = "StreetSkew";
            this.cornerShapeTypeField = "Line";
            this.arcCornerRadiusField = 300000000L;
            this.gridPitchField = 1000000000L;
            this.patternDiameterField = 200000000L;
            this.patternPitchField = 1000000000L;
        }
        
        [DataMember()]
        public long InnerThickness {
            get {
                return this.innerThicknessField;
            }
            set {
                if ((this.innerThicknessField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("InnerThickness", ((EntityBase)(this)));
                    this.innerThicknessField = value;
                    this.OnAfterPropertyChanged("InnerThickness", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public long OuterThickness {
            get {
                return this.outerThicknessField;
            }
            set {
                if ((this.outerThicknessField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("OuterThickness", ((EntityBase)(this)));
                    this.outerThicknessField = value;
                    this.OnAfterPropertyChanged("OuterThickness", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public string LineBrokenType {
            get {
                return this.lineBrokenTypeField;
            }
            set {
                if (((this.lineBrokenTypeField == null) 
                            || (this.lineBrokenTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("LineBrokenType", ((EntityBase)(this)));
                    this.lineBrokenTypeField = value;
                    this.OnAfterPropertyChanged("LineBrokenType", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public bool IsStatic {
            get {
                return this.isStaticField;
            }
            set {
                if ((this.isStaticField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsStatic", ((EntityBase)(this)));
                    this.isStaticField = value;
                    this.OnAfterPropertyChanged("IsStatic", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public string CornerShapeType {
            get {
                return this.cornerShapeTypeField;
            }
            set {
                if (((this.cornerShapeTypeField == null) 
                            || (this.cornerShapeTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("CornerShapeType", ((EntityBase)(this)));
                    this.cornerShapeTypeField = value;
                    this.OnAfterPropertyChanged("CornerShapeType", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public long ArcCornerRadius {
            get {
                return this.arcCornerRadiusField;
            }
            set {
                if ((this.arcCornerRadiusField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ArcCornerRadius", ((EntityBase)(this)));
                    this.arcCornerRadiusField = value;
                    this.OnAfterPropertyChanged("ArcCornerRadius", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public bool UseMesh {
            get {
                return this.useMeshField;
            }
            set {
                if ((this.useMeshField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("UseMesh", ((EntityBase)(this)));
                    this.useMeshField = value;
                    this.OnAfterPropertyChanged("UseMesh", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public string PlaneFilledType {
            get {
                return this.planeFilledTypeField;
            }
            set {
                if (((this.planeFilledTypeField == null) 
                            || (this.planeFilledTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("PlaneFilledType", ((EntityBase)(this)));
                    this.planeFilledTypeField = value;
                    this.OnAfterPropertyChanged("PlaneFilledType", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public string PlaneGridType {
            get {
                return this.planeGridTypeField;
            }
            set {
                if (((this.planeGridTypeField == null) 
                            || (this.planeGridTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("PlaneGridType", ((EntityBase)(this)));
                    this.planeGridTypeField = value;
                    this.OnAfterPropertyChanged("PlaneGridType", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public string PlanePatternType {
            get {
                return this.planePatternTypeField;
            }
            set {
                if (((this.planePatternTypeField == null) 
                            || (this.planePatternTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("PlanePatternType", ((EntityBase)(this)));
                    this.planePatternTypeField = value;
                    this.OnAfterPropertyChanged("PlanePatternType", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public long GridPitch {
            get {
                return this.gridPitchField;
            }
            set {
                if ((this.gridPitchField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("GridPitch", ((EntityBase)(this)));
                    this.gridPitchField = value;
                    this.OnAfterPropertyChanged("GridPitch", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public long PatternDiameter {
            get {
                return this.patternDiameterField;
            }
            set {
                if ((this.patternDiameterField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PatternDiameter", ((EntityBase)(this)));
                    this.patternDiameterField = value;
                    this.OnAfterPropertyChanged("PatternDiameter", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public long PatternPitch {
            get {
                return this.patternPitchField;
            }
            set {
                if ((this.patternPitchField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PatternPitch", ((EntityBase)(this)));
                    this.patternPitchField = value;
                    this.OnAfterPropertyChanged("PatternPitch", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public long PatternOffsetX {
            get {
                return this.patternOffsetXField;
            }
            set {
                if ((this.patternOffsetXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PatternOffsetX", ((EntityBase)(this)));
                    this.patternOffsetXField = value;
                    this.OnAfterPropertyChanged("PatternOffsetX", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public long PatternOffsetY {
            get {
                return this.patternOffsetYField;
            }
            set {
                if ((this.patternOffsetYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PatternOffsetY", ((EntityBase)(this)));
                    this.patternOffsetYField = value;
                    this.OnAfterPropertyChanged("PatternOffsetY", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public bool IsHoundstoothCheckPattern {
            get {
                return this.isHoundstoothCheckPatternField;
            }
            set {
                if ((this.isHoundstoothCheckPatternField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsHoundstoothCheckPattern", ((EntityBase)(this)));
                    this.isHoundstoothCheckPatternField = value;
                    this.OnAfterPropertyChanged("IsHoundstoothCheckPattern", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public bool IsSwapLineBrokenType {
            get {
                return this.isSwapLineBrokenTypeField;
            }
            set {
                if ((this.isSwapLineBrokenTypeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsSwapLineBrokenType", ((EntityBase)(this)));
                    this.isSwapLineBrokenTypeField = value;
                    this.OnAfterPropertyChanged("IsSwapLineBrokenType", ((EntityBase)(this)));
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.pcbtool.example/2011/pcb")]
    [DataContract(Name="PCBEnvironmentModeCutoutMode",Namespace="http://schemas.pcbtool.example/2011/pcb")]
    [ProtoContract]
    public class PCBEnvironmentModeCutoutMode : AbstractModeSetting {
        
        private string lineBrokenTypeField;
        
        private string cornerShapeTypeField;
        
        private long arcCornerRadiusField;
        
        private bool isSwapLineBrokenTypeField;
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.LineBrokenType SharedLineBrokenType{
            get{
                return Renrano.Utility.Extension.String_.ToLineBrokenType(LineBrokenType);
            }
            set{
                LineBrokenType = value.ToString();
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override bool SharedIsSwapLineBrokenType{
            get{
                return IsSwapLineBrokenType;
            }
            set{
                IsSwapLineBrokenType = value;
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.CornerShapeType SharedCornerShapeType{
            get{
                return Renrano.Utility.Extension.String_.ToCornerShapeType(CornerShapeType);
            }
            set{
                CornerShapeType = value.ToString();
            }
        }
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override long SharedArcCornerRadius{
            get{
                return ArcCornerRadius;
            }
            set{
                ArcCornerRadius = value;
            }
        }
        
        public PCBEnvironmentModeCutoutMode() {
            this.lineBrokenTypeField = "HorizontalVertical";
            this.cornerShapeTypeField = "Line";
            this.arcCornerRadiusField = 300000000L;
        }
        
        [DataMember()]
        public string LineBrokenType {
            get {
                return this.lineBrokenTypeField;
            }
            set {
                if (((this.lineBrokenTypeField == null) 
                            || (this.lineBrokenTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("LineBrokenType", ((EntityBase)(this)));
                    this.lineBrokenTypeField = value;
                    this.OnAfterPropertyChanged("LineBrokenType", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public string CornerShapeType {
            get {
                return this.cornerShapeTypeField;
            }
            set {
                if (((this.cornerShapeTypeField == null) 
                            || (this.cornerShapeTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("CornerShapeType", ((EntityBase)(this)));
                    this.cornerShapeTypeField = value;
                    this.OnAfterPropertyChanged("CornerShapeType", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public long ArcCornerRadius {
            get {
                return this.arcCornerRadiusField;
            }
            set {
                if ((this.arcCornerRadiusField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ArcCornerRadius", ((EntityBase)(this)));
                    this.arcCornerRadiusField = value;
                    this.OnAfterPropertyChanged("ArcCornerRadius", ((EntityBase)(this)));
                }
            }
        }
        
        [DataMember()]
        public bool IsSwapLineBrokenType {
            get {
                return this.isSwapLineBrokenTypeField;
            }
            set {
                if ((this.isSwapLineBrokenTypeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsSwapLineBrokenType", ((EntityBase)(this)));
                    this.isSwapLineBrokenTypeField = value;
                    this.OnAfterPropertyChanged("IsSwapLineBrokenType", ((EntityBase)(this)));
                }
            }
        }
    }
}
