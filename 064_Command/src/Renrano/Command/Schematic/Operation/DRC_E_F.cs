/*
 * Implements schematic operation commands for saving the frame as parts, extracting libraries,
 * committing objects being created, importing DXF drawings, and dispatching key down and key up
 * events. Each command's Execute checks the parameter count, converts a single string argument
 * through ParameterConverter where one is taken, and then calls its worker method.
 * ExecuteAtUnitConsideration sends the same arguments through the matching entry in
 * window.CommandManager.Commands instead of calling the worker directly. window.TempDataManager is
 * the shared holding area for objects being placed: the DXF import either commits them at once or
 * loads them for paste mode. Key down looks up configured shortcut commands and sends the first
 * one that is enabled, while key up maps keys through a static dictionary.
 */
using Renrano.Command.Schematic.CommandMode ;
using Renrano.Data ;
using Renrano.Data.Interface ;
using static Renrano.Data.IO.Parts ;
using Renrano.Data.Memento ;
using Renrano.Data.Serialize ;
using Renrano.Data.Serialize.Config ;
using Renrano.Interface ;
using Renrano.Interface.Manager ;
using Renrano.Interface.UI ;
using Renrano.Interface.UI.Dialog ;
using Renrano.Interface.UI.Document ;
using Renrano.Utility.Calc ;
using Renrano.Utility.Command ;
using Renrano.Utility.Const ;
using Renrano.Utility.Converter ;
using Renrano.Utility.CSharp ;
using Renrano.Utility.Dialog ;
using Renrano.Utility.Extension ;
using Renrano.Utility.Type ;

using System ;
using System.Collections.Generic ;
using System.Linq ;
using System.Windows.Media ;
using System.Data ;
using System.Drawing ;
using System.Runtime.CompilerServices ;

using CommandEntryType = Renrano.Data.Memento.CommandEntryType ;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType ;
using Header = Renrano.Data.IO.Parts.Header;


namespace Renrano.Command.Schematic.Operation
{
	#region ExportFrameToParts
	/// <summary>
	/// Saves a copy of the current frame to a parts file that the user picks in a save dialog.
	/// </summary>
	internal sealed class SaveFrameCommand : OperationCommand
	{
		/// <summary>
		/// Only the form with no parameters is accepted; any argument makes the command fail.
		/// </summary>
		public override OperationResult Execute ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			if ( anal.Parameters.Count == 0 )
				return this.SaveFrameParts ( window , mgr ) ;

			return OperationResult.Failed ;
		}

		/// <summary>
		/// Routes through the command manager's ExportFrame entry rather than calling
		/// SaveFrameParts; any parameter makes it report false.
		/// </summary>
		public override bool ExecuteAtUnitConsideration ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			switch ( anal.Parameters.Count )
			{
				case 0 :
					window.CommandManager.Commands.ExportFrame.Exucecute ( ) ;
					return true ;
				default :
					return false ;
			}
		}

		#region private
		/// <summary>
		/// The header replacement and Save act on the object returned by Clone, not on the frame
		/// held in DataManager.Objects. If the dialog is cancelled, nothing is saved and neither
		/// frame changes.
		/// </summary>
		public OperationResult SaveFrameParts ( IDataCore window , DetailCommandModeManager mgr )
		{
			Frame originalFrame = window.DataManager.Objects.Frame ;
			if ( originalFrame == null )
				return OperationResult.Failed ;

			Frame frame = originalFrame.Clone<Frame> ( ) ;
			if ( frame == null )
				return OperationResult.Failed ;

			// The dialog is opened for the parts subtype mapped from EditType.Frame, and the using
			// block disposes it on every path.
			using ( var sv = RenranoModule.UIDialog.CreateSavePartsDialog ( Header.EditType2SubType ( Renrano.Type.EditType.Frame ) ) )
			{
				// Preselects a path from the frame's current header; the as cast passes null when
				// that header is not a PartsBase.
				sv.SetSelectedPath ( frame.Header as Renrano.Data.Web.PartsBase ) ;
				// GetValueOrDefault treats a null dialog result the same as a cancel.
				if ( sv.ShowDialog ( ).GetValueOrDefault ( ) )
				{
					// The header chosen in the dialog replaces the clone's header before Save, so
					// the file is written under the new selection.
					frame.Header = ( Renrano.Data.Web.AbstractHeader ) sv.ObjectHeader ;
					frame.Save ( ) ;
				}
			}

			return OperationResult.Failed ;
		}
		#endregion

		public override CommandEntryType IsEntryCatetaker ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			var count = anal.Parameters.Count ;

			return CommandEntryType.Record ;
		}

		public override string ToString ( )
		{
			return LocalizedMessages.EXTRACT_FRAME_COMMAND_STRING ;
		}

		public override bool IsEnable ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			return ! mgr.CurrentMode.DetailCmdExecuteType.EqualsAny ( ) ;
		}

		public override LimitStateType LimitLevel
		{
			get { return LimitStateType.ViewerLimit ; }
		}
	}
	#endregion

	#region ExtractSelectedLibrarysToFile
	/// <summary>
	/// Accepts either no parameters or one string parameter taken as a path.
	/// </summary>
	internal sealed class ExtractLibraryCommand : OperationCommand
	{
		public override OperationResult Execute ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			switch ( anal.Parameters.Count )
			{
				case 0 :
					return this.ExtractLibrary ( window , mgr ) ;
				case 1 :
					// If the single argument cannot be converted to a string, the command fails
					// without calling ExtractLibrary.
					if ( ParameterConverter.Instance.ConvertArgs ( anal.Parameters , out string s0 ) == false )
						return OperationResult.Failed ;
					return this.ExtractLibrary ( window , s0 , mgr ) ;
				default :
					return OperationResult.Failed ;
			}
		}

		public override bool ExecuteAtUnitConsideration ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			switch ( anal.Parameters.Count )
			{
				case 0 :
					window.CommandManager.Commands.ExtractSelectedLibrarysToFile.Exucecute ( ) ;
					return true ;
				case 1 :
					// The converted string is forwarded unchanged; if conversion fails, the method
					// reports false and nothing is executed.
					if ( ParameterConverter.Instance.ConvertArgs<string> ( anal.Parameters , out var s0 ) )
						window.CommandManager.Commands.ExtractSelectedLibrarysToFile.Exucecute ( s0 ) ;
					else
						return false ;
					return true ;
				default :
					return false ;
			}
		}

		#region private
		public OperationResult ExtractLibrary ( IDataCore window , DetailCommandModeManager mgr )
		{
			return OperationResult.Failed ;
		}

		public OperationResult ExtractLibrary ( IDataCore window , string path , DetailCommandModeManager mgr )
		{
			Renrano.Utility.Debug.Setting.Break ( ) ;
			MessageDialog.Show ( System.Renrano_.Message ( System.LM.Message.Mes_0032 ) , MessageDialog.CaptionType.Error ) ;
			return OperationResult.Failed ;
		}
		#endregion

		public override CommandEntryType IsEntryCatetaker ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			var count = anal.Parameters.Count ;
			switch ( count )
			{
				case 0 :
					return CommandEntryType.Record ;
				case 1 :
					return CommandEntryType.Record ;
				default :
					return CommandEntryType.Record ;
			}
		}

		public override string ToString ( )
		{
			return LocalizedMessages.EXTRACT_SELECTED_LIBRARYS_COMMAND_STRING ;
		}

		public override bool IsEnable ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			return ! mgr.CurrentMode.DetailCmdExecuteType.EqualsAny ( Renrano.Type.DetailCmdExecuteType.MOVE_OBJECT ) ;
		}

		public override LimitStateType LimitLevel
		{
			get { return LimitStateType.ViewerLimit ; }
		}
	}
	#endregion

	#region FixCreatingObjects
	/// <summary>
	/// Commits the objects currently being created by delegating to the shared temporary-object fix
	/// command.
	/// </summary>
	internal sealed class FixCreatingObjectsCommand : OperationCommand
	{
		public override OperationResult Execute ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			if ( anal.Parameters.Count == 0 )
				return this.FixTempObjects ( window , mgr ) ;

			return OperationResult.Failed ;
		}

		public override bool ExecuteAtUnitConsideration ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			switch ( anal.Parameters.Count )
			{
				case 0 :
					window.CommandManager.Commands.FixCreatingObjects.Exucecute ( ) ;
					return true ;
				default :
					return false ;
			}
		}

		#region private
		public OperationResult FixTempObjects ( IDataCore window , DetailCommandModeManager mgr )
		{
			// This is the same TempObjectFixCommand call, with the same arguments, that ImportDxf
			// makes after it fills TempDataManager.
			DetailCommand.TempObjectFixCommand.Instance ( ).Execute ( window , true , true , true , null ) ;
			return OperationResult.Failed ;
		}
		#endregion

		/// <summary>
		/// A call with no parameters returns CommandEntryType.None, and every other count returns
		/// Record.
		/// </summary>
		public override CommandEntryType IsEntryCatetaker ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			switch ( anal.Parameters.Count )
			{
				case 0 :
					return CommandEntryType.None ;
				default :
					return CommandEntryType.Record ;
			}
		}

		public override string ToString ( )
		{
			return LocalizedMessages.FIX_CREATING_OBJECTS_COMMAND_STRING ;
		}

		public override bool IsEnable ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			return ! mgr.CurrentMode.DetailCmdExecuteType.EqualsAny ( ) ;
		}

		public override LimitStateType LimitLevel
		{
			get { return LimitStateType.ViewerLimit ; }
		}
	}
	#endregion

	#region ImportDXF
	/// <summary>
	/// Imports DXF objects either committed at their own coordinates or loaded into paste mode at
	/// the snapped pointer position.
	/// </summary>
	internal sealed class ImportDxfCommand : OperationCommand
	{
		/// <summary>
		/// Replaces the temporary objects with the imported ones and shifts them so that the
		/// drawing origin (0,0) lands on the snapped last pointer position. For example, if
		/// SnapPoint returns (100, 50), then move is (100, 50) and every object is moved by that
		/// amount.
		/// </summary>
		private static void LoadTempObjects ( IDataCore window , List<AbstractData> objects )
		{
			// Clearing first makes sure that objects left from an earlier placement are neither
			// moved nor kept alongside the new ones.
			window.TempDataManager.Clear ( ) ;
			foreach ( AbstractData data in objects )
				window.TempDataManager.Objects.Add ( data ) ;
			PointL origin = new PointL ( 0 , 0 ) ;
			PointL oldPoint = window.GetOldPoint ( ) ;
			PointL point = CoordinatesConverter.Instance.SnapPoint ( oldPoint , window.SchematicEnvironment.SnapStep ) ;
			// Because origin is (0,0), move equals the snapped point itself.
			PointL move = point - origin ;
			// After the Clear above, these keys belong only to the objects just added.
			foreach ( int key in window.TempDataManager.Objects.Keys )
				window.TempDataManager.Objects [ key ].Move ( move.X , move.Y ) ;
		}

		public override OperationResult Execute ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			if ( anal.Parameters.Count == 0 )
				return this.ImportDxf ( window , mgr ) ;

			return OperationResult.Failed ;
		}

		public override bool ExecuteAtUnitConsideration ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			switch ( anal.Parameters.Count )
			{
				case 0 :
					window.CommandManager.Commands.ImportDXF.Exucecute ( ) ;
					return true ;
				default :
					return false ;
			}
		}

		#region private
		/// <summary>
		/// Nothing is imported if the dialog is cancelled or if GetFixObjects returns null or an
		/// empty sequence. The method calls GetFixObjects again at each use instead of holding it
		/// in a local.
		/// </summary>
		public OperationResult ImportDxf ( IDataCore window , DetailCommandModeManager mgr )
		{
			using ( ISchematicImportDXFDialog dialog = RenranoModule.UIDialog.CreateSchematicImportDXFDialog ( window ) )
				if ( dialog.ShowDialog ( ).GetValueOrDefault ( ) )
					if ( dialog.GetFixObjects ( ) != null && dialog.GetFixObjects ( ).Any ( ) )
					{
						// Origin placement commits the objects immediately. All additions and the
						// fix run inside one sheet multi-entry section, and the progress
						// sub-navigator advances one step per object.
						if ( dialog.GetIsOriginPlacement ( ) )
						{
							using ( var client = ProgressNavigator.CreateNavigator ( null ) )
							using ( window.CreateSection_SheetMultiEntryCommand ( ) )
							{
								using ( var subClient = client.CreateSubNavigator ( 1d , dialog.GetFixObjects ( ).Count ( ) ) )
								{
									foreach ( var obj in dialog.GetFixObjects ( ) )
										using ( subClient.IncStepCreateSubNavigator ( 1 ) )
											window.TempDataManager.Objects.Add ( obj ) ;
									// The fix runs once, inside the section, after every object
									// has been added.
									DetailCommand.TempObjectFixCommand.Instance ( ).Execute ( window , true , true , true , null ) ;
								}
								// Temporary objects are cleared after they are committed but
								// before the section is disposed.
								window.TempDataManager.Clear ( ) ;
							}
							// The view is fitted only after the section has closed.
							window.CommandManager.Commands.Fit.Exucecute ( ) ;
						}
						else
						{
							// Interactive placement: the stored mouse point is reset to (0,0),
							// paste mode is entered, then the objects are loaded and offset before
							// the view is refreshed.
							window.DocConfig.OldMousePoint = new  System.Drawing.Point ( );
							PasteModeCommand.Instance ( ).EnterPasteMode ( window , mgr ) ;
							LoadTempObjects ( window , dialog.GetFixObjects ( ) ) ;
							ViewRefreshCommand.GetInstance ( ).Execute ( window ) ;
						}
					}

			// The garbage collector runs on every path, including cancel.
			Renrano.Utility.GCs.RunGC ( ) ;
			return OperationResult.Failed ;
		}
		#endregion

		public override CommandEntryType IsEntryCatetaker ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			switch ( anal.Parameters.Count )
			{
				default :
					return CommandEntryType.Record ;
			}
		}

		public override string ToString ( )
		{
			return LocalizedMessages.IMPORT_DXF_COMMAND_STRING ;
		}

		public override bool IsEnable ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			return ! mgr.CurrentMode.DetailCmdExecuteType.EqualsAny ( ) ;
		}

		public override LimitStateType LimitLevel
		{
			get { return LimitStateType.ViewerLimit ; }
		}
	}
	#endregion

	#region KeyDown
	/// <summary>
	/// Handles a key press given as exactly one string parameter holding the key text.
	/// </summary>
	internal sealed class ShortcutKeyDownCommand : OperationCommand
	{
		public override OperationResult Execute ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			switch ( anal.Parameters.Count )
			{
				case 1 :
					if ( ParameterConverter.Instance.ConvertArgs ( anal.Parameters , out string s0 ) == false )
						return OperationResult.Failed ;
					return this.ExecuteShortcut ( window , s0 , mgr ) ;
				default :
					return OperationResult.Failed ;
			}
		}

		public override bool ExecuteAtUnitConsideration ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			switch ( anal.Parameters.Count )
			{
				case 1 :
					if ( ParameterConverter.Instance.ConvertArgs<string> ( anal.Parameters , out var s0 ) )
						window.CommandManager.Commands.KeyDown.Exucecute ( s0 ) ;
					else
						return false ;
					return true ;
				default :
					return false ;
			}
		}

		#region private
		public OperationResult ExecuteShortcut ( IDataCore window , string keyText , DetailCommandModeManager mgr )
		{
			var key = keyText ;
			// Key text equal to the empty string is rejected before any lookup.
			if ( key.EqualsAny ( "" ) )
				return OperationResult.Failed ;
			// When the parent window has shortcut keys turned off, the key is ignored.
			if ( window.ParentWindow.EnableShortCutKey )
			{
				try
				{
					var type = window.CommandManager.CurrentType ;
					var list = AbstractConfig.ShortCutKeyConfig.KeyCommands ;
					var succeeded = false ;
					// Every config entry whose Key matches is scanned, and each entry's commands
					// are tried in order. The first one that CheckEnableCommand accepts is sent
					// and both loops stop, so at most one command is sent per press. For example,
					// with commands [A, B] where A is disabled and B is enabled, only B is sent.
					foreach ( var commandList in list.Where ( data => data.Key == key ).Select ( data => data.Commands ) )
					{
						foreach ( var command in commandList )
						{
							if ( window.CommandManager.CheckEnableCommand ( command ) )
							{
								window.CommandManager.Send ( command ) ;
								succeeded = true;
								break ;
							}
						}
						if ( succeeded )
							break ;
					}
					// If no mapped command was sent and the key is Return, a left click is
					// simulated at the stored mouse point, with mouse down sent before mouse up.
					if ( ! succeeded )
					{
						if ( key == System.Windows.Input.Key.Return.ToString ( ) )
						{
							window.CommandManager.Commands.LeftMouseDown.Exucecute ( window.DocConfig.OldMousePoint.X , window.DocConfig.OldMousePoint.Y ) ;
							window.CommandManager.Commands.LeftMouseUp.Exucecute ( window.DocConfig.OldMousePoint.X , window.DocConfig.OldMousePoint.Y ) ;
						}
					}
				}
				catch ( Exception ex )
				{
					// Exceptions from lookup or sending are shown through the trap helper and do
					// not leave the method.
					Renrano.Utility.ExceptionTool.Trap_ShowMessage ( ex ) ;
				}
			}
			return OperationResult.Failed ;
		}
		#endregion

		public override CommandEntryType IsEntryCatetaker ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			var count = anal.Parameters.Count ;
			switch ( count )
			{
				case 1 :
					return CommandEntryType.Record ;
				default :
					return CommandEntryType.Record ;
			}
		}

		public override string ToString ( )
		{
			return LocalizedMessages.KEY_DOWN_COMMAND_STRING ;
		}

		public override bool IsEnable ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			return ! mgr.CurrentMode.DetailCmdExecuteType.EqualsAny ( ) ;
		}

		public override LimitStateType LimitLevel
		{
			get { return LimitStateType.ViewerLimit ; }
		}
	}
	#endregion

	#region KeyUp
	/// <summary>
	/// Translates key releases into commands through a static key-to-command dictionary.
	/// </summary>
	internal sealed class KeyUpCommand : OperationCommand
	{
		/// <summary>
		/// Shared by all instances and built once in the static constructor.
		/// </summary>
		private static KeyUpCommandDictionary KeyUpCommandDictionary ;

		static KeyUpCommand ( )
		{
			KeyUpCommandDictionary = new KeyUpCommandDictionary ( ) ;
		}

		public override OperationResult Execute ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			switch ( anal.Parameters.Count )
			{
				case 1 :
					if ( ParameterConverter.Instance.ConvertArgs ( anal.Parameters , out string s0 ) == false )
						return OperationResult.Failed ;
					return this.DispatchKeyUp ( window , s0 , mgr ) ;
				default :
					return OperationResult.Failed ;
			}
		}

		public override bool ExecuteAtUnitConsideration ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			switch ( anal.Parameters.Count )
			{
				case 1 :
					if ( ParameterConverter.Instance.ConvertArgs<string> ( anal.Parameters , out var s0 ) )
						window.CommandManager.Commands.KeyUp.Exucecute ( s0 ) ;
					else
						return false ;
					return true ;
				default :
					return false ;
			}
		}

		#region private
		public OperationResult DispatchKeyUp ( IDataCore window , string key , DetailCommandModeManager mgr )
		{
			bool @switch ( Renrano.Type.DetailCmdExecuteType type )
			=> mgr.CurrentType.Equals ( type ) ;
			bool @case ( Renrano.Type.DetailCmdExecuteType type0 , Renrano.Type.DetailCmdExecuteType type1 )
			=> @switch ( type0 ) || @switch ( type1 ) ;
			if ( @case ( Renrano.Type.DetailCmdExecuteType.MOVE_OBJECT , Renrano.Type.DetailCmdExecuteType.NONE_SELECTED ) )
				if ( window.ActiveDocument is ISchematicDocument )
				{
					if ( KeyUpCommandDictionary.GetCommand ( key , out string t ) )
						window.CommandManager.Send ( t ) ;
					return OperationResult.Succeeded ;
				}
			return OperationResult.Failed ;
		}
		#endregion

		public override CommandEntryType IsEntryCatetaker ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			switch ( anal.Parameters.Count )
			{
				default :
					return CommandEntryType.Record ;
			}
		}

		public override string ToString ( )
		{
			return LocalizedMessages.KEY_UP_COMMAND_STRING ;
		}

		public override bool IsEnable ( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			return ! mgr.CurrentMode.DetailCmdExecuteType.EqualsAny ( ) ;
		}

		public override LimitStateType LimitLevel
		{
			get { return LimitStateType.ViewerLimit ; }
		}
	}
	#endregion
}
