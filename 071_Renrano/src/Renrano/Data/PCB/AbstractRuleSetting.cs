using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
using System.Collections;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Collections.Generic;
using MessagePack;
using ProtoBuf;
using Renrano.Data.Interface;
using static Renrano.Data.Web.Environment;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Utility.Collection;
using Renrano.Data.Collection;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Windows.Threading;

namespace Renrano.Data.PCB

{
    [XmlIncludeAttribute(typeof(RouteLengthSetting))]
    [KnownTypeAttribute(typeof(RouteLengthSetting))]
    [XmlIncludeAttribute(typeof(DifferentialPairSetting))]
    [KnownTypeAttribute(typeof(DifferentialPairSetting))]
    [XmlIncludeAttribute(typeof(CopperConnectSetting))]
    [KnownTypeAttribute(typeof(CopperConnectSetting))]
    [XmlIncludeAttribute(typeof(TearDropSetting))]
    [KnownTypeAttribute(typeof(TearDropSetting))]
    [XmlIncludeAttribute(typeof(RouteSetting))]
    [KnownTypeAttribute(typeof(RouteSetting))]
    [XmlIncludeAttribute(typeof(SameNetClearanceSetting))]
    [KnownTypeAttribute(typeof(SameNetClearanceSetting))]
    [XmlIncludeAttribute(typeof(ElectricalClearanceSetting))]
    [KnownTypeAttribute(typeof(ElectricalClearanceSetting))]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.pcbtool.example/2011/pcb")]
    [XmlRootAttribute(Namespace = "http://schemas.pcbtool.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "AbstractRuleSetting", Namespace = "http://schemas.pcbtool.example/2011/pcb")]
    [ProtoContract()]
    [ProtoInclude(36, typeof(DifferentialPairSetting))]
    [ProtoInclude(37, typeof(RouteLengthSetting))]
    [ProtoInclude(38, typeof(CopperConnectSetting))]
    [ProtoInclude(39, typeof(TearDropSetting))]
    [ProtoInclude(40, typeof(RouteSetting))]
    [ProtoInclude(41, typeof(SameNetClearanceSetting))]
    [ProtoInclude(42, typeof(ElectricalClearanceSetting))]
    public abstract class AbstractRuleSetting : SerializableObject
    {
        
        private string nameField;
        
        public abstract void SetDefaultSetting();

        public AbstractStratifiedSetting FindLayerSetting(int layer)
        {
            AbstractStratifiedSetting? altair = null;
            foreach(AbstractStratifiedSetting item in SharedLayerSettings)
            {
                if(item.Layer == layer)
                    return item;
                if(item.Layer == -1)
                    altair = item;
            }
            return altair;
        }

        public abstract IEnumerable<AbstractStratifiedSetting> SharedLayerSettings {get;}

        public virtual AbstractRuleSetting MergeWith(AbstractRuleSetting other)
        {
            return this;
        }

        public AbstractRuleSetting()
        {
        }
        
        [DataMember]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if ((this.nameField != null))
                {
                    if ((this.nameField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Name", this);
                        this.nameField = value;
                        this.OnAfterPropertyChanged("Name", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }
    }
}
