#pragma warning disable 1591

namespace Renrano.Data.PCB {
    using System;
    using System.Xml.Serialization;
    using Renrano.Type;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.4cept.com/2011/pcb")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PCBDesignRuleCheck", Namespace="http://schemas.4cept.com/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PCBDesignRuleCheck : EntityBase {
        
        private AbstractCheckStting unConnectedNetField;
        
        private AbstractCheckStting clearanceField;

        private AbstractCheckStting sameNetClearanceField;
        
        private AbstractCheckStting viaField;
        
        private AbstractCheckStting floatingStubViaField;
        
        private AbstractCheckStting routeThicknessField;
        
        private AbstractCheckStting routeLengthField;
        
        private AbstractCheckStting differentialPairField;
        
        private AbstractCheckStting arcRouteField;
        
        private AbstractCheckStting danglingRouteField;
        
        private AbstractCheckStting routeAngleField;
        
        private AbstractCheckStting tearDropPadField;
        
        private AbstractCheckStting tearDropSmdField;
        
        private AbstractCheckStting tearDropViaField;
        
        private AbstractCheckStting copperDividingField;
        
        private AbstractCheckStting copperTwistField;
        
        private AbstractCheckStting floatingCopperField;
        
        private AbstractCheckStting restrictedAreaField;
        
        private AbstractCheckStting libraryClearanceField;
        
        private AbstractCheckStting padOnViaField;
        
        private AbstractCheckStting stackViaField;
        
        private PCBDesignRuleCheckThermalSpoke thermalSpokeField;
        
        private AbstractCheckStting placedTestLandField;
        
        private AbstractCheckStting unCheckedDirectionField;
        
        private AbstractCheckStting editLibraryField;
        
        private AbstractCheckStting ecoField;
        
        private AbstractCheckStting floatingPatternField;

        private PCBDesignRuleCheckOptions optionsField;

        
        public void SetDefaultSetting() {
            //デフォルトの設定
            string error = ErrorType.Warning.ToString();

            DanglingRoute.ErrorType = error;

            EditLibrary.ErrorType = error;

            ArcRoute.Enable = false;
            ArcRoute.ErrorType = error;

            RouteAngle.Enable = false;
            RouteAngle.ErrorType = error;

            PlacedTestLand.Enable = false;
            PlacedTestLand.ErrorType = error;
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting UnConnectedNet {
            get {
                if ((unConnectedNetField == null)) {
                    unConnectedNetField = new AbstractCheckStting();
                    OnAfterPropertyChanged("unConnectedNetField", this);
                }
                return unConnectedNetField;
            }
            set {
                if (((unConnectedNetField == null) 
                            || (unConnectedNetField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("UnConnectedNet", this);
                    unConnectedNetField = value;
                    OnAfterPropertyChanged("UnConnectedNet", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting Clearance {
            get {
                if ((clearanceField == null)) {
                    clearanceField = new AbstractCheckStting();
                    OnAfterPropertyChanged("clearanceField", this);
                }
                return clearanceField;
            }
            set {
                if (((clearanceField == null) 
                            || (clearanceField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Clearance", this);
                    clearanceField = value;
                    OnAfterPropertyChanged("Clearance", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting SameNetClearance {
            get {
                if ((sameNetClearanceField == null)) {
                    sameNetClearanceField = new AbstractCheckStting();
                    OnAfterPropertyChanged("sameNetClearanceField", this);
                }
                return sameNetClearanceField;
            }
            set {
                if (((sameNetClearanceField == null) 
                            || (sameNetClearanceField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("SameNetClearance", this);
                    sameNetClearanceField = value;
                    OnAfterPropertyChanged("SameNetClearance", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting Via {
            get {
                if ((viaField == null)) {
                    viaField = new AbstractCheckStting();
                    OnAfterPropertyChanged("viaField", this);
                }
                return viaField;
            }
            set {
                if (((viaField == null) 
                            || (viaField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Via", this);
                    viaField = value;
                    OnAfterPropertyChanged("Via", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting FloatingStubVia {
            get {
                if ((floatingStubViaField == null)) {
                    floatingStubViaField = new AbstractCheckStting();
                    OnAfterPropertyChanged("floatingStubViaField", this);
                }
                return floatingStubViaField;
            }
            set {
                if (((floatingStubViaField == null) 
                            || (floatingStubViaField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("FloatingStubVia", this);
                    floatingStubViaField = value;
                    OnAfterPropertyChanged("FloatingStubVia", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting RouteThickness {
            get {
                if ((routeThicknessField == null)) {
                    routeThicknessField = new AbstractCheckStting();
                    OnAfterPropertyChanged("routeThicknessField", this);
                }
                return routeThicknessField;
            }
            set {
                if (((routeThicknessField == null) 
                            || (routeThicknessField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("RouteThickness", this);
                    routeThicknessField = value;
                    OnAfterPropertyChanged("RouteThickness", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting RouteLength {
            get {
                if ((routeLengthField == null)) {
                    routeLengthField = new AbstractCheckStting();
                    OnAfterPropertyChanged("routeLengthField", this);
                }
                return routeLengthField;
            }
            set {
                if (((routeLengthField == null) 
                            || (routeLengthField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("RouteLength", this);
                    routeLengthField = value;
                    OnAfterPropertyChanged("RouteLength", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting DifferentialPair {
            get {
                if ((differentialPairField == null)) {
                    differentialPairField = new AbstractCheckStting();
                    OnAfterPropertyChanged("differentialPairField", this);
                }
                return differentialPairField;
            }
            set {
                if (((differentialPairField == null) 
                            || (differentialPairField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("DifferentialPair", this);
                    differentialPairField = value;
                    OnAfterPropertyChanged("DifferentialPair", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting ArcRoute {
            get {
                if ((arcRouteField == null)) {
                    arcRouteField = new AbstractCheckStting();
                    OnAfterPropertyChanged("arcRouteField", this);
                }
                return arcRouteField;
            }
            set {
                if (((arcRouteField == null) 
                            || (arcRouteField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("ArcRoute", this);
                    arcRouteField = value;
                    OnAfterPropertyChanged("ArcRoute", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting DanglingRoute {
            get {
                if ((danglingRouteField == null)) {
                    danglingRouteField = new AbstractCheckStting();
                    OnAfterPropertyChanged("danglingRouteField", this);
                }
                return danglingRouteField;
            }
            set {
                if (((danglingRouteField == null) 
                            || (danglingRouteField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("DanglingRoute", this);
                    danglingRouteField = value;
                    OnAfterPropertyChanged("DanglingRoute", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting RouteAngle {
            get {
                if ((routeAngleField == null)) {
                    routeAngleField = new AbstractCheckStting();
                    OnAfterPropertyChanged("routeAngleField", this);
                }
                return routeAngleField;
            }
            set {
                if (((routeAngleField == null) 
                            || (routeAngleField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("RouteAngle", this);
                    routeAngleField = value;
                    OnAfterPropertyChanged("RouteAngle", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting TearDropPad {
            get {
                if ((tearDropPadField == null)) {
                    tearDropPadField = new AbstractCheckStting();
                    OnAfterPropertyChanged("tearDropPadField", this);
                }
                return tearDropPadField;
            }
            set {
                if (((tearDropPadField == null) 
                            || (tearDropPadField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("TearDropPad", this);
                    tearDropPadField = value;
                    OnAfterPropertyChanged("TearDropPad", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting TearDropSmd {
            get {
                if ((tearDropSmdField == null)) {
                    tearDropSmdField = new AbstractCheckStting();
                    OnAfterPropertyChanged("tearDropSmdField", this);
                }
                return tearDropSmdField;
            }
            set {
                if (((tearDropSmdField == null) 
                            || (tearDropSmdField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("TearDropSmd", this);
                    tearDropSmdField = value;
                    OnAfterPropertyChanged("TearDropSmd", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting TearDropVia {
            get {
                if ((tearDropViaField == null)) {
                    tearDropViaField = new AbstractCheckStting();
                    OnAfterPropertyChanged("tearDropViaField", this);
                }
                return tearDropViaField;
            }
            set {
                if (((tearDropViaField == null) 
                            || (tearDropViaField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("TearDropVia", this);
                    tearDropViaField = value;
                    OnAfterPropertyChanged("TearDropVia", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting CopperDividing {
            get {
                if ((copperDividingField == null)) {
                    copperDividingField = new AbstractCheckStting();
                    OnAfterPropertyChanged("copperDividingField", this);
                }
                return copperDividingField;
            }
            set {
                if (((copperDividingField == null) 
                            || (copperDividingField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("CopperDividing", this);
                    copperDividingField = value;
                    OnAfterPropertyChanged("CopperDividing", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting CopperTwist {
            get {
                if ((copperTwistField == null)) {
                    copperTwistField = new AbstractCheckStting();
                    OnAfterPropertyChanged("copperTwistField", this);
                }
                return copperTwistField;
            }
            set {
                if (((copperTwistField == null) 
                            || (copperTwistField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("CopperTwist", this);
                    copperTwistField = value;
                    OnAfterPropertyChanged("CopperTwist", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting FloatingCopper {
            get {
                if ((floatingCopperField == null)) {
                    floatingCopperField = new AbstractCheckStting();
                    OnAfterPropertyChanged("floatingCopperField", this);
                }
                return floatingCopperField;
            }
            set {
                if (((floatingCopperField == null) 
                            || (floatingCopperField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("FloatingCopper", this);
                    floatingCopperField = value;
                    OnAfterPropertyChanged("FloatingCopper", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting RestrictedArea {
            get {
                if ((restrictedAreaField == null)) {
                    restrictedAreaField = new AbstractCheckStting();
                    OnAfterPropertyChanged("restrictedAreaField", this);
                }
                return restrictedAreaField;
            }
            set {
                if (((restrictedAreaField == null) 
                            || (restrictedAreaField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("RestrictedArea", this);
                    restrictedAreaField = value;
                    OnAfterPropertyChanged("RestrictedArea", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting LibraryClearance {
            get {
                if ((libraryClearanceField == null)) {
                    libraryClearanceField = new AbstractCheckStting();
                    OnAfterPropertyChanged("libraryClearanceField", this);
                }
                return libraryClearanceField;
            }
            set {
                if (((libraryClearanceField == null) 
                            || (libraryClearanceField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("LibraryClearance", this);
                    libraryClearanceField = value;
                    OnAfterPropertyChanged("LibraryClearance", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting PadOnVia {
            get {
                if ((padOnViaField == null)) {
                    padOnViaField = new AbstractCheckStting();
                    OnAfterPropertyChanged("padOnViaField", this);
                }
                return padOnViaField;
            }
            set {
                if (((padOnViaField == null) 
                            || (padOnViaField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("PadOnVia", this);
                    padOnViaField = value;
                    OnAfterPropertyChanged("PadOnVia", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting StackVia {
            get {
                if ((stackViaField == null)) {
                    stackViaField = new AbstractCheckStting();
                    OnAfterPropertyChanged("stackViaField", this);
                }
                return stackViaField;
            }
            set {
                if (((stackViaField == null) 
                            || (stackViaField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("StackVia", this);
                    stackViaField = value;
                    OnAfterPropertyChanged("StackVia", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PCBDesignRuleCheckThermalSpoke ThermalSpoke {
            get {
                if ((thermalSpokeField == null)) {
                    thermalSpokeField = new PCBDesignRuleCheckThermalSpoke();
                    OnAfterPropertyChanged("thermalSpokeField", this);
                }
                return thermalSpokeField;
            }
            set {
                if (((thermalSpokeField == null) 
                            || (thermalSpokeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("ThermalSpoke", this);
                    thermalSpokeField = value;
                    OnAfterPropertyChanged("ThermalSpoke", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting PlacedTestLand {
            get {
                if ((placedTestLandField == null)) {
                    placedTestLandField = new AbstractCheckStting();
                    OnAfterPropertyChanged("placedTestLandField", this);
                }
                return placedTestLandField;
            }
            set {
                if (((placedTestLandField == null) 
                            || (placedTestLandField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("PlacedTestLand", this);
                    placedTestLandField = value;
                    OnAfterPropertyChanged("PlacedTestLand", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting UnCheckedDirection {
            get {
                if ((unCheckedDirectionField == null)) {
                    unCheckedDirectionField = new AbstractCheckStting();
                    OnAfterPropertyChanged("unCheckedDirectionField", this);
                }
                return unCheckedDirectionField;
            }
            set {
                if (((unCheckedDirectionField == null) 
                            || (unCheckedDirectionField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("UnCheckedDirection", this);
                    unCheckedDirectionField = value;
                    OnAfterPropertyChanged("UnCheckedDirection", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting EditLibrary {
            get {
                if ((editLibraryField == null)) {
                    editLibraryField = new AbstractCheckStting();
                    OnAfterPropertyChanged("editLibraryField", this);
                }
                return editLibraryField;
            }
            set {
                if (((editLibraryField == null) 
                            || (editLibraryField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("EditLibrary", this);
                    editLibraryField = value;
                    OnAfterPropertyChanged("EditLibrary", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting Eco {
            get {
                if ((ecoField == null)) {
                    ecoField = new AbstractCheckStting();
                    OnAfterPropertyChanged("ecoField", this);
                }
                return ecoField;
            }
            set {
                if (((ecoField == null) 
                            || (ecoField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Eco", this);
                    ecoField = value;
                    OnAfterPropertyChanged("Eco", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractCheckStting FloatingPattern {
            get {
                if ((floatingPatternField == null)) {
                    floatingPatternField = new AbstractCheckStting();
                    OnAfterPropertyChanged("floatingPatternField", this);
                }
                return floatingPatternField;
            }
            set {
                if (((floatingPatternField == null) 
                            || (floatingPatternField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("FloatingPattern", this);
                    floatingPatternField = value;
                    OnAfterPropertyChanged("FloatingPattern", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PCBDesignRuleCheckOptions Options {
            get {
                if ((optionsField == null)) {
                    optionsField = new PCBDesignRuleCheckOptions();
                    OnAfterPropertyChanged("optionsField", this);
                }
                return optionsField;
            }
            set {
                if (((optionsField == null) 
                            || (optionsField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Options", this);
                    optionsField = value;
                    OnAfterPropertyChanged("Options", this);
                }
            }
        }

    }
}

#pragma warning restore 1591
