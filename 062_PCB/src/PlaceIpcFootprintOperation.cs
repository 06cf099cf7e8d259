/*
 * Lets the user pick an IPC footprint in a dialog and adds it to the temporary objects for
 * placement at the cursor. It first stops with a warning when CCM2 part I/O is in use but local
 * updating is off. The chosen part is loaded as a FootPrint, given a reference and positioned at
 * the last cursor point. It is then rotated by the angle of the first temporary symbol, put on the
 * current layer and linked to the chosen footprint path. The detail mode becomes
 * CREATE_IPCFOOTPRINT, and the view is notified and refreshed. Success is returned only after the
 * part is added; cancellation, a failed load or a trapped exception gives Bypass.
 */
using System;
using System.Linq;
using System.Windows;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// IPCフットプリント配置コマンド
/// </summary>
internal sealed class PlaceIpcFootprintOperation : OperationCommand {
	#region メソッド

	/// <summary>
	/// Use CCM2.0 but disable updating local config
	/// </summary>
	/// <returns></returns>
	private bool CheckParameterError() {
		// Returns true, the blocking case, only when CCM2 I/O is in use and local updating is
		// disabled. If either condition is false, placement is allowed.
		if (!Parts.UseCcm2IO) {
			return false;
		}

		if (PartsCcm2IO.EnableLocal) {
			return false;
		}

		return true;
	}


	/// <summary>
	/// コマンド実行
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="anal">アナライザ</param>
	/// <param name="mgr">マネージャー</param>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		// A requirement of shortcut command
		if (anal.Parameters.Count == 0)
			return PlaceIpcFootprint( window, mgr );
		return OperationResult.Bypass;
	}


	/// <summary>
	/// 単位考慮ありのオペレーションを実行する
	/// 編集作業用のデータが含まれる
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="anal">アナライザ</param>
	/// <param name="mgr">マネージャー</param>
	/// <returns></returns>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		// Only the argument-free form is forwarded to the command manager's IPCFootPrint entry.
		switch (anal.Parameters.Count) {
			case 0:
				window.CommandManager.Commands.IPCFootPrint.Exucecute();
				return true;
		}

		return false;
	}


	/// <summary>
	/// コマンド実行
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="mgr">マネージャー</param>
	public OperationResult PlaceIpcFootprint(IPCBDataCore window, DetailCommandModeManager mgr) {
		// Any exception thrown below, including one from the dialog or from part loading, is
		// trapped and shown as a message, and the method then returns Bypass.
		try {
			if (CheckParameterError()) {
				MessageDialog.Show(
					Renrano_.Message(LanguageMessages.Message.F296_1299), MessageDialog.CaptionType.Warning, MessageBoxButton.OK);
				return OperationResult.Bypass;
			}

			long angle;
			// With no temporary symbols the angle is 0. Otherwise it is the SharedAngle of the
			// object under the first symbol ID.
			if (window.TempDataManager.Objects.SymbolIDs.Count() == 0) {
				angle = 0;
			} else {
				var obj = window.TempDataManager.Objects[window.TempDataManager.Objects.SymbolIDs.First()];
				angle = obj.SharedAngle;
			}

			using (var partsPlacementDialog = Renrano.Interface.RenranoModule.UIDialog.CreatePlaceIpcFootPrintDialog(window)) {
				if (partsPlacementDialog.ShowDialog() == true) {
					var partsHeader = partsPlacementDialog.SelectedToPartsHeader();

					// A null header after the user presses OK means there is nothing to place.
					if (partsHeader is null) {
						return OperationResult.Bypass;
					}

					var loadPart =
						Parts.LoadPcbBodyToPlace(partsHeader.Path, null, null, false, true, false) as FootPrint;
					if (loadPart is null) {
						return OperationResult.Bypass;
					}

					mgr.SetCommandMode( PCBDetailCmdExecuteType.CREATE_IPCFOOTPRINT );
					var reference = loadPart.SharedReference;
					// When GetReferenceString returns the reference unchanged, a number from
					// GetReferenceNumberForInit is appended. A reference that the helper alters
					// keeps its loaded value.
					if (Renrano.Utility.Math.Instance.GetReferenceString(reference) == reference) {
						reference +=
							FixTempObjectsCommand.Instance.GetReferenceNumberForInit( window, reference );
					}

					// Three things are written to the Reference attribute: the reference value,
					// the visibility copied from the loaded part, and the mode setting for this
					// item type.
					var refVis = loadPart.SharedReferenceVisible;
					loadPart.SetAttributeValue( DefinitionedAttribute.Reference.ToString(), reference );
					loadPart.SetAttributeVisible( DefinitionedAttribute.Reference.ToString(), refVis );
					loadPart.SetAttributeSetting( DefinitionedAttribute.Reference.ToString(),
						window.Environment.GetModeSetting( loadPart.ItemType ) );
					// Position is set before rotation, so the part turns by the inherited angle
					// about its own centre at the cursor point.
					var oldPoint = window.GetOldPoint();
					loadPart.SharedPointX = oldPoint.X;
					loadPart.SharedPointY = oldPoint.Y;
					loadPart.Rotate( loadPart.CenterPoint(), angle, false );
					loadPart.SetPlaceLayer( window.Environment.CurrentLayer );
					// The chosen path is assigned to the top footprints and made the active path
					// there, while the bottom side keeps its current active path.
					loadPart.TopFootprints.AssignFootprint( partsHeader.Path.PathToPath() );
					loadPart.SetActiveFootprintPath( partsHeader.Path.PathToPath(),
						loadPart.BottomFootprints.GetActivePath() );
					window.TempDataManager.Objects.Add( loadPart );
					// After the part is added, references across the temporary objects are made
					// unique for the preview. The Mode property change is then raised and a
					// refresh is issued.
					SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview( window );
					window.Environment.Mode.OnPropertyChanged( nameof( PCBEnvironment.Mode ) );
					window.CommandManager.Commands.Refresh.Exucecute();

					return OperationResult.Success;
				}
			}
		} catch (Exception ex) {
			ExceptionTool.Trap_ShowMessage( ex );
		}

		return OperationResult.Bypass;
	}


	/// <summary>
	/// IsEntryCatetaker
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="anal">アナライザ</param>
	/// <param name="mgr">マネージャー</param>
	public override CommandEntryType IsEntryCatetaker(
		IPCBDataCore window,
		CommandAnalyzer anal,
		DetailCommandModeManager mgr) {
		var count = anal.Parameters.Count;
		switch (count) {
			case 0:
				return CommandEntryType.NoRecord;
		}

		return CommandEntryType.NoRecord;
	}


	public override string ToString() => string.Empty;

	#endregion


	#region プロパティ

	/// <summary>
	/// 次のコマンドが入力可能か
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="anal">アナライザ</param>
	/// <param name="mgr">マネージャー</param>
	/// <returns>入力可能か</returns>
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}


	/// <summary>
	/// 制限レベル
	/// </summary>
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	#endregion
}
