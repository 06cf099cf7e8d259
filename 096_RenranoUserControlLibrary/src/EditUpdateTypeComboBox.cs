/*
 * Ties the combo box's SelectedIndex to a SelectedUpdateType dependency property, which starts as
 * UpdateType.Update. A static list built from UpdateType.Dictionary.Values maps positions to
 * values. A property change repositions the selection and then bubbles SelectedUpdateTypeChanged,
 * and a user selection writes the chosen list entry back into the property. The item order shown
 * must match the list order, because indexes are used without translation.
 */
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    public class EditUpdateTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// SelectedUpdateTypeを表すDependencyProperty実装
        /// </summary>
        public static readonly DependencyProperty SelectedUpdateTypeProperty =
        DependencyProperty.Register("SelectedUpdateType",
            typeof(UpdateType),
            typeof(EditUpdateTypeComboBox),
            new FrameworkPropertyMetadata(UpdateType.Update,
                                        FrameworkPropertyMetadataOptions.None,
                                        OnSelectedUpdateTypeChanged));
        /// <summary>
        /// SelectedUpdateTypeを取得、設定
        /// </summary>
        public UpdateType SelectedUpdateType
        {
            get { return (UpdateType)GetValue(SelectedUpdateTypeProperty); }
            set { SetValue(SelectedUpdateTypeProperty, value); }
        }
        /// <summary>
        /// SelectedUpdateTypeが変更されたとき呼ばれる
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnSelectedUpdateTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditUpdateTypeComboBox wnd = (EditUpdateTypeComboBox)d;
            // The arguments carry the typed old and new values and name
            // SelectedUpdateTypeChangedEvent as the routed event that RaiseEvent will send.
            var arg = new RoutedPropertyChangedEventArgs<UpdateType>((UpdateType)e.OldValue, (UpdateType)e.NewValue, SelectedUpdateTypeChangedEvent);
            wnd.OnSelectedUpdateTypeChanged(arg);
        }

        /// <summary>
        /// SelectedUpdateType変更時に発生
        /// </summary>
        public event RoutedPropertyChangedEventHandler<UpdateType> SelectedUpdateTypeChanged
        {
            add { AddHandler(SelectedUpdateTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedUpdateTypeChangedEvent, value); }
        }

        /// <summary>
        /// <see cref="SelectedUpdateTypeChanged"/> イベントの発生
        /// </summary>
        /// <param name="e"><see cref="SelectedUpdateTypeChanged"/> イベントの引数</param>
        protected virtual void OnSelectedUpdateTypeChanged(RoutedPropertyChangedEventArgs<UpdateType> e)
        {
            // The selection is moved before handlers run, so they never see an index that is out
            // of date.
            updatevisual();
            RaiseEvent(e);
        }

        /// <summary>
        /// Routed-Event "SelectedUpdateTypeChanged" の定義
        /// </summary>
        public static readonly RoutedEvent SelectedUpdateTypeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedUpdateType", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<UpdateType>), typeof(EditUpdateTypeComboBox));

        static EditUpdateTypeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditUpdateTypeComboBox), new FrameworkPropertyMetadata(typeof(EditUpdateTypeComboBox)));
            // The list is shared across all instances and filled once, before any instance exists.
            UpdateTypeList = new List<UpdateType>(UpdateType.Dictionary.Values);
        }

        public EditUpdateTypeComboBox()
        {
            Loaded += EditUpdateTypeComboBox_Loaded;
        }

        private void EditUpdateTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Unlike a visibility-gated load, the index is always synced here, so the default
            // Update is shown as soon as the control loads.
            updatevisual();
        }

        static List<UpdateType> UpdateTypeList;

        private void updatevisual()
        {
            // A value missing from the list yields -1, which clears the visible selection.
            int rtn = UpdateTypeList.IndexOf(SelectedUpdateType);
            //まだ数が確定していないので、ここでアサートしない
            SelectedIndex = rtn;
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Index -1, left by a cleared selection, fails the range check, so the property is not
            // overwritten. Index 1 writes list entry 1 into the property. The callback then sets
            // SelectedIndex to 1, which is already its value, so nothing more happens.
            if (Renrano.Utility.Extension.Int_.ValidateRange(this.SelectedIndex, 0, UpdateTypeList.Count - 1))
            {
                SelectedUpdateType = UpdateTypeList[this.SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }

    }
}
