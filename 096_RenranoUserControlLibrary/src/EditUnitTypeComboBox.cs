/*
 * Links a combo box's selection to a bindable UnitType drawn from the list mm, mil, inch. The
 * selected index picks the value written to SelectedUnitType. An outside change to that property
 * reselects its index and raises the bubbling SelectedUnitTypeChanged routed event. The Loaded
 * handler performs the initial sync, since the default mm causes no callback.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditUnitTypeComboBox : ComboBoxBase
    {
        #region DependencyProperty
        /// <summary>
        /// Default mm is at index 0. Binding is two-way and pushes each change at once.
        /// </summary>
        public static readonly DependencyProperty SelectedUnitTypeProperty =
            DependencyProperty.Register("SelectedUnitType", typeof(UnitType), typeof(EditUnitTypeComboBox),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = UnitType.mm,
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                PropertyChangedCallback = new PropertyChangedCallback(OnSelectedUnitTypeChanged)
            });

        public UnitType SelectedUnitType
        {
            get
            {
                return (UnitType)GetValue(SelectedUnitTypeProperty);
            }
            set
            {
                SetValue(SelectedUnitTypeProperty, value);
            }
        }
        /// <summary>
        /// Fires only on an actual change. It turns the old and new values into typed routed-event
        /// args for the instance handler.
        /// </summary>
        private static void OnSelectedUnitTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var numText = (EditUnitTypeComboBox)d;

            var eventArgs = new RoutedPropertyChangedEventArgs<UnitType>(
                (UnitType)e.OldValue, (UnitType)e.NewValue, EditUnitTypeComboBox.SelectedUnitTypeChangedEvent);

            numText.OnSelectedUnitTypeChanged(eventArgs);
        }
        #endregion

        #region Events
        /// <summary>表示値が変更されたときに発生するイベント</summary>
        public event RoutedPropertyChangedEventHandler<UnitType> SelectedUnitTypeChanged
        {
            add
            {
                AddHandler(SelectedUnitTypeChangedEvent, value);
            }
            remove
            {
                RemoveHandler(SelectedUnitTypeChangedEvent, value);
            }
        }
        public static readonly RoutedEvent SelectedUnitTypeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedUnitTypeChanged",
            RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<UnitType>),
            typeof(EditUnitTypeComboBox));
        /// <summary>表示値が変更されたときに発生するイベント</summary>
        protected virtual void OnSelectedUnitTypeChanged(RoutedPropertyChangedEventArgs<UnitType> e)
        {
            // Updates the selection before raising, so handlers see the combo box already on the
            // new unit.
            updatevisual();
            RaiseEvent(e);
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Index 0 is mm, 1 is mil, and 2 is inch. The item order shown must follow this list.
        /// </summary>
        static List<UnitType> targetitems;
        static EditUnitTypeComboBox()
        {
            // Lets WPF find a default style keyed to this type.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditUnitTypeComboBox), new FrameworkPropertyMetadata(typeof(EditUnitTypeComboBox)));
            targetitems = new List<UnitType>() { UnitType.mm, UnitType.mil, UnitType.inch };
        }
        public EditUnitTypeComboBox()
        {
            Loaded += EditUnitTypeComboBox_Loaded;
        }
        private void EditUnitTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        #endregion

        #region メソッド
        private void updatevisual()
        {
            // A unit missing from the list gives -1 and clears the selection.
            int index = targetitems.IndexOf(SelectedUnitType);
            this.SelectedIndex = index;
        }
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Skips the write-back for a cleared or out-of-range index. A valid pick re-enters
            // updatevisual with the same index, so the cycle stops.
            if (SelectedIndex.ValidateRange(0, targetitems.Count - 1))
            {
                this.SelectedUnitType = targetitems[this.SelectedIndex];
            }

            base.OnSelectionChanged(e);
        }
        #endregion
    }
}
