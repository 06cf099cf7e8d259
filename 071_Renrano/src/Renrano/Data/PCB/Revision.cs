#pragma warning disable
namespace Renrano.Data.PCB
{
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using ProtoBuf;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011/pcb", IsNullable = true)]
    [DataContractAttribute(Name = "Revision", Namespace = "http://schemas.vendor.example/2011/pcb")]
    [ProtoContract]
    public class Revision : Entity
    {
        private int valueField;

        private System.DateTime modifiedAtField;

        public Revision(string revision, DateTime? modifiedat = null)
        {
            Set(revision, modifiedat);
        }

        public void SetRevision(Web.AbstractHeader header)
        {
            Set(header.SharedBreath, header.SharedModifiedAt);
        }

        public void SetRevision(Ccm2Revision ccmrevision)
        {
            Set(ccmrevision.Revision.ToString());
        }

        public void SetRevision(string revision)
        {
            Set(revision);
        }

        public void ShallowCopy(Revision other)
        {
            if(other != null)
            {
                this.Value = other.Value;
                this.ModifiedAt = other.ModifiedAt;
            }
        }

        public bool IsSameRevision(Revision other)
        {
            if(other == null)
            {
                return false;
            }
            return Value == other.Value;
        }

        public bool IsSameRevision(string other)
        {
            if(int.TryParse(other, out var rev))
            {
                return Value == rev;
            }

            return false;
        }

        private void Set(string revision, DateTime? modifiedat = null)
        {
            int.TryParse(revision, out var res);
            this.Value = res;
            this.ModifiedAt = modifiedat ?? default(DateTime);
        }

        public override string ToString()
        {
            return $"rev={Value}";
        }

        public Revision()
        {
            this.valueField = 0;
        }

        [DataMemberAttribute()]
        public int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                if ((this.valueField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }

        [DataMemberAttribute()]
        public System.DateTime ModifiedAt
        {
            get
            {
                return this.modifiedAtField;
            }
            set
            {
                if ((this.modifiedAtField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ModifiedAt", this);
                    this.modifiedAtField = value;
                    this.OnAfterPropertyChanged("ModifiedAt", this);
                }
            }
        }
    }
}

#pragma warning restore
