using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.ComponentModel;
using Renrano.Data;
using Renrano.Utility.Collection;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [DataContract(Name = "PinInfo", Namespace = "http://schemas.vendor.example/2011")]
    public class PinInfo : Entity, IComparable<PinInfo>
    {
        private ConnectionInfo _parent_connection_info;

        private string referenceField;

        private string pinNoField;

        public PinInfo(string reference,string pin_no)
        {
            Reference = reference;
            PinNo = pin_no;
        }

        public PinInfo()
        {
        }

        [DataMember]
        public string Reference
        {
            get
            {
                return referenceField;
            }
            set
            {
                if (referenceField == null || !referenceField.Equals(value))
                {
                    OnBeforePropertyChanged("Reference", this);
                    referenceField = value;
                    OnAfterPropertyChanged("Reference", this);
                }
            }
        }

        [DataMember]
        public string PinNo
        {
            get
            {
                return pinNoField;
            }
            set
            {
                if (pinNoField == null || !pinNoField.Equals(value))
                {
                    OnBeforePropertyChanged("PinNo", this);
                    pinNoField = value;
                    OnAfterPropertyChanged("PinNo", this);
                }
            }
        }

        public string GetConnectedGroupName()
        {
            return _parent_connection_info.ConnectedGroupName;
        }

        public IEnumerable<PinInfo> GetOtherPins()
        {
            return _parent_connection_info.PinInfos.Where((a) => !a.Equals(this));
        }

        public uint GetColor()
        {
            return _parent_connection_info.DrawingSetting.Color;
        }

        public bool IsVisible()
        {
            return _parent_connection_info.DrawingSetting.IsVisible;
        }

        public void SetConnectionInfo(ConnectionInfo parent)
        {
            _parent_connection_info = parent;
        }

        /// <summary>
        /// 文字列化
        /// </summary>
        public override string ToString()
        {
            return Reference + "." + PinNo;
        }

        public override int GetHashCode()
        {
            return Reference.GetHashCode() ^ PinNo.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            PinInfo p = obj as PinInfo;
            if (p == null) { return false; }

            if (Reference != p.Reference) { return false; }
            if (PinNo != p.PinNo) { return false; }

            return true;
        }

        public int CompareTo(PinInfo other)
        {
            int ref_r = ReferenceComparer.Instance.Compare(Reference, other.Reference);
            if(ref_r != 0) { return ref_r; }
            return ReferenceComparer.Instance.Compare(PinNo, other.PinNo);
        }
    }
}
