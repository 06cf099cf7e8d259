using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB {
    #pragma warning disable
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractRouteModeSetting", Namespace="http://schemas.example/2011/pcb")]
    [ProtoBuf.ProtoIncludeAttribute(38, typeof(PCBEnvironmentModeRouteMode))]
    [ProtoBuf.ProtoIncludeAttribute(39, typeof(PCBEnvironmentModeRouteMultipleMode))]
    [ProtoBuf.ProtoIncludeAttribute(40, typeof(PCBEnvironmentModeDifferentialPairRouteMode))]
    [ProtoBuf.ProtoContractAttribute()]
    public abstract class AbstractRouteModeSetting : AbstractModeSetting {
        
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string,System.Collections.Generic.Dictionary<int,long>>> _thicknesses;

        private ObservableCollection<long> thicknessHistoryField;
        
        private long thicknessField;
        
        private bool isAutoThicknessField = true;
        
        private string lineBrokenTypeField = "StreetSkew";
        
        private string cornerShapeTypeField = "Line";
        
        private long arcCornerRadiusField = 300000000;
        
        private bool isSwapLineBrokenTypeField;

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override bool SharedIsHoldThickness {
            get => !this.IsAutoThickness;
            set => this.IsAutoThickness = !value;
        }
        
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Type.LineBrokenType SharedLineBrokenType {
            get => this.LineBrokenType.ToLineBrokenType();
            set => this.LineBrokenType = value.ToString();
        }
        
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override bool SharedIsSwapLineBrokenType {
            get => this.IsSwapLineBrokenType;
            set => this.IsSwapLineBrokenType = value;
        }
        
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Type.CornerShapeType SharedCornerShapeType {
            get => this.CornerShapeType.ToCornerShapeType();
            set => this.CornerShapeType = value.ToString();
        }
        
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedArcCornerRadius {
            get => this.ArcCornerRadius;
            set => this.ArcCornerRadius = value;
        }

        public override long GetThickness(IPCBDataCoreInfo core) {
            if (this.IsAutoThickness) {
                if (_thicknesses != null && _thicknesses.Keys.Count > 0) {
                    return GetThickness(core, _thicknesses.Keys.First(), core.GetCursorPoint(), core.Environment.CurrentLayer);
                }
                else {
                    return this.Thickness;
                }
            }
            else {
                return this.Thickness;
            }
        }

        public override long GetThickness(IPCBDataCoreInfo core, string net_name, PointL p, int layer) {
            if (this.IsAutoThickness) {
                if (_thicknesses != null) {
                    if (_thicknesses.ContainsKey(net_name)){
                        string s = generateDesingRuleAreaExpression(core, net_name, p, layer);

                        if (_thicknesses[net_name].ContainsKey(s)) {
                            if (_thicknesses[net_name][s].ContainsKey(layer)) {
                                return GetDefaultThickness(core, net_name, s, layer);
                            }
                        }
                    }
                }
                return this.Thickness;
            }
            return this.Thickness;
        }

        public override long GetDefaultThickness(IPCBDataCoreInfo core, string net_name) {
            return GetDefaultThickness(core, net_name, "DefaultSetting", core.Environment.CurrentLayer);
        }

        public override long GetDefaultThickness(IPCBDataCoreInfo core, string net_name, string design_rule_area_name, int layer) {
            if (this.IsAutoThickness) {
                if (_thicknesses.ContainsKey(net_name)) {
                    if (_thicknesses[net_name].ContainsKey(design_rule_area_name)) {
                        if (!_thicknesses[net_name][design_rule_area_name].ContainsKey(layer)) {
                            ExtractThicknessSetting(core, net_name);
                        }
                        return _thicknesses[net_name][design_rule_area_name][layer];
                    }
                    else {
                        if (!_thicknesses[net_name]["DefaultSetting"].ContainsKey(layer)) {
                            ExtractThicknessSetting(core, net_name);
                        }
                        return _thicknesses[net_name]["DefaultSetting"][layer];
                    }
                }
                else {
                    return this.Thickness;
                }
            }
            return this.Thickness;
        }

        public override void SetThickness(IPCBDataCoreInfo core, string net_name, PointL p, long value) {
            string design_rule_area_name = generateDesingRuleAreaExpression(core, net_name, p, core.Environment.CurrentLayer);

            if (_thicknesses != null && _thicknesses.ContainsKey(net_name)) {
                if (_thicknesses[net_name].ContainsKey(design_rule_area_name)) {
                    _thicknesses[net_name][design_rule_area_name][core.Environment.CurrentLayer] = value;
                    this.Thickness = value;
                }
            }
        }

        public override void SetThickness(IPCBDataCoreInfo core, long value) {
            this.Thickness = value;
        }

        public long SetThicknessForStartRouting(IPCBDataCoreInfo core, AbstractData target_obj = null) {
            long old = GetThickness(core);

            if (target_obj != null) {
                long @new = 0;
                if (this.IsAutoThickness && target_obj is Route) {
                    @new = target_obj.SharedLineThickness;
                }
                else {
                    @new = GetThickness(core, target_obj.SharedNetName);
                }
                SetThickness(core, target_obj.SharedNetName, target_obj.GetEndPoint(), @new);
                this.Thickness = @new;

                return @new;
            }
            this.Thickness = old;
            return old;
        }

        public long SetThicknessForStartRouting(IPCBDataCoreInfo core, string net_name, PointL p) {
            long @new = GetThickness(core, net_name);
            SetThickness(core, net_name, p, @new);
            this.Thickness = @new;
            return @new;
        }

        public void ExtractThicknessSetting(IPCBDataCoreInfo core, params string[] net_names){
            List<int> layers = core.Environment.LayerSetting.GetPhysicalLayerNos();
            RouteRule routeRule = core.Environment.DesignRule.Route;
            AbstractNetClassRule.QuickAccesser quickAccesser = core.Environment.DesignRule.Route.CreateAccesser(core.Environment.DesignRule, core.DesignRuleMap);

            _thicknesses = new Dictionary<string, Dictionary<string, Dictionary<int, long>>>();
            foreach (string net_name in net_names) {
                _thicknesses[net_name] = new Dictionary<string, Dictionary<int, long>>();

                DRCSettingAssign assign = routeRule.GetAssign(net_name);
                AbstractRuleSetting setting = routeRule.FindSetting(assign.SettingName);

                _thicknesses[net_name]["DefaultSetting"] = new Dictionary<int, long>();
                foreach (int layer in layers){
                    _thicknesses[net_name]["DefaultSetting"][layer] = (setting.FindLayerSetting(layer) as RouteSettingLayerSetting).Thickness.Default;
                }

                var td = new Dictionary<string, AreaSettingsAreaSetting>();
                foreach (AreaSettingsAreaSetting item in assign.AreaSettings.AreaSetting){
                    td[item.AreaName] = item;
                }

                foreach(List<string> list in td.Keys.ToList().AllPossibleCombinations()){
                    HashSet<string> settingNames = new HashSet<string>();
                    List<AreaSettingsAreaSetting> areaSettings = new List<AreaSettingsAreaSetting>();
                    foreach(string str in list){
                        areaSettings.Add(td[str]);
                        settingNames.Add(td[str].SettingName);
                    }
                    RouteSetting routeSetting =  quickAccesser.GetSetting(settingNames.ToList()) as RouteSetting; 
                    string expression = generateDesingRuleAreaExpression(list);

                    _thicknesses[net_name][expression] = new Dictionary<int, long>();
                    foreach (int layer in layers) {
                        _thicknesses[net_name][expression][layer] = (routeSetting.FindLayerSetting(layer) as RouteSettingLayerSetting).Thickness.Default;
                    }
                }
            }
        }

        public void ResetThickness(IPCBDataCoreInfo core) {
            _thicknesses = new Dictionary<string, Dictionary<string, Dictionary<int, long>>>();
            if (this.IsAutoThickness) {
                this.Thickness = core.Environment.DesignRule.GetDefaultRouteThickness(core.Environment.CurrentLayer, string.Empty);
                core.Environment.Mode.OnPropertyChanged(@"Thickness");
            }
        }

        public void ResetThicknessWithAutoReleaseMode(IPCBDataCoreInfo core) { }

        private string generateDesingRuleAreaExpression(IPCBDataCoreInfo core, string net_name, PointL p, int layer) {
            List<DesignRuleArea> designRuleAreas = core.DataManager.FindDesignRuleAreaContainingPoint(p);
            if (_thicknesses != null){
                if (designRuleAreas.Count > 0) {
                    if (_thicknesses.ContainsKey(net_name)) {
                        HashSet<string> designRuleAreaNames = new HashSet<string>();
                        foreach (DesignRuleArea designRuleArea in designRuleAreas) {
                            if (designRuleArea.SharedLayer.EqualsAny(layer, 0)) {
                                designRuleAreaNames.Add(designRuleArea.AreaName);
                            }
                        }
                        string expression = generateDesingRuleAreaExpression(designRuleAreaNames);
                        if (_thicknesses[net_name].ContainsKey(expression)) {
                            return expression;
                        }
                    }
                }
            }            
            return "DefaultSetting";
        }

        private string generateDesingRuleAreaExpression(IEnumerable<string> arg) {
            List<string> s = arg.ToList();
            s.Sort();
            return string.Join(",", s.ToArray());

        }

        [System.Xml.Serialization.XmlElementAttribute("ThicknessHistory")]
        [System.Runtime.Serialization.DataMember()]
        public ObservableCollection<long> ThicknessHistory {
            get {
                if ((this.thicknessHistoryField == null)) {
                    this.thicknessHistoryField = new ObservableCollection<long>();
                    this.OnAfterPropertyChanged("thicknessHistoryField", this);
                }
                return this.thicknessHistoryField;
            }
            set {
                if ((this.thicknessHistoryField != null)) {
                    if ((thicknessHistoryField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ThicknessHistory", this);
                        this.thicknessHistoryField = value;
                        this.OnAfterPropertyChanged("ThicknessHistory", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ThicknessHistory", this);
                    this.thicknessHistoryField = value;
                    this.OnAfterPropertyChanged("ThicknessHistory", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public long Thickness {
            get {
                return this.thicknessField;
            }
            set {
                if ((thicknessField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Thickness", this);
                    this.thicknessField = value;
                    this.OnAfterPropertyChanged("Thickness", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public bool IsAutoThickness {
            get {
                return this.isAutoThicknessField;
            }
            set {
                if ((isAutoThicknessField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsAutoThickness", this);
                    this.isAutoThicknessField = value;
                    this.OnAfterPropertyChanged("IsAutoThickness", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public string LineBrokenType {
            get {
                return this.lineBrokenTypeField;
            }
            set {
                if ((this.lineBrokenTypeField != null)) {
                    if ((lineBrokenTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("LineBrokenType", this);
                        this.lineBrokenTypeField = value;
                        this.OnAfterPropertyChanged("LineBrokenType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("LineBrokenType", this);
                    this.lineBrokenTypeField = value;
                    this.OnAfterPropertyChanged("LineBrokenType", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public string CornerShapeType {
            get {
                return this.cornerShapeTypeField;
            }
            set {
                if ((this.cornerShapeTypeField != null)) {
                    if ((cornerShapeTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("CornerShapeType", this);
                        this.cornerShapeTypeField = value;
                        this.OnAfterPropertyChanged("CornerShapeType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("CornerShapeType", this);
                    this.cornerShapeTypeField = value;
                    this.OnAfterPropertyChanged("CornerShapeType", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public long ArcCornerRadius {
            get {
                return this.arcCornerRadiusField;
            }
            set {
                if ((arcCornerRadiusField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ArcCornerRadius", this);
                    this.arcCornerRadiusField = value;
                    this.OnAfterPropertyChanged("ArcCornerRadius", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public bool IsSwapLineBrokenType {
            get {
                return this.isSwapLineBrokenTypeField;
            }
            set {
                if ((isSwapLineBrokenTypeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsSwapLineBrokenType", this);
                    this.isSwapLineBrokenTypeField = value;
                    this.OnAfterPropertyChanged("IsSwapLineBrokenType", this);
                }
            }
        }
    }
}
