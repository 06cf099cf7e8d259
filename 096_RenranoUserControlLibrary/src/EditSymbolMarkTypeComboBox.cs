/*
 * Keeps a combo box's selected index and a bindable SymbolMarkType value in step over the fixed
 * list None, Arc, Rectangle. Picking an item writes the matching value to SelectedSymbolMarkType.
 * Setting that property from code or a two-way binding moves the selection to the value's list
 * position and then raises the bubbling SelectedSymbolMarkTypeChanged routed event. The Loaded
 * handler runs the same sync once, because the change callback never fires for a value that stays
 * at its default.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditSymbolMarkTypeComboBox : ComboBoxBase
    {
        #region DependencyProperty
        /// <summary>
        /// Two-way by default with the PropertyChanged trigger, so a bound source is updated the
        /// moment the user picks an item, not when focus leaves.
        /// </summary>
        public static readonly DependencyProperty SelectedSymbolMarkTypeProperty =
            DependencyProperty.Register("SelectedSymbolMarkType", typeof(SymbolMarkType), typeof(EditSymbolMarkTypeComboBox),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = SymbolMarkType.None,
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                PropertyChangedCallback = new PropertyChangedCallback(OnSelectedSymbolMarkTypeChanged)
            });

        public SymbolMarkType SelectedSymbolMarkType
        {
            get
            {
                return (SymbolMarkType)GetValue(SelectedSymbolMarkTypeProperty);
            }
            set
            {
                SetValue(SelectedSymbolMarkTypeProperty, value);
            }
        }
        /// <summary>
        /// WPF calls this static callback only when the stored value really changes. It wraps the
        /// old and new values in routed-event args and hands them to the instance's virtual
        /// handler.
        /// </summary>
        private static void OnSelectedSymbolMarkTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var numText = (EditSymbolMarkTypeComboBox)d;

            var eventArgs = new RoutedPropertyChangedEventArgs<SymbolMarkType>(
                (SymbolMarkType)e.OldValue, (SymbolMarkType)e.NewValue, EditSymbolMarkTypeComboBox.SelectedSymbolMarkTypeChangedEvent);

            numText.OnSelectedSymbolMarkTypeChanged(eventArgs);
        }
        #endregion

        #region Events
        /// <summary>表示値が変更されたときに発生するイベント</summary>
        public event RoutedPropertyChangedEventHandler<SymbolMarkType> SelectedSymbolMarkTypeChanged
        {
            add
            {
                AddHandler(SelectedSymbolMarkTypeChangedEvent, value);
            }
            remove
            {
                RemoveHandler(SelectedSymbolMarkTypeChangedEvent, value);
            }
        }
        public static readonly RoutedEvent SelectedSymbolMarkTypeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedSymbolMarkTypeChanged",
            RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<SymbolMarkType>),
            typeof(EditSymbolMarkTypeComboBox));
        /// <summary>表示値が変更されたときに発生するイベント</summary>
        protected virtual void OnSelectedSymbolMarkTypeChanged(RoutedPropertyChangedEventArgs<SymbolMarkType> e)
        {
            // The selection is moved before the event is raised, so handlers already see the combo
            // box showing the new value.
            updatevisual();
            RaiseEvent(e);
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// A value's position in this list is its item index: SelectedIndex n maps to
        /// targetitems[n]. The order must therefore match the combo box's item order; for example,
        /// index 2 means Rectangle.
        /// </summary>
        static List<SymbolMarkType> targetitems;
        static EditSymbolMarkTypeComboBox()
        {
            // Makes WPF look up the default style keyed by this type instead of reusing the base
            // class's style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditSymbolMarkTypeComboBox), new FrameworkPropertyMetadata(typeof(EditSymbolMarkTypeComboBox)));
            targetitems = new List<SymbolMarkType>() { SymbolMarkType.None, SymbolMarkType.Arc,SymbolMarkType.Rectangle };
        }
        public EditSymbolMarkTypeComboBox()
        {
            Loaded += EditSymbolMarkTypeComboBox_Loaded;
        }
        private void EditSymbolMarkTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        #endregion

        #region メソッド
        private void updatevisual()
        {
            // IndexOf returns -1 for a value missing from the list, and an index of -1 clears the
            // selection instead of throwing.
            int index = targetitems.IndexOf(SelectedSymbolMarkType);
            this.SelectedIndex = index;
        }
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Guards the list access. When the selection is cleared (index -1), the property is
            // left unchanged. Writing the property re-enters updatevisual, which sets the same
            // index again, so the round trip ends there.
            if (SelectedIndex.ValidateRange(0, targetitems.Count - 1))
            {
                this.SelectedSymbolMarkType = targetitems[this.SelectedIndex];
            }

            base.OnSelectionChanged(e);
        }
        #endregion
    }
}
