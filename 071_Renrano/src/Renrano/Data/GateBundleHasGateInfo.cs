namespace Renrano.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;


    /// <summary>
    /// Class GateBundleHasGateInfo.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name=@"GateBundleHasGateInfo", Namespace="http://schemas.vendor.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [ProtoBuf.ProtoContract()]
	public class GateBundleHasGateInfo : Entity
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string gateIDField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string gateNumberField;

        public GateBundleHasGateInfo Clone()
        {
            var instance = new GateBundleHasGateInfo();

            instance.GateID = this.GateID;
            instance.GateNumber = this.GateNumber;

            return instance;
        }

        public GateBundleHasGateInfo()
        {
        }

        /// <summary>
        /// GateID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [ProtoBuf.ProtoMemberAttribute(1)]
        public virtual string GateID
		{
			get
			{
				return this.gateIDField;
			}
			set
			{
                if ((this.gateIDField != null))
                {
                    if (this.gateIDField.Equals(value))
                    {
                        return;
                    }
                    else
                    {
                        this.OnBeforePropertyChanged("GateID", this);
                        this.gateIDField = value;
                        this.OnAfterPropertyChanged("GateID", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("GateID", this);
                    this.gateIDField = value;
                    this.OnAfterPropertyChanged("GateID", this);
                }
            }
        }
        
        /// <summary>
        /// GateNumber.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [ProtoBuf.ProtoMemberAttribute(2)]
        public virtual string GateNumber
		{
			get
			{
				return this.gateNumberField;
			}
			set
			{
                if ((this.gateNumberField != null))
                {
                    if (this.gateNumberField.Equals(value))
                    {
                        return;
                    }
                    else
                    {
                        this.OnBeforePropertyChanged("GateNumber", this);
                        this.gateNumberField = value;
                        this.OnAfterPropertyChanged("GateNumber", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("GateNumber", this);
                    this.gateNumberField = value;
                    this.OnAfterPropertyChanged("GateNumber", this);
                }
            }
        }
    }
}
