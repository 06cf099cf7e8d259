/*
 * Declares a disposable dialog contract over an observable collection of
 * ILibrarySettingHasCategory entries and a LibraryAttributeSetting named Environment, with bool OK
 * and cancel actions.
 */
using Renrano.Data;
using System;
using System.Collections.ObjectModel;
using System.Windows;
namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 部品属性編集ダイアログ
    /// </summary>
    public interface IEditAttributeCategoryDialog : IDialog, IDisposable ,IFactoryProduct
    {
        /// <summary>
        /// The property is get-only, yet the collection it returns stays mutable and raises change
        /// notifications.
        /// </summary>
        ObservableCollection<ILibrarySettingHasCategory> Categories { get; }
        LibraryAttributeSetting Environment { get; }
        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        bool DoCancel();
        /// <summary>
        /// OKボタン押下
        /// </summary>
        bool DoOk();
        /// <summary>
        /// イニシャライズ
        /// </summary>
        void InitializeComponent();
    }
}
