/*
 * Binds a combo box's selection to a SelectedRouteLengthType dependency property through a fixed
 * four-entry list of route length types. The property defaults to Net. It binds two-way unless a
 * binding says otherwise and pushes to its source on every change. A property change moves
 * SelectedIndex to the value's list position and raises a bubbling SelectedRouteLengthTypeChanged
 * event. A user pick is copied back into the property by OnSelectionChanged.
 */
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The index-to-value mapping assumes the combo box items appear in the list's order.
    /// </summary>
    public class RouteLengthTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// SelectedRouteLengthTypeを表すDependencyProperty実装
        /// </summary>
        public static readonly DependencyProperty SelectedRouteLengthTypeProperty =
        DependencyProperty.Register("SelectedRouteLengthType",
            typeof(RouteLengthType),
            typeof(RouteLengthTypeComboBox),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = RouteLengthType.Net ,
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                PropertyChangedCallback = new PropertyChangedCallback(OnSelectedRouteLengthTypeChanged)
            });
        /// <summary>
        /// SelectedRouteLengthTypeを取得、設定
        /// </summary>
        public RouteLengthType SelectedRouteLengthType
        {
            get { return (RouteLengthType)GetValue(SelectedRouteLengthTypeProperty); }
            set { SetValue(SelectedRouteLengthTypeProperty, value); }
        }
        /// <summary>
        /// SelectedRouteLengthTypeが変更されたとき呼ばれる
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnSelectedRouteLengthTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RouteLengthTypeComboBox wnd = (RouteLengthTypeComboBox)d;
            // The typed old and new values are packed with SelectedRouteLengthTypeChangedEvent, so
            // RaiseEvent sends them as that routed event.
            var arg = new RoutedPropertyChangedEventArgs<RouteLengthType>((RouteLengthType)e.OldValue, (RouteLengthType)e.NewValue, SelectedRouteLengthTypeChangedEvent);
            wnd.OnSelectedRouteLengthTypeChanged(arg);
        }

        /// <summary>
        /// SelectedRouteLengthType変更時に発生
        /// </summary>
        public event RoutedPropertyChangedEventHandler<RouteLengthType> SelectedRouteLengthTypeChanged
        {
            add { AddHandler(SelectedRouteLengthTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedRouteLengthTypeChangedEvent, value); }
        }

        /// <summary>
        /// <see cref="SelectedRouteLengthTypeChanged"/> イベントの発生
        /// </summary>
        /// <param name="e"><see cref="SelectedRouteLengthTypeChanged"/> イベントの引数</param>
        protected virtual void OnSelectedRouteLengthTypeChanged(RoutedPropertyChangedEventArgs<RouteLengthType> e)
        {
            // Updating the index first means event handlers find the selection already showing the
            // new value.
            updatevisual();
            RaiseEvent(e);
        }

        /// <summary>
        /// Routed-Event "SelectedRouteLengthTypeChanged" の定義
        /// </summary>
        public static readonly RoutedEvent SelectedRouteLengthTypeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedRouteLengthType"
            , RoutingStrategy.Bubble
            , typeof(RoutedPropertyChangedEventHandler<RouteLengthType>)
            , typeof(RouteLengthTypeComboBox));

        static RouteLengthTypeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RouteLengthTypeComboBox)
                , new FrameworkPropertyMetadata(typeof(RouteLengthTypeComboBox)));
            // This order defines the mapping: index 0 is Net, 1 is Route, 2 is Segment and 3 is
            // TwoPoint. Reordering it changes which item each value selects.
            RouteLengthTypeList = new List<RouteLengthType>
            {
                RouteLengthType.Net ,
                RouteLengthType.Route ,
                RouteLengthType.Segment ,
                RouteLengthType.TwoPoint 
            };
        }

        public RouteLengthTypeComboBox()
        {
            Loaded += RouteLengthTypeComboBox_Loaded;
        }

        private void RouteLengthTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // The load sync makes the default Net, at index 0, visible even if the property was
            // never set.
            updatevisual();
        }

        static List<RouteLengthType> RouteLengthTypeList;

        private void updatevisual()
        {
            // For example, Segment gives 2 and selects the third item. A value outside the list
            // gives -1 and clears the selection.
            int rtn = RouteLengthTypeList.IndexOf(SelectedRouteLengthType);
            //まだ数が確定していないので、ここでアサートしない
            SelectedIndex = rtn;
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The upper bound is Count - 1, which is 3 here. A selection of 3 sets TwoPoint, and
            // through the two-way default binding the bound source is updated at once. A cleared
            // selection, -1, leaves the property alone.
            if (Renrano.Utility.Extension.Int_.ValidateRange(this.SelectedIndex, 0, RouteLengthTypeList.Count - 1))
            {
                SelectedRouteLengthType = RouteLengthTypeList[this.SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }

    }
}
