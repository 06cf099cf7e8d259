/*
 * Keeps a nine-entry alignment combo box and its SelectedAlign dependency property in step. A
 * change to SelectedAlign moves SelectedIndex to that alignment's position in a fixed list and
 * then raises a bubbling routed event. A change of selection by the user writes the matching list
 * entry back to SelectedAlign. The list order must match the order of the items the control shows,
 * because index and alignment are linked only by position.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using static System.Renrano_;
using Renrano.Utility.Extension;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    public class EditAlignComboBox : ComboBoxBase
    {
		/// <summary>
		/// Binds two-way and updates the source on every change, so a picked item reaches a bound
		/// model at once.
		/// </summary>
		public static readonly DependencyProperty SelectedAlignProperty = DependencyProperty.Register("SelectedAlign", typeof(Align), typeof(EditAlignComboBox),
			new FrameworkPropertyMetadata()
			{
				DefaultValue = Align.LeftBottom,
				BindsTwoWayByDefault = true,
				DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
				PropertyChangedCallback = new PropertyChangedCallback(OnSelectedAlignChanged)
			});

		public Align SelectedAlign
		{
			get { return (Align)GetValue(SelectedAlignProperty); }
			set { SetValue(SelectedAlignProperty, value); }
		}

		/// <summary>
		/// WPF calls this only when the stored value really changes, which ends the loop between
		/// SelectedIndex and SelectedAlign: setting SelectedAlign from a selection moves
		/// SelectedIndex back to the index it already has.
		/// </summary>
		private static void OnSelectedAlignChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			EditAlignComboBox editAlignComboBox = (EditAlignComboBox)d;
			RoutedPropertyChangedEventArgs<Align> arg = new RoutedPropertyChangedEventArgs<Align>((Align)e.OldValue, (Align)e.NewValue, SelectedAlignChangedEvent);
			editAlignComboBox.OnSelectedAlignChanged(arg);
		}

		public static readonly RoutedEvent SelectedAlignChangedEvent = EventManager.RegisterRoutedEvent("SelectedAlignChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Align>), typeof(EditAlignComboBox));

		public event RoutedPropertyChangedEventHandler<Align> SelectedAlignChanged
		{
			add { AddHandler(SelectedAlignChangedEvent, value); }
			remove { RemoveHandler(SelectedAlignChangedEvent, value); }
		}

		/// <summary>
		/// The selection is updated before the event is raised, so handlers already see the new
		/// SelectedIndex.
		/// </summary>
		protected virtual void OnSelectedAlignChanged(RoutedPropertyChangedEventArgs<Align> e)
		{
			updatevisual();
			RaiseEvent(e);
		}

		/// <summary>
		/// Fixed position-to-alignment map, grouped left, middle, right; for example MiddleCenter
		/// is index 4.
		/// </summary>
		private static List<Align> Enumerate =new List<Align>()
			{
				Align.LeftTop,Align.LeftCenter,Align.LeftBottom,
				Align.MiddleTop,Align.MiddleCenter,Align.MiddleBottom,
				Align.RightTop,Align.RightCenter,Align.RightBottom
			};

		static EditAlignComboBox()
        {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditAlignComboBox), new FrameworkPropertyMetadata(typeof(EditAlignComboBox)));
		}

        public EditAlignComboBox()
        {
			this.Loaded += EditAlignComboBox_Loaded;
        }

        /// <summary>
        /// Applies the current value again once loaded, so a value set before loading also shows as
        /// selected.
        /// </summary>
        private void EditAlignComboBox_Loaded(object sender, RoutedEventArgs e)
        {
			updatevisual();
        }

        /// <summary>
        /// An alignment missing from the list gives IndexOf -1, which clears the selection.
        /// </summary>
        private void updatevisual()
        {
			var item = Enumerate.IndexOf(SelectedAlign);
			this.SelectedIndex = item;
        }
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
			// Skips indices outside the list, such as -1 when the selection is cleared, so
			// SelectedAlign keeps its last value.
			if(Int_.ValidateRange(SelectedIndex, 0, Enumerate.Count-1))
            {
				SelectedAlign = Enumerate[SelectedIndex];
            }
			base.OnSelectionChanged(e);
        }
    }
}
