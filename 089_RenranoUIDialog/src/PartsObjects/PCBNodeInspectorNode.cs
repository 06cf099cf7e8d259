/*
 * Holds one row of the PCB node inspector: net name, start point, end point and length as strings,
 * plus a list of integer route IDs. The string properties use the same guarded setter as the other
 * row types, raising before- and after-change notifications around the assignment when the value
 * changes. RouteIDs is created empty on first read, so callers can add IDs without checking for
 * null, and replacing the whole list is compared by reference. Inherited overrides forward
 * unchanged.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

using System.Windows;

namespace Renrano.UI.Dialog.PartsObjects
{
    ///<summary>PCBNodeInspectorの行データ</summary>
    [DataContract(Name = "PCBNodeInspectorNode", Namespace = "http://schema.vendor.example/2011")]
    public class PCBNodeInspectorNode : ListViewItemModel
    {
        private String netName;
        private String start;
        private String end;
        private String length;
        private ObservableCollection<Int32> routeIDs;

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
                // A null stored value always counts as changed, even when null is assigned;
                // otherwise ordinal, case-sensitive String.Equals decides whether the
                // notifications run.
                if (netName == null || !(netName.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210826), this);
                    netName = value;
                    OnAfterPropertyChanged(StringTable.GetString(210826), this);
                }
            }
        }

        ///<summary>始点を取得・設定する</summary>
        [DataMember]
        public virtual String Start
        {
            get
            {
                return start;
            }
            set
            {
                // Start and End are independent strings; nothing here checks that they differ from
                // each other or agree with NetName or Length.
                if (start == null || !(start.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210818), this);
                    start = value;
                    OnAfterPropertyChanged(StringTable.GetString(210818), this);
                }
            }
        }

        ///<summary>終点を取得・設定する</summary>
        [DataMember]
        public virtual String End
        {
            get
            {
                return end;
            }
            set
            {
                if (end == null || !(end.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210844), this);
                    end = value;
                    OnAfterPropertyChanged(StringTable.GetString(210844), this);
                }
            }
        }

        ///<summary>ネットの距離を取得・設定する</summary>
        [DataMember]
        public virtual String Length
        {
            get
            {
                return length;
            }
            set
            {
                // Length is text compared character by character, so "2.50" replacing "2.5" is a
                // change.
                if (length == null || !(length.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210840), this);
                    length = value;
                    OnAfterPropertyChanged(StringTable.GetString(210840), this);
                }
            }
        }

        ///<summary>配線IDのリストを取得・設定する</summary>
        [DataMember]
        public virtual ObservableCollection<Int32> RouteIDs
        {
            get
            {
                if (routeIDs == null)
                {
                    // The first read creates an empty list and raises only the after-change
                    // notification. Later adds and removes change the collection itself and go
                    // through no setter here, so this class raises no before/after property
                    // notifications for them.
                    routeIDs = new ObservableCollection<Int32>();
                    OnAfterPropertyChanged(StringTable.GetString(210835), this);
                }

                return routeIDs;
            }
            set
            {
                // ObservableCollection keeps reference Equals, so assigning the current list again
                // does nothing, while a new list with the same IDs, say {3, 7} replacing another
                // {3, 7}, raises both notifications.
                if (routeIDs == null || !(routeIDs.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210853), this);
                    routeIDs = value;
                    OnAfterPropertyChanged(StringTable.GetString(210853), this);
                }
            }
        }
        #endregion

        /// <summary>
        /// Leaves every field null, routeIDs included; the RouteIDs getter fills the list when it
        /// is first read.
        /// </summary>
        public PCBNodeInspectorNode() : base()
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
