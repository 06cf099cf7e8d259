/*
 * Runs the project-level SOLDAFEN command from a schematic or device block sheet when called with
 * no parameters. It then shows the result palette, refreshes every sheet in the project and marks
 * the project's error dictionary identifier as dirty. ExecuteAtUnitConsideration routes the same
 * call through the sheet's own command manager instead.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

using System;
using System.Linq;

using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;


namespace Renrano.Command.Schematic.Operation
{
	internal sealed class SoldafenCommand : OperationCommand
	{
		public override OperationResult Execute( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			if ( anal.Parameters.Count == 0 )
				return RunSoldafen ( window , mgr ) ;

			return OperationResult.Failed ;
		}

		/// <summary>
		/// Any parameter makes the call report false and execute nothing.
		/// </summary>
		public override bool ExecuteAtUnitConsideration( IDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr )
		{
			switch ( anal.Parameters.Count )
			{
				case 0 :
					window.CommandManager.Commands.SOLDAFEN.Exucecute ( ) ;
					return true ;
				default :
					return false ;
			}
		}

		#region private
		/// <summary>
		/// Any document type other than Schematic or DeviceBlock does nothing. The steps run in
		/// this order: the project command, then the palette opened under the result title, then a
		/// refresh of each sheet, then the dirty flag.
		/// </summary>
		public OperationResult RunSoldafen ( IDataCore window , DetailCommandModeManager mgr )
		{
			if ( ( window.ActiveDocument.DocumentType ).Equals ( Renrano.Type.EditType.Schematic ) || ( window.ActiveDocument.DocumentType ).Equals ( Renrano.Type.EditType.DeviceBlock ) )
			{
				window.ParentProject.Commands.SOLDAFEN.Exucecute ( ) ;
				window.ParentWindow.ActivatePalette ( LocalizedMessages.SOLDAFEN_RESULT_DIALOG_TITLE , true ) ;
				// Every sheet in ParentProject.Sheets is refreshed, not only the window that
				// issued the command.
				foreach ( IDataCore sheet in window.ParentProject.Sheets )
					sheet.CommandManager.Commands.Refresh.Exucecute ( ) ;
				window.ParentProject.Project.SetIsDirtyErrorDictionaryIdentifier ( true ) ;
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
			return LocalizedMessages.SOLDAFEN_COMMAND_STRING ;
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
}
