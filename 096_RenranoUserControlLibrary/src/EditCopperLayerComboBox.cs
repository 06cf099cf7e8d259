/*
 * Keeps a combo box selection and a bindable CopperLayerType value in step, in both directions.
 * Setting SelectedCopperLayerType runs the change callback. That callback moves SelectedIndex to
 * the value's position in the static list and then raises a bubbling routed event. Picking an item
 * runs OnSelectionChanged, which writes the list entry at SelectedIndex back into the property.
 * The Loaded handler repeats the index sync once the control is in the tree.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using Renrano.Type;
using Renrano.Utility.Extension;
namespace Renrano.UserControlLibrary
{
    public class EditCopperLayerComboBox : ComboBoxBase
    {
        #region DependencyProperty
        /// <summary>
        /// Two-way by default, with the PropertyChanged trigger, so a bound source is written as
        /// soon as an item is picked. The default Route sits at index 0 of copperLayerTypes.
        /// </summary>
        public static readonly DependencyProperty SelectedCopperLayerTypeProperty =
            DependencyProperty.Register("SelectedCopperLayerType", typeof(CopperLayerType), typeof(EditCopperLayerComboBox), 
                new FrameworkPropertyMetadata
                {
                    DefaultValue = CopperLayerType.Route,
                    BindsTwoWayByDefault = true,
                    DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                    PropertyChangedCallback = new PropertyChangedCallback(OnSelectedCopperLayerTypeChanged)
                });
        public CopperLayerType SelectedCopperLayerType
        {
            get => (CopperLayerType)GetValue(SelectedCopperLayerTypeProperty);
            set => SetValue(SelectedCopperLayerTypeProperty, value);
        }
        /// <summary>
        /// Turns the untyped old and new values into typed routed event args and passes them to the
        /// instance's virtual handler.
        /// </summary>
        private static void OnSelectedCopperLayerTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (EditCopperLayerComboBox)d;
            var arg = new RoutedPropertyChangedEventArgs<CopperLayerType>((CopperLayerType)e.OldValue, (CopperLayerType)e.NewValue, SelectedCopperLayerTypeChangedEvent);
            comboBox.OnSelectedCopperLayerTypeChanged(arg);
        }
        public static readonly RoutedEvent SelectedCopperLayerTypeChangedEvent =
              EventManager.RegisterRoutedEvent("SelectedCopperLayerTypeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<CopperLayerType>), typeof(EditCopperLayerComboBox));

        public event RoutedPropertyChangedEventHandler<CopperLayerType> SelectedCopperLayerTypeChanged
        {
            add => AddHandler(SelectedCopperLayerTypeChangedEvent, (Delegate)value);
            remove => RemoveHandler(SelectedCopperLayerTypeChangedEvent, (Delegate)value);
        }
        /// <summary>
        /// The index is synced before the event is raised, so handlers see the combo already
        /// showing the new value. The round trip with OnSelectionChanged stops because setting a
        /// dependency property to its current value runs no change callback.
        /// </summary>
        protected virtual void OnSelectedCopperLayerTypeChanged(RoutedPropertyChangedEventArgs<CopperLayerType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }
        #endregion
        #region construction
        static EditCopperLayerComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditCopperLayerComboBox), new FrameworkPropertyMetadata(typeof(EditCopperLayerComboBox)));
            // A value's position in this list is the item index used in both directions, for
            // example Copper maps to SelectedIndex 1.
            copperLayerTypes = new List<CopperLayerType> { CopperLayerType.Route, CopperLayerType.Copper };
        }
        public EditCopperLayerComboBox() : base()
        {
            Loaded += EditCopperLayerComboBox_Loaded;
        }
        /// <summary>
        /// Repeats the sync once loaded, which covers a value that was set before the items were in
        /// place.
        /// </summary>
        private void EditCopperLayerComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        private void updatevisual()
        {
            // IndexOf gives -1 for a value that is not in the list, and SelectedIndex -1 clears
            // the selection.
            int i = copperLayerTypes.IndexOf(SelectedCopperLayerType);
            SelectedIndex = i;
        }
        #endregion
        #region Event
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Writes back only when SelectedIndex passes ValidateRange for 0 and Count-1. A
            // cleared selection (-1) leaves the property at its last value, and the list indexer
            // is never reached with a bad index.
            if (SelectedIndex.ValidateRange(0, copperLayerTypes.Count - 1))
            {
                SelectedCopperLayerType = copperLayerTypes[SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
        #endregion
        #region Variable
        /// <summary>
        /// Static, so every instance shares one ordered list, filled in the static constructor.
        /// </summary>
        private static List<CopperLayerType> copperLayerTypes;
        #endregion
    }
}
