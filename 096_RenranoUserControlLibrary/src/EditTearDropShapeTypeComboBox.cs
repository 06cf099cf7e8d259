/*
 * Maps the selected index of a combo box to a bindable TearDropShapeType using the list Line, Arc.
 * Choosing an item writes targetitems[index] into SelectedTearDropShapeType. Changing that
 * property elsewhere reselects the matching index and then raises the bubbling
 * SelectedTearDropShapeTypeChanged routed event. The Loaded handler applies the current value to
 * the selection once, because the default Arc is never reported through the change callback.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditTearDropShapeTypeComboBox : ComboBoxBase
    {
        #region DependencyProperty
        /// <summary>
        /// Default Arc is at index 1, not 0, so after loading an unbound control selects its second
        /// item. Binding is two-way with an immediate source update.
        /// </summary>
        public static readonly DependencyProperty SelectedTearDropShapeTypeProperty =
            DependencyProperty.Register("SelectedTearDropShapeType", typeof(TearDropShapeType), typeof(EditTearDropShapeTypeComboBox),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = TearDropShapeType.Arc,
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                PropertyChangedCallback = new PropertyChangedCallback(OnSelectedTearDropShapeTypeChanged)
            });

        public TearDropShapeType SelectedTearDropShapeType
        {
            get
            {
                return (TearDropShapeType)GetValue(SelectedTearDropShapeTypeProperty);
            }
            set
            {
                SetValue(SelectedTearDropShapeTypeProperty, value);
            }
        }
        /// <summary>
        /// Only called for an actual change. It builds typed routed-event args carrying old and new
        /// values and passes them to the virtual instance method.
        /// </summary>
        private static void OnSelectedTearDropShapeTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var numText = (EditTearDropShapeTypeComboBox)d;

            var eventArgs = new RoutedPropertyChangedEventArgs<TearDropShapeType>(
                (TearDropShapeType)e.OldValue, (TearDropShapeType)e.NewValue, EditTearDropShapeTypeComboBox.SelectedTearDropShapeTypeChangedEvent);

            numText.OnSelectedTearDropShapeTypeChanged(eventArgs);
        }
        #endregion

        #region Events
        /// <summary>表示値が変更されたときに発生するイベント</summary>
        public event RoutedPropertyChangedEventHandler<TearDropShapeType> SelectedTearDropShapeTypeChanged
        {
            add
            {
                AddHandler(SelectedTearDropShapeTypeChangedEvent, value);
            }
            remove
            {
                RemoveHandler(SelectedTearDropShapeTypeChangedEvent, value);
            }
        }
        public static readonly RoutedEvent SelectedTearDropShapeTypeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedTearDropShapeTypeChanged",
            RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<TearDropShapeType>),
            typeof(EditTearDropShapeTypeComboBox));
        /// <summary>表示値が変更されたときに発生するイベント</summary>
        protected virtual void OnSelectedTearDropShapeTypeChanged(RoutedPropertyChangedEventArgs<TearDropShapeType> e)
        {
            // Selection is synced before the event, so handlers and the visible item agree on the
            // new value.
            updatevisual();
            RaiseEvent(e);
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Index 0 is Line and index 1 is Arc. The combo box's item order must follow this list for
        /// picks to map to the right value.
        /// </summary>
        static List<TearDropShapeType> targetitems;
        static EditTearDropShapeTypeComboBox()
        {
            // Makes WPF resolve the default style by this type rather than by the base class.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditTearDropShapeTypeComboBox), new FrameworkPropertyMetadata(typeof(EditTearDropShapeTypeComboBox)));
            targetitems = new List<TearDropShapeType>() { TearDropShapeType.Line, TearDropShapeType.Arc };
        }
        public EditTearDropShapeTypeComboBox()
        {
            Loaded += EditTearDropShapeTypeComboBox_Loaded;
        }
        private void EditTearDropShapeTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        #endregion

        #region メソッド
        private void updatevisual()
        {
            // An unlisted value yields -1, clearing the selection.
            int index = targetitems.IndexOf(SelectedTearDropShapeType);
            this.SelectedIndex = index;
        }
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Prevents indexing the list when nothing is selected or the index lies outside 0..1.
            // After a valid pick, the property write reselects the same index, which raises no new
            // selection change.
            if (SelectedIndex.ValidateRange(0, targetitems.Count - 1))
            {
                this.SelectedTearDropShapeType = targetitems[this.SelectedIndex];
            }

            base.OnSelectionChanged(e);
        }
        #endregion
    }
}
