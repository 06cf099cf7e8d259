namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System;
    using System.Linq;
    using Renrano.Utility.Collection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Windows;
    using ProtoBuf;
    using Renrano.Utility.Converter;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryClearanceRule", Namespace="http://schemas.vendor.example/2011/pcb")]
    [ProtoContract]
    public class LibraryClearanceRule : AbstractRule {
        
        private long topSMDtoSMDField;
        
        private long topDIPtoDIPField;
        
        private long topSMDtoDIPField;
        
        private long bottomSMDtoSMDField;
        
        private long bottomDIPtoDIPField;
        
        private long bottomSMDtoDIPField;

        public void SetDefaultSetting()
        {
            this.TopSMDtoSMD = UnitConverterD.Mm2Du(0.5);
            this.TopDIPtoDIP = UnitConverterD.Mm2Du(0.5);
            this.TopSMDtoDIP = UnitConverterD.Mm2Du(1.0);
            this.BottomSMDtoSMD = UnitConverterD.Mm2Du(1.0);
            this.BottomDIPtoDIP = UnitConverterD.Mm2Du(0.5);
            this.BottomSMDtoDIP = UnitConverterD.Mm2Du(2.0);
        }
        public long GetMaximumClearance()
        {
            return new long[]{ TopSMDtoSMD,
                                TopDIPtoDIP,
                                TopSMDtoDIP,
                                BottomSMDtoSMD,
                                BottomDIPtoDIP,
                                BottomSMDtoDIP}.Max();
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TopSMDtoSMD {
            get {
                return this.topSMDtoSMDField;
            }
            set {
                if ((this.topSMDtoSMDField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TopSMDtoSMD", this);
                    this.topSMDtoSMDField = value;
                    this.OnAfterPropertyChanged("TopSMDtoSMD", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TopDIPtoDIP {
            get {
                return this.topDIPtoDIPField;
            }
            set {
                if ((this.topDIPtoDIPField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TopDIPtoDIP", this);
                    this.topDIPtoDIPField = value;
                    this.OnAfterPropertyChanged("TopDIPtoDIP", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TopSMDtoDIP {
            get {
                return this.topSMDtoDIPField;
            }
            set {
                if ((this.topSMDtoDIPField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TopSMDtoDIP", this);
                    this.topSMDtoDIPField = value;
                    this.OnAfterPropertyChanged("TopSMDtoDIP", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long BottomSMDtoSMD {
            get {
                return this.bottomSMDtoSMDField;
            }
            set {
                if ((this.bottomSMDtoSMDField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("BottomSMDtoSMD", this);
                    this.bottomSMDtoSMDField = value;
                    this.OnAfterPropertyChanged("BottomSMDtoSMD", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long BottomDIPtoDIP {
            get {
                return this.bottomDIPtoDIPField;
            }
            set {
                if ((this.bottomDIPtoDIPField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("BottomDIPtoDIP", this);
                    this.bottomDIPtoDIPField = value;
                    this.OnAfterPropertyChanged("BottomDIPtoDIP", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long BottomSMDtoDIP {
            get {
                return this.bottomSMDtoDIPField;
            }
            set {
                if ((this.bottomSMDtoDIPField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("BottomSMDtoDIP", this);
                    this.bottomSMDtoDIPField = value;
                    this.OnAfterPropertyChanged("BottomSMDtoDIP", this);
                }
            }
        }
    }
}
