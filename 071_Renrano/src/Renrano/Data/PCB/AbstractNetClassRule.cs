using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;

using System.CodeDom.Compiler;
namespace Renrano.Data.PCB {
    [System.Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractNetClassRule", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RouteLengthRule))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RouteLengthRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CopperConnectRule))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CopperConnectRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TearDropRule))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TearDropRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RouteRule))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RouteRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElectricalClearanceRule))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ElectricalClearanceRule))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [ProtoBuf.ProtoContractAttribute]
    [ProtoBuf.ProtoIncludeAttribute(43, typeof(RouteLengthRule))]
	[ProtoBuf.ProtoIncludeAttribute(44, typeof(CopperConnectRule))]
	[ProtoBuf.ProtoIncludeAttribute(45, typeof(TearDropRule))]
	[ProtoBuf.ProtoIncludeAttribute(46, typeof(RouteRule))]
	[ProtoBuf.ProtoIncludeAttribute(47, typeof(ElectricalClearanceRule))]
	public abstract class AbstractNetClassRule : AbstractRule {

        private RaiseEventList<NetClass> classField;

        private RaiseEventList<DRCSettingAssign> assignField;

        
        public IEnumerable<string> GetBelongedClassNetNames(IEnumerable<string> allNetNames, string netName) {
			var netNames = new List<string>();
			NetClass c = null;

			foreach(var c1 in Class) {
				if(c1.NetNames.Contains(netName)) {
					c = c1; break;
				}
				netNames.AddRange(c1.NetNames);
			}
			if(c != null) {
				foreach(var n in c.NetNames) {
					yield return n;
				}
			} else {
				foreach(var n in allNetNames.Except(netNames)) {
					yield return n;
				}
			}
		}

		public string GetBelongedClassName(string netName) {
			foreach(var c in Class) {
				if(c.NetNames.Contains(netName)) return c.Name;
			}
			return "DefaultClass";
		}

		public DRCSettingAssign GetAssign(string netName) {
			var className = GetBelongedClassName(netName);
			foreach(var a in Assign) {
				if(a.ClassName == className) return a;
			}
			return null;
		}

		public string GetAssignedSettingName(string netName) {
			var className = GetBelongedClassName(netName);
			foreach(var a in Assign) {
				if(a.ClassName == className) return a.SettingName;
			}
			return "DefaultSetting";
		}

		public string GetAssignedSettingNameFromClass(string className) {
			foreach(var a in Assign) {
				if(a.ClassName == className) return a.SettingName;
			}
			return "DefaultSetting";
		}

		public AbstractRuleSetting FindSettingFromNetName(string netName) {
			return FindSetting(GetAssignedSettingName(netName));
		}

		public AbstractRuleSetting FindSettingFromNetClass(string className) {
			return FindSetting(GetAssignedSettingNameFromClass(className));
		}

		public QuickAccesser CreateAccesser(PCBDesignRule parent, DesignRuleMap map) {
			return new QuickAccesser(this, parent, map);
		}

        [System.Xml.Serialization.XmlElementAttribute("Class")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public RaiseEventList<NetClass> Class {
            get {
                if((this.classField == null)) {
                    this.classField = new RaiseEventList<NetClass>();
                    this.OnAfterPropertyChanged("classField", this);
                }
                return this.classField;
            }
            set {
                if((this.classField == null) || (this.classField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Class", this);
                    this.classField = value;
                    this.OnAfterPropertyChanged("Class", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Assign")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public RaiseEventList<DRCSettingAssign> Assign {
            get {
                if((this.assignField == null)) {
                    this.assignField = new RaiseEventList<DRCSettingAssign>();
                    this.OnAfterPropertyChanged("assignField", this);
                }
                return this.assignField;
            }
            set {
                if((this.assignField == null) || (this.assignField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Assign", this);
                    this.assignField = value;
                    this.OnAfterPropertyChanged("Assign", this);
                }
            }
        }


		public class QuickAccesser {
			private AbstractNetClassRule _parent;

			private PCBDesignRule _grandParent;

			private DesignRuleMap _map;

			private Dictionary<string, AbstractRuleSetting> _settingDic = new Dictionary<string, AbstractRuleSetting>();
			private Dictionary<AbstractRuleSetting, Dictionary<int, AbstractStratifiedSetting>> _layerSettingDic = new Dictionary<AbstractRuleSetting, Dictionary<int, AbstractStratifiedSetting>>();
			private Dictionary<string, List<IDesignRuleAssign>> _assignDic = new Dictionary<string, List<IDesignRuleAssign>>();

			public QuickAccesser(AbstractNetClassRule parent, PCBDesignRule grandParent, DesignRuleMap map) {
				_parent = parent;
				_grandParent = grandParent;
				_map = map;
			}

			public AbstractStratifiedSetting GetLayerSetting(int layer, List<string> list) {
				var setting = GetSetting(list);
				if(!_layerSettingDic.ContainsKey(setting)) {
					_layerSettingDic[setting] = new Dictionary<int, AbstractStratifiedSetting>();
				}
				if(!_layerSettingDic[setting].ContainsKey(layer)) {
					_layerSettingDic[setting][layer] = setting.FindLayerSetting(layer);
				}
				return _layerSettingDic[setting][layer];
			}

			public AbstractRuleSetting GetSetting(List<string> list) {
				string key = "";
				switch(list.Count) {
					case 0: key = ""; break;
					case 1: key = list[0]; break;
					default: {
						list.Sort();
						key = string.Join(",", list.ToArray()); break;
					}
				}
				if(!_settingDic.ContainsKey(key)) {
					switch(list.Count) {
						case 0: { _settingDic[key] = _parent.FindSetting("DefaultSetting"); break; }
						case 1: { _settingDic[key] = _parent.FindSetting(list[0]); break; }
						default: {
							var temp = _parent.FindSetting(list[0]);
							for(int i=1;i<list.Count;i++) {
								temp = temp.MergeWith(_parent.FindSetting(list[i]));
							}
							_settingDic[key] = temp;
							break;
						}
					}
				}
				return _settingDic[key];
			}

			private List<IDesignRuleAssign> GetAssignList(string name) {
				if(!_assignDic.ContainsKey(name)) {
					var temp = new List<IDesignRuleAssign>();
					temp.Add(_parent.GetAssign(name));
					_assignDic[name] = temp;
				}
				return _assignDic[name];
			}

			private List<IDesignRuleAssign> GetAssignList(string name1, string name2) {
				if(name1 == name2) {
					return GetAssignList(name1);
				}
				string key;
				if(name1.Length >= name2.Length) {
					key = name2 + ",,,,," + name1;
				} else {
					key = name1 + ",,,,," + name2;
				}
				if(!_assignDic.ContainsKey(key)) {
					var list = new List<IDesignRuleAssign>();
					var rule = _parent as ElectricalClearanceRule;
					var assign = rule.GetDifferenceSettingAssign(name1, name2);
					if(assign == null) {
						var assign1 = rule.GetAssign(name1);
						var assign2 = rule.GetAssign(name2);
						list.Add(assign1);
						if(assign1 != assign2) {
							list.Add(assign2);
						}
					} else {
						list.Add(assign);
					}
					_assignDic[key] = list;
				}
				return _assignDic[key];
			}

			public List<string> FindSettingNames(AbstractData obj1, int layer) {
				return FindSettingNames(obj1, obj1, layer);
			}

			public List<string> FindSettingNames(AbstractData obj1, AbstractData obj2, int layer) {
				List<IDesignRuleAssign> assigns = null;
				var hash = new HashSet<string>();

				if(obj1.GetClearanceType(layer) == PCBElectricalClearanceType.Board) {
					var netName = obj1.GetClearanceType(layer) == PCBElectricalClearanceType.Board ? obj2.SharedNetName : obj1.SharedNetName;
					assigns = GetAssignList(netName);
				} else if(obj2.GetClearanceType(layer) != PCBElectricalClearanceType.Board) {
					assigns = GetAssignList(obj1.SharedNetName, obj2.SharedNetName);
				} else {
					var netName = obj1.GetClearanceType(layer) == PCBElectricalClearanceType.Board ? obj2.SharedNetName : obj1.SharedNetName;
					assigns = GetAssignList(netName);
				}

				foreach(var assign in assigns) {
					if(assign == null) { hash.Add("DefaultSetting"); continue; }
					AreaSettings areaSettings = assign.AreaSettings;
					var hoge = false;
					if(areaSettings.AreaSetting.Count>0 && _map != null) {
						IEnumerable<AreaSettingsAreaSetting> areaSettingsAreaSettings = null;
						if(obj1 == obj2) {
							var areaSettingsList = _map.FindContainsAreas(areaSettings, obj1, layer);
							if(areaSettingsList != null) areaSettingsAreaSettings = areaSettingsList;
						} else {
							bool a = false, b = false;
							AbstractData o1 = obj1, o2 = obj2;
							if(o1 is VectorsCopper || o1 is FillingShape || o1 is StaticCopper) { o1 = obj1.ParentData; a = true; } else if(o1 is DynamicCopper) { o1 = obj1; a = true; }
							if(o2 is VectorsCopper || o2 is FillingShape || o2 is StaticCopper) { o2 = obj2.ParentData; b = true; } else if(o2 is DynamicCopper) { o2 = obj2; b = true; }
							if(a && b) {
								var list1 = _map.FindContainsAreas(areaSettings, o1, layer);
								var list2 = _map.FindContainsAreas(areaSettings, o2, layer);
								areaSettingsAreaSettings = (list1 ?? Enumerable.Empty<AreaSettingsAreaSetting>()).Concat(list2 ?? Enumerable.Empty<AreaSettingsAreaSetting>());
							} else {
								foreach(var o in new AbstractData[] { o1, o2 }) {
									if(o is DynamicCopper) continue;
									var list = _map.FindContainsAreas(areaSettings, o, layer);
									if(list != null) {
										areaSettingsAreaSettings = list;
									}
								}
							}
						}
						if(areaSettingsAreaSettings != null && areaSettingsAreaSettings.Any()) {
							foreach(var a in areaSettingsAreaSettings) {
								hash.Add(a.SettingName);
							}
							hoge = true;
						}
					}
					if(!hoge) {
						hash.Add(string.IsNullOrEmpty(assign.SettingName) ? "DefaultSetting" : assign.SettingName);
					}
				}
				return hash.ToList();
			}

			public AbstractStratifiedSetting FindLayerSetting(AbstractData obj) {
				return FindLayerSetting(obj, obj.SharedLayer);
			}

			public AbstractStratifiedSetting FindLayerSetting(AbstractData obj, int layer) {
				var settings = FindSettingNames(obj, layer);
				return GetLayerSetting(layer, settings);
			}

			public AbstractStratifiedSetting FindLayerSetting(AbstractData obj1, AbstractData obj2, int layer) {
				var settings = FindSettingNames(obj1, obj2, layer);
				return GetLayerSetting(layer, settings);
			}

			public string FindSettingName(AbstractData obj, int layer) {
				var settings = FindSettingNames(obj, layer);
				return string.Join(",", settings.ToArray());
			}

			public string FindSettingName(AbstractData obj1, AbstractData obj2, int layer) {
				var list = FindSettingNames(obj1, obj2, layer);

				if(list.Count == 1) return list.First();

				var temp = GetSetting(list).FindLayerSetting(layer) as ElectricalClearanceSettingLayerSetting;
				var clearance = temp.CreateAccesser(_grandParent).GetClearance(obj1, obj2, layer);
				foreach(var s in list) {
					temp = GetSetting(new List<string>(new string[] { s })).FindLayerSetting(layer) as ElectricalClearanceSettingLayerSetting;
					var cl = temp.CreateAccesser(_grandParent).GetClearance(obj1, obj2, layer);
					if(clearance == cl) return s;
				}
				return string.Join(",", list.ToArray());
			}
		}
	}
}
