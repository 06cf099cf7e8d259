/*
 * Provides an editable combo box for choosing an electric type, where the chosen value is kept as
 * a string in SelectedElectricTypeDescription. A change to that string selects the matching entry
 * in a static list of types, or shows the raw string as text when nothing matches, and then raises
 * a bubbling routed event. Picking an entry writes its string back. Typing text that matches no
 * type's description stores the typed text as the value. The text hook is attached on Loaded
 * because it uses the editable text box.
 */
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
	public class EditElectricTypeComboBox : ComboBoxBase
	{
		/// <summary>
		/// Unlike the alignment combo box, this uses no two-way default, so a binding must ask for
		/// TwoWay to receive edits.
		/// </summary>
		public static readonly DependencyProperty SelectedElectricTypeDescriptionProperty = DependencyProperty.Register("SelectedElectricTypeDescription", typeof(string), typeof(EditElectricTypeComboBox),
				new FrameworkPropertyMetadata(ElectricType.UndefinedPin.ToString(), FrameworkPropertyMetadataOptions.None, OnSelectedElectricTypeDescriptionChanged));
		public string SelectedElectricTypeDescription
		{
			get { return (string)GetValue(SelectedElectricTypeDescriptionProperty); }
			set { SetValue(SelectedElectricTypeDescriptionProperty, value); }
		}
		private static void OnSelectedElectricTypeDescriptionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var ElectricTypeComboBox = (EditElectricTypeComboBox)d;
			var arg = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, SelectedElectricTypeDescriptionChangedEvent);
			ElectricTypeComboBox.OnSelectedElectricTypeDescriptionChanged(arg);
		}
		public static readonly RoutedEvent SelectedElectricTypeDescriptionChangedEvent = EventManager.RegisterRoutedEvent("SelectedElectricTypeDescriptionChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(EditElectricTypeComboBox));
		public event RoutedPropertyChangedEventHandler<string> SelectedElectricTypeDescriptionChanged
		{
			add { AddHandler(SelectedElectricTypeDescriptionChangedEvent, value); }
			remove { RemoveHandler(SelectedElectricTypeDescriptionChangedEvent, value); }
		}
		protected virtual void OnSelectedElectricTypeDescriptionChanged(RoutedPropertyChangedEventArgs<string> e)
		{
			updatevisual();
			RaiseEvent(e);
		}


		/// <summary>
		/// Indices here are the combo box's item indices, so the item order must match this list.
		/// </summary>
		private static List<ElectricType> ETypes;

		static EditElectricTypeComboBox()
		{
			// ElectricType.NotUsePin is added twice in a row, so every entry after it sits one
			// index later than in the dictionary.
			ETypes = new List<ElectricType>();
			foreach (var item in ElectricType.Dictionary.Values)
			{
				if (item == ElectricType.NotUsePin) ETypes.Add(item);
				ETypes.Add(item);
			}

			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(EditElectricTypeComboBox), new FrameworkPropertyMetadata(typeof(EditElectricTypeComboBox)));
		}

		public EditElectricTypeComboBox()
		{
			// Removing before adding keeps a single subscription.
			Loaded -= EditElectricTypeComboBox_Loaded;
			Loaded += EditElectricTypeComboBox_Loaded;
			IsEditable = true;
		}

		/// <summary>
		/// Loaded can fire more than once, so the TextChanged handler is detached before it is
		/// attached again, which avoids running it twice.
		/// </summary>
		private void EditElectricTypeComboBox_Loaded(object sender, RoutedEventArgs e)
		{
			updatevisual();
			var text = EditableTextBox;
			if (text != null)
			{
				text.TextChanged -= text_TextChanged;
				text.TextChanged += text_TextChanged;
			}
		}

		/// <summary>
		/// The loop has no break, so with a duplicate the last match wins; for NotUsePin that is
		/// the second of its two copies. The value is trimmed before comparing, and the list
		/// entries are not.
		/// </summary>
		private void updatevisual()
		{
			int item = -1;
			foreach (var element in ETypes.ToIndexPair())
			{
				if (element.Type2.ToStringOrEmpty() == SelectedElectricTypeDescription.ToStringOrEmpty().Trim())
				{
					item = element.Type1;
				}
			}
			this.SelectedIndex = item;
			// No match means free text, so the raw value is shown in the editable box instead of a
			// selection.
			if(item == -1) Text = SelectedElectricTypeDescription;
		}
		protected override void OnSelectionChanged(SelectionChangedEventArgs e)
		{
			// A null result, for example when the selection is cleared, leaves the stored value
			// unchanged.
			var type = ETypes.At(SelectedIndex);
			if (type != null) SelectedElectricTypeDescription = type.ToStringOrEmpty();
			base.OnSelectionChanged(e);
		}

		/// <summary>
		/// Text equal to a type's description is left for the selection path to handle. Any other
		/// text becomes the stored value, which in turn runs updatevisual.
		/// </summary>
		private void text_TextChanged(object sender, TextChangedEventArgs e)
		{
			foreach (var type in ETypes)
			{
				if (type == null) continue;

				if (type.ToDescription() == Text) return;
			}
			SelectedElectricTypeDescription = Text;
		}
	}
}
