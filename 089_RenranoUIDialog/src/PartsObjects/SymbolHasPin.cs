/*
 * Models one pin of a symbol as a list row: its number, name, electrical type, visibility, swap
 * setting, flags and error texts, all serialized by data contract. Each setter wraps its store
 * between OnBeforePropertyChanged and OnAfterPropertyChanged. The before hook calls Breath for the
 * seven pin properties but not for the error texts. The after hook announces the computed
 * properties that depend on PinElec or PinVisible. PinVisibleType and the two descriptions are
 * derived from the stored strings rather than kept as their own state, and Comparsion orders pins
 * by a comparison form of their numbers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MessageBox = System.Windows.MessageBox;
using System.Windows;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// シンボルが持つピンです。
    /// </summary>
    [DataContract(Namespace = "http://schema.example/2011", Name = "SymbolHasPin")]
    public class SymbolHasPin
        : ListViewItemModel
    {
        /// <summary>
        /// ピン番号です。
        /// </summary>
        [DataMember]
        public virtual string PinNumber
        {
            get
            {
                return pin_number;
            }
            set
            {
                // The null test means any assignment while the field is null raises both hooks,
                // even assigning null again. Once a value is stored, Equals skips repeats, so
                // setting "12" over "12" does nothing; the other string setters follow the same
                // rule.
                if (pin_number == null ||
                    (! pin_number.Equals(value)))
                {
                    OnBeforePropertyChanged("PinNumber", this);
                    pin_number = value;
                    OnAfterPropertyChanged("PinNumber", this);
                }
            }
        }

        /// <summary>
        /// ピン名称です。
        /// </summary>
        [DataMember]
        public virtual string PinName
        {
            get
            {
                return pin_name;
            }
            set
            {
                if (pin_name == null ||
                    (! pin_name.Equals(value)))
                {
                    OnBeforePropertyChanged("PinName", this);
                    pin_name = value;
                    OnAfterPropertyChanged("PinName", this);
                }
            }
        }

        /// <summary>
        /// 電気特性です。
        /// </summary>
        [DataMember]
        public virtual string PinElec
        {
            get
            {
                return pin_elec;
            }
            set
            {
                if (pin_elec == null ||
                    (! pin_elec.Equals(value)))
                {
                    OnBeforePropertyChanged("PinElec", this);
                    pin_elec = value;
                    OnAfterPropertyChanged("PinElec", this);
                }
            }
        }

        /// <summary>
        /// ピンの可視属性です。
        /// </summary>
        [DataMember]
        public virtual string PinVisible
        {
            get
            {
                return pin_visible;
            }
            set
            {
                if (pin_visible == null ||
                    (! pin_visible.Equals(value)))
                {
                    OnBeforePropertyChanged("PinVisible", this);
                    pin_visible = value;
                    OnAfterPropertyChanged("PinVisible", this);
                }
            }
        }

        /// <summary>
        /// ピンがスワップ可能であるかを示す値を取得、設定します。
        /// </summary>
        [DataMember]
        public virtual string PinSwap
        {
            get
            {
                return pin_swap;
            }
            set
            {
                if (pin_swap == null ||
                    (! pin_swap.Equals(value)))
                {
                    OnBeforePropertyChanged("PinSwap", this);
                    pin_swap = value;
                    OnAfterPropertyChanged("PinSwap", this);
                }
            }
        }

        [DataMember]
        public virtual bool PinConnect
        {
            get
            {
                return pin_connect;
            }
            set
            {
                // Boolean setters compare by value, so only a real flip from false to true or back
                // raises the hooks.
                if (! pin_connect.Equals(value))
                {
                    OnBeforePropertyChanged("PinConnect", this);
                    pin_connect = value;
                    OnAfterPropertyChanged("PinConnect", this);

                }
            }
        }

        [DataMember]
        public virtual string Error_PinNumber
        {
            get
            {
                return error_PinNumber;
            }
            set
            {
                // The error texts keep the same null-first rule, but the switch in
                // OnBeforePropertyChanged has no case for them, so changing them never calls
                // Breath.
                if (error_PinNumber == null ||
                    (! error_PinNumber.Equals(value)))
                {
                    OnBeforePropertyChanged("Error_PinNumber", this);
                    error_PinNumber = value;
                    OnAfterPropertyChanged("Error_PinNumber", this);
                }
            }
        }

        [DataMember]
        public virtual string Error_PinName
        {
            get
            {
                return error_PinName;
            }
            set
            {
                if (error_PinName == null ||
                    (! error_PinName.Equals(value)))
                {
                    OnBeforePropertyChanged("Error_PinName", this);
                    error_PinName = value;
                    OnAfterPropertyChanged("Error_PinName", this);
                }
            }
        }

        [DataMember]
        public virtual string Error_PinSwap
        {
            get
            {
                return error_PinSwap;
            }
            set
            {
                if (error_PinSwap == null ||
                    (! error_PinSwap.Equals(value)))
                {
                    OnBeforePropertyChanged("Error_PinSwap", this);
                    error_PinSwap = value;
                    OnAfterPropertyChanged("Error_PinSwap", this);
                }
            }
        }
        /// <summary>
        /// Unlike the error texts, this flag is listed in the Breath switch, so changing it behaves
        /// like a change to pin data.
        /// </summary>
        [DataMember]
        public virtual bool IsRedundant
        {
            get
            {
                return _is_redundant;
            }
            set
            {
                if (!_is_redundant.Equals(value))
                {
                    OnBeforePropertyChanged("IsRedundant", this);
                    _is_redundant = value;
                    OnAfterPropertyChanged("IsRedundant", this);
                }
            }
        }

        /// <summary>
        /// Setters write these fields only between the two hooks; assigning a field directly skips
        /// Breath and every change notification.
        /// </summary>
        private string pin_number;

        private string pin_name;

        private string pin_elec;

        private string pin_visible;

        private string pin_swap;

        private bool pin_connect;

        private string error_PinNumber;
        private string error_PinName;
        private string error_PinSwap;
        private bool _is_redundant;

        [OnDeserialized]
        void _on_deserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// プロパティ値を変更する直前に実行されるカスタム処理を表します。
        /// </summary>
        /// <param name="property_name">値を変更しようとしたプロパティ</param>
        /// <param name="sender">プロパティ変更の要求元</param>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            // The base hook receives this instance rather than the incoming sender; for the
            // setters in this class both are the same object.
            base.OnBeforePropertyChanged(property_name, this);

            // A new pin property needs its name added here to get the Breath call before its value
            // changes; unlisted names pass through with only the base hook.
            switch (property_name)
            {
                case "PinVisible":
                case "PinSwap":
                case "PinName":
                case "PinNumber":
                case "PinElec":
                case "PinConnect":
                case "IsRedundant":
                    this.Breath();
                    break;
            }
        }

        /// <summary>
        /// プロパティ値を変更した直後に実行されるカスタム処理を表します。
        /// </summary>
        /// <param name="property_name">値を変更したプロパティ</param>
        /// <param name="sender">プロパティ変更の要求元</param>
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            // The derived properties have no setters of their own, so their change is announced
            // here once the source string is stored, before the base hook runs.
            if (property_name == "PinElec")
            {
                OnPropertyChanged(nameof(PinElecDescription));
            }
            else if (property_name == "PinVisible")
            {
                OnPropertyChanged(nameof(PinVisibleType));
                OnPropertyChanged(nameof(PinVisibleDescription));
            }

            base.OnAfterPropertyChanged(property_name, sender);
        }
        /// <summary>
        /// このインスタンスを表す文字列を取得します。
        /// </summary>
        /// <returns>このシンボルが持つピン番号</returns>
        public override string ToString()
        {
            // Returns the raw pin number, which is null until PinNumber is first set.
            return this.PinNumber;
        }

        /// <summary>
        /// PinVisibleから取得したPinVisibleType
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public virtual PinVisibleType PinVisibleType
        {
            // When the stored text yields no type, for example while PinVisible is null, the
            // getter falls back to VisibleAll. The setter converts the type back to text through
            // PinVisible's setter, so Breath and the PinVisibleType and PinVisibleDescription
            // notifications all fire.
            get => PinVisible.ToPinVisibleType() ?? Renrano.Type.PinVisibleType.VisibleAll;
            set => PinVisible = value.ToStringOrNull();
        }

        /// <summary>
        /// PinVisibleから取得した説明文
        /// </summary>
        public virtual string PinVisibleDescription => (PinVisibleType ?? Renrano.Type.PinVisibleType.VisibleAll).ToDescription();

        /// <summary>
        /// PinElecから取得した説明文
        /// </summary>
        public virtual string PinElecDescription
        {
            get
            {
                // The value matches a type on either its name text or its description, so a pin
                // stored in either form shows the same description. Text that matches no type
                // comes back unchanged.
                foreach (ElectricType type in ElectricType.Dictionary.Values)
                {
                    if (type.ToString() == PinElec || type.ToDescription() == PinElec)
                    {
                        return type.ToDescription();
                    }
                }
                return PinElec;
            }
        }

        /// <summary>
        /// Comparison for sorting pins, such as with List.Sort. A null pin counts as an empty
        /// string; otherwise the ToCompareString form of the pin number is used. For example,
        /// comparing null with a pin whose compare string is non-empty gives a negative result, so
        /// null pins sort first.
        /// </summary>
        public static int Comparsion(SymbolHasPin x, SymbolHasPin y)
        {
            string a = "";
            if (x != null)
            {
                a = x.PinNumber.ToCompareString();
            }

            string b = "";
            if (y != null)
            {
                b = y.PinNumber.ToCompareString();
            }

            // String.Compare uses culture-sensitive ordering of the two compare strings, and
            // returns zero when both sides are empty.
            return String.Compare(a, b);
        }
    }
}
