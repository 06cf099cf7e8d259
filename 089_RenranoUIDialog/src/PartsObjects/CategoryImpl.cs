/*
 * Holds a category tree for a tree-view node: a lazily created observable list of top-level
 * CategoryItem groups plus one selected item, with changes announced through before- and
 * after-change notifications. UpdateCategoryItems rebuilds the tree from Ccm2Category results,
 * recursing through addCategory, then reselects the old item by name. GetCategories flattens the
 * tree, and the selection restore and UnSelected read it through Type2s. Expand and collapse act
 * on the whole tree when this node is selected, and otherwise on the selected item's subtree.
 */
using Renrano.Core;
using Renrano.Soap.CCM;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "CategoryImpl", Namespace = "http://schema.vendor.example/2011")]
	public class CategoryImpl : TreeViewItemModel {
        /// <summary>
        /// Stays null until the getter first reads it or the setter assigns it.
        /// </summary>
        private ObservableCollection<CategoryItem> categories;

        [System.Runtime.Serialization.DataMember()]
        public virtual System.Collections.ObjectModel.ObservableCollection<CategoryItem> Categories
        {
            get
            {
                if ((this.categories == null))
                {
                    this.categories = new System.Collections.ObjectModel.ObservableCollection<CategoryItem>();
                    // The first read creates an empty list and raises only the after-change
                    // notification, with no matching before-change call.
                    this.OnAfterPropertyChanged(StringTable.GetString(226581), this);
                }
                return this.categories;
            }
            set
            {
                // ObservableCollection does not override Equals, so this compares references: the
                // same instance is ignored, but a different list holding the same items still
                // notifies. While the field is null, every assignment notifies, even null.
                if ((this.categories == null) 
                            || (this.categories.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged(StringTable.GetString(226597), this);
                    this.categories = value;
                    this.OnAfterPropertyChanged(StringTable.GetString(226597), this);
                }
            }
        }

        /// <summary>
        /// Marked to be left out of both data-contract and XML serialization, so it is absent from
        /// serialized data.
        /// </summary>
        protected CategoryItem _SelectedCategoryItem;
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual CategoryItem SelectedCategoryItem
        {
            get
            {
                return _SelectedCategoryItem;
            }
            set
            {
                // Reassigning the item already held returns before any notification.
                if (value == _SelectedCategoryItem)
                {
                    return;
                }
                this.OnBeforePropertyChanged(StringTable.GetString(226616), this);
                _SelectedCategoryItem = value;
                this.OnAfterPropertyChanged(StringTable.GetString(226616), this);
            }
        }

        public CategoryImpl() : 
				base()
		{
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
        }

		protected override void EntityBaseInitialized()
		{
			base.EntityBaseInitialized();
		}

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        /// <summary>
        /// Creates an empty view and attaches it under the given parent entity.
        /// </summary>
        public static CategoryImpl LoadView(Entity parent)
        {
            CategoryImpl meisai = new CategoryImpl();
            meisai.SetParent(parent);
            return meisai;
        }

        /// <summary>
        /// Depth-first: each top-level group comes as a pair with a null first element, followed at
        /// once by everything that group's own GetCategories yields, before the next group starts.
        /// </summary>
        public IEnumerable<Pair<CategoryItem, CategoryItem>> GetCategories()
        {
            foreach (var grp in Categories)
            {
                yield return Pair.New((CategoryItem)null, grp);

                foreach (var itm in grp.GetCategories())
                {
                    yield return itm;
                }
            }
        }

        /// <summary>
        /// Walks upward through GetParent&lt;CategoryItem&gt;(false), nearest ancestor first, until
        /// it returns null; a null self yields nothing.
        /// </summary>
        public IEnumerable<CategoryItem> GetParents(CategoryItem self, bool include_self = false)
        {
            if (self == null)
            {
                yield break;
            }

            if (include_self)
            {
                yield return self;
            }

            var parent = self.GetParent<CategoryItem>(false);
            while (parent != null)
            {
                yield return parent;
                parent = parent.GetParent<CategoryItem>(false);
            }
        }

        /// <summary>
        /// The current selection is kept aside first because Clear discards the old items.
        /// </summary>
        public void UpdateCategoryItems(IEnumerable<Ccm2Category> categories)
        {
            var tmp = SelectedCategoryItem;

            Categories.Clear();

            foreach (var res in categories)
            {
                // Count holds only the number of direct subcategories, or 0 when that list is
                // null; for example, a group with three subcategories gets 3 however deep they go.
                var grp = new CategoryItem
                {
                    ID = res.ID,
                    Name = res.Name,
                    Count = res.Subcategories?.Count ?? 0,
                };

                foreach (var item in res.Attributes.Attributes.Tap())
                {
                    grp.Attributes.Add(new CategoryAttribute
                    {
                        ID = item.ID,
                        Name = item.Name,
                    });
                }

                // Children are filled in before the group is added, so observers of Categories see
                // a complete subtree.
                addCategory(res, ref grp);

                Categories.Add(grp);
            }

            // Selection is matched by Name because the old item is gone. The loop never breaks, so
            // when two nodes share a name, the last one visited wins. With no match, the reference
            // held before the rebuild stays.
            if (tmp != null)
            {
                foreach (var item in GetCategories().Type2s())
                {
                    if (item.Name == tmp.Name)
                    {
                        SelectedCategoryItem = item;
                    }
                }
            }
        }

        /// <summary>
        /// Copies each subcategory and its attributes into Parent.Items in source order, recursing
        /// once per level of the source tree.
        /// </summary>
        private void addCategory(Ccm2Category res, ref CategoryItem Parent)
        {
            foreach (var item in res.Subcategories.Tap())
            {
                var itm = new CategoryItem
                {
                    ID = item.ID,
                    Name = item.Name,
                    Count = item.Subcategories?.Count ?? 0,
                };

                foreach (var attr in item.Attributes.Attributes.Tap())
                {
                    itm.Attributes.Add(new CategoryAttribute
                    {
                        ID = attr.ID,
                        Name = attr.Name,
                    });
                }

                addCategory(item, ref itm);

                Parent.Items.Add(itm);
            }
        }

        //cancel all selected categories
        public void UnSelected()
        {
            // Every flattened item that is selected is cleared before the selection is reset to
            // null, and the same pass and reset then run a second time.
            foreach (var model in GetCategories().Type2s())
            {
                if (model.IsSelected)
                {
                    model.IsSelected = false;
                }
            }
            SelectedCategoryItem = null;

            foreach (var model in GetCategories().Type2s())
            {
                if (model.IsSelected)
                {
                    model.IsSelected = false;
                }
            }
            SelectedCategoryItem = null;
        }

        /// <summary>
        /// When this node is selected, the result is true only if it has top-level groups, and the
        /// selected item is not consulted. Otherwise, the result is true only if the selected item
        /// has direct children.
        /// </summary>
        public bool IsSelectDirectryWithChildren()
        {
            bool result = false;

            if (IsSelected && Categories != null)
            {
                if (Categories.Count > 0)
                {
                    result = true;
                }
            }
            else if (SelectedCategoryItem != null)
            {
                if (SelectedCategoryItem.Items.Count > 0)
                {
                    result = true;
                }
            }
            return result;
        }

        public void ExpandAllDirectry()
        {
            IsExpanded = true;
            foreach (var ix in Categories)
            {
                expand_dir(ix);
            }
        }

        public void CollapseAllDirectry()
        {
            IsExpanded = false;
            foreach (var ix in Categories)
            {
                collapse_dir(ix);
            }
        }

        /// <summary>
        /// When neither this node nor any item is selected, nothing changes.
        /// </summary>
        public void ExpandDirectry()
        {
            if (IsSelected)
            {
                ExpandAllDirectry();
            }
            else
            {
                if (SelectedCategoryItem != null)
                {
                    expand_dir(SelectedCategoryItem);
                }
            }
        }

        public void CollapseDirectry()
        {
            if (IsSelected)
            {
                CollapseAllDirectry();
            }
            else
            {
                if (SelectedCategoryItem != null)
                {
                    collapse_dir(SelectedCategoryItem);
                }
            }
        }

        /// <summary>
        /// Recurses only into children that have children of their own, so leaf children keep their
        /// IsExpanded value.
        /// </summary>
        private void expand_dir(CategoryItem src)
        {
            src.IsExpanded = true;
            foreach (var item in src.Items)
            {
                if (item.Items.Count > 0)
                {
                    expand_dir(item as CategoryItem);
                }
            }
        }

        /// <summary>
        /// Mirrors expand_dir: it collapses src and every descendant that has children.
        /// </summary>
        private void collapse_dir(CategoryItem src)
        {
            src.IsExpanded = false;
            foreach (var item in src.Items)
            {
                if (item.Items.Count > 0)
                {
                    collapse_dir(item as CategoryItem);
                }
            }
        }
    }
}
