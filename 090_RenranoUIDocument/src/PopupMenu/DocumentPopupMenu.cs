/*
 * Shows one shared context-menu popup over drawing documents whose canvas is either a WPF element
 * or a WinForms control. Each registered document gets a private wrap that hooks its mouse and key
 * events and opens or closes both this popup and its inner context menu. The wraps dictionary
 * holds one wrap per document, and SafeDispose is called on any earlier wrap before it is
 * replaced. Menu items come from the configured popup-menu commands through a one-way binding.
 * When the context menu closes, the mouse and selection state of the current 2D and PCB data cores
 * is reset and a redraw is requested.
 */
using Renrano;
using Renrano.Data.CommandMenu;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;

using Renrano.Utility.Extension;

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Data;
using Renrano.Utility.Wpf;
using Renrano.Utility.Debug;

namespace Renrano.UI.Document.PopupMenu
{
	/// <summary>
	/// Binding converter that returns the Items collection of a CommandMenuItemBase. It converts
	/// one way only; ConvertBack throws.
	/// </summary>
	public class DebugConverter : IValueConverter
	{
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return (value as CommandMenuItemBase).Items;
		}

		public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
	/// <summary>
	/// DocumentPopupMenu.xaml の相互作用ロジック
	/// </summary>
	public partial class DocumentPopupMenu : Popup, IDocumentPopupMenu
	{
		/// <summary>
		/// Each constructor fills only the fields for its own kind of document, and Dispose checks
		/// those fields for null to decide what to detach.
		/// </summary>
		private class wrap : IDisposable
		{
			public string key;
			private DocumentPopupMenu self;
			private IWpfDrawingDocument document;
			private IDrawingDocument document2d;
			private IPCBDrawingDocument document3d;
			private System.Windows.Forms.Control control;
			private FrameworkElement wpfcontrol;

			public DateTime time = DateTime.Now;

			public wrap(DocumentPopupMenu self, IWpfDrawingDocument doc)
			{
				this.self = self;
				this.document = doc;
				this.wpfcontrol = document.WpfPicture;
				key = doc.DocumentName;
				wpfcontrol.MouseRightButtonUp -= right_button_up;
				wpfcontrol.MouseRightButtonUp += right_button_up;
				wpfcontrol.MouseRightButtonDown -= right_button_down;
				wpfcontrol.MouseRightButtonDown += right_button_down;
			}
			/// <summary>
			/// The last right-button press position, used to tell a click from a drag. The WinForms
			/// path sets it to (int.MinValue, int.MinValue) so that the next release is always too
			/// far away to open the menu.
			/// </summary>
			private Point downPos;
			/// <summary>
			/// Pressing the right button first closes any open popup, then records the press
			/// relative to the root element.
			/// </summary>
			private void right_button_down(object sender, System.Windows.Input.MouseButtonEventArgs e)
			{
				self.IsOpen = false;
				var downPosition = e.GetPosition(null);
				downPos = downPosition;
			}
			/// <summary>
			/// The menu opens only if the release is within 5 units of the press. For example, a
			/// press at (100,100) and a release at (103,104) give a distance of 5, so nothing
			/// opens; a release at (102,102) gives about 2.83, so the menu opens.
			/// </summary>
			private void right_button_up(object sender, System.Windows.Input.MouseButtonEventArgs e)
			{
				var upPosition = e.GetPosition(null);
				var vec = downPos - upPosition;
				var dist = Math.Sqrt(vec.X * vec.X + vec.Y * vec.Y);
				if(dist >= 5){ return; }
				self.IsOpen = true;
				self.contextMenu.IsOpen = true;
			}

			/// <summary>
			/// The WinForms variant hooks the picture control's mouse and key events and also the
			/// document's own KeyDown.
			/// </summary>
			public wrap(DocumentPopupMenu self, IDrawingDocument doc)
			{
				this.self = self;
				this.document = null;
				this.document2d = doc;
				this.control = doc.Picture;
				key = doc.DocumentName;
				control.MouseUp -= mouse_up;
				control.MouseUp += mouse_up;
				control.MouseDown -= mouse_down;
				control.MouseDown += mouse_down;
				control.KeyDown -= key_down;
				control.KeyDown += key_down;
                document2d.KeyDown -= key_down;
                document2d.KeyDown += key_down;
			}

			public wrap(DocumentPopupMenu self, IPCBDrawingDocument doc)
			{
				this.self = self;
				this.document = null;
				this.document3d = doc;
				this.control = doc.Picture;
				key = doc.DocumentName;
				control.MouseUp -= mouse_up;
				control.MouseUp += mouse_up;
				control.MouseDown -= mouse_down;
				control.MouseDown += mouse_down;
				control.KeyDown -= key_down;
				control.KeyDown += key_down;
				document3d.KeyDown -= key_down;
				document3d.KeyDown += key_down;
			}

			/// <summary>
			/// Detaches from whichever sources were set, then clears every reference so the wrap no
			/// longer keeps the document or the popup reachable.
			/// </summary>
			void IDisposable.Dispose()
			{
				if (document2d != null)
				{
					document2d.KeyDown -= key_down;
				}
				if (document3d != null)
				{
					document3d.KeyDown -= key_down;
				}
				if (wpfcontrol != null)
				{
					wpfcontrol.MouseRightButtonUp -= right_button_up;
					wpfcontrol.MouseRightButtonDown -= right_button_down;
				}
				if(control != null)
				{
					control.MouseUp -= mouse_up;
					control.MouseDown -= mouse_down;
					control.KeyDown -= key_down;
				}

				this.self = null;
				this.document = null;
				this.document2d = null;
				this.document3d = null;
				this.control = null;
				this.wpfcontrol = null;
			}

			private void mouse_down(object sender, System.Windows.Forms.MouseEventArgs e)
			{
				switch (e.Button)
				{
					case System.Windows.Forms.MouseButtons.Right:
						self.IsOpen = false;
						self.contextMenu.IsOpen = false;
						// If the left button is held during the right press, the sentinel position
						// makes the following right release fail the 5-unit distance test.
						if ((System.Windows.Forms.Control.MouseButtons & System.Windows.Forms.MouseButtons.Left) == System.Windows.Forms.MouseButtons.Left)
						{
							downPos = new Point(-2147483648, -2147483648);
						}
						else
						{
							downPos = new Point(e.X, e.Y);
						}

						break;
					default: break;
				}
			}
			/// <summary>
			/// Unlike the WPF path, a right click here also raises OnOpened.
			/// </summary>
			private void mouse_up(object sender, System.Windows.Forms.MouseEventArgs e)
			{
				switch (e.Button)
				{
					case System.Windows.Forms.MouseButtons.Right:
						var upPos = new Point(e.X, e.Y);
						var vec = downPos - upPos;
						var dist = Math.Sqrt(vec.X * vec.X + vec.Y * vec.Y);
						if (dist >= 5)
						{
							return;
						}
						self.IsOpen = true;
						self.contextMenu.IsOpen = true;
						self.OnOpened(EventArgs.Empty);
						break;
					// A left release also sets the sentinel, so a right release that comes after
					// it cannot open the menu.
					case System.Windows.Forms.MouseButtons.Left:
						downPos = new Point(-2147483648, -2147483648);
						break;
					default:
						break;
				}
			}
			/// <summary>
			/// Escape closes both the popup and the menu, and marks the key handled only if the
			/// popup was open. The Apps key opens both and raises OnOpened.
			/// </summary>
			private void key_down(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				switch (e.KeyCode)
				{
					case System.Windows.Forms.Keys.Escape:
						if (self.IsOpen)
						{
                            e.Handled = true;
						}
						self.IsOpen = false;
						self.contextMenu.IsOpen = false;
						break;
					case System.Windows.Forms.Keys.Apps:
						self.IsOpen = true;
						self.contextMenu.IsOpen = true;
						self.OnOpened(EventArgs.Empty);
						break;
					default:
						break;
				}
			}
			/// <summary>
			/// Enter closes the popup and the menu, and consumes the key only if the popup was
			/// open.
			/// </summary>
			private void key_down(object sender, System.Windows.Input.KeyEventArgs e)
			{
				switch (e.Key)
				{
                    case System.Windows.Input.Key.Enter:
						if (self.IsOpen)
						{
							e.Handled = true;
						}
						self.IsOpen = false;
						self.contextMenu.IsOpen = false;
						break;
					default:
						break;
				}
			}
		}


		private IRenranoWindow window;
		private CommandMenu commands;
		public CommandMenu Commands
		{
			get { return commands; }
			private set
			{
				commands = value;
			}
		}
		/// <summary>
		/// Keyed by the document object itself, so each document has at most one wrap.
		/// </summary>
		private Dictionary<object, wrap> wraps = new Dictionary<object, wrap>();

		public DocumentPopupMenu(IRenranoWindow window)
		{
			this.window = window;
			//AbstractConfigのPopupMenuを参照してるだけなので、
			//  任意の設定で登録してある動的可変フィールドは壊れることになるので
			//  この画面のユーザー操作のScriptエディッターでの登録はご法度で使用不可とした
			Commands = ((ConfigSupportUnSerializableMenu)AbstractConfig.PopupMenu).Commands;
			InitializeComponent();
			// OneWay binding: the menu shows Commands.Items, and nothing the menu does writes back
			// to the commands.
			this.contextMenu.SetBinding(ItemsControl.ItemsSourceProperty, new Binding() { Source = Commands, Path = new PropertyPath("Items"), Mode = BindingMode.OneWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
			this.Placement = PlacementMode.Left;
			this.Closed += DocumentPopupMenu_Closed;

			this.contextMenu.Closed += contextMenu_Closed;
		}
		/// <summary>
		/// Switches to the default command list instead of the configured list used by the
		/// constructor.
		/// </summary>
		public void InvalidatePopup()
		{
			// The binding holds Commands as its Source, so it is set again to show the new default list.
			this.Commands = ((ConfigSupportUnSerializableMenu)AbstractConfig.PopupMenu).GetDefaultCommands();
			this.contextMenu.SetBinding(ItemsControl.ItemsSourceProperty, new Binding() { Source = Commands, Path = new PropertyPath("Items"), Mode = BindingMode.OneWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
		}
		private void DocumentPopupMenu_Closed(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Popupが閉じられたら、キャンバス上のマウス状態と選択範囲をリセットして再描画する
		/// どの操作で消えたかは関知しない
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void contextMenu_Closed(object sender, RoutedEventArgs e)
		{
			// The 2D core and the PCB core are checked separately, so both are reset when both
			// exist.
			IRenranoWindow win = window;
			if (win != null)
			{
				IDataCore core = window.CurrentDataCore;
				if (core != null)
				{
					core.DocConfig.IsLeftMouseDown = false;
					core.DocConfig.IsUnCheck_StartArea2MoveObject = false;
					core.ActiveDocument.ClearSelectedArea();
					core.ActiveDocument.SetDevice();
					// Refresh runs last so the redraw reflects the cleared flags and selection.
					core.CommandManager.Commands.Refresh.Exucecute();
				}

				var core3D = window.CurrentPCBDataCore;
				if (core3D != null)
				{
					core3D.Environment.IsLeftMouseDown = false;
					core3D.Environment.IsUnCheck_StartArea2MoveObject = false;
					core3D.ActiveDocument.ClearSelectedArea();
					core3D.ActiveDocument.SetDevice();
					core3D.CommandManager.Commands.Refresh.Exucecute();
				}
			}



		}
		public void AddWpfEventListener(IWpfDrawingDocument document)
		{
			// Any earlier wrap for the same document is passed to SafeDispose before the new one
			// attaches its handlers.
			wraps.At(document).SafeDispose();
			wraps[document] = new wrap(this, document);
			debug_report();
		}
		public void AddEventListener(IDrawingDocument document)
		{
			var document3d = document as IWpfDrawingDocument;
			if (document3d == null)
			{
				wraps.At(document).SafeDispose();
				wraps[document] = new wrap(this, document);
			}
			else
			{
				wraps.At(document).SafeDispose();
				wraps[document] = new wrap(this, document);
			}
			debug_report();
		}
		/// <summary>
		/// A PCB document that also implements IWpfDrawingDocument is cast to IDrawingDocument and
		/// gets the 2D wrap; otherwise it gets the PCB wrap.
		/// </summary>
		public void AddEventListener(IPCBDrawingDocument document)
		{
			var document3d = document as IWpfDrawingDocument;
			if (document3d == null)
			{
				wraps.At(document).SafeDispose();
				wraps[document] = new wrap(this, (IPCBDrawingDocument)document);
			}
			else
			{
				wraps.At(document).SafeDispose();
				wraps[document] = new wrap(this, (IDrawingDocument)document);
			}
			debug_report();
		}
		/// <summary>
		/// The document is removed from the dictionary only if a wrap was found; the looked-up
		/// value, null or not, is then passed to SafeDispose.
		/// </summary>
		public void RemoveEventListener(IDrawingDocument document)
		{
			var val = wraps.At(document);
			if (val != null)
			{
				wraps.Remove(document);
			}
			val.SafeDispose();
			debug_report();
		}
		public void RemoveEventListener(IPCBDrawingDocument document)
		{
			var val = wraps.At(document);
			if (val != null)
			{
				wraps.Remove(document);
			}
			val.SafeDispose();
			debug_report();
		}
        /// <summary>
        /// Read-only view of the Popup's own IsOpen for the interface.
        /// </summary>
        bool IDocumentPopupMenu.IsOpen
        {
            get
            {
                return IsOpen;
            }
        }

        private void debug_report() 
        {
		}
    }
}
