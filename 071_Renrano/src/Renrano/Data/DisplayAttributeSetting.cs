using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Renrano.Utility.Collection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using Renrano.Type;
using System.Linq;

namespace Renrano.Data
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.example/2011")]
    [XmlRootAttribute(Namespace = "http://schemas.example/2011", IsNullable = true)]
    [DataContractAttribute(Name = "DisplayAttributeSetting", Namespace = "http://schemas.example/2011")]
    public class DisplayAttributeSetting : Entity
    {
        private RaiseEventList<string> hiddenAttributesField;

        private RaiseEventList<string> displayOrderField;

        [XmlElementAttribute("HiddenAttributes")]
        [DataMember()]
        public RaiseEventList<string> HiddenAttributes
        {
            get
            {
                if ((this.hiddenAttributesField == null))
                {
                    this.hiddenAttributesField = new RaiseEventList<string>();
                    OnAfterPropertyChanged("hiddenAttributesField", this);
                }

                return this.hiddenAttributesField;
            }
            set
            {
                if (((this.hiddenAttributesField == null) || (this.hiddenAttributesField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("HiddenAttributes", this);
                    this.hiddenAttributesField = value;
                    OnAfterPropertyChanged("HiddenAttributes", this);
                }
            }
        }

        [XmlElementAttribute("DisplayOrder")]
        [DataMember()]
        public RaiseEventList<string> DisplayOrder
        {
            get
            {
                if ((this.displayOrderField == null))
                {
                    this.displayOrderField = new RaiseEventList<string>();
                    OnAfterPropertyChanged("displayOrderField", this);
                }

                return this.displayOrderField;
            }
            set
            {
                if (((this.displayOrderField == null) 
                    || (this.displayOrderField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("DisplayOrder", this);
                    this.displayOrderField = value;
                    OnAfterPropertyChanged("DisplayOrder", this);
                }
            }
        }

        private bool enableSortingField;

        [DataMemberAttribute()]
        public bool EnableSorting
        {
            get
            {
                return this.enableSortingField;
            }
            set
            {
                if ((this.enableSortingField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("EnableSorting", this);
                    this.enableSortingField = value;
                    OnAfterPropertyChanged("EnableSorting", this);
                }
            }
        }

        public DisplayAttributeSetting Clone()
        { return Clone<DisplayAttributeSetting>() ?? new DisplayAttributeSetting(); }

        public void SetDefaultSetting(bool is_sch = false)
        {
            HiddenAttributes.Clear();

            DisplayOrder.Clear();
            DisplayOrder.Add(DefinitionedAttribute.Chip1Stop_Part_Number.ToString());
            DisplayOrder.Add(DefinitionedAttribute.Digi_Key_Part_Number.ToString());
            DisplayOrder.Add(DefinitionedAttribute.RS_Components_Part_Number.ToString());
            DisplayOrder.Add(DefinitionedAttribute.Mouser_Part_Number.ToString());
            DisplayOrder.Add(DefinitionedAttribute.CoreStaff_Part_Number.ToString());
            DisplayOrder.Add(DefinitionedAttribute.ElectricalPartType.ToString());
            DisplayOrder.Add(DefinitionedAttribute.MountType.ToString());
            DisplayOrder.Add(DefinitionedAttribute.PCBFootprint.ToString());

            var names = DisplayOrder.ToArray();

            foreach (var name in names)
            {
                if (LibraryAttributeSetting.SpecialInputAttributeNames.Contains(name) == true)
                {
                    //schでは、Placement Side属性は画面に表示可能とする
                    if (is_sch == true && name == DefinitionedAttribute.PlacementSide.ToString())
                    {
                        continue;
                    }

                    DisplayOrder.Remove(name);
                }
            }

            //CCM属性を削除する
            if (IO.Parts.UseCcm2IO == true)
            {
                string[] attributes = IO.PartsCcm2IO.GetCcmAttributeName().ToArray();

                foreach (var attribute in attributes)
                {
                    DisplayOrder.Remove(attribute);
                }
            }
            EnableSorting = false;
        }

        //旧バージョンメーカごとの部品番号表示のインポート対応
        public void Import(EditableBomSetting src)
        {
            if (src == null)
            {
                return;
            }

            EnableSorting = false;

            HiddenAttributes.Clear();

            DisplayOrder.Clear();
            DisplayOrder.AddRange(src.Attributes.Where(a => LibraryAttributeSetting.SpecialInputAttributeNames.Contains(a.AttributeName) == false).Select(a => a.AttributeName).ToArray());

            //CCM属性を削除する
            if (IO.Parts.UseCcm2IO == true)
            {
                string[] attributes = IO.PartsCcm2IO.GetCcmAttributeName().ToArray();

                foreach (var attribute in attributes)
                {
                    DisplayOrder.Remove(attribute);
                }
            }
        }
    }
}
