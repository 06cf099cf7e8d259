/*
 * Keeps a SelectedApertureType dependency property and the combo box's SelectedIndex in step
 * through a fixed static list of aperture types, where each list position is the item index.
 * Setting the property moves the selection and raises a bubbling change event, and picking an item
 * writes the matching list entry back to the property. The Loaded handler syncs once more because
 * the default value C never triggers the change callback.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    public class EditApertureTypeComboBox : ComboBoxBase
    {
        #region Property
        public static readonly DependencyProperty SelectedApertureTypeProperty =
        DependencyProperty.Register("SelectedApertureType",
            typeof(ApertureType),
            typeof(EditApertureTypeComboBox),
            new FrameworkPropertyMetadata(ApertureType.C, FrameworkPropertyMetadataOptions.None, OnSelectedApertureTypeChanged));

        public ApertureType SelectedApertureType
        {
            get { return (ApertureType)GetValue(SelectedApertureTypeProperty); }
            set { SetValue(SelectedApertureTypeProperty, value); }
        }

        static void OnSelectedApertureTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditApertureTypeComboBox senderElement = (EditApertureTypeComboBox)d;
            RoutedPropertyChangedEventArgs<ApertureType> args = new RoutedPropertyChangedEventArgs<ApertureType>((ApertureType)e.OldValue, (ApertureType)e.NewValue, SelectedApertureTypeChangedEvent);

            senderElement.OnSelectedApertureTypeChanged(args);
        }

        public static readonly RoutedEvent SelectedApertureTypeChangedEvent = EventManager.RegisterRoutedEvent("SelectedApertureTypeChanged",
            RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<ApertureType>),
            typeof(EditApertureTypeComboBox));
        public event RoutedPropertyChangedEventHandler<ApertureType> SelectedApertureTypeChanged
        {
            add { AddHandler(SelectedApertureTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedApertureTypeChangedEvent, value); }
        }

        protected virtual void OnSelectedApertureTypeChanged(RoutedPropertyChangedEventArgs<ApertureType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }
        #endregion

        /// <summary>
        /// Order defines the item index: C 0, R 1, OMacro 2, Macro 3, so the combo box items must
        /// come in this same order.
        /// </summary>
        private static List<ApertureType> _list_values;

        static EditApertureTypeComboBox()
        {
            // Makes the control look up its default style by this type instead of ComboBox's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditApertureTypeComboBox), new FrameworkPropertyMetadata(typeof(EditApertureTypeComboBox)));
            _list_values = new List<ApertureType>();
            _list_values.Add(ApertureType.C);
            _list_values.Add(ApertureType.R);
            _list_values.Add(ApertureType.OMacro);
            _list_values.Add(ApertureType.Macro);
        }

        public EditApertureTypeComboBox()
            : base()
        {
            this.Loaded += EditApertureTypeComboBox_Loaded;
        }

        void EditApertureTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            updatevisual();
        }

        /// <summary>
        /// IndexOf gives -1 for a value not in the list, which clears the selection; OMacro, for
        /// example, gives index 2.
        /// </summary>
        private void updatevisual()
        {
            int i = _list_values.IndexOf(this.SelectedApertureType);
            this.SelectedIndex = i;
        }

        /// <summary>
        /// Writing the property here re-enters updatevisual through the change callback, but that
        /// sets the same index again, so the cycle ends there.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (Int_.ValidateRange(this.SelectedIndex, 0, _list_values.Count - 1))
            {
                SelectedApertureType = _list_values[this.SelectedIndex];
            }
            base.OnSelectionChanged(e);
        }
    }
}
