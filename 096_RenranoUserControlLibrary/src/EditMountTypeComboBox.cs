/*
 * Keeps the combo box's SelectedIndex and its SelectedMountType dependency property in step, with
 * a static list of MountType values as the map between the two. Setting the property runs the
 * change callback, which moves SelectedIndex to the value's list position and then raises a
 * bubbling routed event. A user selection goes the other way through OnSelectionChanged. The index
 * is used directly as a list position, so the combo box's items must be in the same order as the
 * list.
 */
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    public class EditMountTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// SelectedMountTypeを表すDependencyProperty実装
        /// </summary>
        public static readonly DependencyProperty SelectedMountTypeProperty =
        DependencyProperty.Register("SelectedMountType",
            typeof(MountType),
            typeof(EditMountTypeComboBox),
            new FrameworkPropertyMetadata(MountType.None,
                                        FrameworkPropertyMetadataOptions.None,
                                        OnSelectedMountTypeChanged));
        /// <summary>
        /// SelectedMountTypeを取得、設定
        /// </summary>
        public MountType SelectedMountType
        {
            get { return (MountType)GetValue(SelectedMountTypeProperty); }
            set { SetValue(SelectedMountTypeProperty, value); }
        }
        /// <summary>
        /// SelectedMountTypeが変更されたとき呼ばれる
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnSelectedMountTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditMountTypeComboBox wnd = (EditMountTypeComboBox)d;
            // The old and new values are cast back to MountType and the arguments are tagged with
            // SelectedMountTypeChangedEvent, so RaiseEvent routes them as that event.
            var arg = new RoutedPropertyChangedEventArgs<MountType>((MountType)e.OldValue, (MountType)e.NewValue, SelectedMountTypeChangedEvent);
            wnd.OnSelectedMountTypeChanged(arg);
        }

        /// <summary>
        /// SelectedMountType変更時に発生
        /// </summary>
        public event RoutedPropertyChangedEventHandler<MountType> SelectedMountTypeChanged
        {
            add { AddHandler(SelectedMountTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedMountTypeChangedEvent, value); }
        }

        /// <summary>
        /// <see cref="SelectedMountTypeChanged"/> イベントの発生
        /// </summary>
        /// <param name="e"><see cref="SelectedMountTypeChanged"/> イベントの引数</param>
        protected virtual void OnSelectedMountTypeChanged(RoutedPropertyChangedEventArgs<MountType> e)
        {
            // SelectedIndex is synced before the event is raised, so handlers already see the
            // index that matches the new value.
            updatevisual();
            RaiseEvent(e);
        }

        /// <summary>
        /// Routed-Event "SelectedMountTypeChanged" の定義
        /// </summary>
        public static readonly RoutedEvent SelectedMountTypeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedMountType", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<MountType>), typeof(EditMountTypeComboBox));

        static EditMountTypeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditMountTypeComboBox), new FrameworkPropertyMetadata(typeof(EditMountTypeComboBox)));
            // The list is built once and shared by every instance. Both updatevisual and
            // OnSelectionChanged read it.
            MountTypeList = new List<MountType>(MountType.Dictionary.Values);
        }

        public EditMountTypeComboBox()
        {
            Loaded += EditMountTypeComboBox_Loaded;
        }

        private void EditMountTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Only a visible control syncs its index on load. A hidden one keeps its current
            // selection until the property next changes.
            if (Visibility == Visibility.Visible)
            {
                updatevisual();
            }
        }

        static List<MountType> MountTypeList;

        private void updatevisual()
        {
            // IndexOf gives -1 for a value not in the list, and a SelectedIndex of -1 clears the
            // selection.
            int rtn = MountTypeList.IndexOf(SelectedMountType);
            //まだ数が確定していないので、ここでアサートしない
            SelectedIndex = rtn;
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // A cleared selection has SelectedIndex -1, which fails the range check, so the
            // property keeps its value. A valid index such as 2 sets the property to list item 2.
            // Its callback then sets SelectedIndex to 2 again, and because the index is unchanged
            // the loop stops there.
            if (Renrano.Utility.Extension.Int_.ValidateRange(this.SelectedIndex, 0, MountTypeList.Count - 1))
            {
                SelectedMountType = MountTypeList[this.SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }

    }
}
