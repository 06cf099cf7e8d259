/*
 * Describes one serializable entry of a priority list as a display name and an icon key string.
 * The typed constructors derive both from a type value: the name is the value's ToString text, and
 * the key comes from GetItemIconKey, which maps an ItemType through its BitType to a fixed key
 * string. Both strings are stored through setters that raise the base class's before and after
 * change hooks when the value changes. The parameterless constructor leaves both strings null, so
 * they are filled only by deserialization or later assignment.
 */
using System;
using System.Runtime.Serialization;
using Renrano.Runtime.Serialization;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    [DataContract(Namespace = Renrano.Data.Serialize.CommonDefine.NameSpace)]
    public class PriorityItem : ConfigEntity
    {
        private string itemNameField;

        private string itemIconKeyField;

        public PriorityItem()
        {
        }

        [DataMember()]
        public virtual string ItemName
        {
            get
            {
                return this.itemNameField;
            }
            set
            {
                // While the field is null, every assignment fires both hooks, even when the new
                // value is also null.
                if (((this.itemNameField == null) || (this.itemNameField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ItemName", this);
                    this.itemNameField = value;
                    this.OnAfterPropertyChanged("ItemName", this);
                }
            }
        }
        [DataMember()]
        public virtual string ItemIconKey
        {
            get
            {
                return this.itemIconKeyField;
            }
            set
            {
                // This uses the same change guard as ItemName: the null field is checked first,
                // then a string comparison, so an equal non-null key is not stored again.
                if (((this.itemIconKeyField == null) || (this.itemIconKeyField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ItemIconKey", this);
                    this.itemIconKeyField = value;
                    this.OnAfterPropertyChanged("ItemIconKey", this);
                }
            }
        }

        public PriorityItem(ItemType type)
        {
            // The name is set before the icon key, so listeners on the name's hooks still see the
            // icon key unset.
            this.ItemName = type.ToString();
            this.ItemIconKey = this.GetItemIconKey(type);
        }

        public PriorityItem(PCBItemType type)
        {
            this.ItemName = type.ToString();
            this.ItemIconKey = this.GetItemIconKey(type);
        }

        /// <summary>
        /// Switches on the BitType returned by ToBitType rather than on the ItemType itself. A
        /// BitType with no case here leaves iconKey at its initial value.
        /// </summary>
        private string GetItemIconKey(ItemType t)
        {
            string iconKey = "";
            switch (t.ToBitType())
            {
                case ItemType.BitType.LineItem:
                    // Most keys are "imageico" plus the case name with any trailing "Item" dropped
                    // plus "_m"; for example LineItem gives "imageicoLine_m" and Vcc gives
                    // "imageicoVcc_m".
                    iconKey = "imageicoLine_m";
                    break;
                case ItemType.BitType.RectangleItem:
                    iconKey = "imageicoRectangle_m";
                    break;
                case ItemType.BitType.TextItem:
                    iconKey = "imageicoText_m";
                    break;
                case ItemType.BitType.AttributeText:
                    iconKey = "imageicoAttributeText_m";
                    break;
                case ItemType.BitType.PolygonItem:
                    iconKey = "imageicoPolygon_m";
                    break;
                case ItemType.BitType.CircleItem:
                    iconKey = "imageicoCircle_m";
                    break;
                case ItemType.BitType.ArcItem:
                    iconKey = "imageicoArc_m";
                    break;
                case ItemType.BitType.ImageItem:
                    iconKey = "imageicoImage_m";
                    break;
                case ItemType.BitType.PinPointItem:
                    iconKey = "imageicoPinPoint_m";
                    break;
                case ItemType.BitType.PinItem:
                    iconKey = "imageicoPin_m";
                    break;
                case ItemType.BitType.Vcc:
                    iconKey = "imageicoVcc_m";
                    break;
                case ItemType.BitType.Port:
                    iconKey = "imageicoPort_m";
                    break;
                case ItemType.BitType.SymbolItem:
                    iconKey = "imageicoSymbol_m";
                    break;
                case ItemType.BitType.SignalWireItem:
                    iconKey = "imageicoSignalWire_m";
                    break;
                case ItemType.BitType.Junktion:
                    iconKey = "imageicoJunktion_m";
                    break;
                case ItemType.BitType.LabelItem:
                    iconKey = "imageicoLabel_m";
                    break;
                case ItemType.BitType.BusItem:
                    iconKey = "imageicoBus_m";
                    break;
                case ItemType.BitType.Library:
                    iconKey = "imageicoLibrary_m";
                    break;
                case ItemType.BitType.Memo:
                    iconKey = "imageicoMemo_m";
                    break;
                case ItemType.BitType.MemoArrow:
                    iconKey = "imageicoMemoArrow_m";
                    break;
                // There are two exceptions to the usual pattern. FreeMemo maps to
                // "imageicoMemoFree_m" with its words reversed, and Gnd, next, maps to
                // "imageico1pointGND_m".
                case ItemType.BitType.FreeMemo:
                    iconKey = "imageicoMemoFree_m";
                    break;
                case ItemType.BitType.Gnd:
                    iconKey = "imageico1pointGND_m";
                    break;
                case ItemType.BitType.DeviceBlockItem:
                    iconKey = "imageicoDeviceBlock_m";
                    break;
                case ItemType.BitType.DevicePortItem:
                    iconKey = "imageicoDevicePort_m";
                    break;
                case ItemType.BitType.CheckBox:
                    iconKey = "imageicoCheckBox_m";
                    break;
                case ItemType.BitType.RadioButton:
                    iconKey = "imageicoRadioButton_m";
                    break;
                // PCBImage is a BitType reached from an ItemType. Values given as PCBItemType go
                // through the other overload instead.
                case ItemType.BitType.PCBImage:
                    iconKey = "imageicoPCBImage_m";
                    break;
            }
            return iconKey;
        }

        private string GetItemIconKey(PCBItemType t)
        {
            string iconKey = "";
            return iconKey;
        }
    }
}
