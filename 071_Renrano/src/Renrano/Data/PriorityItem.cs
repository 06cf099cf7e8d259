namespace Renrano.Data {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PriorityItem", Namespace="http://schemas.vendor.example/2011")]
    public class PriorityItem : Entity {
        
        private string itemIconKeyField;
        
        private string itemNameField;
        
        public void SetItemType(Renrano.Type.ItemType type) {
            ItemName = type.ToString();
            ItemIconKey = GetDrawPriorityIconKey(type);
        }

        private string GetDrawPriorityIconKey(Renrano.Type.ItemType itemType) {
            var image_key = "";
            switch (itemType.ToBitType())
            {
                case Renrano.Type.ItemType.BitType.LineItem:
                    image_key = "imageicoLine_m";
                    break;
                case Renrano.Type.ItemType.BitType.RectangleItem:
                    image_key = "imageicoRectangle_m";
                    break;
                case Renrano.Type.ItemType.BitType.TextItem:
                    image_key = "imageicoText_m";
                    break;
                case Renrano.Type.ItemType.BitType.AttributeItem:
                    image_key = "imageicoAttributeText_m";
                    break;
                case Renrano.Type.ItemType.BitType.PolygonItem:
                    image_key = "imageicoPolygon_m";
                    break;
                case Renrano.Type.ItemType.BitType.CircleItem:
                    image_key = "imageicoCircle_m";
                    break;
                case Renrano.Type.ItemType.BitType.ArcItem:
                    image_key = "imageicoArc_m";
                    break;
                case Renrano.Type.ItemType.BitType.ImageItem:
                    image_key = "imageicoImage_m";
                    break;
                case Renrano.Type.ItemType.BitType.PinPointItem:
                    image_key = "imageicoPinPoint_m";
                    break;
                case Renrano.Type.ItemType.BitType.PinItem:
                    image_key = "imageicoPin_m";
                    break;
                case Renrano.Type.ItemType.BitType.PowerPinItem:
                    image_key = "imageicoVcc_m";
                    break;
                case Renrano.Type.ItemType.BitType.PortPinItem:
                    image_key = "imageicoPort_m";
                    break;
                case Renrano.Type.ItemType.BitType.SymbolItem:
                    image_key = "imageicoSymbol_m";
                    break;
                case Renrano.Type.ItemType.BitType.SignalWireItem:
                    image_key = "imageicoSignalWire_m";
                    break;
                case Renrano.Type.ItemType.BitType.JunctionItem:
                    image_key = "imageicoJunktion_m";
                    break;
                case Renrano.Type.ItemType.BitType.LabelItem:
                    image_key = "imageicoLabel_m";
                    break;
                case Renrano.Type.ItemType.BitType.BusItem:
                    image_key = "imageicoBus_m";
                    break;
                case Renrano.Type.ItemType.BitType.PartItem:
                    image_key = "imageicoLibrary_m";
                    break;
                case Renrano.Type.ItemType.BitType.NoteItem:
                    image_key = "imageicoMemo_m";
                    break;
                case Renrano.Type.ItemType.BitType.ArrowItem:
                    image_key = "imageicoMemoArrow_m";
                    break;
                case Renrano.Type.ItemType.BitType.FreeLineItem:
                    image_key = "imageicoMemoFree_m";
                    break;
                case Renrano.Type.ItemType.BitType.ConnectionPoint:
                    image_key = "imageico1pointGND_m";
                    break;
                case Renrano.Type.ItemType.BitType.DeviceBlockItem:
                    image_key = "imageicoDeviceBlock_m";
                    break;
                case Renrano.Type.ItemType.BitType.DevicePortItem:
                    image_key = "imageicoDevicePort_m";
                    break;
                case Renrano.Type.ItemType.BitType.CheckBox:
                    image_key = "imageicoCheckBox_m";
                    break;
                case Renrano.Type.ItemType.BitType.RadioButton:
                    image_key = "imageicoRadioButton_m";
                    break;
                case Renrano.Type.ItemType.BitType.PCBImage:
                    image_key = "imageicoPCBImage_m";
                    break;
                case Renrano.Type.ItemType.BitType.WindingItem:
                case Renrano.Type.ItemType.BitType.PinMarkItem:
                case Renrano.Type.ItemType.BitType.VariantGroupBorderItem:
                case Renrano.Type.ItemType.BitType.RootViaStackItem:
                    image_key = "";
                    break;
                default:
                    break;
            }
            return image_key;
        }

        public PriorityItem() {
        }

        [System.Runtime.Serialization.DataMember]
        public string ItemIconKey {
            get {
                return this.itemIconKeyField;
            }
            set {
                if ((this.itemIconKeyField == null)) {
                    this.OnBeforePropertyChanged("ItemIconKey", this);
                    this.itemIconKeyField = value;
                    this.OnAfterPropertyChanged("ItemIconKey", this);

                    return;
                }

                if (this.itemIconKeyField.Equals(value))
                    return;
                this.OnBeforePropertyChanged("ItemIconKey", this);
                this.itemIconKeyField = value;
                this.OnAfterPropertyChanged("ItemIconKey", this);
            }
        }
        
        [System.Runtime.Serialization.DataMember]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                if ((this.itemNameField == null)) {
                    this.OnBeforePropertyChanged("ItemName", this);
                    this.itemNameField = value;
                    this.OnAfterPropertyChanged("ItemName", this);

                    return;
                }

                if (this.itemNameField.Equals(value))
                    return;
                this.OnBeforePropertyChanged("ItemName", this);
                this.itemNameField = value;
                this.OnAfterPropertyChanged("ItemName", this);
            }
        }

    }
}
