namespace Renrano.Data.PCB {

    [System.Runtime.Serialization.DataContract(Name="TextMarkSetting", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContract]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    public class TextMarkSetting : Entity {
        private bool isActiveField;
        private string textField;
        private string fontNameField = "Calibri";
        private long lineWidthField;
        private long textSizeXField;
        private long textSizeYField;
        private bool isChainedField;
        private long textSpaceField;
        private uint textColorField = uint.Parse("4293132415");



        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                if ((this.isActiveField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsActive", this);
                    this.isActiveField = value;
                    this.OnAfterPropertyChanged("IsActive", this);
                }
            }
        }



        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                if (((this.textField == null) 
                            || (this.textField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Text", this);
                    this.textField = value;
                    this.OnAfterPropertyChanged("Text", this);
                }
            }
        }



        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FontName {
            get {
                return this.fontNameField;
            }
            set {
                if (((this.fontNameField == null) 
                            || (this.fontNameField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("FontName", this);
                    this.fontNameField = value;
                    this.OnAfterPropertyChanged("FontName", this);
                }
            }
        }



        [System.Runtime.Serialization.DataMemberAttribute()]
        public long LineWidth {
            get {
                return this.lineWidthField;
            }
            set {
                if ((this.lineWidthField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("LineWidth", this);
                    this.lineWidthField = value;
                    this.OnAfterPropertyChanged("LineWidth", this);
                }
            }
        }



        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TextSizeX {
            get {
                return this.textSizeXField;
            }
            set {
                if ((this.textSizeXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TextSizeX", this);
                    this.textSizeXField = value;
                    this.OnAfterPropertyChanged("TextSizeX", this);
                }
            }
        }



        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TextSizeY {
            get {
                return this.textSizeYField;
            }
            set {
                if ((this.textSizeYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TextSizeY", this);
                    this.textSizeYField = value;
                    this.OnAfterPropertyChanged("TextSizeY", this);
                }
            }
        }



        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsChained {
            get {
                return this.isChainedField;
            }
            set {
                if ((this.isChainedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsChained", this);
                    this.isChainedField = value;
                    this.OnAfterPropertyChanged("IsChained", this);
                }
            }
        }



        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TextSpace {
            get {
                return this.textSpaceField;
            }
            set {
                if ((this.textSpaceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TextSpace", this);
                    this.textSpaceField = value;
                    this.OnAfterPropertyChanged("TextSpace", this);
                }
            }
        }



        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint TextColor {
            get {
                return this.textColorField;
            }
            set {
                if ((this.textColorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TextColor", this);
                    this.textColorField = value;
                    this.OnAfterPropertyChanged("TextColor", this);
                }
            }
        }


        public void SetDefaultSetting() {
            this.IsActive = false;
            this.Text = "NoMount";
            this.FontName = "Calibri";
            this.LineWidth = global::Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.5);
            this.TextSizeX = global::Renrano.Utility.Converter.UnitConverterD.Mm2Du(1);
            this.TextSizeY = global::Renrano.Utility.Converter.UnitConverterD.Mm2Du(1);
            this.IsChained = true;
            this.TextSpace = global::Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.1);
            this.TextColor = uint.Parse("4293132415");
        }

        [System.Runtime.Serialization.OnDeserialized]
        private void Setter(System.Runtime.Serialization.StreamingContext context) {
            if(global::Renrano.Utility.Extension.String_.IsEmpty(FontName))
                FontName = "Calibri";
        }
    }

    [System.Runtime.Serialization.DataContract(Name="PCBLibrarySetting", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContract]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    public class PCBLibrarySetting : Entity {
        private bool enableBottomFootprintField = false;




        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableBottomFootprint {
            get {
                return this.enableBottomFootprintField;
            }
            set {
                if ((this.enableBottomFootprintField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EnableBottomFootprint", this);
                    this.enableBottomFootprintField = value;
                    this.OnAfterPropertyChanged("EnableBottomFootprint", this);
                }
            }
        }


        public void SetDefaultSetting() {
            this.EnableBottomFootprint = false;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="PCBRouteSetting", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    public class PCBRouteSetting : Entity {
        private bool stopAtFirstObstacleDuringRoutingField;
        private bool walkAroundObstaclesField = true;
        private bool keepOnSnapDuringInterpolationField = true;
        private bool tuningNetLengthDuringRoutingField;
        private bool stopByDesiredLengthField = true;
        private bool isAllowLoopRouteField;
        private bool isShowConfirmLoopDialogField;
        private bool isStartRouteFollowToPadAngleField = true;
        private bool isAutoConnectRouteToSnapedNetPointField = false;
        private string routeMultipleViaPattenField = "HoundstoothCheck";
        private bool isKeepRoutingConnectionWhenMovingObjectField = false;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool StopAtFirstObstacleDuringRouting {
            get {
                return this.stopAtFirstObstacleDuringRoutingField;
            }
            set {
                if ((this.stopAtFirstObstacleDuringRoutingField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StopAtFirstObstacleDuringRouting", this);
                    this.stopAtFirstObstacleDuringRoutingField = value;
                    this.OnAfterPropertyChanged("StopAtFirstObstacleDuringRouting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WalkAroundObstacles {
            get {
                return this.walkAroundObstaclesField;
            }
            set {
                if ((this.walkAroundObstaclesField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("WalkAroundObstacles", this);
                    this.walkAroundObstaclesField = value;
                    this.OnAfterPropertyChanged("WalkAroundObstacles", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KeepOnSnapDuringInterpolation {
            get {
                return this.keepOnSnapDuringInterpolationField;
            }
            set {
                if ((this.keepOnSnapDuringInterpolationField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("KeepOnSnapDuringInterpolation", this);
                    this.keepOnSnapDuringInterpolationField = value;
                    this.OnAfterPropertyChanged("KeepOnSnapDuringInterpolation", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TuningNetLengthDuringRouting {
            get {
                return this.tuningNetLengthDuringRoutingField;
            }
            set {
                if ((this.tuningNetLengthDuringRoutingField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TuningNetLengthDuringRouting", this);
                    this.tuningNetLengthDuringRoutingField = value;
                    this.OnAfterPropertyChanged("TuningNetLengthDuringRouting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool StopByDesiredLength {
            get {
                return this.stopByDesiredLengthField;
            }
            set {
                if ((this.stopByDesiredLengthField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StopByDesiredLength", this);
                    this.stopByDesiredLengthField = value;
                    this.OnAfterPropertyChanged("StopByDesiredLength", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAllowLoopRoute {
            get {
                return this.isAllowLoopRouteField;
            }
            set {
                if ((this.isAllowLoopRouteField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsAllowLoopRoute", this);
                    this.isAllowLoopRouteField = value;
                    this.OnAfterPropertyChanged("IsAllowLoopRoute", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsShowConfirmLoopDialog {
            get {
                return this.isShowConfirmLoopDialogField;
            }
            set {
                if ((this.isShowConfirmLoopDialogField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsShowConfirmLoopDialog", this);
                    this.isShowConfirmLoopDialogField = value;
                    this.OnAfterPropertyChanged("IsShowConfirmLoopDialog", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsStartRouteFollowToPadAngle {
            get {
                return this.isStartRouteFollowToPadAngleField;
            }
            set {
                if ((this.isStartRouteFollowToPadAngleField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsStartRouteFollowToPadAngle", this);
                    this.isStartRouteFollowToPadAngleField = value;
                    this.OnAfterPropertyChanged("IsStartRouteFollowToPadAngle", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAutoConnectRouteToSnapedNetPoint {
            get {
                return this.isAutoConnectRouteToSnapedNetPointField;
            }
            set {
                if((this.isAutoConnectRouteToSnapedNetPointField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsAutoConnectRouteToSnapedNetPoint", this);
                    this.isAutoConnectRouteToSnapedNetPointField = value;
                    this.OnAfterPropertyChanged("IsAutoConnectRouteToSnapedNetPoint", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RouteMultipleViaPatten {
            get {
                return this.routeMultipleViaPattenField;
            }
            set {
                if(((this.routeMultipleViaPattenField == null)
                            || (this.routeMultipleViaPattenField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("RouteMultipleViaPatten", this);
                    this.routeMultipleViaPattenField = value;
                    this.OnAfterPropertyChanged("RouteMultipleViaPatten", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsKeepRoutingConnectionWhenMovingObject {
            get {
                return this.isKeepRoutingConnectionWhenMovingObjectField;
            }
            set {
                if((this.isKeepRoutingConnectionWhenMovingObjectField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsKeepRoutingConnectionWhenMovingObject", this);
                    this.isKeepRoutingConnectionWhenMovingObjectField = value;
                    this.OnAfterPropertyChanged("IsKeepRoutingConnectionWhenMovingObject", this);
                }
            }
        }

        public void SetDefaultSetting() {
            this.WalkAroundObstacles = true;
            this.KeepOnSnapDuringInterpolation = true;
            this.StopByDesiredLength = true;
            this.IsStartRouteFollowToPadAngle = true;
            this.IsAutoConnectRouteToSnapedNetPoint = false;
            this.RouteMultipleViaPatten = "HoundstoothCheck";
            this.IsKeepRoutingConnectionWhenMovingObject = false;
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver) {
            RouteSettingConverter.Convert(from_ver, this);
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver) {
            RouteSettingConverter.Convert(from_ver, this);
        }

        private static class RouteSettingConverter {
            public static void Convert(Web.ProjectNode.PanelFileIdentifier_Model from_ver, PCBRouteSetting target) {
                if(Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Web.ProjectNode.PanelFileIdentifier_Model.Value13, from_ver))
                    Convert(target, Web.Environment.ElementsType.Panel);
            }
            public static void Convert(Web.ProjectNode.PCBFileIdentifier_Model from_ver, PCBRouteSetting target) {
                if(Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Web.ProjectNode.PCBFileIdentifier_Model.Value31, from_ver))
                    Convert(target, Web.Environment.ElementsType.PCB);
            }
            private static void Convert(PCBRouteSetting target, Web.Environment.ElementsType elementsType) {
                var support = new PCBEnvironment();
                var defaults = Web.Environment.CreateDefault(elementsType);
                if(defaults != null)
                    Web.Environment.SetValue(support, defaults);
                else
                    support.PCBCopperSetting.SetDefaultSetting();
                target.WalkAroundObstacles = support.PCBRouteSetting.WalkAroundObstacles;
                target.KeepOnSnapDuringInterpolation = support.PCBRouteSetting.KeepOnSnapDuringInterpolation;
                target.StopByDesiredLength = support.PCBRouteSetting.StopByDesiredLength;
                target.IsKeepRoutingConnectionWhenMovingObject = support.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject;
                target.IsStartRouteFollowToPadAngle = support.PCBRouteSetting.IsStartRouteFollowToPadAngle;
                target.IsAutoConnectRouteToSnapedNetPoint = support.PCBRouteSetting.IsAutoConnectRouteToSnapedNetPoint;
                target.RouteMultipleViaPatten = support.PCBRouteSetting.RouteMultipleViaPatten;
                target.StopAtFirstObstacleDuringRouting = support.PCBRouteSetting.StopAtFirstObstacleDuringRouting;
                target.TuningNetLengthDuringRouting = support.PCBRouteSetting.TuningNetLengthDuringRouting;
                target.IsAllowLoopRoute = support.PCBRouteSetting.IsAllowLoopRoute;
                target.IsShowConfirmLoopDialog = support.PCBRouteSetting.IsShowConfirmLoopDialog;
            }
        }

    }

}
