/*
 * Binds a combo box selection to a DegreeLevel value in both directions. Assigning
 * SelectedDegreeLevel moves SelectedIndex to that value's slot in a static list, then raises a
 * bubbling routed event. A user pick runs OnSelectionChanged, which stores the list entry at
 * SelectedIndex into the property. The Loaded handler syncs the index again once the control is
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditDegreeLevelComboBox : ComboBoxBase
    {
        #region DependencyProperty
        /// <summary>
        /// Two-way with the PropertyChanged trigger, so bound sources update on every pick. The
        /// default Nom is at index 1 of degreeLevels, the middle item.
        /// </summary>
        public static readonly DependencyProperty SelectedDegreeLevelProperty =
            DependencyProperty.Register("SelectedDegreeLevel", typeof(DegreeLevel), typeof(EditDegreeLevelComboBox), 
                new FrameworkPropertyMetadata
                {
                    DefaultValue = DegreeLevel.Nom,
                    BindsTwoWayByDefault = true,
                    DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                    PropertyChangedCallback = new PropertyChangedCallback(OnSelectedDegreeLevelChanged)
                });
        public DegreeLevel SelectedDegreeLevel
        {
            get => (DegreeLevel)GetValue(SelectedDegreeLevelProperty);
            set => SetValue(SelectedDegreeLevelProperty, value);
        }
        /// <summary>
        /// Converts the raw old and new values into typed routed event args and forwards them to
        /// the virtual instance handler.
        /// </summary>
        private static void OnSelectedDegreeLevelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (EditDegreeLevelComboBox)d;
            var arg = new RoutedPropertyChangedEventArgs<DegreeLevel>((DegreeLevel)e.OldValue, (DegreeLevel)e.NewValue, SelectedDegreeLevelChangedEvent);
            comboBox.OnSelectedDegreeLevelChanged(arg);
        }
        public static readonly RoutedEvent SelectedDegreeLevelChangedEvent =
              EventManager.RegisterRoutedEvent("SelectedDegreeLevelChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<DegreeLevel>), typeof(EditDegreeLevelComboBox));

        public event RoutedPropertyChangedEventHandler<DegreeLevel> SelectedDegreeLevelChanged
        {
            add => AddHandler(SelectedDegreeLevelChangedEvent, (Delegate)value);
            remove => RemoveHandler(SelectedDegreeLevelChangedEvent, (Delegate)value);
        }
        /// <summary>
        /// The index is updated before the event is raised, so handlers see the matching selection.
        /// Writing the same value back from OnSelectionChanged stops there, since an unchanged
        /// value runs no callback.
        /// </summary>
        protected virtual void OnSelectedDegreeLevelChanged(RoutedPropertyChangedEventArgs<DegreeLevel> e)
        {
            updatevisual();
            RaiseEvent(e);
        }
        #endregion
        #region construction
        static EditDegreeLevelComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditDegreeLevelComboBox), new FrameworkPropertyMetadata(typeof(EditDegreeLevelComboBox)));
            // Index mapping used both ways: Min at 0, Nom at 1, Max at 2.
            degreeLevels = new List<DegreeLevel> { DegreeLevel.Min, DegreeLevel.Nom, DegreeLevel.Max };
        }
        public EditDegreeLevelComboBox() : base()
        {
            Loaded += EditDegreeLevelComboBox_Loaded;
        }
        /// <summary>
        /// Syncs again after load, for a value set before the items were available.
        /// </summary>
        private void EditDegreeLevelComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }
        private void updatevisual()
        {
            // A value not in the list gives -1, which clears the selection.
            int i = degreeLevels.IndexOf(SelectedDegreeLevel);
            SelectedIndex = i;
        }
        #endregion
        #region Event
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Reads the list only for an index that passes ValidateRange over 0..Count-1. A
            // cleared selection keeps the last DegreeLevel.
            if (SelectedIndex.ValidateRange(0, degreeLevels.Count - 1))
            {
                SelectedDegreeLevel = degreeLevels[SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
        #endregion
        #region Variable
        /// <summary>
        /// One list shared across all instances, filled in the static constructor.
        /// </summary>
        private static List<DegreeLevel> degreeLevels;
        #endregion
    }
}
