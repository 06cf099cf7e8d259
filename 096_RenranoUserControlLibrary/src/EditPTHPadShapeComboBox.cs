/*
 * Keeps a two-way bindable PadShapeType and the combo box selection in step, limited to Round at
 * index 0 and Square at index 1. A property change runs updatevisual, which moves SelectedIndex to
 * the value's position in the static list. A user selection writes list[SelectedIndex] back to the
 * property, which then raises the bubbling SelectedPadShapeTypeChanged event. The loop between the
 * two ends because WPF calls the change callback only when the value differs, and raises
 * SelectionChanged only when the selection moves.
 */
using Renrano.Type;
using System.Collections.Generic;
using System.Windows;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditPTHPadShapeComboBox : ComboBoxBase
    {
        public PadShapeType SelectedPadShapeType
        {
            get => (PadShapeType)GetValue(SelectedPadShapeTypeProperty);
            set => SetValue(SelectedPadShapeTypeProperty, value);
        }
        /// <summary>
        /// Binds two-way and updates the source on every change, so a user pick reaches a bound
        /// model at once; the default Round sits at index 0 of list.
        /// </summary>
        public static readonly DependencyProperty SelectedPadShapeTypeProperty = DependencyProperty.Register(
            nameof(SelectedPadShapeType),
            typeof(PadShapeType),
            typeof(EditPTHPadShapeComboBox),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = PadShapeType.Round,
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                PropertyChangedCallback = new PropertyChangedCallback(OnSelectedPadShapeTypeChanged)
            });
        private static void OnSelectedPadShapeTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (EditPTHPadShapeComboBox)d;
            var args = new RoutedPropertyChangedEventArgs<PadShapeType>((PadShapeType)e.OldValue, (PadShapeType)e.NewValue, SelectedPadShapeTypeChangedEvent);
            source.OnSelectedPadShapeTypeChanged(args);
        }

        public event RoutedPropertyChangedEventHandler<PadShapeType> SelectedPadShapeTypeChanged
        {
            add { AddHandler(SelectedPadShapeTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedPadShapeTypeChangedEvent, value); }
        }
        /// <summary>
        /// The selection is synced before the event is raised, so handlers already see
        /// SelectedIndex matching e.NewValue.
        /// </summary>
        protected virtual void OnSelectedPadShapeTypeChanged(RoutedPropertyChangedEventArgs<PadShapeType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }
        public static readonly RoutedEvent SelectedPadShapeTypeChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectedPadShapeTypeChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<PadShapeType>),
            typeof(EditPTHPadShapeComboBox)
          );

        /// <summary>
        /// Fixes the index mapping: SelectedIndex is read as a position in this list, so the
        /// displayed items must follow the same order.
        /// </summary>
        static private List<PadShapeType> list;
        static EditPTHPadShapeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(EditPTHPadShapeComboBox),
                new FrameworkPropertyMetadata(typeof(EditPTHPadShapeComboBox)));

            list = new List<PadShapeType>() { PadShapeType.Round, PadShapeType.Square };
        }

        public EditPTHPadShapeComboBox()
        {
            Loaded += EditPTHPadShapeComboBox_Loaded;
        }

        private void EditPTHPadShapeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Repeats the sync on load so a value set before the control had its items is shown.
            updatevisual();
        }
        private void updatevisual()
        {
            // IndexOf gives -1 for a shape outside the list, such as Oblong, and setting
            // SelectedIndex to -1 clears the selection.
            var index = list.IndexOf(SelectedPadShapeType);
            SelectedIndex = index;
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // list is indexed only after the ValidateRange check with bounds 0 and list.Count - 1
            // (here 0 and 1) passes; the base call runs either way, so SelectionChanged is still
            // raised.
            if (this.SelectedIndex.ValidateRange(0, list.Count - 1))
            {
                SelectedPadShapeType = list[SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }

}
