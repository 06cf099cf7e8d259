using System.Linq;

namespace Renrano.Data.PCB {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.contoso.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.contoso.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="PCBDesignRule", Namespace="http://schemas.contoso.example/2011/pcb")]
    [ProtoBuf.ProtoContract()]
    public class PCBDesignRule : SerializableObject {

        public const string All_NetClass = "All NetClass";

        public const string DefaultClass = "DefaultClass";

        public const string DefaultSetting = "DefaultSetting";

        private PcbEnvironmentRuleCheck ruleCheckField;
        
        private ElectricalClearanceRule electricClearanceField;
        
        private SameNetClearanceRule sameNetClearanceField;
        
        private RouteRule routeField;
        
        private RouteLengthRule routeLengthField;
        
        private CopperConnectRule copperConnectField;
        
        private TearDropRule tearDropField;
        
        private DifferentialPairRule differentialPairField;

        private LibraryClearanceRule libraryClearanceField;

        private PadOnViaRule padOnViaField;

        private StackViaRule stackViaField;

        private RouteRestrictedAreaRule routeRestrictedAreaRuleField;

        private PCBDesignRuleCheck checkField;
        
        private long partToPartClearanceField;
        
        private bool visibleInnerPadField;

        public PCBDesignRule() {
            this.partToPartClearanceField = 300000000L;
            this.visibleInnerPadField = true;
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.PcbEnvironmentRuleCheck RuleCheck {
            get {
                if ((this.ruleCheckField == null)) {
                    this.ruleCheckField = new PcbEnvironmentRuleCheck();
                    OnAfterPropertyChanged("ruleCheckField", this);
                }
                return this.ruleCheckField;
            }
            set {
                if ((this.ruleCheckField == null) || (this.ruleCheckField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RuleCheck", this);
                    this.ruleCheckField = value;
                    this.OnAfterPropertyChanged("RuleCheck", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.ElectricalClearanceRule ElectricClearance {
            get {
                if ((this.electricClearanceField == null)) {
                    this.electricClearanceField = new ElectricalClearanceRule();
                    OnAfterPropertyChanged("electricClearanceField", this);
                }
                return this.electricClearanceField;
            }
            set {
                if ((this.electricClearanceField == null) || (this.electricClearanceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ElectricClearance", this);
                    this.electricClearanceField = value;
                    this.OnAfterPropertyChanged("ElectricClearance", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.SameNetClearanceRule SameNetClearance {
            get {
                if ((this.sameNetClearanceField == null)) {
                    this.sameNetClearanceField = new SameNetClearanceRule();
                    OnAfterPropertyChanged("sameNetClearanceField", this);
                }
                return this.sameNetClearanceField;
            }
            set {
                if ((this.sameNetClearanceField == null) || (this.sameNetClearanceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("SameNetClearance", this);
                    this.sameNetClearanceField = value;
                    this.OnAfterPropertyChanged("SameNetClearance", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.RouteRule Route {
            get {
                if ((this.routeField == null)) {
                    this.routeField = new RouteRule();
                    OnAfterPropertyChanged("routeField", this);
                }
                return this.routeField;
            }
            set {
                if ((this.routeField == null) || (this.routeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Route", this);
                    this.routeField = value;
                    this.OnAfterPropertyChanged("Route", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.RouteLengthRule RouteLength {
            get {
                if ((this.routeLengthField == null)) {
                    this.routeLengthField = new RouteLengthRule();
                    OnAfterPropertyChanged("routeLengthField", this);
                }
                return this.routeLengthField;
            }
            set {
                if ((this.routeLengthField == null) || (this.routeLengthField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("RouteLength", this);
                    this.routeLengthField = value;
                    this.OnAfterPropertyChanged("RouteLength", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.CopperConnectRule CopperConnect {
            get {
                if ((this.copperConnectField == null)) {
                    this.copperConnectField = new CopperConnectRule();
                    OnAfterPropertyChanged("copperConnectField", this);
                }
                return this.copperConnectField;
            }
            set {
                if ((this.copperConnectField == null) || (this.copperConnectField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("CopperConnect", this);
                    this.copperConnectField = value;
                    this.OnAfterPropertyChanged("CopperConnect", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.TearDropRule TearDrop {
            get {
                if ((this.tearDropField == null)) {
                    this.tearDropField = new TearDropRule();
                    OnAfterPropertyChanged("tearDropField", this);
                }
                return this.tearDropField;
            }
            set {
                if ((this.tearDropField == null) || (this.tearDropField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TearDrop", this);
                    this.tearDropField = value;
                    this.OnAfterPropertyChanged("TearDrop", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.DifferentialPairRule DifferentialPair {
            get {
                if ((this.differentialPairField == null)) {
                    this.differentialPairField = new DifferentialPairRule();
                    OnAfterPropertyChanged("differentialPairField", this);
                }
                return this.differentialPairField;
            }
            set {
                if ((this.differentialPairField == null) || (this.differentialPairField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DifferentialPair", this);
                    this.differentialPairField = value;
                    this.OnAfterPropertyChanged("DifferentialPair", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.LibraryClearanceRule LibraryClearance {
            get {
                if ((this.libraryClearanceField == null)) {
                    this.libraryClearanceField = new LibraryClearanceRule();
                    OnAfterPropertyChanged("libraryClearanceField", this);
                }
                return this.libraryClearanceField;
            }
            set {
                if ((this.libraryClearanceField == null) || (this.libraryClearanceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("LibraryClearance", this);
                    this.libraryClearanceField = value;
                    this.OnAfterPropertyChanged("LibraryClearance", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.PadOnViaRule PadOnVia {
            get {
                if ((this.padOnViaField == null)) {
                    this.padOnViaField = new PadOnViaRule();
                    OnAfterPropertyChanged("padOnViaField", this);
                }
                return this.padOnViaField;
            }
            set {
                if ((this.padOnViaField == null) || (this.padOnViaField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PadOnVia", this);
                    this.padOnViaField = value;
                    this.OnAfterPropertyChanged("PadOnVia", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.StackViaRule StackVia {
            get {
                if ((this.stackViaField == null)) {
                    this.stackViaField = new StackViaRule();
                    OnAfterPropertyChanged("stackViaField", this);
                }
                return this.stackViaField;
            }
            set {
                if ((this.stackViaField == null) || (this.stackViaField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StackVia", this);
                    this.stackViaField = value;
                    this.OnAfterPropertyChanged("StackVia", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.RouteRestrictedAreaRule RouteRestrictedAreaRule
        {
            get
            {
                if ((this.routeRestrictedAreaRuleField == null))
                {
                    this.routeRestrictedAreaRuleField = new RouteRestrictedAreaRule();
                    OnAfterPropertyChanged("routeRestrictedAreaRuleField", this);
                }
                return this.routeRestrictedAreaRuleField;
            }
            set
            {
                if ((this.routeRestrictedAreaRuleField == null) || (this.routeRestrictedAreaRuleField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RouteRestrictedAreaRule", this);
                    this.routeRestrictedAreaRuleField = value;
                    this.OnAfterPropertyChanged("RouteRestrictedAreaRule", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Data.PCB.PCBDesignRuleCheck Check {
            get {
                if ((this.checkField == null)) {
                    this.checkField = new PCBDesignRuleCheck();
                    OnAfterPropertyChanged("checkField", this);
                }
                return this.checkField;
            }
            set {
                if ((this.checkField == null) || (this.checkField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Check", this);
                    this.checkField = value;
                    this.OnAfterPropertyChanged("Check", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PartToPartClearance {
            get {
                return this.partToPartClearanceField;
            }
            set {
                if ((this.partToPartClearanceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PartToPartClearance", this);
                    this.partToPartClearanceField = value;
                    this.OnAfterPropertyChanged("PartToPartClearance", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VisibleInnerPad {
            get {
                return this.visibleInnerPadField;
            }
            set {
                if ((this.visibleInnerPadField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("VisibleInnerPad", this);
                    this.visibleInnerPadField = value;
                    this.OnAfterPropertyChanged("VisibleInnerPad", this);
                }
            }
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, Renrano.Type.EditType type){
            
            if(Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value13, from_ver)){	
				var newNetClass = this.SameNetClearance;
				var oldNetClass = this.ElectricClearance;
				newNetClass.SetAddedClearanceIfNeeded(oldNetClass);
            }
            this.RuleCheck.Convert(from_ver);
            this.ElectricClearance.Convert(from_ver);
            this.SameNetClearance.Convert(from_ver);
            this.Route.Convert(from_ver);
			this.CopperConnect.Convert(from_ver);
			this.TearDrop.Convert(from_ver);
			this.RouteLength.Convert(from_ver);
            this.DifferentialPair.Convert(from_ver);
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, Renrano.Type.EditType type){
            if(Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value31, from_ver)){	
				var newNetClass = this.SameNetClearance;
				var oldNetClass = this.ElectricClearance;
				newNetClass.SetAddedClearanceIfNeeded(oldNetClass);
            }
            this.RuleCheck.Convert(from_ver);
            this.ElectricClearance.Convert(from_ver);
            this.SameNetClearance.Convert(from_ver);
            this.Route.Convert(from_ver);
			this.CopperConnect.Convert(from_ver);
			this.TearDrop.Convert(from_ver);
			this.RouteLength.Convert(from_ver);
            this.DifferentialPair.Convert(from_ver);
        }

        public void SetDefaultSetting()
        {
            this.Check.SetDefaultSetting();
            this.ElectricClearance.SetDefaultSetting();
            this.SameNetClearance.SetDefaultSetting();
            this.LibraryClearance.SetDefaultSetting();
            this.Route.SetDefaultSetting();
            this.RouteLength.SetDefaultSetting();
            this.CopperConnect.SetDefaultSetting();
            this.TearDrop.SetDefaultSetting();
            this.DifferentialPair.SetDefaultSetting();
            this.PadOnVia.SetDefaultSetting();
        }

        public long GetDefaultRouteThickness( int layer, string netname){
            var acc = this.Route.GetAssign(netname);
            var setting = this.Route.FindSetting(acc.SettingName);
            if (setting == null) {
                return 0;
            }
            else { 
                return  (setting.FindLayerSetting( layer) as RouteSettingLayerSetting).Thickness.Default;
            }
        }

        public long GetDefaultRouteThickness( DesignRuleMap map,  AbstractData route){
            return GetRouteSetting(map, route, true).Thickness.Default;
        }

        public RouteSettingLayerSetting GetDefaultRouteSetting( int layer, string netname){
            var acc = this.Route.GetAssign(netname);
            var setting = this.Route.FindSetting(acc.SettingName);
            if (setting == null) {
                return null;
            }
            else { 
                return  setting.FindLayerSetting( layer) as RouteSettingLayerSetting;
            }
        }

        public string GetNetClassName (AbstractData route) {
            return this.Route.GetAssignedSettingName(route.SharedNetName);
        }

        public RouteSettingLayerSetting GetRouteSetting( DesignRuleMap map,  AbstractData route){
            return GetRouteSetting(map, route, false);
        }

        public RouteSettingLayerSetting GetRouteSetting( DesignRuleMap map,  AbstractData route, bool notConcernRuleArea){
            var accesser = this.Route.CreateAccesser( this, map);
            return accesser.FindLayerSetting( route) as RouteSettingLayerSetting;
        }

        public System.Collections.Generic.IList<ViaStack> GetViaStacks(DesignRuleMap map, string netName, int layer, System.Drawing.PointL p){
            var accesser = this.Route.CreateAccesser(this, map);
            var assign = this.Route.GetAssign(netName);
            var settingNames = new System.Collections.Generic.HashSet<string>();

            var areaCount = assign.AreaSettings.AreaSetting.Count;
            if (areaCount > 0)
            {
                var match = map.FindContainsArea(assign.AreaSettings, layer, p);
                if (match != null && match.Any())
                {
                    foreach(var m in match)
                    {
                        settingNames.Add(m.SettingName);
                    }
                }
            }

            if (settingNames.Count == 0)
            {
                settingNames.Add(assign.SettingName);
            }
            var setting = accesser.GetSetting(settingNames.ToList()) as RouteSetting;
            return setting.GetAvailableViaStacks();
        }

        public CopperConnectSettingParticle GetCopperConnect( DesignRuleMap map,  int layer,  PadStack other){

            if (other != null && other.CopperConnectSetting != null) {
                return (other.CopperConnectSetting.FindLayerSetting(layer) as CopperConnectSettingLayerSetting).GetAnyParicle();
            }
            if (other == null) {
                return null;
            }
            var assign = CopperConnect.GetAssign(other.SharedNetName);
            var settingName = assign.SettingName;
            if (assign.AreaSettings.AreaSetting.Count > 0) {
                other.CenterPoint();
                var match = map.FindContainsArea(assign.AreaSettings, layer, other.CenterPoint());
                if (match != null && match.Any()) {
                    settingName = match.First().SettingName;
                }
            }

            var sett = CopperConnect.FindSetting(settingName);
            if (sett != null) {
                return (sett.FindLayerSetting(layer) as CopperConnectSettingLayerSetting).GetParticle(layer, other);
            }
            return null;
        }

        public TearDropSettingParticle GetTearDropSetting( DesignRuleMap map, int layer,  AbstractData obj){
            var ab = obj as AbstractPad;
            var ps = ab != null ? obj.ParentData as PadStack : obj as PadStack;
            AbstractPad pd = null;
            if (ps != null && ab == null){
                pd = ps.GetPad(layer, "Electric");
            }
            else{
                pd = ab;
            }
            if (ps == null) {
                return null;
            }
            if (ps.SharedRefusingTearDrop)
            {
                return null;
            }
            var asg = this.TearDrop.GetAssign(ps.SharedNetName);
            var settingName = asg.SettingName;
            if (asg.AreaSettings.AreaSetting.Count > 0) {
                ps.CenterPoint();
                var match = map.FindContainsArea(asg.AreaSettings, layer, ps.CenterPoint());
                if (match != null && match.Any()) {
                    settingName = match.First().SettingName;
                }
            }
            var sett = this.TearDrop.FindSetting(settingName);
            if (sett == null) {
                return null;
            }
            var pas = (sett.FindLayerSetting(layer) as TearDropSettingLayerSetting).GetParticle(layer, ps);
            if (pas == null || !pas.EnableTearDrop) {
                return null;
            }

            if (ps.ItemType != Renrano.Type.PCBItemType.ViaStack && pd != null && !pas.EnableTearDropPadShape.IsEnabledShape(pd)) {
                return null;
            }
            return pas;
        }
        
        public long? GetDesiredRouteLength(string netname) {
            var rld = this.RouteLength.FindSettingFromNetName(netname) as RouteLengthSetting;
            if (rld == null || !rld.EnableLengthCheck)
            {
                return null;
            }
            else
            {
                return rld.DesiredLength;
            }
        }

        public long GetMaximumClearance(){
            return new long[] {ElectricClearance.GetMaximumClearance(), SameNetClearance.GetMaximumClearance(), DifferentialPair.GetMaximumClearance(), LibraryClearance.GetMaximumClearance()}.Max();
        }
            
        public long GetMaximumClearance(AbstractData obj){
            if (obj.ItemTypeBit == Renrano.Type.PCBItemType.BitType.Rectangle || obj.ItemTypeBit == Renrano.Type.PCBItemType.BitType.Polygon)
                return new long[] {ElectricClearance.GetMaximumClearance(), SameNetClearance.GetMaximumClearance(), DifferentialPair.GetMaximumClearance(), LibraryClearance.GetMaximumClearance()}.Max();
            else
                return new long[] {ElectricClearance.GetMaximumClearance(), SameNetClearance.GetMaximumClearance(), DifferentialPair.GetMaximumClearance()}.Max();
        }

        public System.Collections.Generic.IEnumerable< string> GetDifferentialPairCandidateNetNames( string netName){
            foreach(var pair in this.DifferentialPair.Pair){
                if (string.IsNullOrEmpty(pair.NetName1) || string.IsNullOrEmpty(pair.NetName2)){
                    continue;
                }
                if (pair.NetName1 == netName) {
                    yield return pair.NetName2;
                }
                else if (pair.NetName2 == netName) { 
                    yield return pair.NetName1;
                }
            }
        }

        public DifferentialPairSetting GetDifferentialPairSetting( DesignRuleMap map,  string netName1,  string netName2){

            if (netName1 == netName2) {
                return null;
            }
            var pair = this.DifferentialPair.GetAssign(netName1, netName2);
            if (pair == null) {
                return null;
            }
            return DifferentialPair.FindSetting(pair.SettingName) as DifferentialPairSetting;
        }

        public DifferentialPairSettingLayerSetting GetDifferentialPairSetting( DesignRuleMap map,  string netName1,  string netName2, int layer){
            var aa = GetDifferentialPairSetting(map, netName1, netName2);
            if (aa == null) {
                return null;
            }
            return aa.FindLayerSetting(layer) as DifferentialPairSettingLayerSetting;
        }

        public ClearanceAccesser GetClearanceAccesser( DesignRuleMap map){
            return new ClearanceAccesser(this, map);
        }

        public void TuningExceptLayerSetting(System.Collections.Generic.List<int> layerNos) {
            foreach(var d in this.ElectricClearance.Setting) {
                this.ElectricClearance.RemoveStratifiedSetting<ElectricalClearanceSettingLayerSetting>(d.LayerSetting, layerNos);
            }
            this.SameNetClearance.RemoveStratifiedSetting<SameNetClearanceSettingLayerSetting>(this.SameNetClearance.Setting.LayerSetting, layerNos);
            foreach(var s in this.Route.Setting) {
                this.Route.RemoveStratifiedSetting<RouteSettingLayerSetting>(s.LayerSetting, layerNos);
            }
            foreach(var t in this.TearDrop.Setting) {
                this.TearDrop.RemoveStratifiedSetting<TearDropSettingLayerSetting>(t.LayerSetting, layerNos);
            }
            foreach (var c in this.CopperConnect.Setting) {
                this.CopperConnect.RemoveStratifiedSetting<CopperConnectSettingLayerSetting>(c.LayerSetting, layerNos);
            }
            foreach (var d in this.DifferentialPair.Setting) {
                this.DifferentialPair.RemoveStratifiedSetting<DifferentialPairSettingLayerSetting>(d.LayerSetting, layerNos);
            }
        }
    }
}
