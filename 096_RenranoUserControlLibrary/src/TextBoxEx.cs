/*
 * Extends TextBox with keyboard, focus and mouse behaviour, and with an optional check that input
 * is valid as a file name. _mouse_down_point records whether focus came from a mouse press: it is
 * reset to (0,0) on enter, leave and lost focus, and set on a left-button press. On getting focus
 * the text is selected only when no press was recorded. With InputValidation on, typed or pasted
 * text is checked with Path.IsEnableFileName, and a tooltip warns about bad input. Dispose removes
 * the pasting handler that turning validation on adds.
 */
using Renrano.Utility;
using Renrano.Utility.Checker;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using static System.Renrano_;

namespace Renrano.UserControlLibrary
{
	public class TextBoxEx : TextBox, IDisposable
	{
		static TextBoxEx()
		{
			DependencyProperty_.RegisterRenranoResources(DefaultStyleKeyProperty, typeof(TextBoxEx));
		}
		/// <summary>
		/// Guards against adding the pasting handler twice. Turning InputValidation off does not
		/// clear it; the handler checks InputValidation itself.
		/// </summary>
		public bool IsAddHandler = false;
		public TextBoxEx() : base()
		{
			FocusVisualStyle = null;
		}

		protected Point _mouse_down_point = new Point();

		public static readonly DependencyProperty InputValidationProperty = DependencyProperty.Register("InputValidation", typeof(bool), typeof(TextBoxEx), new UIPropertyMetadata(false, OnInputValidationChange));

		private static void OnInputValidationChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var t = d as TextBoxEx;

			if ((bool)e.NewValue && !t.IsAddHandler)
			{
				DataObject.AddPastingHandler(t, TextBoxExPastingEventHandler);
				t.IsAddHandler = true;
			}
		}

		public bool InputValidation
		{
			get { return (bool)GetValue(InputValidationProperty); }
			set { SetValue(InputValidationProperty, value); }
		}

		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			base.OnTextChanged(e);
			var binding = BindingOperations.GetBinding(this, TextBoxEx.TextProperty);
			if (binding != null)
			{
				// OneWay bindings are left untouched. Writing Text triggers this method again,
				// which stops once trimming returns the same text.
				if (binding.Mode == BindingMode.OneWay) return;
				Text = StringChecker.TrimmingInvalidCharacters(Text);
			}
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			switch (e.Key)
			{
				case Key.Return:
					GetBindingExpression(TextProperty)?.UpdateSource();
					break;
				// UpdateTarget reloads the bound source value, dropping unsaved edits. The key is
				// marked handled only when that really changed the text.
				case Key.Escape:
					string text = Text;
					var bi = GetBindingExpression(TextProperty);
					if (bi != null)
					{
						bi.UpdateTarget();

						if (text != Text)
						{
							try
							{
								SelectAll();
							}
							catch { Setting.Break(); }
							e.Handled = true;
						}
					}
					break;
			}
		}

		protected override void OnPreviewKeyDown(KeyEventArgs e)
		{
			base.OnPreviewKeyDown(e);
			if (e.Key == Key.Back)
				CloseToolTip();
		}

		protected override void OnLostFocus(RoutedEventArgs e)
		{
			base.OnLostFocus(e);
			_mouse_down_point = new Point();
		}

		protected override void OnGotFocus(RoutedEventArgs e)
		{
			base.OnGotFocus(e);
			// (0,0) stands for no recorded press, so focus from the keyboard selects all text. A
			// click exactly at (0,0) is treated the same way.
			if(_mouse_down_point == new Point())
				SelectAll();
		}
		protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
		{
			SelectAll();
			e.Handled = true;
			base.OnMouseDoubleClick(e);
		}

		protected override void OnMouseLeave(MouseEventArgs e)
		{
			base.OnMouseLeave(e);
			_mouse_down_point = new Point();
		}

		protected override void OnMouseEnter(MouseEventArgs e)
		{
			base.OnMouseEnter(e);
			_mouse_down_point = new Point();
			// Clears a leftover selection on a single-line box that does not have focus.
			if (!AcceptsReturn && !IsKeyboardFocusWithin)
				SelectionLength = 0;
		}
		protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			base.OnPreviewMouseLeftButtonDown(e);
			_mouse_down_point = Mouse.GetPosition(this);
		}
		protected override void OnTextInput(TextCompositionEventArgs e)
		{
			if (InputValidation)
			{
				if (!Path.IsEnableFileName(e.Text))
				{
					// A line break in a single-line box, or empty input, closes the tooltip and
					// returns without calling base, so the input is dropped.
					if ((!AcceptsReturn && (e.Text == "\n" || e.Text == "\r")) || e.Text == "")
					{
						CloseToolTip();
						return;
					}

					// If the bad text is already present, every occurrence is removed and the
					// whole text is selected. Either way the tooltip opens and the input is marked
					// handled.
					if (Text.Contains(e.Text))
					{
						OpenToolTip();
						Text = Text.Replace(e.Text, "");
						SelectAll();
					}
					else OpenToolTip();
					e.Handled = true;
				}
				else CloseToolTip();
			} base.OnTextInput(e);
		}
		protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			if (InputValidation)
			{
				CloseToolTip();
				// Dropping the tooltip makes the next OpenToolTip build a new one.
				ToolTip = null;
			}
			base.OnLostKeyboardFocus(e);
		}

		/// <summary>
		/// Builds the warning tooltip lazily. If ToolTip holds content that is not a ToolTip, such
		/// as a string, it is kept and nothing opens.
		/// </summary>
		public void OpenToolTip()
		{
			if (ToolTip == null)
				ToolTip = new ToolTip() { Content = Renrano_.Message(LM.Message.Mes_EmptyOrWrongText), IsOpen = true, PlacementTarget = this, Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom };

			if (ToolTip is ToolTip tt)
				tt.IsOpen = true;
		}

		void CloseToolTip()
		{
			if (ToolTip != null)
				if (ToolTip is ToolTip tt)
					tt.IsOpen = false;
		}

		/// <summary>
		/// Only opens the warning for a non-empty pasted string that fails the check; the paste
		/// itself is not cancelled.
		/// </summary>
		private static void TextBoxExPastingEventHandler(object sender, DataObjectPastingEventArgs e)
		{
			var t = sender as TextBoxEx;

			if (t.InputValidation)
			{
				string text = e.DataObject.GetData(typeof(string)) as string;

				if (!text.IsEmpty())
				{
					if (!Path.IsEnableFileName(text))
					{
						t.OpenToolTip();
					}
				}
			}
		}

		public void Dispose()
		{
			if (IsAddHandler)
			{
				DataObject.RemovePastingHandler(this, TextBoxExPastingEventHandler);
				IsAddHandler = false;
			}
		}
	}
}
