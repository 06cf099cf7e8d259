/*
 * Binds a combo box's selected index to a two-way CopperConductorType property through a fixed
 * two-entry list. Setting the property moves SelectedIndex via updatevisual and then raises a
 * bubbling routed event carrying the old and new values. A selection made in the combo flows back
 * through OnSelectionChanged into the property.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditCopperConductorTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// It binds two-way with PropertyChanged updates, so each pick reaches a bound source
        /// immediately. The default is Four, which sits at index 0.
        /// </summary>
        public static readonly DependencyProperty SelectedCopperConductorTypeProperty = DependencyProperty.Register(
        "SelectedCopperConductorType", typeof(CopperConductorType), typeof(EditCopperConductorTypeComboBox),
        new FrameworkPropertyMetadata { DefaultValue=CopperConductorType.Four, BindsTwoWayByDefault = true,DefaultUpdateSourceTrigger=UpdateSourceTrigger.PropertyChanged , PropertyChangedCallback=OnSelectedCopperConductorTypeChanged });
        public static readonly RoutedEvent SelectedCopperConductorTypeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedCopperConductorTypeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<CopperConductorType>), typeof(EditCopperConductorTypeComboBox));

        /// <summary>
        /// Positions define the mapping: index 0 means Four and index 1 means Two, so SelectedIndex
        /// 1 sets Two.
        /// </summary>
        private readonly static List<CopperConductorType> types = new List<CopperConductorType> { CopperConductorType.Four, CopperConductorType.Two};

        public CopperConductorType SelectedCopperConductorType
        {
            get { return (CopperConductorType)GetValue(SelectedCopperConductorTypeProperty); }
            set { SetValue(SelectedCopperConductorTypeProperty, value); }
        }
        private static void OnSelectedCopperConductorTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditCopperConductorTypeComboBox sender = (EditCopperConductorTypeComboBox)d;
            RoutedPropertyChangedEventArgs<CopperConductorType> newEventArgs =
                new RoutedPropertyChangedEventArgs<CopperConductorType>((CopperConductorType)e.OldValue, (CopperConductorType)e.NewValue, SelectedCopperConductorTypeChangedEvent);
            sender.OnSelectedCopperConductorTypeChanged(newEventArgs);
        }
        public event RoutedPropertyChangedEventHandler<CopperConductorType> SelectedCopperConductorTypeChanged
        {
            add
            {
                AddHandler(SelectedCopperConductorTypeChangedEvent, value);
            }
            remove
            {
                RemoveHandler(SelectedCopperConductorTypeChangedEvent, value);
            }
        }

        /// <summary>
        /// With this override, WPF resolves the control's default style by this type rather than by
        /// the base class.
        /// </summary>
        static EditCopperConductorTypeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditCopperConductorTypeComboBox),
                new FrameworkPropertyMetadata(typeof(EditCopperConductorTypeComboBox)));
        }

        /// <summary>
        /// The selection is synced before raising, so listeners never see a stale index.
        /// </summary>
        protected virtual void OnSelectedCopperConductorTypeChanged(RoutedPropertyChangedEventArgs<CopperConductorType> e)
        {
            updatevisual();
            //Raise event.
            RaiseEvent(e);
        }

        public EditCopperConductorTypeComboBox()
        {
            Loaded += EditCopperConductorTypeComboBox_Loaded;
        }

        /// <summary>
        /// A default value that is never changed fires no change callback, so without this the
        /// control would start with nothing selected.
        /// </summary>
        private void EditCopperConductorTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        private void updatevisual()
        {
            // A value absent from the list yields -1, which clears the selection.
            var index = types.IndexOf(SelectedCopperConductorType);
            SelectedIndex = index;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Only an index within 0..Count-1 is mapped back, so a cleared selection (-1) leaves
            // the property alone. Writing back an equal value triggers no callback, which stops
            // the loop.
            if(SelectedIndex.ValidateRange(0, types.Count - 1))
            {
                SelectedCopperConductorType = types[SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }
}
