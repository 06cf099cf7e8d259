/*
 * Defines six editor commands: BOM export, pouring all dynamic copper, canvas settings, capture
 * mode, relinking footprints to a library, and changing the reference line or via pattern of a
 * differential pair being routed. Each command has the same shape. Execute checks the argument
 * count and calls a public worker method. ExecuteAtUnitConsideration hands the same request to the
 * matching entry in window.CommandManager.Commands. IsEntryCatetaker always answers None, and
 * LimitLevel always answers ViewerLimit. Several workers report NotExecute even after they have
 * done their work, so callers should not treat that result as a sign that nothing happened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Command.PCB.DetailCommand;
using System.Windows;
using System.Windows.Input;
using DialogType = Renrano.Interface.UI.Dialog.Type;

namespace Renrano.Command.PCB.Operation {
	sealed class ExportBomCommand : OperationCommand {


		/// <summary>
		/// Takes no arguments; any argument count is rejected without opening the dialog.
		/// </summary>
		public override OperationResult Execute(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 0:
					return ShowExportBomDialog(window, mgr);

				default:
					return OperationResult.NotExecute;
			}
		}




		/// <summary>
		/// Instead of doing the work here, routes the request through the command manager's Bom
		/// entry and reports true only for the zero-argument form.
		/// </summary>
		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 0:
					window.CommandManager.Commands.Bom.Exucecute();
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Works only for PCB and Panel documents that belong to a project, and returns NotExecute
		/// for any other case. It returns Success whether the dialog is confirmed or cancelled.
		/// Only a confirmed dialog marks the data dirty, because that dialog may have changed the
		/// BOM settings passed into it.
		/// </summary>
		public OperationResult ShowExportBomDialog(IPCBDataCore p, CommandMode.DetailCommandModeManager x) {
			switch(x.DocumentType.ToBitType()) {
				case EditType.BitType.PCB:
				case EditType.BitType.Panel:
					if(p.ParentProject == null) {
						return OperationResult.NotExecute;
					}

					// The dialog is disposed when the using block ends, on every path out of it.
					using (var z = RenranoModule.UIDialog.CreateExportBomDialog(p, p.Environment.BomSetting)) {
						if(z.ShowDialog().GetValueOrDefault()) {
							((IPCBDataCoreInfo)p).IsDirty = true;
						}
					}
					return OperationResult.Success;
			}

			return OperationResult.NotExecute;
		}

		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				default:
					return CommandEntryType.None;
			}
		}


		public override string ToString() {
			return "ShowBomCommand::";
		}

		public override bool IsEnable(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			// The same enabled check appears in every command here: it is the negation of
			// EqualsAny called on the current mode's detail execute type.
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override ApplicationRole.LimitStateType LimitLevel {
			get { return ApplicationRole.LimitStateType.ViewerLimit; }
		}

	}

	sealed class PourAllCopperCommand : OperationCommand {


		/// <summary>
		/// Only the zero-argument form pours copper.
		/// </summary>
		public override OperationResult Execute(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 0:
					return PourToAllCopper(window, mgr);

				default:
					return OperationResult.NotExecute;
			}
		}




		/// <summary>
		/// Forwards to the command manager's CalcAllClearances entry.
		/// </summary>
		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 0:
					window.CommandManager.Commands.CalcAllClearances.Exucecute();
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Returns NotExecute even after a successful pour. The user-facing result is the closing
		/// message, not the return value.
		/// </summary>
		public OperationResult PourToAllCopper(IPCBDataCore p, CommandMode.DetailCommandModeManager x) {
			// The number of dynamic copper objects is taken once, before pouring, and the closing
			// message reports this number. With zero objects the method returns without asking
			// anything.
			var _ = p.DataManager.Objects.AllDynamicCopperIDs.Count();

			switch(_) {
				case 0:
					return OperationResult.NotExecute;

				default:
					var _d = RenranoModule.UIDialog.CreateMessageCheckDialog(Renrano_.Message(LanguageMessages.Message.m461), Renrano_.Message(LanguageMessages.Message.m403), DialogType.MessageDialog_CaptionType.Information, MessageBoxButton.OKCancel);

					// The dialog's checkbox starts from the stored setting, so the user sees and
					// can change the choice last used.
					_d.IsChecked = p.Environment.PCBCopperSetting.IsDeleteAllUnconnectedCopperOnRecalc;

					// Any answer other than OK, including closing the dialog, cancels before any
					// setting is written.
					if(_d.ShowMessageDialog() != MessageBoxResult.OK) {
						return OperationResult.NotExecute;
					}

					// The checkbox value is written back to the environment setting and is also
					// passed straight to the pour. The next run starts from this choice.
					var _c = p.Environment.PCBCopperSetting.IsDeleteAllUnconnectedCopperOnRecalc = _d.IsChecked;

					// The wait cursor is shown only while the pour runs, and disposing the section
					// at the end of the block ends it.
					using (p.ActiveDocument.CreateSection_ChangeMouseCursor(Cursors.Wait)) {
						new Renrano.Command.PCB.DetailCommand.PourToAllCopper().Execute(p, _c);
					}

					RenranoModule.UIDialog.MessageDialog_Show(string.Format(Renrano_.Message(LanguageMessages.Message.m661), _), DialogType.MessageDialog_CaptionType.Information, MessageBoxButton.OK);
					break;
			}

			return OperationResult.NotExecute;
		}

		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				default:
					return CommandEntryType.None;
			}
		}


		public override string ToString() {
			return "CalcAllClearancesCommand::";
		}

		public override bool IsEnable(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override ApplicationRole.LimitStateType LimitLevel {
			get { return ApplicationRole.LimitStateType.ViewerLimit; }
		}

	}

	sealed class CanvasSettingCommand : OperationCommand {


		public override OperationResult Execute(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 0:
					return ShowCanvasSettingDialog(window, mgr);

				default:
					return OperationResult.NotExecute;
			}
		}




		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 0:
					window.CommandManager.Commands.CanvasSetting.Exucecute();
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Fit runs only after the dialog is confirmed, so the view is refitted to the canvas as
		/// changed. The method returns NotExecute both ways.
		/// </summary>
		public OperationResult ShowCanvasSettingDialog(IPCBDataCore p, CommandMode.DetailCommandModeManager x) {
			using (var _ = RenranoModule.UIDialog.CreateCanvasSettingDialog(p)) {
				if(_.ShowDialog().GetValueOrDefault()) {
					p.CommandManager.Commands.Fit.Exucecute();
				}
			}

			return OperationResult.NotExecute;
		}

		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				default:
					return CommandEntryType.None;
			}
		}


		public override string ToString() {
			return "CanvasSettingCommand::";
		}

		public override bool IsEnable(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override ApplicationRole.LimitStateType LimitLevel {
			get { return ApplicationRole.LimitStateType.ViewerLimit; }
		}

	}

	sealed class CaptureModeCommand : OperationCommand {


		public override OperationResult Execute(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 0:
					return StartCaptureMode(window, mgr);

				default:
					return OperationResult.NotExecute;
			}
		}




		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 0:
					window.CommandManager.Commands.Capture.Exucecute();
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Capture mode is entered only when the active document is a drawing document; for any
		/// other document nothing changes. The result is NotExecute in both cases.
		/// </summary>
		public OperationResult StartCaptureMode(IPCBDataCore p, CommandMode.DetailCommandModeManager x) {
			switch(p.ActiveDocument) {
				case Interface.UI.Document.IPCBDrawingDocument _:
					x.SetCommandMode(PCBDetailCmdExecuteType.CAPTURE);
					// Refresh runs right after the mode switch so the view is redrawn for capture
					// mode.
					p.CommandManager.Commands.Refresh.Exucecute();

					break;
			}

			return OperationResult.NotExecute;
		}

		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				default:
					return CommandEntryType.None;
			}
		}


		public override string ToString() {
			return "ShowCaptureCommand::";
		}

		public override bool IsEnable(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override ApplicationRole.LimitStateType LimitLevel {
			get { return ApplicationRole.LimitStateType.ViewerLimit; }
		}


	}

	sealed class LinkLibraryCommand : OperationCommand {
		/// <summary>
		/// Applies one replacement to a footprint. BeginMemorizing is called first, with the core's
		/// history, so that it runs before the library path and workspace of the footprint are
		/// overwritten.
		/// </summary>
		void ReloadLibrary(ReloadLibraryCommand.Store x) {
			var _f = x.Foot;
			var _ = x.Core;
			var b = ((IPCBDataCoreInfo)_).History;
			var _z = false;

			_f.BeginMemorizing((IPCBDataCoreInfo)_, b, _z);

			x.Foot.LibraryPath = x.LibraryReplaced.Path;

			// Copies the replacement footprint's workspace into the existing one; the second
			// argument is passed as false.
			x.Foot.CcmWorkspace.Update(x.FootReplaced.CcmWorkspace, false);
		}


		/// <summary>
		/// Relinks every target inside one multi-entry section and shows a status-bar progress
		/// counter sized to the target count. Only valid stores are reloaded and counted in _n, but
		/// every target advances the progress counter. For example, with 5 targets of which 3 are
		/// valid, the bar reaches 5 of 5 and _n ends at 3.
		/// </summary>
		void ReloadLibrary(IPCBDataCore p, ReloadLibraryCommand.Targets x, ReloadLibraryCommand.TargetsOption y) {
			// The targets are copied to an array once, so the length used for the progress bar
			// matches the items that are iterated.
			var _x = x.ToArray();
			var _a = _x.Length;
			var _n = 0;

			using (p.CreateSection_SheetMultiEntryCommand()) {
				using (var _i = p.ParentWindow.StatusBar.CreateProgressCounter(Renrano_.Message(LanguageMessages.Message.m1048), _a)) {
					foreach (var _s in _x) {
						if(_s.IsValidStore()) {
							this.ReloadLibrary(_s);

							// The detail command first memorizes, then updates the footprint
							// graphics, then updates the attributes, in that order, using the
							// replacement library and footprint from the same store.
							var _m = new ReloadLibraryDetailCommand(p, _s.LibraryReplaced, _s.Foot, _s.FootReplaced, y);

							_m.BeginMemorizing();
							_m.ProcessUpdateFootPrint();
							_m.ProcessUpdateAttribute();

							++_n;
						}

						_i.CurrentStep++;
					}

					// Layers that the new footprints need but the board lacks are added from the
					// layer settings. The layer panel is notified only when at least one layer was
					// added.
					if(p.DataManager.Objects.AddNoneExistLayer(p.Environment.LayerSetting) > 0) {
						RenranoModule.UIDialog.PCBLayerSettingPanel_OnNotifyLayerEditedEvent();
					}
				}
			}

			// The cache of the targets is updated only for data that belongs to a project.
			if(p.ParentProject != null) {
				x.UpdateCache();
			}

			// Temporary data, such as the current selection held by the temp manager, is cleared
			// before the refresh, so nothing refers to objects from before the reload.
			p.TempDataManager.Clear(true);
			p.CommandManager.Commands.Refresh.Exucecute();

			// A count message is shown only when more than one footprint was reloaded. For 0 or 1
			// the method falls through to the single fixed message.
			if(_n > 1) {
				RenranoModule.UIDialog.MessageDialog_Show(string.Format(LanguageMessages.GetResource(LanguageMessages.Message.m665), _n.ToString()), DialogType.MessageDialog_CaptionType.Information);
				return;
			}

			RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.m6), DialogType.MessageDialog_CaptionType.Information);
		}


		/// <summary>
		/// Creates the link dialog. When symbols are selected and the dialog offers the m1004
		/// update area, that area is preselected; otherwise the dialog keeps its own default.
		/// </summary>
		ILinkFootPrintDialog LibraryLinkDialog(IPCBDataCore p) {
			var _ = RenranoModule.UIDialog.CreateLinkFootPrintDialog(p);

			switch(p.TempDataManager.SelectedObjects.SymbolIDs.Any()) {
				case true when(_.UpdateAreas.Contains(Renrano_.Message(LanguageMessages.String.m1004))):
					_.SelectedUpdateArea = Renrano_.Message(LanguageMessages.String.m1004);
					break;
			}

			return _;
		}

		/// <summary>
		/// Turns on the forced update of the parts library cache and sets
		/// UseCurrentProjectIfConflictFound to false on the default parts IO. The returned section
		/// disposes both changes when it is disposed, so the settings hold only for the using block
		/// in LinkLibrary.
		/// </summary>
		IDisposable CCMLinkLibraryCommand_MakeForceUpdateSettings() {
			var _f = Parts.ForceUpdateLibraryCache.CreateSection_Change(true);
			var _u = IPartsIO_v6_extensions_.UseCurrentProjectIfConflictFound_Change(Parts.DefaultIO, false);

			return new CallbackSection(() => {
				_f.SafeDispose(false);
				_u.SafeDispose(false);
			});
		}

		public override OperationResult Execute(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 0:
					return LinkLibrary(window, mgr);

				default:
					return OperationResult.NotExecute;
			}
		}




		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 0:
					window.CommandManager.Commands.CCMLinkLibrary.Exucecute();
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Returns NotExecute if the dialog is cancelled, if filtering the targets fails, if no
		/// targets remain, or if a CancelException is thrown while reloading. Returns Success only
		/// after the reload has run.
		/// </summary>
		public OperationResult LinkLibrary(IPCBDataCore p, CommandMode.DetailCommandModeManager x) {
			using (var _s = this.LibraryLinkDialog(p)) {
				if(!_s.ShowDialog().GetValueOrDefault()) {
					return OperationResult.NotExecute;
				}

				using (this.CCMLinkLibraryCommand_MakeForceUpdateSettings()) {

					// The option combines the confirmed dialog with the bottom-footprint setting.
					// The same option object is given to the targets and to each detail command.
					var _e = new ReloadLibraryCommand.TargetsOption(_s, p.Environment.PCBLibrarySetting.EnableBottomFootprint);
					var _f = new ReloadLibraryCommand.Targets(p, _e);

					try {

						// Filtering runs inside the forced-update section, so targets are chosen
						// under those parts settings.
						if(!_f.MakeFilterdTargets()) {
							return OperationResult.NotExecute;
						}

						if(_f.Count == 0) {
							return OperationResult.NotExecute;
						}

						this.ReloadLibrary(p, _f, _e);
					}
					catch (CancelException) {
						return OperationResult.NotExecute;
					}
				}
			}

			return OperationResult.Success;
		}

		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				default:
					return CommandEntryType.None;
			}
		}


		public override string ToString() {
			return "CCMLinkLibraryCommand::";
		}

		public override bool IsEnable(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override ApplicationRole.LimitStateType LimitLevel {
			get { return ApplicationRole.LimitStateType.ViewerLimit; }
		}

	}

	sealed class DifferentialPairAxisCommand : OperationCommand {


		public override OperationResult Execute(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 0:
					return CycleReferenceLineType(window, mgr);

				default:
					return OperationResult.NotExecute;
			}
		}




		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 0:
					window.CommandManager.Commands.ChangeDifferentailPairAxis.Exucecute();
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Acts only while a multiple differential pair is being routed; otherwise NotExecute.
		/// After the reference line moves to its next type, a mouse move is replayed at the last
		/// known pointer position, so the routing preview is rebuilt with no real pointer movement.
		/// </summary>
		public OperationResult CycleReferenceLineType(IPCBDataCore p, CommandMode.DetailCommandModeManager x) {
			switch(p.Environment.TempEnv.RouteDifferentialPairInfo) {
				case DifferentialPairMultipleInfo _i:
					_i.ChangeReferenceLineToNextType();

					p.CommandManager.Commands.MouseMove.Exucecute(p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y, true);

					return OperationResult.Success;
			}

			return OperationResult.NotExecute;
		}

		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				default:
					return CommandEntryType.None;
			}
		}


		public override string ToString() {
			return "ChangeDifferentialPairWayCommand::";
		}

		public override bool IsEnable(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override ApplicationRole.LimitStateType LimitLevel {
			get { return ApplicationRole.LimitStateType.ViewerLimit; }
		}

	}

	sealed class DifferentialPairViaPatternCommand : OperationCommand {


		/// <summary>
		/// Needs exactly one argument that the parameter converter can turn into a via pattern
		/// type. Any other count, or a failed conversion, gives NotExecute.
		/// </summary>
		public override OperationResult Execute(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 1:
					DifferentialPairViaPatternType parg;

					if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out parg)) {
						return SetViaPattern(window, parg, mgr);
					}

					return OperationResult.NotExecute;

				default:
					return OperationResult.NotExecute;
			}
		}




		/// <summary>
		/// Converts the argument the same way as Execute and forwards the converted pattern to the
		/// command manager's ChangeDifferentailPairViaPattern entry. A failed conversion returns
		/// false.
		/// </summary>
		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				case 1:
					DifferentialPairViaPatternType parg;

					if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out parg)) {
						window.CommandManager.Commands.ChangeDifferentailPairViaPattern.Exucecute(parg);
						return true;
					}
					return false;

				default:
					return false;
			}
		}

		/// <summary>
		/// Sets the pattern only on a multiple differential pair being routed, then replays the
		/// last mouse position so the preview shows the new pattern. Returns NotExecute whether or
		/// not the pattern changed.
		/// </summary>
		public OperationResult SetViaPattern(IPCBDataCore p, DifferentialPairViaPatternType x, CommandMode.DetailCommandModeManager y) {
			switch(p.Environment.TempEnv.RouteDifferentialPairInfo) {
				case DifferentialPairMultipleInfo _i:
					_i.ViaPattern = x;

					p.CommandManager.Commands.MouseMove.Exucecute(p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y, true);
					break;
			}

			return OperationResult.NotExecute;
		}

		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			switch(anal.Parameters.Count) {
				default:
					return CommandEntryType.None;
			}
		}


		public override string ToString() {
			return "ChangeDifferentialPairViaPatternCommand::";
		}

		public override bool IsEnable(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) {
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override ApplicationRole.LimitStateType LimitLevel {
			get { return ApplicationRole.LimitStateType.ViewerLimit; }
		}

	}



}
