/*
 * Binds a SymbolOriginType value to the selection of a combo box whose items correspond, in order,
 * to FirstPin and SymbolCenter. A user pick is turned into a value through the static list and
 * written to SelectedSymbolOriginType. A value set from outside goes through the property-changed
 * callback, which reselects the matching index and then raises the bubbling
 * SelectedSymbolOriginTypeChanged routed event. On Loaded the index is synced once, since the
 * default FirstPin never triggers the callback.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditSymbolOriginTypeComboBox : ComboBoxBase
    {
        #region DependencyProperty
        /// <summary>
        /// Defaults to FirstPin, which sits at index 0, so an unbound control shows the first item
        /// after loading. Two-way binding pushes changes back on every property change.
        /// </summary>
        public static readonly DependencyProperty SelectedSymbolOriginTypeProperty =
            DependencyProperty.Register("SelectedSymbolOriginType", typeof(SymbolOriginType), typeof(EditSymbolOriginTypeComboBox),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = SymbolOriginType.FirstPin,
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                PropertyChangedCallback = new PropertyChangedCallback(OnSelectedSymbolOriginTypeChanged)
            });

        public SymbolOriginType SelectedSymbolOriginType
        {
            get
            {
                return (SymbolOriginType)GetValue(SelectedSymbolOriginTypeProperty);
            }
            set
            {
                SetValue(SelectedSymbolOriginTypeProperty, value);
            }
        }
        /// <summary>
        /// Runs only when the value actually changes. It converts the untyped old and new values
        /// into typed routed-event args for the instance handler.
        /// </summary>
        private static void OnSelectedSymbolOriginTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var numText = (EditSymbolOriginTypeComboBox)d;

            var eventArgs = new RoutedPropertyChangedEventArgs<SymbolOriginType>(
                (SymbolOriginType)e.OldValue, (SymbolOriginType)e.NewValue, EditSymbolOriginTypeComboBox.SelectedSymbolOriginTypeChangedEvent);

            numText.OnSelectedSymbolOriginTypeChanged(eventArgs);
        }
        #endregion

        #region Events
        /// <summary>表示値が変更されたときに発生するイベント</summary>
        public event RoutedPropertyChangedEventHandler<SymbolOriginType> SelectedSymbolOriginTypeChanged
        {
            add
            {
                AddHandler(SelectedSymbolOriginTypeChangedEvent, value);
            }
            remove
            {
                RemoveHandler(SelectedSymbolOriginTypeChangedEvent, value);
            }
        }
        public static readonly RoutedEvent SelectedSymbolOriginTypeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedSymbolOriginTypeChanged",
            RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<SymbolOriginType>),
            typeof(EditSymbolOriginTypeComboBox));
        /// <summary>表示値が変更されたときに発生するイベント</summary>
        protected virtual void OnSelectedSymbolOriginTypeChanged(RoutedPropertyChangedEventArgs<SymbolOriginType> e)
        {
            // Reselects first, then raises, so subscribers observe a combo box that already
            // matches the new value.
            updatevisual();
            RaiseEvent(e);
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Shared by every instance. Index 0 is FirstPin and index 1 is SymbolCenter, and this
        /// order must agree with the items the control displays.
        /// </summary>
        static List<SymbolOriginType> targetitems;
        static EditSymbolOriginTypeComboBox()
        {
            // Points WPF at a default style registered for this exact type.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditSymbolOriginTypeComboBox), new FrameworkPropertyMetadata(typeof(EditSymbolOriginTypeComboBox)));
            targetitems = new List<SymbolOriginType>() { SymbolOriginType.FirstPin, SymbolOriginType.SymbolCenter };
        }
        public EditSymbolOriginTypeComboBox()
        {
            Loaded += EditSymbolOriginTypeComboBox_Loaded;
        }
        private void EditSymbolOriginTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        #endregion

        #region メソッド
        private void updatevisual()
        {
            // A value absent from the list gives -1, which leaves the combo box with no selection.
            int index = targetitems.IndexOf(SelectedSymbolOriginType);
            this.SelectedIndex = index;
        }
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Skips the write-back when SelectedIndex falls outside 0..1, for example -1 after the
            // selection is cleared. A valid pick sets the property, whose callback sets the
            // identical index, so no further selection change follows.
            if (SelectedIndex.ValidateRange(0, targetitems.Count - 1))
            {
                this.SelectedSymbolOriginType = targetitems[this.SelectedIndex];
            }

            base.OnSelectionChanged(e);
        }
        #endregion
    }
}
