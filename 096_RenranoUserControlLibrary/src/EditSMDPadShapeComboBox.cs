/*
 * Ties a two-way bindable PadShapeType to the combo box selection, limited to Oblong at index 0
 * and Rectangle at index 1. A property change runs updatevisual to move SelectedIndex, and a user
 * selection writes list[SelectedIndex] back, which raises the bubbling SelectedPadShapeTypeChanged
 * event. The loop ends because WPF fires the callback only on a real value change.
 */
using Renrano.Type;
using System.Collections.Generic;
using System.Windows;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditSMDPadShapeComboBox : ComboBoxBase
    {
        public PadShapeType SelectedPadShapeType
        {
            get => (PadShapeType)GetValue(SelectedPadShapeTypeProperty);
            set => SetValue(SelectedPadShapeTypeProperty, value);
        }
        /// <summary>
        /// The default Round is not in list, so until a value is set the box loads with nothing
        /// selected (IndexOf gives -1).
        /// </summary>
        public static readonly DependencyProperty SelectedPadShapeTypeProperty = DependencyProperty.Register(
            nameof(SelectedPadShapeType),
            typeof(PadShapeType),
            typeof(EditSMDPadShapeComboBox),
            new FrameworkPropertyMetadata()
            {
                DefaultValue = PadShapeType.Round,
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                PropertyChangedCallback = new PropertyChangedCallback(OnSelectedPadShapeTypeChanged)
            });
        private static void OnSelectedPadShapeTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (EditSMDPadShapeComboBox)d;
            var args = new RoutedPropertyChangedEventArgs<PadShapeType>((PadShapeType)e.OldValue, (PadShapeType)e.NewValue, SelectedPadShapeTypeChangedEvent);
            source.OnSelectedPadShapeTypeChanged(args);
        }

        public event RoutedPropertyChangedEventHandler<PadShapeType> SelectedPadShapeTypeChanged
        {
            add { AddHandler(SelectedPadShapeTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedPadShapeTypeChangedEvent, value); }
        }
        /// <summary>
        /// Syncs SelectedIndex before raising the event, so handlers see the box already showing
        /// e.NewValue.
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
            typeof(EditSMDPadShapeComboBox)
          );

        /// <summary>
        /// The positions here are the index mapping, so the items shown must be in the order
        /// Oblong, Rectangle.
        /// </summary>
        static private List<PadShapeType> list;
        static EditSMDPadShapeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(EditSMDPadShapeComboBox),
                new FrameworkPropertyMetadata(typeof(EditSMDPadShapeComboBox)));

            list = new List<PadShapeType>() { PadShapeType.Oblong, PadShapeType.Rectangle };
        }

        public EditSMDPadShapeComboBox()
        {
            Loaded += EditSMDPadShapeComboBox_Loaded;
        }

        private void EditSMDPadShapeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();

        }
        private void updatevisual()
        {
            // Any shape outside the two listed, such as Square, gives -1, which clears the
            // selection.
            var index = list.IndexOf(SelectedPadShapeType);
            SelectedIndex = index;
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // list is read only once the ValidateRange check on 0 and list.Count - 1 (0 and 1)
            // passes; the base call runs regardless.
            if (this.SelectedIndex.ValidateRange(0, list.Count - 1))
            {
                SelectedPadShapeType = list[SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }

}
