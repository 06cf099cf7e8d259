namespace Renrano.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Renrano.Utility.Collection;
    using Renrano.Type;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="OnlineBomSetting", Namespace="http://schemas.vendor.example/2011")]
    public class OnlineBomSetting : Entity
    {
        
        private int pieceCountField;
        
        private RaiseEventList<PurchaseAssign> purchasesField;
        
        private RaiseEventList<OnlineSiteAssign> sitesField;

        public OnlineBomSetting()
        {
            this.pieceCountField = 1;
        }

        public OnlineBomSetting Clone()
        {
            var bom = new OnlineBomSetting()
            {
                PieceCount = this.PieceCount
            };

            foreach (var site in this.Sites)
            {
                bom.Sites.Add(new OnlineSiteAssign
                {
                    References = site.References,
                    SiteName = site.SiteName
                });
            }
            foreach (var buy in this.Purchases)
            {
                bom.Purchases.Add(new PurchaseAssign
                {
                    References = buy.References,
                    Purchase = buy.Purchase
                });
            }
            return bom;
        }

        public void SetDefaultSetting()
        {
        }

        public void Convert(Web.ProjectNode.PanelFileIdentifier_Model from_ver, EditType type)
        {
            ConversionHandlers.Convert(from_ver, type, this);
        }

        public void Convert(Web.ProjectNode.PCBFileIdentifier_Model from_ver, EditType type)
        {
            ConversionHandlers.Convert(from_ver, type, this);
        }

        public void Convert(Web.ProjectNode.ProjectEnvironment_Model from_ver, EditType type)
        {
            ConversionHandlers.Convert(from_ver, type, this);
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PieceCount
        {
            get
            {
                return this.pieceCountField;
            }
            set
            {
                if ((this.pieceCountField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PieceCount", this);

                    this.pieceCountField = value;

                    OnAfterPropertyChanged("PieceCount", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Purchases")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<PurchaseAssign> Purchases
        {
            get
            {
                if ((this.purchasesField == null))
                {
                    this.purchasesField = new RaiseEventList<PurchaseAssign>();

                    OnAfterPropertyChanged("purchasesField", this);
                }
                return this.purchasesField;
            }
            set
            {
                if ((((this.purchasesField == null) 
                            || (this.purchasesField.Equals(value) != true))))
                {
                    this.OnBeforePropertyChanged("Purchases", this);

                    this.purchasesField = value;

                    OnAfterPropertyChanged("Purchases", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Sites")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<OnlineSiteAssign> Sites
        {
            get
            {
                if ((this.sitesField == null))
                {
                    this.sitesField = new RaiseEventList<OnlineSiteAssign>();

                    OnAfterPropertyChanged("sitesField", this);
                }
                return this.sitesField;
            }
            set
            {
                if ((((this.sitesField == null) 
                            || (this.sitesField.Equals(value) != true))))
                {
                    this.OnBeforePropertyChanged("Sites", this);

                    this.sitesField = value;

                    OnAfterPropertyChanged("Sites", this);
                }
            }
        }

        private static class ConversionHandlers
        {
            public static void Convert(Web.ProjectNode.PanelFileIdentifier_Model from_ver, EditType type, OnlineBomSetting target)
            {
            }

            public static void Convert(Web.ProjectNode.PCBFileIdentifier_Model from_ver, EditType type, OnlineBomSetting target)
            {
            }

            public static void Convert(Web.ProjectNode.ProjectEnvironment_Model from_ver, EditType type, OnlineBomSetting target)
            {
            }
        }
    }
}
