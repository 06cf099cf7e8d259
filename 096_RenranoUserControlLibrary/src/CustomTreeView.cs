/*
 * Tree view whose item containers are AutoFocusTreeViewItem: items of that type are used as they
 * are, and any other item is wrapped in a new instance, so top-level nodes also expand their
 * parents and take focus when selected.
 */
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// 独自のTreeView
    /// </summary>
    public class CustomTreeView : TreeViewEx
    {

        #region protectedメソッド
        /// <summary>
        /// Wrap時に通る処理
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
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
    }
}
