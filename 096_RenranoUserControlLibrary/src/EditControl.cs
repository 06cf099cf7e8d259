/*
 * Abstract bases for editors tied to a ListViewItem row, and for their adorners. EditControl keeps
 * the row item it edits and reports whether that row is selected. It writes a new value into the
 * row's data object by reflection, using DisplayMemberBindingName, and it can climb the visual
 * tree to find an ancestor of a given type. EditControlAdorner holds a value list, a drop-down
 * flag and a visibility flag.
 */
using System.Collections;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace Renrano.UserControlLibrary
{
    public abstract class EditControl : Control
    {
        /// <summary>
        /// The row container being edited. This class only reads it, so it must be assigned before
        /// UpdateListViewItem runs. While it is null, IsParentSelected reports false.
        /// </summary>
        protected ListViewItem _listViewItem = null;
        protected bool _isDropDownOpen = false;
        protected EditControlAdorner _adorner = null;

        /// <summary>
        /// 編集の開始終了を指定
        /// </summary>
        public abstract bool IsEditing
        {
            get;set;
        }

        /// <summary>
        /// アイテムリスト値のフィールド名を指定
        /// </summary>
        public abstract string DisplayMemberBindingName
        {
            get; set;
        }

        /// <summary>
        /// アイテムリストからIComparableで比較できるフィールド値
        /// </summary>
        public abstract object Value
        {
            get; set;
        }

        /// <summary>
        /// アイテムリストの選択状態
        /// </summary>
        protected bool IsParentSelected
        {
            get{
                if(_listViewItem == null)
                {
                    return false;
                }

                return _listViewItem.IsSelected;
            }

        }

        /// <summary>
        /// コントロールアダプター
        /// </summary>
        public EditControlAdorner Adorner
        {
            get
            {
                return _adorner;
            }
        }

        /// <summary>
        /// アイテムリストの更新
        /// </summary>
        protected void UpdateListViewItem(object newValue)
        {
            // Scans every public property of the row's content and sets each one whose name equals
            // DisplayMemberBindingName ignoring case, so "Name" also matches "NAME". A read-only
            // property or a value of the wrong type makes SetValue throw.
            object item = _listViewItem.Content;

            // set ListViewItem value
            PropertyInfo[] properties = item.GetType().GetProperties();
            foreach (PropertyInfo property in properties)
            {
                if (property.Name.ToLower() == DisplayMemberBindingName.ToLower())
                {
                    property.SetValue(item, newValue, null);
                }
            }
        }

        //---------------------------------------------------------------
        /**
        * 親オブジェクトを拾う
        *
        * @param startObject:起点
        * @param type:取得型
        */
        //---------------------------------------------------------------
        protected DependencyObject GetDependencyObjectFromVisualTree(DependencyObject startObject, System.Type type)
        {
            // The search starts with startObject itself, so a start object of the wanted type is
            // returned unchanged. Otherwise it climbs one visual parent at a time and returns null
            // once it passes the root. Each object on the way must be a Visual or Visual3D for
            // GetParent.
            DependencyObject parent = startObject;
            while (parent != null)
            {
                if (type.IsInstanceOfType(parent))
                {
                    break;
                }
                else
                {
                    parent = VisualTreeHelper.GetParent(parent);
                }
            }
            return parent;
        }
    }

    public abstract class EditControlAdorner : Adorner
    {
        protected bool _isDropDownOpen = false;
        protected IEnumerable valueList = null;
        protected bool _isVisible = false;

        // list values
        public virtual IEnumerable ValueList
        {
            get
            {
                return valueList;
            }
            set
            {
                // Compares references only, so an equal but distinct list still replaces the
                // stored one.
                if (valueList != value)
                    valueList = value;
            }
        }

        // is ComboBox drop down
        public bool IsDropDownOpen
        {
            get
            {
                return _isDropDownOpen;
            }
        }

        public EditControlAdorner(UIElement adornedElement) :
            base(adornedElement)
        {
        }

        /// <summary>
        /// アダプタの可視状態
        /// </summary>
        public void UpdateVisibilty(bool isVisislbe)
        {
            _isVisible = isVisislbe;
            // Requests a new measure pass so the changed flag takes effect in layout.
            InvalidateMeasure();
        }

    }
}
