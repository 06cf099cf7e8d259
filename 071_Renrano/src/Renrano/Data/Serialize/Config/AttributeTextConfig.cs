/*
 * Holds the serializable settings for attribute-bearing text: two attribute-name strings and a
 * list of attribute names, each changed through the base class's before and after change hooks. A
 * setter fires OnBeforePropertyChanged, stores the value, then fires OnAfterPropertyChanged, so
 * listeners see the old value first and the new one after. The list is created on first read, so
 * AllAttributes never returns null to callers, even on a fresh instance.
 * OnUsingAllAttributeChanged lets outside code raise plain property-changed notifications for two
 * names declared here as constants.
 */
using System;
using System.Runtime.Serialization;
using Renrano.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// 属性付きテキスト設定
    /// </summary>
    [DataContract(Namespace = Renrano.Data.Serialize.CommonDefine.NameSpace)]
    public class AttributeTextConfig : ConfigSupport
    {
        /// <summary>
        /// 部品を識別する属性名
        /// </summary>
        private string identifyPartAttributeField;

        /// <summary>
        /// 値を識別する属性名
        /// </summary>
        private string identifyValueAttributeField;

        /// <summary>
        /// すべて属性
        /// </summary>
        private ObservableCollection<string> allAttributesField;

        /// <summary>
        /// 部品を識別する属性名を取得、設定します
        /// </summary>
        [DataMember()]
        public virtual string IdentifyPartAttribute
        {
            get
            {
                return this.identifyPartAttributeField;
            }
            set
            {
                // The null test comes first so Equals is never called on a null field; as a
                // result, while the field is still null, every assignment fires both hooks, even
                // assigning null again.
                if (((this.identifyPartAttributeField == null) || (this.identifyPartAttributeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("IdentifyPartAttribute", this);
                    this.identifyPartAttributeField = value;
                    this.OnAfterPropertyChanged("IdentifyPartAttribute", this);
                }
            }
        }

        /// <summary>
        /// 値を識別する属性名を取得、設定します
        /// </summary>
        [DataMember()]
        public virtual string IdentifyValueAttribute
        {
            get
            {
                return this.identifyValueAttributeField;
            }
            set
            {
                if (((this.identifyValueAttributeField == null) || (this.identifyValueAttributeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("IdentifyValueAttribute", this);
                    this.identifyValueAttributeField = value;
                    this.OnAfterPropertyChanged("IdentifyValueAttribute", this);
                }
            }
        }

        /// <summary>
        /// すべての属性を取得、設定します
        /// </summary>
        [DataMember()]
        public virtual ObservableCollection<string> AllAttributes
        {
            get
            {
                // The first read while the field is null builds an empty collection and raises
                // only the after-change hook, using the name "allAttributesField".
                if ((this.allAttributesField == null))
                {
                    this.allAttributesField = new ObservableCollection<string>();
                    this.OnAfterPropertyChanged("allAttributesField", this);
                }
                return this.allAttributesField;
            }
            set
            {
                // ObservableCollection does not override Equals, so this compares references:
                // assigning the same instance is skipped, while a different collection with the
                // same contents still fires both hooks.
                if (((this.allAttributesField == null) || (this.allAttributesField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("AllAttributes", this);
                    this.allAttributesField = value;
                    this.OnAfterPropertyChanged("AllAttributes", this);
                }
            }
        }

        /// <summary>
        /// OnUsingAllAttributeChanged raises these two names together; they are constants so
        /// subscribers can compare against the same strings.
        /// </summary>
        public const string LibraryUsingAttributeProperty = "LibraryUsingAttribute";
        public const string UsingAllAttributeProperty = "UsingAllAttribute";

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        public override void AfterDeserialize()
        {
            base.AfterDeserialize();
        }

        /// <summary>
        /// 使する行全設定変更時の通知メソッド
        /// </summary>
        public void OnUsingAllAttributeChanged()
        {
            this.OnPropertyChanged(LibraryUsingAttributeProperty);
            this.OnPropertyChanged(UsingAllAttributeProperty);
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        /// <summary>
        /// 属性を使用する
        /// </summary>
        /// <param name="attribute"></param>
        public void TouchAttribute(string attribute)
        {
        }
    }
}
