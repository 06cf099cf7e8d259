/*
 * Tree view item that, when selected, expands each enclosing AutoFocusTreeViewItem up its logical
 * parent chain and takes keyboard focus, unless a static condition shared by every instance has
 * been switched on through CreateSection_DisableCustomAction. Right-clicks also focus the item.
 * Child items that are not already this type are wrapped in new instances, so nested levels get
 * the same behavior.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Diagnostics;
using Renrano.Utility.CSharp;
using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// ブラウザー上で展開されていない場合に選択されたのなら展開するTreeViewItem
    /// </summary>
    public class AutoFocusTreeViewItem : TreeViewItemEx
    {

        #region フィールド

        /// <summary>HorizontalContentAlignment プロパティ名の文字列表現です。</summary>
        public const string HorizontalContentAlignmentProperty = "HorizontalContentAlignment";

        /// <summary>
        /// ヘッダー要素の横方向の配置方法を表す
        /// </summary>
        HorizontalAlignment _horizontalContentAlignment;

        /// <summary>
        /// 選択時の展開処理を行わない状態を表す
        /// </summary>
        private static StateCondition<bool> _disableCustomActionCondition = new StateCondition<bool>(false, null);

        #endregion フィールド

        #region publicメソッド

        /// <summary>
        /// Clipboard操作時に相互作用を行わないようにする
        /// </summary>
        public static IDisposable CreateSection_DisableCustomAction()
        {
            // Because the condition is static, the returned section affects all instances at once;
            // OnSelected reads its State on each selection.
            return _disableCustomActionCondition.CreateSection_Change(true);
        }

        #endregion publicメソッド

        #region protectedメソッド

        /// <summary>
        /// 選択されたら展開する処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSelected(RoutedEventArgs e)
        {
            // Base handling runs first, so the item is selected even when the custom action is
            // disabled or throws.
            base.OnSelected(e);
            if (!_disableCustomActionCondition.State)
            {
                // The walk stops at the first parent that is null or not an AutoFocusTreeViewItem,
                // such as a CustomTreeView root.
                try
                {
                    //親のTreeViewitemを展開させる
                    for (AutoFocusTreeViewItem item = this.Parent as AutoFocusTreeViewItem; item != null; item = item.Parent as AutoFocusTreeViewItem)
                    {
                        item.IsExpanded = true;
                    }
                    this.Focus();
                }
                catch
                {
                    // Any exception from expanding or focusing is caught here and only written to
                    // debug output.
                    Debug.WriteLine("ノード選択失敗");
                }
            }
        }

        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            // Marking the event handled before the base call keeps it from reaching enclosing
            // items' ordinary handlers as it bubbles.
            e.Handled = true;
            base.OnMouseRightButtonDown(e);
            this.Focus();
        }

        /// <summary>
        /// Wrap検知
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // Items already of this type serve as their own containers; others get one from
            // GetContainerForItemOverride.
            return (item is AutoFocusTreeViewItem);
        }

        /// <summary>
        /// Wrap時に通る処理
        /// </summary>
        /// <returns></returns>
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new AutoFocusTreeViewItem();
        }

        #endregion protectedメソッド

        #region publicプロパティ

        /// <summary>
        /// ヘッダー要素の横方向の配置方法を取得または設定します。 
        /// </summary>
        public HorizontalAlignment HorizontalContentAlignment
        {
            get
            {
                return _horizontalContentAlignment;
            }
            set
            {
                // An equal value returns without writing the field.
                if (value == this._horizontalContentAlignment)
                {
                    return;
                }
                this._horizontalContentAlignment = value;
            }
        }

        #endregion publicプロパティ

    }
}
