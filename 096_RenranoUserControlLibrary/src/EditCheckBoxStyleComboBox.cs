/*
 * Lists the CheckBoxStyle enum names as combo box entries and keeps the string property
 * SelectedCheckBoxStyle in step with SelectedIndex in both directions. The static constructor
 * builds a table of the names in the order Enum.GetValues returns them, and that table position is
 * the item index. Setting the property looks up its index and selects it, then raises a bubbling
 * routed event. A user selection writes the matching name back, and a Loaded handler re-applies
 * the current value.
 */
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Renrano.UserControlLibrary
{
    public class EditCheckBoxStyleComboBox : ComboBoxBase
    {
        /// <summary>
        /// Binds two-way by default with a PropertyChanged trigger, so a bound source is written as
        /// soon as a selection sets the name. The default is the CHECK name.
        /// </summary>
        public static readonly DependencyProperty SelectedCheckBoxStyleProperty = DependencyProperty.Register(nameof(SelectedCheckBoxStyle), typeof(string), typeof(EditCheckBoxStyleComboBox), new FrameworkPropertyMetadata()
        {
            DefaultValue = CheckBoxStyle.CHECK.ToString(),
            BindsTwoWayByDefault = true,
            DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
            PropertyChangedCallback = new PropertyChangedCallback(OnSelectedCheckBoxStyleChanged),
        });
        public string SelectedCheckBoxStyle
        {
            get { return (string)GetValue(SelectedCheckBoxStyleProperty); }
            set { SetValue(SelectedCheckBoxStyleProperty, value); }
        }

        public static readonly RoutedEvent SelectedCheckBoxStyleChangedEvent = EventManager.RegisterRoutedEvent(nameof(SelectedCheckBoxStyleChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(EditCheckBoxStyleComboBox));

        public event RoutedPropertyChangedEventHandler<string> SelectedCheckBoxStyleChanged
        {
            add { this.AddHandler(EditCheckBoxStyleComboBox.SelectedCheckBoxStyleChangedEvent, value); }
            remove { this.RemoveHandler(EditCheckBoxStyleComboBox.SelectedCheckBoxStyleChangedEvent, value); }
        }

        static void OnSelectedCheckBoxStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var editscb = (EditCheckBoxStyleComboBox)d;
            var arg = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, EditCheckBoxStyleComboBox.SelectedCheckBoxStyleChangedEvent);
            editscb.OnSelectedCheckBoxStyleChanged(arg);
        }

        /// <summary>
        /// Moves SelectedIndex before raising the event, so handlers of the bubbling event already
        /// see the combo on the new item.
        /// </summary>
        protected virtual void OnSelectedCheckBoxStyleChanged(RoutedPropertyChangedEventArgs<string> e)
        {
            this._update_visual();
            this.RaiseEvent(e);
        }

        private static readonly string[] table;
        private static string[] Table => table;

        static EditCheckBoxStyleComboBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditCheckBoxStyleComboBox), new FrameworkPropertyMetadata(typeof(EditCheckBoxStyleComboBox)));
            table = Enum.GetValues(typeof(CheckBoxStyle)).Cast<CheckBoxStyle>().Select(x => x.ToString()).ToArray();
        }

        public EditCheckBoxStyleComboBox()
        {
            this.Loaded += this.EditCheckBoxStyleComboBox_Loaded;
        }

        private void EditCheckBoxStyleComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            this._update_visual();
        }

        private void _update_visual()
        {
            // A name missing from the table gives -1, which clears the selection. A name at table
            // position 2 selects index 2.
            var index = Array.IndexOf(Table, this.SelectedCheckBoxStyle);
            this.SelectedIndex = index;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Only an index inside 0..Length-1 is written back. The -1 from a cleared selection
            // leaves the property alone, so an unknown name set from outside survives.
            if (this.SelectedIndex.ValidateRange(0, Table.Length - 1))
            {
                // Skips the write when the name already matches, so a selection made by
                // _update_visual does not set the property again.
                if (this.SelectedCheckBoxStyle != Table[this.SelectedIndex])
                {
                    this.SelectedCheckBoxStyle = Table[this.SelectedIndex];
                }
            }

            base.OnSelectionChanged(e);
        }
    }
}
