/*
 * Ties a combo box selection to a bindable CornerShapeType value, both ways. A new
 * SelectedCornerShapeType moves SelectedIndex to that value's place in a static list, then raises
 * a bubbling routed event. A user pick goes the other way: OnSelectionChanged reads the list at
 * SelectedIndex and stores that value in the property. On Loaded the index is synced once more so
 * that the display matches the value.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using Renrano.Type;
using Renrano.Utility.Extension;
namespace Renrano.UserControlLibrary
{
    public class EditCornerShapeTypeComboBox : ComboBoxBase
    {
        #region DependencyProperty
        /// <summary>
        /// Two-way with the PropertyChanged trigger, so the binding source updates on each pick.
        /// The default Line is at index 0 of cornerShapeTypes.
        /// </summary>
        public static readonly DependencyProperty SelectedCornerShapeTypeProperty =
            DependencyProperty.Register("SelectedCornerShapeType", typeof(CornerShapeType), typeof(EditCornerShapeTypeComboBox), 
                new FrameworkPropertyMetadata
                {
                    DefaultValue = CornerShapeType.Line,
                    BindsTwoWayByDefault = true,
                    DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                    PropertyChangedCallback = new PropertyChangedCallback(OnSelectedCornerShapeTypeChanged)
                });
        public CornerShapeType SelectedCornerShapeType
        {
            get => (CornerShapeType)GetValue(SelectedCornerShapeTypeProperty);
            set => SetValue(SelectedCornerShapeTypeProperty, value);
        }
        /// <summary>
        /// Builds typed RoutedPropertyChangedEventArgs from the raw old and new values and hands
        /// them to the instance's virtual handler.
        /// </summary>
        private static void OnSelectedCornerShapeTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (EditCornerShapeTypeComboBox)d;
            var arg = new RoutedPropertyChangedEventArgs<CornerShapeType>((CornerShapeType)e.OldValue, (CornerShapeType)e.NewValue, SelectedCornerShapeTypeChangedEvent);
            comboBox.OnSelectedCornerShapeTypeChanged(arg);
        }
        public static readonly RoutedEvent SelectedCornerShapeTypeChangedEvent =
              EventManager.RegisterRoutedEvent("SelectedCornerShapeTypeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<CornerShapeType>), typeof(EditCornerShapeTypeComboBox));

        public event RoutedPropertyChangedEventHandler<CornerShapeType> SelectedCornerShapeTypeChanged
        {
            add => AddHandler(SelectedCornerShapeTypeChangedEvent, (Delegate)value);
            remove => RemoveHandler(SelectedCornerShapeTypeChangedEvent, (Delegate)value);
        }
        /// <summary>
        /// Moves the selection first and then raises the event, so listeners see the updated combo.
        /// Writing back the same value from OnSelectionChanged does not loop, because an unchanged
        /// dependency property value triggers no callback.
        /// </summary>
        protected virtual void OnSelectedCornerShapeTypeChanged(RoutedPropertyChangedEventArgs<CornerShapeType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }
        #endregion
        #region construction
        static EditCornerShapeTypeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditCornerShapeTypeComboBox), new FrameworkPropertyMetadata(typeof(EditCornerShapeTypeComboBox)));
            // List order is the item order: Line maps to index 0 and Arc to index 1.
            cornerShapeTypes = new List<CornerShapeType> { CornerShapeType.Line, CornerShapeType.Arc };
        }
        public EditCornerShapeTypeComboBox() : base()
        {
            Loaded += EditCornerShapeTypeComboBox_Loaded;
        }
        /// <summary>
        /// Re-syncs after load for a value set while the items were not yet present.
        /// </summary>
        private void EditCornerShapeTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        private void updatevisual()
        {
            // A value missing from the list yields -1, which leaves nothing selected.
            int i = cornerShapeTypes.IndexOf(SelectedCornerShapeType);
            SelectedIndex = i;
        }
        #endregion
        #region Event
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Only an index that passes ValidateRange over 0..Count-1 is read from the list. With
            // -1 the property keeps its previous value.
            if (SelectedIndex.ValidateRange(0, cornerShapeTypes.Count - 1))
            {
                SelectedCornerShapeType = cornerShapeTypes[SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
        #endregion
        #region Variable
        /// <summary>
        /// Shared by all instances; assigned once in the static constructor.
        /// </summary>
        private static List<CornerShapeType> cornerShapeTypes;
        #endregion
    }
}
