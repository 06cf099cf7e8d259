/*
 * A footprint group node in the library tree. Its ItemsView filter and custom sort are set both
 * after deserialization and after base initialization. The filter shows shadow placeholders only
 * while the group holds no real item. The sort orders items by a string key: footprints by their
 * index, IPC footprints by index with a ":" prefix, shadows "3" and anything else "9". An optional
 * bottom-footprint provider keeps UnUse equal to the inverse of its UseBottomFootprint value.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "LibraryHasFootprintGroup", Namespace = "http://schema.partslib.example/2011")]
    public class LibraryHasFootprintGroup : LibraryTreeViewItemModel, IComparer
    {
        private const string bottomLabel = "BottomFootPrint";
        private const string topLabel = "TopFootPrint";
        private BottomFootprintViewModel _use_bottom_footprint_provider;
        private string _icon;

        internal void SetUseBottomFootprintProvider(BottomFootprintViewModel use_bottom_footprint_provider)
        {
            // A null provider is ignored, and any earlier provider and subscription stay in place.
            if (use_bottom_footprint_provider == null)
                return;

            this._use_bottom_footprint_provider = use_bottom_footprint_provider;
            // Later changes set UnUse to the inverse of the switch, and the first assignment below
            // does the same.
            _use_bottom_footprint_provider.UseBottomFootprint.Subscribe((use_bottom_footprint) => UnUse = !use_bottom_footprint);
            UnUse = !_use_bottom_footprint_provider.UseBottomFootprint.Value;
        }

        /// <summary>
        /// True only when Icon equals "TopFootPrint".
        /// </summary>
        internal bool IsTopGrp()
        {
            return Icon == topLabel;
        }


        /// <summary>
        /// The data-contract serializer skips constructors, so a deserialized group sets its filter
        /// and sort here to match a freshly initialized one.
        /// </summary>
        [OnDeserialized()]
        void _on_deserialized(StreamingContext context)
        {
            ItemsView.Filter = _items_view_filter;
            ItemsView.CustomSort = this;
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();

            ItemsView.Filter = _items_view_filter;
            ItemsView.CustomSort = this;
        }

        /// <summary>
        /// Items that are not shadows always pass. A shadow passes only when every item is a
        /// shadow; with an empty Items, Any is false, so it passes too. For example, a group with
        /// one footprint and one shadow hides the shadow.
        /// </summary>
        private bool _items_view_filter(object obj)
        {
            LibraryHasShadow shadow = obj as LibraryHasShadow;
            if (shadow == null)
                return true;

            switch (shadow.Icon)
            {
                case "content_copy": //bottomfootprintshadow
                    return !Items.Any(item => !(item is LibraryHasShadow));
                case "file_move": //indexfootprintshadow
                    return !Items.Any(item => !(item is LibraryHasShadow));
                // A shadow with any other icon calls Setting.Break and is still shown.
                default:
                    Renrano.Utility.Debug.Setting.Break();
                    break;
            }

            return true;
        }

        /// <summary>
        /// Builds the sort key for one item. For example, a footprint at index 2 gives "2", an IPC
        /// footprint at index 2 gives ":2", and an item missing from Items gets index -1.
        /// </summary>
        private string _object_2_wait(object o)
        {
            switch ((o as LibraryHasShadow)?.Icon)
            {
                case "content_copy": // 하단
                case "file_move": // 상단
                    return "3";
            }

            int idx = Items.IndexOf(o as TreeViewItemModel);
            if (o is LibraryHasFootPrint)
                return Renrano.Utility.Extension.String_.F("{0}", idx);
            else if (o is LibraryHasIPCFootPrint)
                return Renrano.Utility.Extension.String_.F(":{0}", idx);
            else
                return "9";
        }

        /// <summary>
        /// Compares the two keys with String.Compare, which uses culture rules rather than ordinal
        /// order and compares the keys as text, not as numbers.
        /// </summary>
        int IComparer.Compare(object x, object y)
        {
            return System.String.Compare(_object_2_wait(x), _object_2_wait(y));
        }

        [DataMember]
        public virtual string Icon
        {
            get { return _icon; }
            set
            {
                // Icon uses the same null-safe, value-equality setter as the other string
                // properties, so an unchanged icon raises no notification.
                if (_icon != null)
                {
                    if (_icon.Equals(value))
                        return;

                    OnBeforePropertyChanged(nameof(Icon), this);
                    this._icon = value;
                    OnAfterPropertyChanged(nameof(Icon), this);
                }
                else
                {
                    OnBeforePropertyChanged(nameof(Icon), this);
                    this._icon = value;
                    OnAfterPropertyChanged(nameof(Icon), this);
                }
            }
        }
    }
}
