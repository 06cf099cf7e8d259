/*
 * A dialog that lists the pins of the parent window's current data core, but only while that core
 * is editing a symbol, and lets the user change each pin's number, name and visibility in place.
 * Each row wraps one Pin and turns its property setters into SetText or SetVisible commands on the
 * core's command manager, followed by a Refresh. The list is rebuilt from the parent's current
 * core at construction and on every activation or deactivation. Copy writes rows as CSV to a local
 * clipboard, and paste reads CSV back, finds its columns by header and assigns values to rows by
 * position inside one multi-entry command section.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
// No "using System.Quadcept;", because it makes conflicts between "Quadcept.UI" and "System.Quadcept";
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using System.IO;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using Renrano;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Wpf;
using Renrano.Utility.Debug;
using System.Text;

// UI
using Renrano.UI.Dialog.PartsObjects;

using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.UserControlLibrary.Resources.CustomWindow;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.Command;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// PinListDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class PinListDialog: RenranoWindow, IPinListDialog
	{
		/// <summary>
		/// Each header list is a comma-split message. Copy writes only the first entry as a column
		/// header, while paste accepts any entry through GetUsedHeader.
		/// </summary>
		private static readonly string[] PinNoHeaders = System.Renrano_.Message(LM.String._138).ToStringOrEmpty().Split(',');
		private static readonly string[] PinNameHeaders = System.Renrano_.Message(LM.String._137).ToStringOrEmpty().Split(',');
		private static readonly string[] PinTypeHeaders = System.Renrano_.Message(LM.String._141).ToStringOrEmpty().Split(',');

		#region Static Members 

		/// <summary>
		/// Open PinListDialog.
		/// </summary>
		public static void DoOpen( IRenranoWindow parentWindow, IDataCore window )
		{
			// A null core opens no dialog at all.
			if( window == null )
				return;

			PinListDialog popup = new PinListDialog( parentWindow, window );
			// ShowDialog is modal, so DoOpen returns only after the dialog closes.
			popup.ShowDialog();
		}

		#endregion

		// Parent class.

		private IRenranoWindow						parent;

		/// <summary>
		/// Multi-key sorting lets the list be ordered by more than one column. Rows are later read
		/// in this sorted view order by getListViewSelectedItems.
		/// </summary>
		private GridViewSortHelper					sortHelper;

		// Data.

		private IDataCore					drawDataCore;

		private System.Collections.ObjectModel.ObservableCollection<Renrano.Interface.UI.Dialog.IPinListDialogInnerPinRow> _Pins;

		//Routed Command
		private RoutedCommand						cancel;

		/// <summary>
		/// Constructor
		/// </summary>
		private PinListDialog( IRenranoWindow parentWindow, IDataCore core )
		{
			Owner = parentWindow.MainWindow;

			InitializeComponent();

			// Var.
			this.parent				= parentWindow;
			// This value is temporary. FixBomList replaces it with the parent's current core, or
			// with null when that core is not a symbol editor.
			drawDataCore			= core;

			sortHelper              = new GridViewSortHelper(this.ctlBomList) { IsMultiKey = true };
			sortHelper.AutoRegistHandler();

			// The binding below routes CancelCommand to DoCancel, which closes the window.
			this.CancelCommand = new RoutedCommand( "CancelCommand", typeof( PinListDialog ) );

			this.CommandBindings.Add( new CommandBinding( this.CancelCommand,
				(s,e) => { this.DoCancel(); } ) );

			this.AddEventlisner();

			// XAML bindings resolve against this window, so they can reach Pins and CancelCommand.
			this.DataContext = this;

			FixBomList();
		}

		private void AddEventlisner()
		{
			// When the core is null the title ends with " - " and nothing after it. Otherwise it
			// shows the document's file name without its folder.
			this.Activated += (sender, e) =>
			{
				FixBomList();
				this.Title = LM.GetResource( LM.String._712 ) + " - " + ( drawDataCore != null ? Path.GetFileName( drawDataCore.DocumentName ) : string.Empty );
			};
			// Rebuilding on deactivation as well discards every existing row object and creates
			// fresh ones from the core.
			this.Deactivated += (sender, e) =>
			{
				FixBomList();
			};
			this.ctlBomList.MouseDoubleClick += (sender, e) =>
			{
				var item = this.ctlBomList.SelectedItem;
				// Items that are not pin rows are ignored. For a pin row, the row's own core runs
				// its Pan command with the pin's ID.
				if( item == null || !( item is IPinListDialogInnerPinRow ) )
					return;
				var row = item as IPinListDialogInnerPinRow;
				row.Core.CommandManager.Commands.Pan.Exucecute( row.Pin.ID );
			};
			this.ctlBomList.RegistryCalcAction();
		}

		[FactoryProductClass(FactoryProductType.CreateInstance)]
		public class InnerPinRow: IPinListDialogInnerPinRow
		{
			public const string PinNumberProperty			= "PinNumber";
			public const string PinNameProperty			= "PinName";
			public const string PinVisibleTypeProperty	= "PinVisibleType";

			public InnerPinRow( IDataCore core, Pin pin )
			{
				Core = core;
				Pin = pin;
			}

			public IDataCore Core { get; private set; }

			public Pin Pin { get; private set; }

			/// <summary>
			/// The getter reads the pin's shared number. The setter does nothing when the value is
			/// unchanged; otherwise it sets the text of the shared number object by its ID,
			/// refreshes the core and then raises PropertyChanged.
			/// </summary>
			public string PinNumber
			{
				get { return this.Pin.SharedPinNo; }
				set
				{
					if( this.PinNumber == value )
						return;

					this.Core.CommandManager.Commands.SetText.Exucecute( this.Pin.SharedPinNoID, value );
					this.Core.CommandManager.Commands.Refresh.Exucecute();

					OnPropertyChanged( "PinNumber" );
				}
			}

			/// <summary>
			/// Works the same way as PinNumber, but targets the shared name object's ID.
			/// </summary>
			public string PinName
			{
				get { return this.Pin.SharedPinName; }
				set
				{
					if( this.PinName == value )
						return;

					Core.CommandManager.Commands.SetText.Exucecute( this.Pin.SharedPinNameID, value );
					this.Core.CommandManager.Commands.Refresh.Exucecute();

					OnPropertyChanged( "PinName" );
				}
			}

			/// <summary>
			/// The getter derives the type from the pin's current visibility through
			/// Pin.GetPinVisibleTypeFromPin. The setter maps the type to three flags: for example,
			/// VisiblePinAndNo gives pin true, name false and number true. Any value other than the
			/// four handled ones leaves all three flags false and hides the pin, its name and its
			/// number.
			/// </summary>
			public PinVisibleType PinVisibleType
			{
				get { return Pin.GetPinVisibleTypeFromPin( this.Pin ); }
				set
				{
					if( this.PinVisibleType == value )
						return;

					bool pinVisible = false;
					bool pinNameVisible = false;
					bool pinNoVisible = false;

					if( value.Equals( PinVisibleType.VisibleAll ) )
					{
						pinVisible = true;
						pinNameVisible = true;
						pinNoVisible = true;
					}
					else if( value.Equals( PinVisibleType.VisiblePin ) )
						pinVisible = true;
					else if( value.Equals( PinVisibleType.VisiblePinAndName ) )
					{
						pinVisible = true;
						pinNameVisible = true;
					}
					else if( value.Equals( PinVisibleType.VisiblePinAndNo ) )
					{
						pinVisible = true;
						pinNoVisible = true;
					}

					// The three SetVisible calls are entered inside one multi-entry command
					// section so they are issued as a group. Refresh runs only after the section
					// is disposed.
					using( this.Core.CreateSection_SheetMultiEntryCommand() )
					{
						// Set.
						Core.CommandManager.Commands.SetVisible.Exucecute( this.Pin.ID, pinVisible );
						Core.CommandManager.Commands.SetVisible.Exucecute( this.Pin.SharedPinNameID, pinNameVisible );
						Core.CommandManager.Commands.SetVisible.Exucecute( this.Pin.SharedPinNoID, pinNoVisible );
					}

					// Refresh.
					Core.CommandManager.Commands.Refresh.Exucecute();

					// Change notify.
					OnPropertyChanged( "PinVisibleType" );
				}
			}

			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// The handler is copied to a local before the null check, so an unsubscribe between
			/// the check and the call cannot turn it null.
			/// </summary>
			protected virtual void OnPropertyChanged( string propertyName )
			{
				var handler = this.PropertyChanged;
				if( handler == null )
					return;

				handler( this, new PropertyChangedEventArgs( propertyName ) );
			}
		};

		#region ■プロパティ

		/// <summary>
		/// キャンセルコマンド
		/// </summary>
		public RoutedCommand CancelCommand
		{
			get { return this.cancel; }
			set { this.cancel = value; }
		}

		/// <summary>
		/// The collection is created lazily and then kept. FixBomList clears and refills this same
		/// instance rather than replacing it, so anything bound to Pins keeps the same collection.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<Renrano.Interface.UI.Dialog.IPinListDialogInnerPinRow> Pins
		{
			get
			{
				if (this._Pins == null)
				{
					this._Pins = new System.Collections.ObjectModel.ObservableCollection<Renrano.Interface.UI.Dialog.IPinListDialogInnerPinRow>();
				}

				return this._Pins;
			}
		}

		#endregion

		/// <summary>
		/// Clears the rows first. If the parent has no current core, or that core is not editing a
		/// symbol, the list stays empty and drawDataCore becomes null. Otherwise it adds one row
		/// for each ID in PinIDs, in that order.
		/// </summary>
		public void FixBomList()
		{
			this.Pins.Clear();

			if( this.parent.CurrentDataCore == null
			 || this.parent.CurrentDataCore.EditType != EditType.Symbol )
			{
				this.drawDataCore = null;
				return;
			}

			this.drawDataCore = this.parent.CurrentDataCore;

			foreach( var id in this.drawDataCore.DataManager.Objects.PinIDs )
			{
				var pin = this.drawDataCore.DataManager.Objects[id] as Pin;
				this.Pins.Add( new InnerPinRow( this.drawDataCore, pin ) );
			}
		}

		/// <summary>
		/// [IDialog.cs]
		/// Method that is called when the dialog is OK.
		/// </summary>
		/// <returns>True,if closing is completed normally.</returns>
		public override bool DoOk()
		{
			// OK is reported as not completed.
			return false;
		}

		/// <summary>
		/// [IDialog.cs]
		/// Method that is called when the dialog is cancel.
		/// </summary>
		/// <returns>True,if closing is completed normally.</returns>
		public override bool DoCancel()
		{
			this.Close();
			return true;
		}

		/// <summary>
		/// This explicit implementation forwards IDialog's result to the Window's own DialogResult.
		/// </summary>
		bool? IDialog.DialogResult
		{
			get { return DialogResult; }
			set { DialogResult = value; }
		}

		private void OnSettingDestination( object sender, ExecutedRoutedEventArgs args )
		{
		}

		#region Executes

		#region Copy/Paste

		private void CommandBinding_CanCopy( object sender, CanExecuteRoutedEventArgs e )
		{
			// With the "SelectedAll" parameter copy is always enabled. Otherwise it needs a
			// selected item.
			if( e.Parameter.ToStringOrEmpty() == "SelectedAll" )
			{
				e.CanExecute = true;
				return;
			}

			e.CanExecute = ctlBomList.SelectedItem != null;
		}

		private void CommandBinding_DoCopy( object sender, ExecutedRoutedEventArgs e )
		{
			if( e.Parameter.ToStringOrEmpty() == "SelectedAll" )
			{
				// Clearing the selection makes getListViewSelectedItems yield every row, so the
				// whole list is copied.
				ctlBomList.UnselectAll();
			}

			LocalClipboard clip =
				new LocalClipboard
				{
					ClipType = "QP_PinListDialog",
					Tag = "TAB",
				};

			// The output is a header line followed by one line per row. For example, copying two
			// rows gives three lines.
			CSVBuilder csv = new CSVBuilder( "PinNumber", "PinName", "Visible" );
			csv.WriteLine( PinNoHeaders.First(), PinNameHeaders.First(), PinTypeHeaders.First() );

			// The visibility is written as the enum's text, which Paste turns back into a
			// PinVisibleType through ParameterConverter.
			foreach( var item in this.getListViewSelectedItems( null ).OfType<IPinListDialogInnerPinRow>() )
				csv.WriteLine( item.PinNumber, item.PinName, item.PinVisibleType.ToStringOrEmpty() );

			var text = csv.ToCSV();
			clip.Text = text;
			clip.Save();
		}

		private void CommandBinding_CanPaste( object sender, CanExecuteRoutedEventArgs e )
		{
			// With "GlobalClipboard" paste is always enabled. Otherwise CanPaste decides.
			if( e.Parameter.ToStringOrEmpty() == "GlobalClipboard" )
			{
				e.CanExecute = true;
				return;
			}

			e.CanExecute = this.CanPaste();
		}

		private void CommandBinding_DoPaste( object sender, ExecutedRoutedEventArgs e )
		{
			if( e.Parameter.ToStringOrEmpty() == "GlobalClipboard" )
			{
				// With no selection, the pasted rows go onto the list from its first row, in view
				// order.
				ctlBomList.UnselectAll();
			}

			try
			{
				// Empty clipboard text is skipped. Any exception is swallowed after a debug break.
				var csvString = LocalClipboard.LoadText();
				if( !csvString.IsEmpty() )
					this.Paste( csvString );
			}
			catch { Renrano.Utility.Debug.Setting.Break(); }
		}

		/// <summary>
		/// For non-empty text, parses it and returns true if at least one of the three header lists
		/// matches a header, since Coalesce yields the first non-null. For empty text it returns
		/// true only when the local clipboard's Tag equals "QP_PinListDialog". Failures return
		/// false.
		/// </summary>
		private bool CanPaste()
		{
			try
			{
				string csvString = LocalClipboard.LoadText();

				if( !csvString.IsEmpty() )
				{
					CSVBuilder csvbuilder = new CSVBuilder( "\"", "\"", "," );
					csvbuilder.Import( csvString );
					string pinNoHeader = csvbuilder.GetUsedHeader(PinNoHeaders);
					string pinNameHeader =csvbuilder.GetUsedHeader( PinNameHeaders );
					string pinTypeHeader = csvbuilder.GetUsedHeader(PinTypeHeaders);
					return Renrano.Utility.Extension.Object_.Coalesce( pinNoHeader, pinNameHeader, pinTypeHeader) != null;
				}
				else
				{

					LocalClipboard localData = LocalClipboard.Load();
					if( localData != null && localData.Tag == "QP_PinListDialog" )
						return "QP_PinListDialog" == localData.Tag;
				}
			}
			catch { Renrano.Utility.Debug.Setting.Break(); }

			return false;
		}
		
		/// <summary>
		/// Values are matched by position: the first CSV data row goes to the first selected row,
		/// or to the first row in view order when nothing is selected. Zip stops at the shorter
		/// sequence, so with three target rows and two CSV rows only the first two rows change.
		/// </summary>
		public void Paste( string clip )
		{
			if( clip.IsEmpty() )
				return;

			CSVBuilder csv = new CSVBuilder( "\"", "\"", "," );
			bool successCSV = csv.Import( clip );

			var pinNoHeader = csv.GetUsedHeader(PinNoHeaders);
			var pinNameHeader = csv.GetUsedHeader(PinNameHeaders);
			var pinTypeHeader = csv.GetUsedHeader(PinTypeHeaders);

			// after execute action
			List<IPinListDialogInnerPinRow> selectedList = new List<IPinListDialogInnerPinRow>();
			// The target rows are captured once and reused by all three column loops.
			foreach( var item in this.getListViewSelectedItems( null ).OfType<IPinListDialogInnerPinRow>() )
				selectedList.Add( item );

			// Each setter also runs its own Refresh. All the resulting commands fall inside one
			// multi-entry section, and one more Refresh follows it.
			using( this.drawDataCore.CreateSection_SheetMultiEntryCommand() )
			{
				// pin no.
				foreach( var pair in selectedList.Zip( csv.GetRows(pinNoHeader, false) ) )
					pair.Type1.PinNumber = pair.Type2;

				// pin name.
				foreach( var pair in selectedList.Zip( csv.GetRows(pinNameHeader, false) ) )
					pair.Type1.PinName = pair.Type2;

				// pin type.
				foreach( var pair in selectedList.Zip( csv.GetRows(pinTypeHeader, false) ) )
					pair.Type1.PinVisibleType = ParameterConverter.Convert<PinVisibleType>( pair.Type2 );
			}

			// refresh
			this.drawDataCore.CommandManager.Commands.Refresh.Exucecute();
		}
#endregion

		#endregion

		public event PropertyChangedEventHandler PropertyChanged;

		#region Methods

		/// <summary>
		/// Yields items in the sorted view's order, not in the order they were selected. It yields
		/// every item when nothing is selected, and nothing when the list or its view is missing.
		/// </summary>
		private IEnumerable<object> getListViewSelectedItems( string exceptLazy )
		{
			if( ctlBomList == null )
				yield break;
			var defView = CollectionViewSource.GetDefaultView( ctlBomList.ItemsSource );
			if( defView == null )
				yield break;

			if( ctlBomList.SelectedItems.Count == 0 )
			{
				foreach( var item in defView )
					yield return item;
			}
			else
			{
				foreach( var item in defView )
				{
					if( !ctlBomList.SelectedItems.Contains( item ) )
						continue;

					yield return item;
				}
			}
		}

		#endregion
	}
}
