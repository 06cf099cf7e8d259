/*
 * Models one node of a WPF tree view. It holds editable, expanded, selected and focused flags plus
 * an observable child collection, and every setter wraps its field write in the base class's
 * before and after change notifications. Each child's parent is set to this node when the
 * collection is assigned, when an Entity is added to it, and after data-contract deserialization.
 * Static helpers walk trees depth-first through ItemsView to list nodes, gather selected ones and
 * pick the node to focus after a deletion. An override of the after-change hook raises
 * IsExpandedChanged whenever the IsExpanded notification passes through it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Windows.Data;
namespace Renrano.UI.Dialog.PartsObjects
{
    // Each XmlInclude and KnownType pair lets XmlSerializer and DataContractSerializer accept that
    // subtype wherever a TreeViewItemModel is declared, including inside Items. A new node subtype
    // needs both attributes added here to round-trip through either serializer.
    [XmlInclude(typeof(TeamNodeBase))]
    [KnownType(typeof(TeamNodeBase))]
    [XmlInclude(typeof(UserNode))]
    [KnownType(typeof(UserNode))]
    [XmlInclude(typeof(SectionNode))]
    [KnownType(typeof(SectionNode))]
    [XmlInclude(typeof(TeamNode))]
    [KnownType(typeof(TeamNode))]
    [XmlInclude(typeof(CategoryImpl))]
    [KnownType(typeof(CategoryImpl))]
    [XmlInclude(typeof(CategoryItem))]
    [KnownType(typeof(CategoryItem))]
    [XmlInclude(typeof(FootPrint))]
    [KnownType(typeof(FootPrint))]
    [XmlInclude(typeof(SymbolTreeViewItemModel))]
    [KnownType(typeof(SymbolTreeViewItemModel))]
    [XmlInclude(typeof(Symbol))]
    [KnownType(typeof(Symbol))]
    [XmlInclude(typeof(SymbolHasGate))]
    [KnownType(typeof(SymbolHasGate))]
    [XmlInclude(typeof(LibraryHasSolid))]
    [KnownType(typeof(LibraryHasSolid))]
    [XmlInclude(typeof(LibraryTreeViewItemModel))]
    [KnownType(typeof(LibraryTreeViewItemModel))]
    [XmlInclude(typeof(LibraryHasIPCFootPrint))]
    [KnownType(typeof(LibraryHasIPCFootPrint))]
    [XmlInclude(typeof(LibraryHasFootPrint))]
    [KnownType(typeof(LibraryHasFootPrint))]
    [XmlInclude(typeof(LibraryHasGateBundle))]
    [KnownType(typeof(LibraryHasGateBundle))]
    [XmlInclude(typeof(LibraryHasFootprintGroup))]
    [KnownType(typeof(LibraryHasFootprintGroup))]
    [XmlInclude(typeof(LibraryHasGate))]
    [KnownType(typeof(LibraryHasGate))]
    [XmlInclude(typeof(LibraryHasSymbolGroup))]
    [KnownType(typeof(LibraryHasSymbolGroup))]
    [XmlInclude(typeof(LibraryHasGateBundleSymbolGroup))]
    [KnownType(typeof(LibraryHasGateBundleSymbolGroup))]
    [XmlInclude(typeof(Library))]
    [KnownType(typeof(Library))]
    [XmlInclude(typeof(LibraryHasShadow))]
    [KnownType(typeof(LibraryHasShadow))]
    [XmlInclude(typeof(SubstitutionGroup))]
    [KnownType(typeof(SubstitutionGroup))]
    [XmlInclude(typeof(Substitution))]
    [KnownType(typeof(Substitution))]
    [XmlInclude(typeof(AlternateGroup))]
    [KnownType(typeof(AlternateGroup))]
    [XmlInclude(typeof(Alternate))]
    [KnownType(typeof(Alternate))]
    [XmlInclude(typeof(DirectoryType))]
    [KnownType(typeof(DirectoryType))]
    [XmlInclude(typeof(Directory))]
    [KnownType(typeof(Directory))]
    [XmlInclude(typeof(SearchResult))]
    [KnownType(typeof(SearchResult))]
    [DataContract(Name = "TreeViewItemModel", Namespace = "http://schema.example/2011")]
    [XmlInclude(typeof(ProjectNodeBase))]
    [KnownType(typeof(ProjectNodeBase))]
    [XmlInclude(typeof(DirectoryNode))]
    [KnownType(typeof(DirectoryNode))]
    [XmlInclude(typeof(DirectorySettingsNode))]
    [KnownType(typeof(DirectorySettingsNode))]
    [XmlInclude(typeof(DirectoryCachesNode))]
    [KnownType(typeof(DirectoryCachesNode))]
    [XmlInclude(typeof(DirectoryMiscNode))]
    [KnownType(typeof(DirectoryMiscNode))]
    [XmlInclude(typeof(DirectorySchematicsNode))]
    [KnownType(typeof(DirectorySchematicsNode))]
    [XmlInclude(typeof(ElefabNode))]
    [KnownType(typeof(ElefabNode))]
    [XmlInclude(typeof(DrarizoNode))]
    [KnownType(typeof(DrarizoNode))]
    [XmlInclude(typeof(QdbItemNode))]
    [KnownType(typeof(QdbItemNode))]
    [XmlInclude(typeof(FileNode))]
    [KnownType(typeof(FileNode))]
    [XmlInclude(typeof(PanelNode))]
    [KnownType(typeof(PanelNode))]
    [XmlInclude(typeof(PcbNode))]
    [KnownType(typeof(PcbNode))]
    [XmlInclude(typeof(DeviceBlockNode))]
    [KnownType(typeof(DeviceBlockNode))]
    [XmlInclude(typeof(SchNode))]
    [KnownType(typeof(SchNode))]
    [XmlInclude(typeof(AbstractProjectNode))]
    [KnownType(typeof(AbstractProjectNode))]
    [XmlInclude(typeof(ProjectNode_v9))]
    [KnownType(typeof(ProjectNode_v9))]
    [XmlInclude(typeof(ProjectNode))]
    [KnownType(typeof(ProjectNode))]
    [XmlInclude(typeof(AnySelectionNode))]
    [KnownType(typeof(AnySelectionNode))]
    public class TreeViewItemModel : VisualBase
    {
        // Backing fields are written directly by the constructor, so their initial values raise no
        // change notifications.
        private bool isEditable;
        private bool isExpanded;
        private bool isSelected;
        private bool isFocused;
        // Null until the Items getter first runs or the setter assigns a collection.
        private ObservableCollection<TreeViewItemModel> items;

        /// <summary>
        /// Whether the nodes is editable.
        /// </summary>
        [DataMember]
        public virtual bool IsEditable
        {
            get { return isEditable; }
            set
            {
                // Returning early on an unchanged value means no notification pair is raised for a
                // no-op assignment.
                if (isEditable.Equals(value))
                    return;
                // Notifications bracket the write: before-change sees the old value, after-change
                // sees the new one.
                OnBeforePropertyChanged(GetPropName(() => IsEditable), this); isEditable = value; OnAfterPropertyChanged(GetPropName(() => IsEditable), this);
            }
        }
        /// <summary>
        /// Whether the item is expanded.
        /// </summary>
        [DataMember]
        public virtual bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                if (isExpanded.Equals(value))
                    return;
                // The after-change call goes through the override below, which also raises
                // IsExpandedChanged with the new value.
                OnBeforePropertyChanged(GetPropName(() => IsExpanded), this); isExpanded = value; OnAfterPropertyChanged(GetPropName(() => IsExpanded), this);
            }
        }
        /// <summary>
        /// Whether the item is selected.
        /// </summary>
        [DataMember]
        public virtual bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected.Equals(value))
                    return;
                // Selection is a plain per-node flag, and nothing here clears it on other nodes;
                // the static Get*Selected helpers read it.
                OnBeforePropertyChanged(GetPropName(() => IsSelected), this); isSelected = value; OnAfterPropertyChanged(GetPropName(() => IsSelected), this);
            }
        }
        /// <summary>
        /// Whether the item is focused. (enable to different with IsSelected)
        /// </summary>
        [DataMember]
        public virtual bool IsFocused
        {
            get { return isFocused; }
            set
            {
                if (isFocused.Equals(value))
                    return;
                // Focus is stored separately from IsSelected, so a node can be focused without
                // being selected and the reverse.
                OnBeforePropertyChanged(GetPropName(() => IsFocused), this); isFocused = value; OnAfterPropertyChanged(GetPropName(() => IsFocused), this);
            }
        }
        /// <summary>
        /// <see cref="System.Collections.ObjectModel.ObservableCollection{Renrano.UI.Dialog.PartsObjects.TreeViewItemModel}"/> for children nodes
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<TreeViewItemModel> Items
        {
            get
            {
                // Lazy creation attaches no CollectionChanged handler. The handler is attached by
                // EntityBaseInitialized, OnDeserialized or the setter.
                if (items == null)
                {
                    items = new ObservableCollection<TreeViewItemModel>();
                    // Raises only an after-change notification, with a name taken from the string
                    // table, and no matching before-change call.
                    OnAfterPropertyChanged(StringTable.GetString(223240), this);
                }
                return items;
            }
            set
            {
                // Reassigning the same instance does nothing. When both the old and new values are
                // null, the notifications still fire.
                if (items != null && items.Equals(value)) return;
                OnBeforePropertyChanged(GetPropName(() => Items), this);
                // Detaching from the old collection stops it from reparenting items that are added
                // to it later.
                if (items != null) items.CollectionChanged -= Items_CollectionChanged;
                items = value;
                if (items != null)
                {
                    items.CollectionChanged += Items_CollectionChanged;
                    // CollectionChanged reports only later additions, so children already in the
                    // new collection are reparented here.
                    foreach (var item in items.OfType<TreeViewItemModel>())
                        item.SetParent(this);
                }
                OnAfterPropertyChanged(GetPropName(() => Items), this);
            }
        }
        /// <summary>
        /// Name of the <see cref="ItemsView"/> property.
        /// </summary>
        public const string ItemsViewProperty = "ItemsView";
        
        /// <summary>
        /// Value of <see cref="System.Windows.Data.CollectionViewSource.GetDefaultView(object)"/> for Items
        /// <br/>
        /// You do not need to combine this with <see cref="TreeViewItemModel.Items"/>, it is a compound access.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual ListCollectionView ItemsView
        {
            // The default view is shared for the collection, and WPF creates a ListCollectionView
            // for an IList source. Filters or sorting applied to this view change what
            // GetAllObjects and GetAllObjectsParentSet visit.
            get { return (ListCollectionView)CollectionViewSource.GetDefaultView(Items); }
        }
        /// <summary>
        /// Delegate used to change IsExpanded.
        /// </summary>
        /// <param name="sender"><see cref="TreeViewItemModel"/> that changed the IsExpanded property</param>
        /// <param name="e">Expand change event args</param>
        public delegate void ExpandChangEventHandler(object sender, ExpandChangEventArg e);
        // Carries the expanded state after the change. The public parameterless constructor leaves
        // IsExpand false.
        public class ExpandChangEventArg
        {
            private readonly bool is_expand;
            public bool IsExpand
            {
                get
                {
                    return is_expand;
                }
            }
            internal ExpandChangEventArg(bool is_expand)
            {
                this.is_expand = is_expand;
            }
            public ExpandChangEventArg()
            {

            }
        }
        /// <summary>
        /// IsExpandedChanged hendler.
        /// </summary>
        private ExpandChangEventHandler isExpandedChanged;
        /// <summary>
        /// An event fired when the IsExpanded property has been changed.
        /// </summary>
        public event ExpandChangEventHandler IsExpandedChanged
        {
            // Lock-free add: if another thread replaces the delegate between the read and the
            // CompareExchange, the loop rereads and combines again.
            add
            {
                ExpandChangEventHandler original;
                ExpandChangEventHandler tmp;
                do
                {
                    original = isExpandedChanged;
                    tmp = (ExpandChangEventHandler)Delegate.Combine(original, value);
                }
                while (original != System.Threading.Interlocked.CompareExchange(ref isExpandedChanged, tmp, original));
            }
            // The same retry loop as add, using Delegate.Remove. Removing a handler that isn't
            // subscribed leaves the delegate unchanged.
            remove
            {
                ExpandChangEventHandler original;
                ExpandChangEventHandler tmp;
                do
                {
                    original = isExpandedChanged;
                    tmp = (ExpandChangEventHandler)Delegate.Remove(original, value);
                }
                while (original != System.Threading.Interlocked.CompareExchange(ref isExpandedChanged, tmp, original));
            }
        }
        

        /// <summary>
        /// Yields all of this node and descendant nodes recursively.
        /// </summary>
        /// <returns>All of this node and descendant nodes</returns>
        public IEnumerable<TreeViewItemModel> GetAllObjects()
        {
            // Pre-order traversal: the node first, then each child's subtree in view order. For A
            // with children B (which has child C) and D, it yields A, B, C, D.
            yield return this;
            foreach (var item in ItemsView.OfType<TreeViewItemModel>())
                foreach (var dst in item.GetAllObjects())
                    yield return dst;
        }
        /// <summary>
        /// Yields all of this node and descendant nodes recursively with its parent set.
        /// </summary>
        /// <returns>All of this node and descendant nodes</returns>
        public IEnumerable<Pair<TreeViewItemModel, TreeViewItemModel>> GetAllObjectsParentSet()
        {
            // Yields (parent, child) pairs and never the root alone. For the same tree it yields
            // (A,B), (B,C), (A,D); a leaf yields nothing.
            foreach (var item in ItemsView.OfType<TreeViewItemModel>())
            {
                yield return Pair.New(this, item);
                foreach (var dst in item.GetAllObjectsParentSet())
                    yield return dst;
            }
        }
        /// <summary>
        /// Gets the object that will be focused for the next object after deleting is completed.
        /// </summary>
        /// <param name="items">The collection of nodes</param>
        /// <param name="deleteTarget">Node to be deleted</param>
        /// <returns>Node that will be focused</returns>
        public static TreeViewItemModel GetDeleteAfterFocusedObject(IEnumerable<TreeViewItemModel> items, TreeViewItemModel deleteTarget)
        {
            // A null collection gives no focus target.
            if (items == null) return null;
            //In the case of the brother node
            foreach (var item in items.ZipAll(items.Skip(1)))
            {
                // Pairs each item with the list shifted by one. When the target appears as Type2,
                // its preceding sibling is in Type1, so deleting B from siblings A, B, C returns
                // A.
                if (item.Type2 == deleteTarget)
                    return item.Type1;
            }
            //In the case of the child node
            foreach (var all in items)
            {
                // Searches each top-level item's pre-order list and returns the node just before
                // the target. For A with children B and C, deleting B returns its parent A, and
                // deleting C returns B.
                foreach (var item in all.GetAllObjects().ZipAll(all.GetAllObjects().Skip(1)))
                {
                    if (item.Type2 == deleteTarget)
                        return item.Type1;
                }
            }
            // Also reached when the target is the first top-level item, since it never appears as
            // Type2 in the sibling pass.
            return null;
        }
        /// <summary>
        /// Selected object in the collection.
        /// </summary>
        /// <param name="items"><see cref="Renrano.UI.Dialog.PartsObjects.TreeViewItemModel"/>Collection in descendant order</param>
        /// <returns>Selected object</returns>
        public static IEnumerable<TreeViewItemModel> GetSelectedObjects(IEnumerable<TreeViewItemModel> items)
        {
            // Checks only the given items themselves; their descendants are not visited.
            foreach (TreeViewItemModel item in items.Tap())
            {
                if (item.IsSelected)
                    yield return item;
            }
        }
        /// <summary>
        /// All selected objects in the collection.
        /// </summary>
        /// <param name="items"><see cref="Renrano.UI.Dialog.PartsObjects.TreeViewItemModel"/>Collection in descendant order</param>
        /// <returns>All selected objects</returns>
        public static IEnumerable<TreeViewItemModel> GetSelectedAllObjects(IEnumerable<TreeViewItemModel> items)
        {
            // Visits each given item, then its descendants in pre-order.
            foreach (TreeViewItemModel item in items.Tap())
            {
                if (item.IsSelected)
                    yield return item;
                // Skip(1) drops the item itself, which was already checked above.
                foreach (TreeViewItemModel sub_item in item.GetAllObjects().Skip(1))
                {
                    if (sub_item.IsSelected)
                        yield return sub_item;
                }
            }
        }
        /// <summary>
        /// Initialization executed after deserialization, the process to self set to parent of each children.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // Removing before adding keeps the handler from being attached twice if
            // EntityBaseInitialized already subscribed this collection.
            Items.CollectionChanged -= Items_CollectionChanged;
            Items.CollectionChanged += Items_CollectionChanged;
            // Deserialization fills the collection without the handler seeing the additions, so
            // parents are set explicitly here.
            foreach (var item in Items.OfType<TreeViewItemModel>())
                item.SetParent(this);
        }
        // The base initialization runs first. The remove-then-add keeps exactly one handler on the
        // collection created by the Items getter.
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            Items.CollectionChanged -= Items_CollectionChanged;
            Items.CollectionChanged += Items_CollectionChanged;
        }
        // New nodes start expanded and not editable.
        public TreeViewItemModel()
        {
            isEditable = false;
            isExpanded = true;
        }

        /// <summary>
        /// When an item is added to an entity, change the parent of the entity to yourself.
        /// </summary>
        /// <param name="sender">Sender of event</param>
        /// <param name="e">Event args</param>
        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only added items are handled, and only those that are Entity instances. Removed
            // items keep whatever parent they had.
            foreach (Entity item in e.NewItems.Tap().OfType<Entity>())
            {
                item.SetParent(this);
            }
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            // IsExpandedChanged is raised before the base handlers run and carries the value the
            // property now holds.
            if (propertyName == GetPropName(() => IsExpanded))
            {
                isExpandedChanged?.Invoke(this, new ExpandChangEventArg(IsExpanded));
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }
    }
}
