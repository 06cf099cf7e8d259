/*
 * Keeps a combo box's selected index and a two-way bindable CoordinateRelationType in step, using
 * a fixed list whose positions map indices to values. Setting the property runs the change
 * callback, which moves SelectedIndex through updatevisual and then raises a bubbling routed event
 * with the old and new values. A user's pick goes the other way, with OnSelectionChanged writing
 * the list entry back into the property.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditCoordinateRelationTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// Because it binds two-way with PropertyChanged updates, a plain binding pushes each new
        /// selection to its source at once. The default, Absolutist, is the value at index 0.
        /// </summary>
        public static readonly DependencyProperty SelectedCoordinateRelationTypeProperty = DependencyProperty.Register(
        "SelectedCoordinateRelationType", typeof(CoordinateRelationType), typeof(EditCoordinateRelationTypeComboBox),
        new FrameworkPropertyMetadata { DefaultValue=CoordinateRelationType.Absolutist, BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger=UpdateSourceTrigger.PropertyChanged, PropertyChangedCallback=OnSelectedCoordinateRelationTypeChanged });
        public static readonly RoutedEvent SelectedCoordinateRelationTypeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedCoordinateRelationTypeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<CoordinateRelationType>), typeof(EditCoordinateRelationTypeComboBox));

        /// <summary>
        /// The order fixes the mapping: index 0 is Absolutist and index 1 is Relative, so picking
        /// the second entry sets Relative.
        /// </summary>
        private readonly static List<CoordinateRelationType> types = new List<CoordinateRelationType> { CoordinateRelationType.Absolutist, CoordinateRelationType.Relative};

        public CoordinateRelationType SelectedCoordinateRelationType
        {
            get { return (CoordinateRelationType)GetValue(SelectedCoordinateRelationTypeProperty); }
            set { SetValue(SelectedCoordinateRelationTypeProperty, value); }
        }
        private static void OnSelectedCoordinateRelationTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditCoordinateRelationTypeComboBox sender = (EditCoordinateRelationTypeComboBox)d;
            RoutedPropertyChangedEventArgs<CoordinateRelationType> newEventArgs =
                new RoutedPropertyChangedEventArgs<CoordinateRelationType>((CoordinateRelationType)e.OldValue, (CoordinateRelationType)e.NewValue, SelectedCoordinateRelationTypeChangedEvent);
            sender.OnSelectedCoordinateRelationTypeChanged(newEventArgs);
        }
        public event RoutedPropertyChangedEventHandler<CoordinateRelationType> SelectedCoordinateRelationTypeChanged
        {
            add
            {
                AddHandler(SelectedCoordinateRelationTypeChangedEvent, value);
            }
            remove
            {
                RemoveHandler(SelectedCoordinateRelationTypeChangedEvent, value);
            }
        }

        /// <summary>
        /// Overriding the default style key makes WPF look up a style keyed by this type instead of
        /// the base class's style.
        /// </summary>
        static EditCoordinateRelationTypeComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditCoordinateRelationTypeComboBox),
                new FrameworkPropertyMetadata(typeof(EditCoordinateRelationTypeComboBox)));
        }

        /// <summary>
        /// updatevisual runs before the event is raised, so handlers already see the matching
        /// selection.
        /// </summary>
        protected virtual void OnSelectedCoordinateRelationTypeChanged(RoutedPropertyChangedEventArgs<CoordinateRelationType> e)
        {
            updatevisual();
            //Raise event.
            RaiseEvent(e);
        }

        public EditCoordinateRelationTypeComboBox()
        {
            Loaded += EditCoordinateRelationTypeComboBox_Loaded;
        }

        /// <summary>
        /// The change callback does not run for an untouched default, so this sync is what selects
        /// index 0 when the property is never set.
        /// </summary>
        private void EditCoordinateRelationTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        private void updatevisual()
        {
            // IndexOf gives -1 for a value missing from the list, and setting SelectedIndex to -1
            // clears the selection instead of throwing.
            var index = types.IndexOf(SelectedCoordinateRelationType);
            SelectedIndex = index;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // The check against 0..Count-1 keeps an index such as -1 from reaching the indexer and
            // overwriting the property. Writing back the value already held raises no new
            // callback, so the round trip ends here.
            if(SelectedIndex.ValidateRange(0, types.Count - 1))
            {
                SelectedCoordinateRelationType = types[SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }
}
