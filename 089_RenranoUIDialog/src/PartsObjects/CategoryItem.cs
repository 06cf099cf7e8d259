/*
 * Holds one node of a category tree as a data-contract model whose setters raise before and after
 * change notifications only when the value differs. Child nodes live in the inherited Items
 * collection. GetCategories walks them depth-first and pairs each child CategoryItem with its
 * direct parent, while IsLeaf judges the node by that same collection.
 */
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "CategoryItem", Namespace = "http://schema.example/2011")]
    public class CategoryItem : TreeViewItemModel
    {
        #region フィールド
        private int _id;
        private string _name;
        private int _count;
        private int _parentId;
        private ObservableCollection<CategoryAttribute> _attributes;
        #endregion

        #region プロパティ
        [DataMember]
        public virtual int ID { get { return _id; } set { if (!_id.Equals(value)) { OnBeforePropertyChanged("ID", this); this._id = value; OnAfterPropertyChanged("ID", this); } } }
        [DataMember]
        public virtual string Name { get { return _name; } set { if (_name == null || !_name.Equals(value)) { OnBeforePropertyChanged("Name", this); this._name = value; OnAfterPropertyChanged("Name", this); } } }
        [DataMember]
        public virtual int Count { get { return _count; } set { if (!_count.Equals(value)) { OnBeforePropertyChanged("Count", this); this._count = value; OnAfterPropertyChanged("Count", this); } } }
        [DataMember]
        public virtual int ParentID { get { return _parentId; } set { if (!_parentId.Equals(value)) { OnBeforePropertyChanged("ParentID", this); this._parentId = value; OnAfterPropertyChanged("ParentID", this); } } }

        [DataMember]
        public virtual ObservableCollection<CategoryAttribute> Attributes
        {
            get {
                // On first read the collection is created and only the after notification is
                // raised, with no matching before notification.
                if (this._attributes == null) { this._attributes = new ObservableCollection<CategoryAttribute>(); this.OnAfterPropertyChanged("Attributes", this); }
                return this._attributes;
            }
            // ObservableCollection does not override Equals, so this compares references: a
            // different collection with identical contents still triggers notifications.
            set { if (_attributes == null || !_attributes.Equals(value)) { OnBeforePropertyChanged("Attributes", this); this._attributes = value; OnAfterPropertyChanged("Attributes", this); } }
        }
        #endregion
        #region メソッド

        /// <summary>
        /// Yields (parent, child) pairs in pre-order, each child followed by its own subtree.
        /// Example: A with children B and C, where B has child D, gives (A,B), (B,D), (A,C). Items
        /// that are not CategoryItem are skipped together with everything under them.
        /// </summary>
        public IEnumerable<Pair<CategoryItem, CategoryItem>> GetCategories()
        {
            foreach (CategoryItem tree in this.Items.OfType<CategoryItem>())
            {
                yield return Pair.New(this, tree);
                foreach (Pair<CategoryItem, CategoryItem> category in tree.GetCategories())
                {
                    yield return category;
                }
            }
        }

        public bool IsLeaf()
        {
            // The whole Items collection is checked, not just its CategoryItem entries, so a node
            // may count as non-leaf while GetCategories yields nothing under it.
            return Items.IsEmpty();
        }
        #endregion
    }
}
