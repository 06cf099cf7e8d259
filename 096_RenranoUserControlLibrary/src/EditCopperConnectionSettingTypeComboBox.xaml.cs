/*
 * Syncs a combo box's selected index with a two-way CopperConnectionSettingType property through a
 * fixed three-entry list. Changing the property runs the callback, which moves SelectedIndex via
 * updatevisual and then raises a bubbling routed event with the old and new values. A user's
 * selection returns through OnSelectionChanged, which writes the matching list entry into the
 * property.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditCopperConnectionSettingTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// Two-way binding with PropertyChanged updates sends every selection to the bound source
        /// at once. The default, Thermal, is the entry at index 0.
        /// </summary>
        public static readonly DependencyProperty SelectedCopperConnectionSettingTypeProperty = DependencyProperty.Register(
        "SelectedCopperConnectionSettingType", typeof(CopperConnectionSettingType), typeof(EditCopperConnectionSettingTypeComboBox),
        new FrameworkPropertyMetadata { DefaultValue=CopperConnectionSettingType.Thermal, BindsTwoWayByDefault = true,DefaultUpdateSourceTrigger=UpdateSourceTrigger.PropertyChanged , PropertyChangedCallback=OnSelectedCopperConnectionSettingTypeChanged});
        public static readonly RoutedEvent SelectedCopperConnectionSettingTypeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedCopperConnectionSettingTypeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<CopperConnectionSettingType>), typeof(EditCopperConnectionSettingTypeComboBox));

        /// <summary>
        /// The list order sets the index mapping: 0 is Thermal, 1 is Fill and 2 is Non. For
        /// example, choosing the third entry stores Non.
        /// </summary>
        private readonly static List<CopperConnectionSettingType> types = new List<CopperConnectionSettingType> {CopperConnectionSettingType.Thermal, CopperConnectionSettingType.Fill, CopperConnectionSettingType.Non};

        public CopperConnectionSettingType SelectedCopperConnectionSettingType
        {
            get { return (CopperConnectionSettingType)GetValue(SelectedCopperConnectionSettingTypeProperty); }
            set { SetValue(SelectedCopperConnectionSettingTypeProperty, value); }
        }
        private static void OnSelectedCopperConnectionSettingTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditCopperConnectionSettingTypeComboBox sender = (EditCopperConnectionSettingTypeComboBox)d;
            RoutedPropertyChangedEventArgs<CopperConnectionSettingType> newEventArgs =
                new RoutedPropertyChangedEventArgs<CopperConnectionSettingType>((CopperConnectionSettingType)e.OldValue, (CopperConnectionSettingType)e.NewValue, SelectedCopperConnectionSettingTypeChangedEvent);
            sender.OnSelectedCopperConnectionSettingTypeChanged(newEventArgs);
        }
        public event RoutedPropertyChangedEventHandler<CopperConnectionSettingType> SelectedCopperConnectionSettingTypeChanged
        {
            add
            {
                AddHandler(SelectedCopperConnectionSettingTypeChangedEvent, value);
            }
            remove
            {
                RemoveHandler(SelectedCopperConnectionSettingTypeChangedEvent, value);
            }
        }

        /// <summary>
        /// This points WPF's default style lookup at this type, so a style keyed by it is applied
        /// instead of the base class's style.
        /// </summary>
        static EditCopperConnectionSettingTypeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditCopperConnectionSettingTypeComboBox),
                new FrameworkPropertyMetadata(typeof(EditCopperConnectionSettingTypeComboBox)));
        }

        /// <summary>
        /// The selection is updated first, so a handler of the bubbling event reads a combo that
        /// already shows the new value.
        /// </summary>
        protected virtual void OnSelectedCopperConnectionSettingTypeChanged(RoutedPropertyChangedEventArgs<CopperConnectionSettingType> e)
        {
            updatevisual();
            //Raise event.
            RaiseEvent(e);
        }

        public EditCopperConnectionSettingTypeComboBox()
        {
            Loaded += EditCopperConnectionSettingTypeComboBox_Loaded;
        }

        /// <summary>
        /// Needed because the change callback never fires for the default value. It makes an unset
        /// control show index 0 once loaded.
        /// </summary>
        private void EditCopperConnectionSettingTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }

        private void updatevisual()
        {
            // If the value is not among the three entries, IndexOf returns -1 and the selection is
            // cleared instead of an exception being thrown.
            var index = types.IndexOf(SelectedCopperConnectionSettingType);
            SelectedIndex = index;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Indices outside 0..Count-1, such as -1, are ignored here, so the indexer is not read
            // out of range and the property keeps its value. An equal value written back causes no
            // callback, ending the round trip.
            if(SelectedIndex.ValidateRange(0, types.Count - 1))
            {
                SelectedCopperConnectionSettingType = types[SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }
}
