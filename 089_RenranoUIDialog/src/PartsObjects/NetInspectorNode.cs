/*
 * Holds one row of the net inspector list: net name, reference, pin number, pin name, pin type and
 * remarks, all as strings, on top of ListViewItemModel. Each property is a data-contract member
 * whose setter, on a change, calls the before-change notification, stores the value, then calls
 * the after-change notification, each time with a string-table key and the row as sender. The
 * remaining overrides add nothing beyond their base-class calls.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

using System.Windows;

namespace Renrano.UI.Dialog.PartsObjects
{
    ///<summary>ネットインスペクタの行データ</summary>
    [DataContract(Name = "NetInspectorNode", Namespace = "http://schema.vendor.example/2011")]
    public class NetInspectorNode : ListViewItemModel
    {
        private String netName;
        private String reference;
        private String pinNo;
        private String pinName;
        private String elecType;
        private String remarks;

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
                // This change test is shared by every setter in this class: a null stored value
                // always counts as changed, even when the new value is null; otherwise
                // String.Equals decides ordinally and case-sensitively, so "NET1" to "net1" fires
                // both notifications and "NET1" to "NET1" fires none.
                if (netName == null || !(netName.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210874), this);
                    netName = value;
                    OnAfterPropertyChanged(StringTable.GetString(210874), this);
                }
            }
        }

        ///<summary>参照名を取得・設定する</summary>
        [DataMember]
        public virtual String Reference
        {
            get
            {
                return reference;
            }
            set
            {
                // Both calls pass the row itself, so a handler that reads Reference sees the old
                // value in the before notification and the new one in the after notification;
                // swapping the assignment with either call would change what handlers see.
                if (reference == null || !(reference.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210866), this);
                    reference = value;
                    OnAfterPropertyChanged(StringTable.GetString(210866), this);
                }
            }
        }

        ///<summary>ピン番号を取得・設定する</summary>
        [DataMember]
        public virtual String PinNo
        {
            get
            {
                return pinNo;
            }
            set
            {
                // The pin number is kept as text, so "10" and "010" are different values and
                // replacing one with the other counts as a change.
                if (pinNo == null || !(pinNo.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210888), this);
                    pinNo = value;
                    OnAfterPropertyChanged(StringTable.GetString(210888), this);
                }
            }
        }

        ///<summary>ピン名を取得・設定する</summary>
        [DataMember]
        public virtual String PinName
        {
            get
            {
                return pinName;
            }
            set
            {
                if (pinName == null || !(pinName.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210882), this);
                    pinName = value;
                    OnAfterPropertyChanged(StringTable.GetString(210882), this);
                }
            }
        }

        ///<summary>ピン種別を取得・設定する</summary>
        [DataMember]
        public virtual String ElecType
        {
            get
            {
                return elecType;
            }
            set
            {
                // Pin type is free text here; no check limits it to a fixed set of values.
                if (elecType == null || !(elecType.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210906), this);
                    elecType = value;
                    OnAfterPropertyChanged(StringTable.GetString(210906), this);
                }
            }
        }

        ///<summary>備考を取得・設定する</summary>
        [DataMember]
        public virtual String Remarks
        {
            get
            {
                return remarks;
            }
            set
            {
                // Setting Remarks to an empty string from null fires the notifications, and going
                // from an empty string back to null fires them too, since "".Equals(null) is
                // false.
                if (remarks == null || !(remarks.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210899), this);
                    remarks = value;
                    OnAfterPropertyChanged(StringTable.GetString(210899), this);
                }
            }
        }
        #endregion

        /// <summary>
        /// Fields start null, so the first assignment to any property always raises its
        /// notifications. A data-contract serializer skips this constructor but assigns through the
        /// property setters, so restoring a row raises them as well.
        /// </summary>
        public NetInspectorNode() : base()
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
            // Every setter in this class passes through here before its field changes; this
            // override adds nothing to the base handling.
            base.OnBeforePropertyChanged(propertyName, sender);
        }

        #endregion
    }
}
