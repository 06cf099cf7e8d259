/*
 * Builds a tree of setting categories, where each node holds its edit type, name, path, a function
 * that yields its SettingItem list, and child nodes in an observable collection. Adding a child to
 * a node's Nodes sets that child's Parent to the node through the collection-changed handler, so
 * parent links follow the tree as it is built. ToString climbs the Parent links to the root to
 * form a slash-separated path of localized labels. To1DList flattens the subtree depth-first,
 * placing each node before its children.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace Renrano.UI.Dialog.SystemSetting
{
    public class CategoryItem : System.IDisposable
    {
        /// <summary>
        /// The parent given here is replaced if the node is later added to another node's Nodes.
        /// The handler is attached only to the collection created here, so children added to a
        /// collection later assigned through the Nodes setter keep whatever Parent they had.
        /// </summary>
        public CategoryItem(CategoryEditType type, string name, string path, System.Func<List<SettingItem>> items, CategoryItem parent)
        {
            Type = type;
            Name = name;
            Path = path;
            Items = items;
            Parent = parent;

            Nodes = new ObservableCollection<CategoryItem>();
            Nodes.CollectionChanged += this._nodes_collectionchanged;
        }

        /// <summary>
        /// Overload for a root node: it passes a null parent.
        /// </summary>
        public CategoryItem(CategoryEditType type, string name, string path, System.Func<List<SettingItem>> items) : this(type, name, path, items, null)
        {

        }

        /// <summary>
        /// Only additions are handled; a remove or reset carries no NewItems, so a removed child
        /// keeps its old Parent reference.
        /// </summary>
        private void _nodes_collectionchanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems == null)
            {
                return;
            }
            foreach (var item in e.NewItems)
            {
                (item as CategoryItem).Parent = this;
            }
        }

        public CategoryEditType Type { get; private set; }
        public CategoryItem Parent { get; set; }
        public string Name { get; private set; }
        public string Path { get; private set; }
        public ObservableCollection<CategoryItem> Nodes { get; set; }
        /// <summary>
        /// Holds a function rather than a list; callers invoke it to get this category's
        /// SettingItem list.
        /// </summary>
        public System.Func<List<SettingItem>> Items { get; set; }

        /// <summary>
        /// Maps the edit type to a localized label through its Lang message key; types without a
        /// case here (Symbol, IPCFootPrint, ColorTemplate) fall back to Name.
        /// </summary>
        public string DiscriptionName
        {
            get
            {
                switch (Type)
                {
                    case CategoryEditType.System:
                        return Lang.GetMessageString("Item.System");
                    case CategoryEditType.Library:
                        return Lang.GetMessageString("Item.Library");
                    case CategoryEditType.Schematic:
                        return Lang.GetMessageString("Item.Schematic");
                    case CategoryEditType.DeviceBlock:
                        return Lang.GetMessageString("Item.DeviceBlock");
                    case CategoryEditType.FootPrint:
                        return Lang.GetMessageString("Item.FootPrint");
                    case CategoryEditType.PCB:
                        return Lang.GetMessageString("Item.PCB");
                    case CategoryEditType.Project:
                        return Lang.GetMessageString("Item.Project");
                    case CategoryEditType.Frame:
                        return Lang.GetMessageString("Item.Frame");
                    case CategoryEditType.Pin:
                        return Lang.GetMessageString("Item.Pin");
                    case CategoryEditType.PowerPin:
                        return Lang.GetMessageString("Item.PowerPin");
                    case CategoryEditType.PortPin:
                        return Lang.GetMessageString("Item.PortPin");
                    case CategoryEditType.Panel:
                        return Lang.GetMessageString("Item.Panel");
                    default:
                        return this.Name;
                }
            }
        }

        /// <summary>
        /// The labels are gathered leaf first and then reversed; for example, a Pin node under a
        /// Frame node under a System node gives the System, Frame and Pin labels joined as
        /// "System/Frame/Pin" in their localized forms.
        /// </summary>
        public override string ToString()
        {
            var str_list = new List<string>();
            str_list.Add(this.DiscriptionName);
            var current = this;
            while ((current = current.Parent) != null)
            {
                str_list.Add(current.DiscriptionName);
            }
            str_list.Reverse();

            return string.Join("/", str_list.ToArray());
        }

        public List<CategoryItem> To1DList()
        {
            var list = new List<CategoryItem>();

            _to1DList(this, ref list);

            return list;
        }

        /// <summary>
        /// Each node is added before its children, and children are visited in Nodes order; a root
        /// with children A (which has child A1) and B gives root, A, A1, B.
        /// </summary>
        private static void _to1DList(CategoryItem current, ref List<CategoryItem> list)
        {
            list.Add(current);
            foreach(var node in current.Nodes)
            {
                _to1DList(node, ref list);
            }
        }

        #region Public Enum

        /// <summary>
        /// The underlying int values follow declaration order, from System = 0 to ColorTemplate =
        /// 14, so inserting a member shifts the value of every member after it.
        /// </summary>
        public enum CategoryEditType : int
        {
            System,
            Frame,
            Pin,
            PowerPin,
            PortPin,
            Symbol,
            Library,
            Schematic,
            DeviceBlock,
            FootPrint,
            PCB,
            Panel,
            Project,
            IPCFootPrint,
            // Named by FootPrintSettingDialog.OnEdited (colour template edits leave the footprint clean); no category carries it yet.
            ColorTemplate
        }

        #endregion

        /// <summary>
        /// The explicit implementation has an empty body, so disposing releases nothing and leaves
        /// the handler and the children attached.
        /// </summary>
        void System.IDisposable.Dispose()
        {
        }
    }
}
