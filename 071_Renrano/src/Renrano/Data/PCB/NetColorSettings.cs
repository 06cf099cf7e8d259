/*
 * Keeps an ordered list of per-net color and visibility entries and answers lookups by net name
 * through a dictionary cache. The cache is rebuilt whenever the list's Shadow value differs from
 * the one recorded at the last rebuild. GetVisible, GetColor and AddSetting all go through
 * GetSetting, and ApplyDirectionNet combines a color reset with lookups and additions.
 * OptimizeSettings prunes entries whose names the data core does not list, and Convert adds
 * entries from the environment's direction nets when IsConvertModel selects the source version.
 */
namespace Renrano.Data.PCB {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Renrano.Type;
    using System.Xml.Serialization;
    using Renrano.Utility.Collection;
    using Renrano.Utility.Extension;
    using Renrano.Runtime.Serialization;
    using static Renrano.Data.Web.ProjectNode;
    
    
    /// <summary>
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/PCBNetSetting.xsd")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/PCBNetSetting.xsd", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="NetColorSettings", Namespace="http://tempuri.org/PCBNetSetting.xsd")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class NetColorSettings : EntityBase {
        
        private RaiseEventList<NetColorSetting> settingsField;

        
        /// <summary>
        /// A name-keyed view of Settings, built lazily by GetSetting and null until the first
        /// lookup.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        private System.Collections.Generic.Dictionary<string, NetColorSetting> _cached_settings;

        /// <summary>
        /// Starts at uint.MaxValue, so the first lookup rebuilds the cache whenever the list
        /// reports any other Shadow value.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        private uint _last_cached_settings_shadow = uint.MaxValue;

        public NetColorSettings() {
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("Settings")]
        [global::System.Runtime.Serialization.DataMember()]
        public RaiseEventList<NetColorSetting> Settings {
            get {
                // Creates the list on first read, raising only the after-change hook, and under
                // the field name rather than the property name.
                if ((settingsField == null)) {
                    this.settingsField = new RaiseEventList<NetColorSetting>();
                    this.OnAfterPropertyChanged("settingsField", this);
                }
                return this.settingsField;
            }
            set {
                if ((this.settingsField == null)) {
                }
                else {
                    if (this.settingsField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Settings", this);
                this.settingsField = value;
                this.OnAfterPropertyChanged("Settings", this);
            }
        }

        #region Convert
        public void Convert(PanelFileIdentifier_Model from_ver, PCBEnvironment env, EditType type)
        {
        }

        public void Convert(PCBFileIdentifier_Model from_ver, PCBEnvironment env, EditType type)
        {
            // Adds one visible entry per direction net, copying its name and color, without
            // checking for entries already present.
            if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value11, from_ver))
            {
                foreach (var n in env.PCBDirection.Net)
                {
                    Settings.Add(new NetColorSetting { NetName = n.NetName, IsVisible = true, Color = n.Color });
                }
            }
        }
        #endregion

        /// <summary>
        /// 形状を作成する際に初期化する
        /// </summary>
        public void SetDefaultSetting()
        {
        }


        public void OptimizeSettings(IPCBDataCoreInfo core)
        {
            var core_names = new HashSet<string>(core.DataManager.Objects.NetNames);
            // Null names count as empty, and the sets are compared, so duplicates alone never
            // trigger pruning. For core nets {A, B} and entries [A, C, null], the names {A, C, ""}
            // differ and only A is kept, in its original order.
            if (!core_names.SetEquals(Settings.Select(a => a.NetName ?? "")))
            {
                var remains = Settings.Where(a => core_names.Contains(a.NetName ?? "")).ToArray();
                Settings.Clear();
                Settings.AddRange(remains);
            }
        }
        
        public NetColorSetting GetSetting(string netName)
        {
            var stamp1 = _last_cached_settings_shadow;
            var stamp2 = Settings.Shadow;
            if (stamp1 != stamp2)
            {
                _last_cached_settings_shadow = Settings.Shadow;
                _cached_settings = _cached_settings ?? new Dictionary<string, NetColorSetting>(Settings.Count);
                _cached_settings.Clear();
                // Walking the list backwards lets earlier entries overwrite later ones, so with
                // duplicate names the first entry in the list is the one returned. Null names are
                // stored under the empty key.
                foreach (var s in Settings.Reverse())
                {
                    _cached_settings[s.NetName ?? ""] = s;
                }
            }
            // Dummy or empty net names are looked up under the empty key, matching how AddSetting
            // stores them.
            return _cached_settings.At(netName.IsDummyNetOrEmptyNet() ? string.Empty : netName);
        }

        public bool? GetVisible(string netName)
        {
            var a = GetSetting(netName);
            if (a != null) return a.IsVisible;
            return null;
        }

        public uint? GetColor(string netName)
        {
            var a = GetSetting(netName);
            if (a == null) return null;
            // A stored color of zero is reported as no color, the same as a missing entry.
            if (a.Color == 0) return null;
            return a.Color;
        }

        public void AddSetting(string netName, bool isvisible, uint color)
        {
            if (GetSetting(netName) == null)
            {
                Settings.Add(new NetColorSetting { NetName = netName.IsDummyNetOrEmptyNet() ? string.Empty : netName, IsVisible = isvisible, Color = color });
            }
        }

        public void ApplyDirectionNet(List<PCBDirectionNet> nets)
        {
            // Clearing every color first means nets absent from the given list end with no color
            // while keeping their entries and visibility.
            foreach (var n in Settings)
            {
                n.Color = 0;
            }
            foreach (var n in nets)
            {
                var s = GetSetting(n.NetName);
                if (s != null) s.Color = n.Color;
                else AddSetting(n.NetName, true, n.Color);
            }
        }
    }
}
