/*
 * Holds one row of the PCB net inspector: net name, length, connected-pin list and net class, each
 * kept as a string. Every property is a data-contract member, and its setter brackets the field
 * assignment with the before- and after-change notifications, passing a string-table key and the
 * row, but only when its change test passes. The base-class overrides are pass-throughs.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

using System.Windows;

namespace Renrano.UI.Dialog.PartsObjects
{
    ///<summary>PCBネットインスペクタの行データ</summary>
    [DataContract(Name = "PCBNetInspectorNode", Namespace = "http://schema.vendor.example/2011")]
    public class PCBNetInspectorNode : ListViewItemModel
    {
        private String netName;
        private String length;
        private String pinList;
        private String netClass;

        #region Propaties
        ///<summary>ネット名を取得・設定する</summary>
        [DataMember]
        public virtual String NetName
        {
            get
            {
                return netName;
            }
            set
            {
                // A null stored value counts as changed even when null is assigned again;
                // otherwise an ordinal, case-sensitive String.Equals comparison decides whether
                // the notifications run.
                if (netName == null || !(netName.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210794), this);
                    netName = value;
                    OnAfterPropertyChanged(StringTable.GetString(210794), this);
                }
            }
        }

        ///<summary>ネット長さを取得・設定する</summary>
        [DataMember]
        public virtual String Length
        {
            get
            {
                return length;
            }
            set
            {
                // Length is compared as text, not as a number, so "1.0" replacing "1" counts as a
                // change and raises both notifications.
                if (length == null || !(length.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210786), this);
                    length = value;
                    OnAfterPropertyChanged(StringTable.GetString(210786), this);
                }
            }
        }

        ///<summary>接続ピンリストを取得・設定する</summary>
        [DataMember]
        public virtual String PinList
        {
            get
            {
                return pinList;
            }
            set
            {
                // The pin list is a single string compared as a whole, so any difference in its
                // text, including the order of entries, counts as a change.
                if (pinList == null || !(pinList.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210813), this);
                    pinList = value;
                    OnAfterPropertyChanged(StringTable.GetString(210813), this);
                }
            }
        }

        ///<summary>ネットクラスを取得・設定する</summary>
        [DataMember]
        public virtual String NetClass
        {
            get
            {
                return netClass;
            }
            set
            {
                // Net class follows the same rule; a difference in letter case alone, such as
                // "Power" versus "POWER", raises the notifications.
                if (netClass == null || !(netClass.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210805), this);
                    netClass = value;
                    OnAfterPropertyChanged(StringTable.GetString(210805), this);
                }
            }
        }
        #endregion

        /// <summary>
        /// Data-contract deserialization skips this constructor and assigns through the setters, so
        /// each restored value still passes the change test and raises notifications.
        /// </summary>
        public PCBNetInspectorNode() : base()
        {

        }

        /// <summary>
        /// Deserialize 完了時に呼ばれるメソッド
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {

        }

        #region Overrides
        /// <summary>
        /// Applies the behaviors.
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        /// <summary>
        /// Called when [versionable property changed].
        /// </summary>
        protected override void OnBeforePropertyChanged(String propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }

        #endregion
    }
}
