/*
 * Serves as the serializable base for list-view rows, adding editable and selected flags on top of
 * VisualBase, plus a helper that filters a sequence down to its selected rows. The type attributes
 * register the listed derived classes with both XmlSerializer and DataContractSerializer.
 * Instances of them stored where a ListViewItemModel is expected can then be written and read back
 * as their own types. Both flags follow the same rule as the derived rows: notify before, store,
 * notify after, and only when the value actually changes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    #region xsd.exeの制約を回避するための記述
    // Each derived type needs both attributes: XmlInclude for XmlSerializer and KnownType for
    // DataContractSerializer. A row class left out of this list cannot be serialized through a
    // base-typed reference by the serializer whose attribute is missing.
    [XmlInclude(typeof(Layer))]
    [KnownType(typeof(Layer))]
    [XmlInclude(typeof(QDBNode))]
    [KnownType(typeof(QDBNode))]
    [XmlInclude(typeof(EnvironmentAssign))]
    [KnownType(typeof(EnvironmentAssign))]
    [XmlInclude(typeof(ObjectImpl))]
    [KnownType(typeof(ObjectImpl))]
    [XmlInclude(typeof(Refine))]
    [KnownType(typeof(Refine))]
    [XmlInclude(typeof(RefineItem))]
    [KnownType(typeof(RefineItem))]
    [XmlInclude(typeof(CategoryAttribute))]
    [KnownType(typeof(CategoryAttribute))]
    [XmlInclude(typeof(FilterItem))]
    [KnownType(typeof(FilterItem))]
    [XmlInclude(typeof(FootPrintHasAttribute))]
    [KnownType(typeof(FootPrintHasAttribute))]
    [XmlInclude(typeof(FootPrintHasPin))]
    [KnownType(typeof(FootPrintHasPin))]
    [XmlInclude(typeof(SymbolHasAttribute))]
    [KnownType(typeof(SymbolHasAttribute))]
    [XmlInclude(typeof(SymbolHasPin))]
    [KnownType(typeof(SymbolHasPin))]
    [XmlInclude(typeof(LibrarySettingHasCategory))]
    [KnownType(typeof(LibrarySettingHasCategory))]
    [XmlInclude(typeof(LibraryHasPin))]
    [KnownType(typeof(LibraryHasPin))]
    [XmlInclude(typeof(LibraryHasAttribute))]
    [KnownType(typeof(LibraryHasAttribute))]
    [XmlInclude(typeof(Attribute))]
    [KnownType(typeof(Attribute))]
    [XmlInclude(typeof(PCBDirection_AbstractNode))]
    [KnownType(typeof(PCBDirection_AbstractNode))]
    [XmlInclude(typeof(PCBDirection_Other))]
    [KnownType(typeof(PCBDirection_Other))]
    [XmlInclude(typeof(PCBDirection_Net))]
    [KnownType(typeof(PCBDirection_Net))]
    [XmlInclude(typeof(PCBDirection_Component))]
    [KnownType(typeof(PCBDirection_Component))]
    [XmlInclude(typeof(DiffItemBase))]
    [KnownType(typeof(DiffItemBase))]
    [XmlInclude(typeof(DelItem))]
    [KnownType(typeof(DelItem))]
    [XmlInclude(typeof(AddItem))]
    [KnownType(typeof(AddItem))]
    [XmlInclude(typeof(EditItem))]
    [KnownType(typeof(EditItem))]
    [XmlInclude(typeof(RenameItem))]
    [KnownType(typeof(RenameItem))]
    [XmlInclude(typeof(ProjectEnvItem))]
    [KnownType(typeof(ProjectEnvItem))]
    [XmlInclude(typeof(ProjectViewItem))]
    [KnownType(typeof(ProjectViewItem))]
    [XmlInclude(typeof(UserImpl))]
    [KnownType(typeof(UserImpl))]
    [XmlInclude(typeof(AuthKind))]
    [KnownType(typeof(AuthKind))]
    [XmlInclude(typeof(FrameAttributeMargeNode))]
    [KnownType(typeof(FrameAttributeMargeNode))]
    [XmlInclude(typeof(LibraryInspectorNode))]
    [KnownType(typeof(LibraryInspectorNode))]
    [XmlInclude(typeof(PCBNetInspectorNode))]
    [KnownType(typeof(PCBNetInspectorNode))]
    [XmlInclude(typeof(PCBNodeInspectorNode))]
    [KnownType(typeof(PCBNodeInspectorNode))]
    [XmlInclude(typeof(NetInspectorNode))]
    [KnownType(typeof(NetInspectorNode))]
#endregion
    [DataContract(Name = "ListViewItemModel", Namespace = "http://schema.designtool.example/2011")]
    public class ListViewItemModel : VisualBase
    {
        static public readonly string ActiveBackgroundBrush = "ActiveBackground";

        bool isEditable;

        bool isSelected;

        public ListViewItemModel()
        {
            // The field is written directly rather than through IsEditable, so construction raises
            // no notifications; every row starts non-editable.
            this.isEditable = false;
        }

#region プロパティ宣言
        //プロパティ IsEditable
        [DataMember]
        public virtual bool IsEditable
        {
            get { return this.isEditable; }
            set
            {
                    // A bool has no null state, so only a real change raises the before and after
                    // calls; setting IsEditable to true twice notifies once.
                    if (this.isEditable.Equals(value) == false) {
                        this.OnBeforePropertyChanged("IsEditable", this);
                        this.isEditable = value;
                        OnAfterPropertyChanged("IsEditable", this);
                    }
            }
        }

        //プロパティ IsSelected
        [DataMember]
        public virtual bool IsSelected
        {
            get { return this.isSelected; }
            set
            {
                    // The same rule applies to selection: toggling false to true to false raises
                    // two pairs of notifications, while reassigning the current value raises none.
                    if (this.isSelected.Equals(value) == false) {
                        this.OnBeforePropertyChanged("IsSelected", this);
                        this.isSelected = value;
                        OnAfterPropertyChanged("IsSelected", this);
                    }
            }
        }
#endregion

        #region 便利メソッド
        // Runs lazily as an iterator, so nothing is read until the result is enumerated. Each
        // item's IsSelected is checked only when enumeration reaches it, so a row selected after
        // the call but before iterating is included. Items keep their input order: with A
        // selected, B not and C selected, the result is A then C.
        public static IEnumerable<T> GetSelectedObjects<T>(IEnumerable<T> items) where T : ListViewItemModel
        {
            // The input goes through IEnumerable_.Tap first, and the filter tests whatever
            // sequence that call returns.
            foreach (var item in IEnumerable_.Tap(items))
                if (item.IsSelected) yield return item;
        }
        #endregion
    }
}
