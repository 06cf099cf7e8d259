/*
 * Holds one entry of a selectable tree: a name, a tag and a three-state check mark, plus an
 * untyped colour value, on top of the inherited TreeViewItemModel behaviour. Each serialized
 * property setter wraps its assignment between the before- and after-change notifications, passing
 * a string-table key and the node itself, so anything hooked into those calls runs once before and
 * once after the field changes. IsEnd and SevenColors carry no DataMember attribute, so they are
 * left out of data-contract serialization and raise no notifications.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

using System.Windows;

namespace Renrano.UI.Dialog.PartsObjects
{
    ///<summary>AnySelectionのツリーノード</summary>
    [DataContract(Name = "AnySelectionNode", Namespace = "http://schema.vendor.example/2011")]
    public class AnySelectionNode : TreeViewItemModel
    {
        private String name;
        private String tag;
        private Boolean? isChecked;
        private object sevenColors;

        #region プロパティ

        ///<summary>名前を取得・設定する</summary>
        [DataMember]
        public virtual String Name
        {
            get
            {
                return name;
            }
            set
            {
                // Notifications fire whenever the stored name is null, even if the new value is
                // null too; otherwise String.Equals decides, which is ordinal and case-sensitive,
                // so "Abc" to "abc" counts as a change.
                if (name == null || !(name.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210923), this);
                    name = value;
                    OnAfterPropertyChanged(StringTable.GetString(210923), this);
                }
            }
        }

        ///<summary>タグを取得・設定する</summary>
        [DataMember]
        public virtual String Tag
        {
            get
            {
                return tag;
            }
            set
            {
                if (tag == null || !(tag.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210916), this);
                    tag = value;
                    OnAfterPropertyChanged(StringTable.GetString(210916), this);
                }
            }
        }

        ///<summary>チェックをつける</summary>
        [DataMember]
        public virtual Boolean? IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                // A null (indeterminate) current state always counts as a change; otherwise
                // Nullable.Equals compares against the boxed new value, so true to true is skipped
                // while true to false or true to null raises both notifications.
                if (!isChecked.HasValue || !(isChecked.Equals(value)))
                {
                    OnBeforePropertyChanged(StringTable.GetString(210912), this);
                    isChecked = value;
                    OnAfterPropertyChanged(StringTable.GetString(210912), this);
                }
            }
        }

        /// <summary>
        /// ノードはエンドであればtrue
        /// </summary>
        public Boolean IsEnd
        {
            // A node whose inherited Items collection is empty is a leaf; the value is computed on
            // each read and is neither stored nor serialized.
            get { return Items.Count == 0; }
        }

        /// <summary>
        /// 7色指定テーブルカラー
        /// </summary>
        public object SevenColors
        {
            get { return sevenColors; }
            // Plain assignment, without the before/after notifications, so changes to the colour
            // value are not reported through them.
            set { sevenColors = value; }
        }
        #endregion

        public AnySelectionNode() : base()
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
            // Every setter in this class reaches the base handler through this override before
            // assigning its field.
            base.OnBeforePropertyChanged(propertyName, sender);
        }

        #endregion
    }
}
