/*
 * Drives a dialog that compares two PCB, Gerber, drill or schematic inputs and shows where they
 * differ as numbered rectangles. The constructor fixes the comparison mode, restores saved options
 * from a cache keyed by the type name, wires reactive subscriptions and then picks the file
 * controls for that mode; Dispose writes the options back. Choosing files runs
 * _event_change_importable_file, which compares at once, fills an assignment list or sets an
 * assign item, depending on the mode. Running all assignments builds DiffResult rows, and
 * selecting a row sets CaptureTarget1/2 and redraws the previews. The shared _lo layer option is
 * read by the import factories and kept in step with three toggles.
 */
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Line = Renrano.Data.Line;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// Keeps the dialog state in ReactiveProperty instances that the view binds to; most of them
	/// are registered in _cd when they are created.
	/// </summary>
	internal sealed class DiffViewModel : AbstractReactivePropertyViewModel
	{
		/// <summary>
		/// One row of the results list: the pair of files compared for one assignment, the
		/// rectangles found, and whether the comparison ran. The names shown come from the
		/// assignment items, while the stored files are the clones the comparison used, so
		/// selecting a row can redraw exactly what was compared.
		/// </summary>
		private class DiffResult : IDiffResult
		{
			/// <summary>
			/// _target1 and _target2 are compared by reference in EqualsSourceAndTarget and in
			/// _update_single_diff_result, so they must stay the very instances that were compared
			/// and shown.
			/// </summary>
			private IImportFile _target1;

			private IImportFile _target2;

			private DiffAssignResult _assign;

			/// <summary>
			/// A failure built from two files stores an empty array here, so DiffCount reports zero
			/// for that row.
			/// </summary>
			private RectangleL[] _rects;

			private bool _isSucceddedDiff;

			/// <summary>
			/// Set only by the two failure constructors; successful results leave it null.
			/// </summary>
			private string _failReason;

			/// <summary>
			/// Shows the assignment item names rather than the names of the stored files.
			/// </summary>
			public string Target1 => _assign.Source.Name;

			public string Target2 => _assign.Target.Name;

			public bool DiffSuccess => _isSucceddedDiff;

			public string DiffFailReason => _failReason;

			/// <summary>
			/// The results list reads this count, so swapping _rects through UpdateDiffRectangles
			/// changes the number shown for the row.
			/// </summary>
			public int DiffCount => _rects.Length;

			internal (IImportFile, IImportFile) GetImportPcbFile()
			{
				return (_target1, _target2);
			}

			internal RectangleL[] GetDiffRectangles()
			{
				return _rects;
			}

			internal void UpdateDiffRectangles(RectangleL[] rectangles)
			{
				_rects = rectangles;
			}

			/// <summary>
			/// Uses reference comparison on the interface values: a different clone of the same
			/// file with equal content still returns false.
			/// </summary>
			internal bool EqualsSourceAndTarget(IImportFile source, IImportFile target)
			{
				if (source != _target1)
				{
					return false;
				}
				if (target != _target2)
				{
					return false;
				}
				return true;
			}

			/// <summary>
			/// Success constructor: copies the rectangles into a new array, so later changes to the
			/// caller's sequence do not reach this result.
			/// </summary>
			internal DiffResult(IImportFile source, IImportFile target, DiffAssignResult assign, IEnumerable<RectangleL> diffRectangles)
			{
				_target1 = source;
				_target2 = target;
				_assign = assign;
				_rects = diffRectangles.ToArray();
				_isSucceddedDiff = true;
			}

			/// <summary>
			/// Failure constructor for a file pair that could not be compared; stores no rectangles
			/// and keeps the message for DiffFailReason.
			/// </summary>
			internal DiffResult(IImportFile source, IImportFile target, DiffAssignResult assign, string failReason)
			{
				_target1 = source;
				_target2 = target;
				_assign = assign;
				_rects = new RectangleL[0];
				_isSucceddedDiff = false;
				_failReason = failReason;
			}

			/// <summary>
			/// Builds a successful result for the same files and assignment as baseResult with a
			/// new rectangle set, leaving baseResult unchanged.
			/// </summary>
			internal DiffResult(DiffResult baseResult, IEnumerable<RectangleL> diffRectangles)
			{
				_target1 = baseResult._target1;
				_target2 = baseResult._target2;
				_assign = baseResult._assign;
				_rects = diffRectangles.ToArray();
				_isSucceddedDiff = true;
			}

			/// <summary>
			/// Builds a failed result that shares baseResult's files and assignment and carries the
			/// given message.
			/// </summary>
			internal DiffResult(DiffResult baseResult, string failReason)
			{
				_target1 = baseResult._target1;
				_target2 = baseResult._target2;
				_assign = baseResult._assign;
				_isSucceddedDiff = false;
				_failReason = failReason;
			}
		}

		/// <summary>
		/// One value per tab; _subscribe maps each IsSelectedDiff* flag to one of these when that
		/// flag turns true.
		/// </summary>
		private enum SelectedTab
		{
			FileTab,
			AssignTab,
			ResultsTab,
			DiffTab
		}

		public const string ModuleTag = "RenranoDiffrence_846012937495";

		/// <summary>
		/// Start directories for the source-side file pickers; restored in _load_setting, handed to
		/// side one's control argument and written back in _save_setting.
		/// </summary>
		private SelectFilesDirectoryPath _sc;

		/// <summary>
		/// Start directories for the target-side file pickers, handled the same way as _sc but for
		/// side two.
		/// </summary>
		private SelectFilesDirectoryPath _tc;

		/// <summary>
		/// Layer option shared with the sheet imports built through
		/// _create_import_file_layer_option in the All modes; the IsGerberMode,
		/// IsSplitElectricInner and IsPcbAppearanceCompare subscriptions copy their values into it.
		/// </summary>
		private ImportFileLayerOption _lo;

		public ReactiveProperty<DiffImageMode> DiffMode { get; set; }

		public ReactiveProperty<PcbSuperpositionPreviewArgument> PcbSuperpositionPreviewArgument { get; set; }

		public ReactiveProperty<SchPreviewArgument> SchPreviewArgument1 { get; set; }

		public ReactiveProperty<PcbPreviewArgument> PcbPreviewArgument1 { get; set; }

		public ReactiveProperty<SchPreviewArgument> SchPreviewArgument2 { get; set; }

		public ReactiveProperty<PcbPreviewArgument> PcbPreviewArgument2 { get; set; }

		public ReactiveProperty<ImportableFilePreviewArgument> ImportFile1PreviewArgument { get; set; }

		public ReactiveProperty<IImportFile> ImportFile1 { get; set; }

		public ReactiveProperty<IImportPcbFile[]> ImportPcbFiles1 { get; set; }

		public ReactiveProperty<ImportableFileControlArgument> ImportableArg1 { get; set; }

		/// <summary>
		/// Files of the result row last selected, null when no row is selected. _difference_single
		/// prefers them over ImportFile1/2, and the All modes refuse to compare while they are
		/// null.
		/// </summary>
		private ReactiveProperty<IImportFile> CaptureTarget1 { get; set; }

		public ReactiveProperty<ImportableFilePreviewArgument> ImportFile2PreviewArgument { get; set; }

		public ReactiveProperty<IImportFile> ImportFile2 { get; set; }

		public ReactiveProperty<IImportPcbFile[]> ImportPcbFiles2 { get; set; }

		public ReactiveProperty<ImportableFileControlArgument> ImportableArg2 { get; set; }

		private ReactiveProperty<IImportFile> CaptureTarget2 { get; set; }

		public ReactiveProperty<bool> IsSuperpositionPreviewMode { get; private set; }

		public ReactiveProperty<bool> IsSelectedDiffFile { get; private set; }

		public ReactiveProperty<bool> IsSelectedDiffAssign { get; private set; }

		public ReactiveProperty<bool> IsSelectedDiffResults { get; private set; }

		public ReactiveProperty<bool> IsSelectedDiff { get; private set; }

		public ReactiveProperty<bool> IsSimilarAssign { get; private set; }

		public ReactiveProperty<bool> IsGerberMode { get; private set; }

		public ReactiveProperty<bool> IsPcbAppearanceCompare { get; private set; }

		public ReactiveProperty<bool> IsSplitElectricInner { get; private set; }

		public ReactiveProperty<ICommand> SelectedDiffMarkCommand { get; private set; }

		public ReactiveProperty<ICommand> SelectedDiffResultCommand { get; private set; }

		public ReactiveProperty<ICommand> AllAssignDifferenceCommand { get; private set; }

		public ReactiveProperty<ICommand> UpdateImportableFileCommand { get; private set; }

		public ReactiveProperty<IEnumerable<IDiffMark>> DiffMarkSource { get; private set; }

		public ReactiveProperty<Visibility> VisibleAssignTab { get; private set; }

		public ReactiveProperty<Visibility> VisibleDiffResults { get; private set; }

		public ReactiveProperty<Visibility> VisibleDiffTab { get; private set; }

		public ReactiveProperty<Visibility> VisibleSimilarAssign { get; private set; }

		public ReactiveProperty<string> SelectFileModeTitle { get; private set; }

		public ReactiveProperty<bool> IsVisibleDiffCount { get; private set; }

		public ReactiveProperty<int> DiffCount { get; private set; }

		public ReactiveProperty<string> CurrentUnit { get; private set; }

		/// <summary>
		/// Set to the first assign item of the second file in the PCB-to-Gerber single mode.
		/// </summary>
		public ReactiveProperty<AssignItem> IfAssignItem { get; private set; }

		public ReactiveProperty<DiffAssignControlArgument> AssignControlArgument { get; private set; }

		/// <summary>
		/// Holds one collection instance that is cleared and refilled rather than replaced; that
		/// same instance is passed to DiffAssignControlArgument, and _event_difference_all compares
		/// whatever it holds.
		/// </summary>
		public ReactiveProperty<ReactiveCollection<DiffAssignResult>> AssignResults { get; private set; }

		/// <summary>
		/// Replaced by a new collection whenever results change, so the DistinctUntilChanged mode
		/// sees a new reference and notifies bindings.
		/// </summary>
		public ReactiveProperty<ReactiveCollection<IDiffResult>> ImportFileDiffResults { get; private set; }

		public ReactiveProperty<bool> IsHoldScale { get; private set; }

		public ReactiveProperty<DiffPcbOptionDialogArg> DiffPcbOptionArg { get; private set; }

		/// <summary>
		/// Line width given to diff marks, PCB rectangles and schematic outline lines, and passed
		/// to every DiffCaptureOption.
		/// </summary>
		public ReactiveProperty<long> DiffMarkThickness { get; private set; }

		/// <summary>
		/// Opacity with an on/off gate for each layer of the superposition view; the gate and the
		/// number are saved under separate keys.
		/// </summary>
		public ReactiveProperty<GatedValue> SuperpositionTarget1Opacity { get; private set; }

		public ReactiveProperty<GatedValue> SuperpositionTarget2Opacity { get; private set; }

		public ReactiveProperty<GatedValue> SuperpositionOverlapOpacity { get; private set; }

		public ReactiveProperty<uint> SuperpositionTarget1Color { get; private set; }

		public ReactiveProperty<uint> SuperpositionTarget2Color { get; private set; }

		public ReactiveProperty<uint> SuperpositionOverlapColor { get; private set; }

		public ReactiveProperty<bool> IsShowDiffRectangles { get; private set; }

		public ReactiveProperty<uint> DiffMarkColor { get; private set; }

		public ReactiveProperty<uint> DiffMarkHighlightColor { get; private set; }

		public ReactiveCommand SaveDiffCommand { get; private set; }

		public ReactiveCommand SettingCommand { get; private set; }

		public ReactiveCommand PrintPreviewCommand { get; private set; }

		public ReactiveCommand UpdateCommand { get; private set; }

		public ReactiveCommand CloseCommand { get; private set; }

		public ReactiveCommand<IDiffMark> FitCommand { get; private set; }

		/// <summary>
		/// Passed into the source-side sheet imports and into both with-drill imports; PreviewCore2
		/// goes only into the target-side sheet imports.
		/// </summary>
		public IPCBDataCoreInfo PreviewCore1 { get; set; }

		public IPCBDataCoreInfo PreviewCore2 { get; set; }

		/// <summary>
		/// Order matters: _load_setting creates _lo before _subscribe, because the subscriptions
		/// replay the current value at once and the three layer toggles write into _lo. DiffMode is
		/// set after _subscribe so the schematic filter sees the assigned mode, and _setup_mode
		/// then builds the file controls for that mode.
		/// </summary>
		internal DiffViewModel(DiffImageMode mode)
		{
			_initialize_property_value();
			_add_listener();
			_load_setting();
			_subscribe();
			DiffMode.Value = mode;
			_setup_mode();
		}

		/// <summary>
		/// Saves settings first, while the properties still hold their values, then detaches from
		/// the unit-type event, which is reached through a type name and would otherwise keep
		/// calling into this instance.
		/// </summary>
		public override void Dispose()
		{
			_save_setting();
			_remove_listener();
			// The current collection instances were not added to _cd, so they are disposed here
			// before the base releases the properties.
			ImportFileDiffResults.Value.SafeDispose();
			AssignResults.Value.SafeDispose();
			base.Dispose();
		}

		/// <summary>
		/// Joins the last path parts of the two preview view names with a hyphen and adds .dmb:
		/// view names ending in board.pcb and gerb.gbr give board.pcb-gerb.gbr.dmb. Both preview
		/// arguments must be set, which happens once a comparison has been shown.
		/// </summary>
		internal string GetDiffMarkDefaultSaveName()
		{
			string text = System.IO.Path.GetFileName(ImportFile1PreviewArgument.Value.ViewName);
			string text2 = System.IO.Path.GetFileName(ImportFile2PreviewArgument.Value.ViewName);
			return text + "-" + text2 + ".dmb";
		}

		/// <summary>
		/// Creates the plain commands. SettingCommand and UpdateCommand get their actions in
		/// _subscribe, FitCommand is executed by _event_selected_diff_mark, and the rest have no
		/// subscriber in this class.
		/// </summary>
		protected override void _create_command()
		{
			SettingCommand = new ReactiveCommand().AddTo(_cd);
			PrintPreviewCommand = new ReactiveCommand().AddTo(_cd);
			UpdateCommand = new ReactiveCommand().AddTo(_cd);
			CloseCommand = new ReactiveCommand().AddTo(_cd);
			SaveDiffCommand = new ReactiveCommand().AddTo(_cd);
			FitCommand = new ReactiveCommand<IDiffMark>().AddTo(_cd);
		}

		/// <summary>
		/// Creates every reactive property with its starting value; the constructor body reads
		/// them, so they must exist before it runs.
		/// </summary>
		protected override void _create_property()
		{
			DiffMode = new ReactiveProperty<DiffImageMode>().AddTo(_cd);
			PcbSuperpositionPreviewArgument = new ReactiveProperty<PcbSuperpositionPreviewArgument>();
			SchPreviewArgument1 = new ReactiveProperty<SchPreviewArgument>().AddTo(_cd);
			PcbPreviewArgument1 = new ReactiveProperty<PcbPreviewArgument>().AddTo(_cd);
			SchPreviewArgument2 = new ReactiveProperty<SchPreviewArgument>().AddTo(_cd);
			PcbPreviewArgument2 = new ReactiveProperty<PcbPreviewArgument>().AddTo(_cd);
			ImportFile1PreviewArgument = new ReactiveProperty<ImportableFilePreviewArgument>().AddTo(_cd);
			ImportFile1 = new ReactiveProperty<IImportFile>().AddTo(_cd);
			ImportPcbFiles1 = new ReactiveProperty<IImportPcbFile[]>().AddTo(_cd);
			ImportableArg1 = new ReactiveProperty<ImportableFileControlArgument>().AddTo(_cd);
			CaptureTarget1 = new ReactiveProperty<IImportFile>().AddTo(_cd);
			ImportFile2PreviewArgument = new ReactiveProperty<ImportableFilePreviewArgument>().AddTo(_cd);
			ImportFile2 = new ReactiveProperty<IImportFile>().AddTo(_cd);
			ImportPcbFiles2 = new ReactiveProperty<IImportPcbFile[]>().AddTo(_cd);
			ImportableArg2 = new ReactiveProperty<ImportableFileControlArgument>().AddTo(_cd);
			CaptureTarget2 = new ReactiveProperty<IImportFile>().AddTo(_cd);
			IsSelectedDiffFile = new ReactiveProperty<bool>().AddTo(_cd);
			IsSuperpositionPreviewMode = new ReactiveProperty<bool>().AddTo(_cd);
			IsSelectedDiff = new ReactiveProperty<bool>().AddTo(_cd);
			IsSelectedDiffAssign = new ReactiveProperty<bool>().AddTo(_cd);
			IsSelectedDiffResults = new ReactiveProperty<bool>().AddTo(_cd);
			IsSimilarAssign = new ReactiveProperty<bool>().AddTo(_cd);
			IsGerberMode = new ReactiveProperty<bool>().AddTo(_cd);
			IsPcbAppearanceCompare = new ReactiveProperty<bool>().AddTo(_cd);
			IsSplitElectricInner = new ReactiveProperty<bool>().AddTo(_cd);
			SelectedDiffMarkCommand = new ReactiveProperty<ICommand>().AddTo(_cd);
			SelectedDiffResultCommand = new ReactiveProperty<ICommand>().AddTo(_cd);
			AllAssignDifferenceCommand = new ReactiveProperty<ICommand>().AddTo(_cd);
			UpdateImportableFileCommand = new ReactiveProperty<ICommand>().AddTo(_cd);
			DiffMarkSource = new ReactiveProperty<IEnumerable<IDiffMark>>().AddTo(_cd);
			VisibleDiffTab = new ReactiveProperty<Visibility>().AddTo(_cd);
			VisibleDiffResults = new ReactiveProperty<Visibility>().AddTo(_cd);
			VisibleSimilarAssign = new ReactiveProperty<Visibility>().AddTo(_cd);
			SelectFileModeTitle = new ReactiveProperty<string>().AddTo(_cd);
			IsVisibleDiffCount = new ReactiveProperty<bool>().AddTo(_cd);
			DiffCount = new ReactiveProperty<int>().AddTo(_cd);
			CurrentUnit = new ReactiveProperty<string>().AddTo(_cd);
			AssignControlArgument = new ReactiveProperty<DiffAssignControlArgument>().AddTo(_cd);
			// Both collection properties start with empty collections and replay on subscribe with
			// DistinctUntilChanged, so assigning a new collection notifies bindings while
			// assigning the same instance again does not.
			AssignResults = new ReactiveProperty<ReactiveCollection<DiffAssignResult>>(new ReactiveCollection<DiffAssignResult>(), ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe).AddTo(_cd);
			ImportFileDiffResults = new ReactiveProperty<ReactiveCollection<IDiffResult>>(new ReactiveCollection<IDiffResult>(), ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe).AddTo(_cd);
			VisibleAssignTab = new ReactiveProperty<Visibility>().AddTo(_cd);
			IsHoldScale = new ReactiveProperty<bool>().AddTo(_cd);
			DiffPcbOptionArg = new ReactiveProperty<DiffPcbOptionDialogArg>().AddTo(_cd);
			IfAssignItem = new ReactiveProperty<AssignItem>().AddTo(_cd);
			DiffMarkThickness = new ReactiveProperty<long>().AddTo(_cd);
			// Opacity gates start enabled at 1.0 and are then overwritten from the cache in
			// _load_setting.
			SuperpositionTarget1Opacity = new ReactiveProperty<GatedValue>(new GatedValue(true, 1.0)).AddTo(_cd);
			SuperpositionTarget2Opacity = new ReactiveProperty<GatedValue>(new GatedValue(true, 1.0)).AddTo(_cd);
			SuperpositionOverlapOpacity = new ReactiveProperty<GatedValue>(new GatedValue(true, 1.0)).AddTo(_cd);
			SuperpositionTarget1Color = new ReactiveProperty<uint>().AddTo(_cd);
			SuperpositionTarget2Color = new ReactiveProperty<uint>().AddTo(_cd);
			SuperpositionOverlapColor = new ReactiveProperty<uint>().AddTo(_cd);
			// Rectangles start visible; _load_setting replaces this with the cached value.
			IsShowDiffRectangles = new ReactiveProperty<bool>(initialValue: true).AddTo(_cd);
			DiffMarkColor = new ReactiveProperty<uint>().AddTo(_cd);
			DiffMarkHighlightColor = new ReactiveProperty<uint>().AddTo(_cd);
		}

		/// <summary>
		/// Sets the starting view: file tab selected, superposition preview on, every later tab
		/// collapsed and no diff marks. The four ICommand properties wrap private handlers in
		/// RelayCommand so the view can bind to them.
		/// </summary>
		private void _initialize_property_value()
		{
			DiffMarkSource.Value = new IDiffMark[0];
			IsSelectedDiff.Value = false;
			IsSelectedDiffAssign.Value = false;
			IsSelectedDiffResults.Value = false;
			IsSuperpositionPreviewMode.Value = true;
			IsSelectedDiffFile.Value = true;
			IsVisibleDiffCount.Value = false;
			DiffCount.Value = 0;
			SelectedDiffMarkCommand.Value = new RelayCommand<IDiffMark>(delegate(IDiffMark mark)
			{
				_event_selected_diff_mark(mark);
			});
			SelectedDiffResultCommand.Value = new RelayCommand<IDiffResult>(delegate(IDiffResult result)
			{
				_event_selected_diff_result(result);
			});
			AllAssignDifferenceCommand.Value = new RelayCommand(delegate
			{
				_event_difference_all();
			});
			UpdateImportableFileCommand.Value = new RelayCommand(delegate
			{
				_event_change_importable_file();
			});
			// The unit text is read once here and refreshed by _event_unittype_propertychanged
			// when the setting changes.
			CurrentUnit.Value = AbstractConfig.UnitType.SelectedUnitType.ToString();
			VisibleDiffTab.Value = Visibility.Collapsed;
			VisibleAssignTab.Value = Visibility.Collapsed;
			VisibleDiffResults.Value = Visibility.Collapsed;
			VisibleSimilarAssign.Value = Visibility.Collapsed;
		}

		/// <summary>
		/// Chooses the file-control setup for the current mode: the title message, the import mode
		/// for each side, and for side one whether the similar-assign and output-layer options
		/// show; side two never shows them. A mode not listed leaves both arguments null, and
		/// _validate_importable_file then rejects every selection.
		/// </summary>
		private void _setup_mode()
		{
			switch (DiffMode.Value)
			{
			case DiffImageMode.DiffModePcbToPcbAll:
				_active_select_file_tab(Renrano_.Message(LM.Message.DiffFile));
				ImportableArg1.Value = _create_importable_file_control_argument1(ImportableFileMode.PcbAll, Visibility.Visible, Visibility.Visible);
				ImportableArg2.Value = _create_importable_file_control_argument2(ImportableFileMode.PcbAll);
				break;
			case DiffImageMode.DiffModePcbToPcbSingle:
				_active_select_file_tab(Renrano_.Message(LM.Message.DiffFile));
				// Single PCB mode turns similar assignment off; the IsSimilarAssign subscription
				// reacts only to true, so no refresh runs, but the false value is saved on close.
				IsSimilarAssign.Value = false;
				ImportableArg1.Value = _create_importable_file_control_argument1(ImportableFileMode.PcbSingle, Visibility.Collapsed, Visibility.Visible);
				ImportableArg2.Value = _create_importable_file_control_argument2(ImportableFileMode.PcbSingle);
				break;
			case DiffImageMode.DiffModePcbToGerberAll:
				_active_select_file_tab(Renrano_.Message(LM.Message.DiffCustom));
				ImportableArg1.Value = _create_importable_file_control_argument1(ImportableFileMode.PcbAll, Visibility.Visible, Visibility.Collapsed);
				ImportableArg2.Value = _create_importable_file_control_argument2(ImportableFileMode.GerberAll);
				break;
			case DiffImageMode.DiffModePcbToGerberSingle:
				_active_select_file_tab(Renrano_.Message(LM.Message.DiffCustom));
				ImportableArg1.Value = _create_importable_file_control_argument1(ImportableFileMode.PcbSingle, Visibility.Visible, Visibility.Collapsed);
				ImportableArg2.Value = _create_importable_file_control_argument2(ImportableFileMode.GerberSingle);
				break;
			case DiffImageMode.DiffModeGerberToGerberAll:
				_active_select_file_tab(Renrano_.Message(LM.Message.DiffResult));
				ImportableArg1.Value = _create_importable_file_control_argument1(ImportableFileMode.GerberAll, Visibility.Visible, Visibility.Collapsed);
				ImportableArg2.Value = _create_importable_file_control_argument2(ImportableFileMode.GerberAll);
				break;
			case DiffImageMode.DiffModeGerberToGerberSingle:
				_active_select_file_tab(Renrano_.Message(LM.Message.DiffResult));
				ImportableArg1.Value = _create_importable_file_control_argument1(ImportableFileMode.GerberSingle, Visibility.Collapsed, Visibility.Collapsed);
				ImportableArg2.Value = _create_importable_file_control_argument2(ImportableFileMode.GerberSingle);
				break;
			case DiffImageMode.DiffModePCBToNcDrill:
				_active_select_file_tab(Renrano_.Message(LM.Message.DiffSetting));
				// Only the similar-assign visibility is passed here, so the output-layer option
				// takes its Collapsed default.
				ImportableArg1.Value = _create_importable_file_control_argument1(ImportableFileMode.PcbWithDrill, Visibility.Visible);
				ImportableArg2.Value = _create_importable_file_control_argument2(ImportableFileMode.DrillSingle);
				break;
			case DiffImageMode.DiffModeSchToSchAll:
				_active_select_file_tab(Renrano_.Message(LM.Message.DiffSchematic));
				ImportableArg1.Value = _create_importable_file_control_argument1(ImportableFileMode.SchAll, Visibility.Visible, Visibility.Collapsed);
				ImportableArg2.Value = _create_importable_file_control_argument2(ImportableFileMode.SchAll);
				break;
			}
		}

		/// <summary>
		/// Each property subscription below replays the current value when attached, so the
		/// handlers run once now with the loaded settings and the current selections. The tab flags
		/// and IsSimilarAssign pass only true values, so turning them off runs nothing.
		/// </summary>
		private void _subscribe()
		{
			// Schematic comparison has no superposition preview, so the flag is forced off
			// whenever the mode becomes schematic.
			DiffMode.Where((DiffImageMode value) => value == DiffImageMode.DiffModeSchToSchAll).Subscribe(delegate
			{
				IsSuperpositionPreviewMode.Value = false;
			});
			SettingCommand.Subscribe(delegate
			{
				_event_setting();
			});
			UpdateCommand.Subscribe(delegate
			{
				_event_update_difference();
			});
			IsSelectedDiffFile.Where((bool value) => value).Subscribe(delegate
			{
				_event_change_selected_tab(SelectedTab.FileTab);
			});
			IsSelectedDiffAssign.Where((bool value) => value).Subscribe(delegate
			{
				_event_change_selected_tab(SelectedTab.AssignTab);
			});
			IsSelectedDiffResults.Where((bool value) => value).Subscribe(delegate
			{
				_event_change_selected_tab(SelectedTab.ResultsTab);
			});
			IsSelectedDiff.Where((bool value) => value).Subscribe(delegate
			{
				_event_change_selected_tab(SelectedTab.DiffTab);
			});
			IsSimilarAssign.Where((bool value) => value).Subscribe(delegate
			{
				_event_change_is_similar_assign();
			});
			// The three layer toggles first copy their value into _lo, so imports built later use
			// it; the first two then rebuild the file state through
			// _event_change_is_similar_assign, while IsPcbAppearanceCompare only updates _lo.
			IsSplitElectricInner.Subscribe(delegate(bool value)
			{
				_lo.IsSplitElectricInner = value;
				_event_change_is_similar_assign();
			});
			IsGerberMode.Subscribe(delegate(bool value)
			{
				_lo.IsGerberMode = value;
				_event_change_is_similar_assign();
			});
			IsPcbAppearanceCompare.Subscribe(delegate(bool value)
			{
				_lo.IsPcbAppearanceCompare = value;
			});
			// Any change to a single file or a multi-file set on either side restarts the flow in
			// _event_change_importable_file, which first hides earlier results.
			ImportFile1.Subscribe(delegate
			{
				_event_change_importable_file();
			});
			ImportFile2.Subscribe(delegate
			{
				_event_change_importable_file();
			});
			ImportPcbFiles1.Subscribe(delegate
			{
				_event_change_importable_file();
			});
			ImportPcbFiles2.Subscribe(delegate
			{
				_event_change_importable_file();
			});
		}

		/// <summary>
		/// Subscribes to unit changes so CurrentUnit follows the global setting; _remove_listener
		/// in Dispose undoes it.
		/// </summary>
		private void _add_listener()
		{
			AbstractConfig.UnitType.PropertyChanged += _event_unittype_propertychanged;
		}

		private void _remove_listener()
		{
			AbstractConfig.UnitType.PropertyChanged -= _event_unittype_propertychanged;
		}

		/// <summary>
		/// Reads saved options by key from a cache named after this type, falling back to a fresh
		/// cache and to the listed defaults for missing keys. It must run before _subscribe because
		/// it creates _lo, and its key strings must match those in _save_setting exactly.
		/// </summary>
		private void _load_setting()
		{
			Renrano.Data.Web.Cache cache = Renrano.Data.Web.Cache.Load(typeof(DiffViewModel).FullName) ?? new Renrano.Data.Web.Cache();
			IsHoldScale.Value = cache.GetMetaValue("DiffDialog.IsHoldScale").OrDefault(defaultValue: false);
			IsSimilarAssign.Value = cache.GetMetaValue("DiffDialog.IsSimilarAssign").OrDefault(defaultValue: true);
			IsShowDiffRectangles.Value = cache.GetMetaValue("DiffDialog.IsShowDiffRectangles").OrDefault(defaultValue: true);
			SuperpositionTarget1Opacity.Value = new GatedValue(cache.GetMetaValue("DiffDialog.SuperpositionTarget1Opacity.IsEnabled").OrDefault(defaultValue: true), cache.GetMetaValue("DiffDialog.SuperpositionTarget1Opacity.Value").OrDefault(defaultValue: 1.0));
			SuperpositionTarget2Opacity.Value = new GatedValue(cache.GetMetaValue("DiffDialog.SuperpositionTarget2Opacity.IsEnabled").OrDefault(defaultValue: true), cache.GetMetaValue("DiffDialog.SuperpositionTarget2Opacity.Value").OrDefault(defaultValue: 1.0));
			// Overlap opacity defaults to 0.5, while the two target layers default to 1.0.
			SuperpositionOverlapOpacity.Value = new GatedValue(cache.GetMetaValue("DiffDialog.SuperpositionOverlapOpacity.IsEnabled").OrDefault(defaultValue: true), cache.GetMetaValue("DiffDialog.SuperpositionOverlapOpacity.Value").OrDefault(0.5));
			SuperpositionTarget1Color.Value = cache.GetMetaValue("DiffDialog.SuperpositionTarget1Color").OrDefault(4280987627u);
			SuperpositionTarget2Color.Value = cache.GetMetaValue("DiffDialog.SuperpositionTarget2Color").OrDefault(4289779044u);
			SuperpositionOverlapColor.Value = cache.GetMetaValue("DiffDialog.SuperpositionOverlapColor").OrDefault(4291611852u);
			DiffMarkColor.Value = cache.GetMetaValue("DiffDialog.DiffMarkColor").OrDefault(4294963456u);
			DiffMarkHighlightColor.Value = cache.GetMetaValue("DiffDialog.DiffMarkHighlightColor").OrDefault(4294901760u);
			DiffMarkThickness.Value = cache.GetMetaValue("DiffDialog.DiffMarkThickness").OrDefault(0);
			// Aperture size defaults to 3 and the area threshold to 0; both go into
			// DiffPcbOptionArg, which later feeds each DiffCaptureOption.
			int apertureSize = cache.GetMetaValue("DiffDialog.PcbOption.ApertureSize").OrDefault(3);
			int structuerAreaThreshHold = cache.GetMetaValue("DiffDialog.PcbOption.StructuerAreaThreshHold").OrDefault(0);
			DiffPcbOptionArg.Value = new DiffPcbOptionDialogArg(apertureSize, structuerAreaThreshHold);
			IsSplitElectricInner.Value = cache.GetMetaValue("DiffDialog.IsSplitElectricInner").OrDefault(defaultValue: true);
			IsGerberMode.Value = cache.GetMetaValue("DiffDialog.IsGerberMode").OrDefault(defaultValue: true);
			IsPcbAppearanceCompare.Value = cache.GetMetaValue("DiffDialog.IsPcbAppearanceCompare").OrDefault(defaultValue: true);
			// _lo is built from the three loaded toggles so it already matches them before any
			// subscription copies values in.
			_lo = new ImportFileLayerOption
			{
				IsGerberMode = IsGerberMode.Value,
				IsSplitElectricInner = IsSplitElectricInner.Value,
				IsPcbAppearanceCompare = IsPcbAppearanceCompare.Value
			};
			// Missing directory keys give empty strings for each picker.
			_sc = new SelectFilesDirectoryPath
			{
				InitializeProjectFileDirPath = cache.GetMetaValue("DiffDialog.Source.InitializeProjectFileDirPath").OrDefault(""),
				InitializeGerberSingleDirPath = cache.GetMetaValue("DiffDialog.Source.InitializeGerberSingleDirPath").OrDefault(""),
				InitializeGerberAllDirPath = cache.GetMetaValue("DiffDialog.Source.InitializeGerberAllDirPath").OrDefault(""),
				InitializeDrillSingleDirPath = cache.GetMetaValue("DiffDialog.Source.InitializeDrillSingleDirPath").OrDefault("")
			};
			_tc = new SelectFilesDirectoryPath
			{
				InitializeProjectFileDirPath = cache.GetMetaValue("DiffDialog.Target.InitializeProjectFileDirPath").OrDefault(""),
				InitializeGerberSingleDirPath = cache.GetMetaValue("DiffDialog.Target.InitializeGerberSingleDirPath").OrDefault(""),
				InitializeGerberAllDirPath = cache.GetMetaValue("DiffDialog.Target.InitializeGerberAllDirPath").OrDefault(""),
				InitializeDrillSingleDirPath = cache.GetMetaValue("DiffDialog.Target.InitializeDrillSingleDirPath").OrDefault("")
			};
		}

		/// <summary>
		/// Writes every option back as text under the same keys _load_setting reads, on top of the
		/// existing cache, then saves it.
		/// </summary>
		private void _save_setting()
		{
			Renrano.Data.Web.Cache cache = Renrano.Data.Web.Cache.Load(typeof(DiffViewModel).FullName) ?? new Renrano.Data.Web.Cache();
			cache.SetMetaValue("DiffDialog.IsHoldScale", IsHoldScale.Value.ToString());
			cache.SetMetaValue("DiffDialog.IsSimilarAssign", IsSimilarAssign.Value.ToString());
			cache.SetMetaValue("DiffDialog.IsShowDiffRectangles", IsShowDiffRectangles.Value.ToString());
			// Each gated opacity is stored as two keys: the gate flag and the number.
			cache.SetMetaValue("DiffDialog.SuperpositionTarget1Opacity.IsEnabled", SuperpositionTarget1Opacity.Value.IsEnabled.Value.ToString());
			cache.SetMetaValue("DiffDialog.SuperpositionTarget1Opacity.Value", SuperpositionTarget1Opacity.Value.InputValue.Value.ToString());
			cache.SetMetaValue("DiffDialog.SuperpositionTarget2Opacity.IsEnabled", SuperpositionTarget2Opacity.Value.IsEnabled.Value.ToString());
			cache.SetMetaValue("DiffDialog.SuperpositionTarget2Opacity.Value", SuperpositionTarget2Opacity.Value.InputValue.Value.ToString());
			cache.SetMetaValue("DiffDialog.SuperpositionOverlapOpacity.IsEnabled", SuperpositionOverlapOpacity.Value.IsEnabled.Value.ToString());
			cache.SetMetaValue("DiffDialog.SuperpositionOverlapOpacity.Value", SuperpositionOverlapOpacity.Value.InputValue.Value.ToString());
			cache.SetMetaValue("DiffDialog.SuperpositionTarget1Color", SuperpositionTarget1Color.Value.ToString());
			cache.SetMetaValue("DiffDialog.SuperpositionTarget2Color", SuperpositionTarget2Color.Value.ToString());
			cache.SetMetaValue("DiffDialog.SuperpositionOverlapColor", SuperpositionOverlapColor.Value.ToString());
			cache.SetMetaValue("DiffDialog.DiffMarkColor", DiffMarkColor.Value.ToString());
			cache.SetMetaValue("DiffDialog.DiffMarkHighlightColor", DiffMarkHighlightColor.Value.ToString());
			cache.SetMetaValue("DiffDialog.DiffMarkThickness", DiffMarkThickness.Value.ToString());
			cache.SetMetaValue("DiffDialog.PcbOption.ApertureSize", DiffPcbOptionArg.Value.ApertureSize.ToString());
			cache.SetMetaValue("DiffDialog.PcbOption.StructuerAreaThreshHold", DiffPcbOptionArg.Value.StructuerAreaThreshHold.ToString());
			cache.SetMetaValue("DiffDialog.IsGerberMode", IsGerberMode.Value.ToString());
			cache.SetMetaValue("DiffDialog.IsSplitElectricInner", IsSplitElectricInner.Value.ToString());
			cache.SetMetaValue("DiffDialog.IsPcbAppearanceCompare", IsPcbAppearanceCompare.Value.ToString());
			// Directory paths are read from _sc and _tc, the same objects handed to the two file
			// controls.
			cache.SetMetaValue("DiffDialog.Source.InitializeProjectFileDirPath", _sc.InitializeProjectFileDirPath);
			cache.SetMetaValue("DiffDialog.Source.InitializeGerberSingleDirPath", _sc.InitializeGerberSingleDirPath);
			cache.SetMetaValue("DiffDialog.Source.InitializeGerberAllDirPath", _sc.InitializeGerberAllDirPath);
			cache.SetMetaValue("DiffDialog.Source.InitializeDrillSingleDirPath", _sc.InitializeDrillSingleDirPath);
			cache.SetMetaValue("DiffDialog.Target.InitializeProjectFileDirPath", _tc.InitializeProjectFileDirPath);
			cache.SetMetaValue("DiffDialog.Target.InitializeGerberSingleDirPath", _tc.InitializeGerberSingleDirPath);
			cache.SetMetaValue("DiffDialog.Target.InitializeGerberAllDirPath", _tc.InitializeGerberAllDirPath);
			cache.SetMetaValue("DiffDialog.Target.InitializeDrillSingleDirPath", _tc.InitializeDrillSingleDirPath);
			cache.Save();
		}

		/// <summary>
		/// Compares one pair of files and shows the result. In the All modes the pair is the result
		/// row held in CaptureTarget1/2; elsewhere CaptureTarget is null after file changes, so
		/// ImportFile1/2 are used. The mode picks schematic or PCB capture, and a file of the wrong
		/// kind throws an InvalidCastException that the calling handlers catch and show.
		/// </summary>
		private void _difference_single()
		{
			if (!_can_difference())
			{
				return;
			}
			// Options are taken from the current settings at each run, so changes from the
			// settings dialog apply on the next comparison.
			DiffCaptureOption diffCaptureOption = new DiffCaptureOption(DiffPcbOptionArg.Value.ApertureSize, DiffPcbOptionArg.Value.StructuerAreaThreshHold, DiffMarkThickness.Value);
			IImportFile importFile;
			IImportFile importFile2;
			RectangleL[] array;
			if (DiffMode.Value == DiffImageMode.DiffModeSchToSchAll)
			{
				IImportSchematicsFile importSchematicsFile = (IImportSchematicsFile)(CaptureTarget1.Value ?? ImportFile1.Value);
				IImportSchematicsFile importSchematicsFile2 = (IImportSchematicsFile)(CaptureTarget2.Value ?? ImportFile2.Value);
				importFile = importSchematicsFile;
				importFile2 = importSchematicsFile2;
				// The capture runs inside a fresh progress section and navigator, both disposed
				// when the block ends.
				using (ProgressNavigator.CreateSection_FreshProgress())
				{
					using (ProgressNavigator.CreateNavigator(Renrano_.Message(LM.Message.Processing), null))
					{
						array = new SchDiffCapture(importSchematicsFile, importSchematicsFile2, diffCaptureOption, DiffMode.Value == DiffImageMode.DiffModePcbToPcbSingle || DiffMode.Value == DiffImageMode.DiffModePcbToGerberAll).DiffRectangles.ToArray();
						_update_show_diff_mark(array);
						_update_show_sch_preview(importSchematicsFile, importSchematicsFile2, array);
					}
				}
			}
			else
			{
				IImportPcbFile importPcbFile = (IImportPcbFile)(CaptureTarget1.Value ?? ImportFile1.Value);
				IImportPcbFile importPcbFile2 = (IImportPcbFile)(CaptureTarget2.Value ?? ImportFile2.Value);
				importFile = importPcbFile;
				importFile2 = importPcbFile2;
				using (ProgressNavigator.CreateSection_FreshProgress())
				{
					using (ProgressNavigator.CreateNavigator(Renrano_.Message(LM.Message.Processing), null))
					{
						// The final flag is true only in the PCB-to-PCB single and PCB-to-Gerber
						// All modes; the rectangles then feed the mark list and all three PCB
						// previews.
						array = new PcbDiffCapture(importPcbFile, importPcbFile2, diffCaptureOption, DiffMode.Value == DiffImageMode.DiffModePcbToPcbSingle || DiffMode.Value == DiffImageMode.DiffModePcbToGerberAll).DiffRectangles.ToArray();
						_update_show_diff_mark(array);
						_update_show_pcb_preview(importPcbFile, importPcbFile2, array);
					}
				}
			}
			// Runs after either branch so a result row for the same file pair takes the new
			// rectangle count.
			_update_single_diff_result(importFile, importFile2, array);
		}

		/// <summary>
		/// Finds the row whose stored files are the same instances as the pair just compared, which
		/// holds only when the pair came from a selected row through CaptureTarget. When the count
		/// differs, say 5 stored against 3 new, the rectangles are swapped in and the collection is
		/// replaced by a copy so the list rebinds and shows 3. An equal count leaves the row as it
		/// was.
		/// </summary>
		private void _update_single_diff_result(IImportFile source_file, IImportFile target_file, RectangleL[] diff_rectangles)
		{
			IDiffResult diffResult = ImportFileDiffResults.Value.FirstOrDefault((IDiffResult x) => x is DiffResult diffResult3 && diffResult3.GetImportPcbFile().Item1 == source_file && diffResult3.GetImportPcbFile().Item2 == target_file);
			if (diffResult != null && diffResult.DiffCount != diff_rectangles.Length && diffResult is DiffResult diffResult2)
			{
				diffResult2.UpdateDiffRectangles(diff_rectangles);
				ReactiveCollection<IDiffResult> value = ImportFileDiffResults.Value;
				ImportFileDiffResults.Value = new ReactiveCollection<IDiffResult>();
				ImportFileDiffResults.Value.AddRange(value);
			}
		}

		/// <summary>
		/// Compares every assignment in AssignResults in order and replaces the results list with
		/// one row per assignment. Progress rises by 1/n per assignment: with 4 assignments each
		/// one adds 0.25. With none, the loop is skipped and the results tab opens on an empty
		/// list. Any exception aborts the run and is shown, leaving the previous results in place.
		/// </summary>
		private void _event_difference_all()
		{
			try
			{
				DiffCaptureOption option = new DiffCaptureOption(DiffPcbOptionArg.Value.ApertureSize, DiffPcbOptionArg.Value.StructuerAreaThreshHold, DiffMarkThickness.Value);
				// The array serves only the count in the progress step; the loop itself walks
				// AssignResults.Value.
				DiffAssignResult[] assigns = AssignResults.Value.ToArray();
				using (ProgressNavigator.CreateSection_FreshProgress())
				{
					using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator(Renrano_.Message(LM.Message.Processing), Renrano_.Message(LM.Message.Processing)))
					{
						ReactiveCollection<IDiffResult> reactiveCollection = new ReactiveCollection<IDiffResult>();
						foreach (DiffAssignResult assign in AssignResults.Value)
						{
							using (ProgressNavigator.CreateSection_EmptyServer())
							{
								if (DiffMode.Value == DiffImageMode.DiffModeSchToSchAll)
								{
									DiffResult diffResult = _get_sch_diff_result(assign, option);
									reactiveCollection.Add(diffResult);
								}
								else
								{
									DiffResult diffResult = _get_pcb_diff_result(assign, option);
									reactiveCollection.Add(diffResult);
								}
							}
							client.CurrentStep += 1.0 / (double)assigns.Length;
						}
						// Assigning the new collection notifies the bound list; the results tab
						// then opens, the diff tab hides, and the capture pair is cleared so the
						// All modes cannot recompare until a row is picked.
						ImportFileDiffResults.Value = reactiveCollection;
						VisibleDiffResults.Value = Visibility.Visible;
						VisibleDiffTab.Value = Visibility.Collapsed;
						IsSelectedDiffResults.Value = true;
						CaptureTarget1.Value = null;
						CaptureTarget2.Value = null;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Update handler: recompares the current pair and shows any error instead of letting it
		/// leave the command.
		/// </summary>
		private void _event_update_difference()
		{
			try
			{
				_difference_single();
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Opens the option dialog with the current values and keeps its result only when the
		/// dialog returns true; cancel or close leaves the options unchanged.
		/// </summary>
		private void _event_setting()
		{
			try
			{
				using (DiffPcbOptionDialog diffPcbOptionDialog = new DiffPcbOptionDialog(DiffPcbOptionArg.Value))
				{
					if (diffPcbOptionDialog.ShowDialog() == true)
					{
						DiffPcbOptionArg.Value = diffPcbOptionDialog.Result;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Selecting a mark runs FitCommand with it; exceptions from its subscribers are shown
		/// here.
		/// </summary>
		private void _event_selected_diff_mark(IDiffMark mark)
		{
			try
			{
				FitCommand.Execute(mark);
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Only DiffResult rows are handled; other IDiffResult types are ignored. The row's files
		/// become the capture pair, so Update recompares exactly those, and the stored rectangles
		/// are redrawn without recomputing. A failed row built from files has an empty rectangle
		/// list, so it shows zero marks.
		/// </summary>
		private void _event_selected_diff_result(IDiffResult result)
		{
			try
			{
				if (result is DiffResult diffResult)
				{
					CaptureTarget1.Value = diffResult.GetImportPcbFile().Item1;
					CaptureTarget2.Value = diffResult.GetImportPcbFile().Item2;
					_update_show_diff_mark(diffResult.GetDiffRectangles());
					if (DiffMode.Value == DiffImageMode.DiffModeSchToSchAll)
					{
						_update_show_sch_preview((IImportSchematicsFile)CaptureTarget1.Value, (IImportSchematicsFile)CaptureTarget2.Value, diffResult.GetDiffRectangles());
					}
					else
					{
						_update_show_pcb_preview((IImportPcbFile)CaptureTarget1.Value, (IImportPcbFile)CaptureTarget2.Value, diffResult.GetDiffRectangles());
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void _event_unittype_propertychanged(object sender, PropertyChangedEventArgs e)
		{
			try
			{
				CurrentUnit.Value = AbstractConfig.UnitType.SelectedUnitType.ToString();
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Rebuilds the dialog after any file change: later tabs hide and the capture pair clears
		/// first, so a half-made selection leaves nothing stale on screen. After validation the
		/// mode decides the next step: the All modes build assignment lists and open the assignment
		/// tab, PCB-to-Gerber single takes the target's first assign item, and the Gerber single
		/// and drill modes compare at once. Other modes stop after validation.
		/// </summary>
		private void _event_change_importable_file()
		{
			try
			{
				VisibleAssignTab.Value = Visibility.Collapsed;
				VisibleDiffResults.Value = Visibility.Collapsed;
				VisibleDiffTab.Value = Visibility.Collapsed;
				CaptureTarget1.Value = null;
				CaptureTarget2.Value = null;
				if (!_validate_importable_file())
				{
					return;
				}
				switch (DiffMode.Value)
				{
				case DiffImageMode.DiffModePcbToPcbAll:
				{
					VisibleAssignTab.Value = Visibility.Visible;
					IsSelectedDiffAssign.Value = true;
					IImportPcbFile importPcbFile = (IImportPcbFile)ImportFile1.Value;
					IImportPcbFile importPcbFile2 = (IImportPcbFile)ImportFile2.Value;
					// Assign items are copied to arrays so the control gets fixed lists;
					// AssignResults is cleared before the new argument is set so no assignment
					// from an older pair remains.
					IPcbAssignItem[] source = importPcbFile.GetAssignItems().ToArray();
					IPcbAssignItem[] target = importPcbFile2.GetAssignItems().ToArray();
					AssignResults.Value.Clear();
					// In this mode the output-layer option follows _lo.IsGerberMode and both data
					// cores are passed; the other modes pass fixed visibilities and fewer cores.
					AssignControlArgument.Value = new DiffAssignControlArgument(new DiffAssignArgument(source, Renrano_.Message(LM.Message.Source), importPcbFile.FilePath), new DiffAssignArgument(target, Renrano_.Message(LM.Message.Target), importPcbFile2.FilePath), IsSimilarAssign.Value, IsGerberMode.Value, AssignResults.Value, AllAssignDifferenceCommand.Value, _get_output_layer_visibility(), Visibility.Collapsed, importPcbFile.PCBDataCore, importPcbFile2.PCBDataCore);
					break;
				}
				case DiffImageMode.DiffModePcbToGerberSingle:
				{
					IImportPcbFile importPcbFile2 = (IImportPcbFile)ImportFile2.Value;
					// First throws when the file has no assign items; the catch below shows that
					// as an error.
					IfAssignItem.Value = new AssignItem(importPcbFile2.GetAssignItems().First());
					break;
				}
				case DiffImageMode.DiffModePcbToGerberAll:
				{
					VisibleAssignTab.Value = Visibility.Visible;
					IsSelectedDiffAssign.Value = true;
					IImportPcbFile importPcbFile3 = (IImportPcbFile)ImportFile1.Value;
					IPcbAssignItem[] source2 = importPcbFile3.GetAssignItems().ToArray();
					// The Gerber side may be several files: their assign items are joined into one
					// list, and the folder of the first file labels that side.
					IPcbAssignItem[] target2 = ImportPcbFiles2.Value.SelectMany((IImportPcbFile import) => import.GetAssignItems()).ToArray();
					string folder_path2 = System.IO.Path.GetDirectoryName(ImportPcbFiles2.Value.First().FilePath);
					AssignResults.Value.Clear();
					AssignControlArgument.Value = new DiffAssignControlArgument(new DiffAssignArgument(source2, Renrano_.Message(LM.Message.DiffObjectPanelAssemblyDrawing), importPcbFile3.FilePath), new DiffAssignArgument(target2, Renrano_.Message(LM.Message.DiffObjectGerber), folder_path2), IsSimilarAssign.Value, IsGerberMode.Value, AssignResults.Value, AllAssignDifferenceCommand.Value, Visibility.Collapsed, Visibility.Visible, importPcbFile3.PCBDataCore, null);
					break;
				}
				case DiffImageMode.DiffModeGerberToGerberSingle:
				case DiffImageMode.DiffModePCBToNcDrill:
					_difference_single();
					break;
				case DiffImageMode.DiffModeGerberToGerberAll:
				{
					VisibleAssignTab.Value = Visibility.Visible;
					IsSelectedDiffAssign.Value = true;
					IPcbAssignItem[] source4 = ImportPcbFiles1.Value.SelectMany((IImportPcbFile import) => import.GetAssignItems()).ToArray();
					IPcbAssignItem[] target4 = ImportPcbFiles2.Value.SelectMany((IImportPcbFile import) => import.GetAssignItems()).ToArray();
					// Each side takes its label from the folder of its first file; validation has
					// already ensured each set has at least one file.
					string folder_path4 = System.IO.Path.GetDirectoryName(ImportPcbFiles1.Value.First().FilePath);
					string folder_path5 = System.IO.Path.GetDirectoryName(ImportPcbFiles2.Value.First().FilePath);
					AssignResults.Value.Clear();
					AssignControlArgument.Value = new DiffAssignControlArgument(new DiffAssignArgument(source4, Renrano_.Message(LM.Message.DiffObjectGerberSource), folder_path4), new DiffAssignArgument(target4, Renrano_.Message(LM.Message.DiffObjectGerber), folder_path5), IsSimilarAssign.Value, IsGerberMode.Value, AssignResults.Value, AllAssignDifferenceCommand.Value, Visibility.Collapsed, Visibility.Collapsed, null, null);
					break;
				}
				case DiffImageMode.DiffModeSchToSchAll:
				{
					VisibleAssignTab.Value = Visibility.Visible;
					IsSelectedDiffAssign.Value = true;
					IImportSchematicsFile importSchematicsFile = (IImportSchematicsFile)ImportFile1.Value;
					IImportSchematicsFile importSchematicsFile2 = (IImportSchematicsFile)ImportFile2.Value;
					ISchAssignItem[] source = importSchematicsFile.GetAssignItems().ToArray();
					ISchAssignItem[] target = importSchematicsFile2.GetAssignItems().ToArray();
					AssignResults.Value.Clear();
					AssignControlArgument.Value = new DiffAssignControlArgument(new DiffAssignArgument(source, Renrano_.Message(LM.Message.SourceSchematic), importSchematicsFile.FilePath), new DiffAssignArgument(target, Renrano_.Message(LM.Message.TargetSchematic), importSchematicsFile2.FilePath), IsSimilarAssign.Value, IsGerberMode.Value, AssignResults.Value, AllAssignDifferenceCommand.Value, Visibility.Collapsed, Visibility.Collapsed, null, null);
					break;
				}
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Output-layer comparison is offered only while Gerber mode is off in _lo; in the
		/// PCB-to-Gerber All mode the import factory forces that flag on.
		/// </summary>
		private Visibility _get_output_layer_visibility()
		{
			if (!_lo.IsGerberMode)
			{
				return Visibility.Visible;
			}
			return Visibility.Collapsed;
		}

		/// <summary>
		/// Any tab change hides the diff count; only the diff tab shows it again, and only when a
		/// PCB preview exists or both schematic previews do.
		/// </summary>
		private void _event_change_selected_tab(SelectedTab change_selected_tab_type)
		{
			try
			{
				IsVisibleDiffCount.Value = false;
				switch (change_selected_tab_type)
				{
				case SelectedTab.DiffTab:
					if (PcbPreviewArgument1.Value != null || (SchPreviewArgument1.Value != null && SchPreviewArgument2.Value != null))
					{
						IsVisibleDiffCount.Value = true;
					}
					break;
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Handles changes to similar assignment and the layer toggles. In PCB-to-Gerber single
		/// mode it refreshes IfAssignItem from the second file, but returns early without
		/// rebuilding when side two is in GerberSingle mode or has no file; every other mode goes
		/// straight to _event_change_importable_file.
		/// </summary>
		private void _event_change_is_similar_assign()
		{
			try
			{
				switch (DiffMode.Value)
				{
				case DiffImageMode.DiffModePcbToGerberSingle:
				{
					if (ImportableArg2.Value?.ImportableFileMode == ImportableFileMode.GerberSingle)
					{
						return;
					}
					if (ImportFile2.Value == null)
					{
						return;
					}
					IImportPcbFile importPcbFile = (IImportPcbFile)ImportFile2.Value;
					IfAssignItem.Value = new AssignItem(importPcbFile.GetAssignItems().First());
					break;
				}
				}
				_event_change_importable_file();
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Requires a selection on each side that fits that side's import mode: one file for the
		/// single-file modes, a non-empty set for GerberAll. A null control argument or an unlisted
		/// mode fails, so the flow stops before any cast.
		/// </summary>
		private bool _validate_importable_file()
		{
			switch (ImportableArg1.Value?.ImportableFileMode)
			{
			case ImportableFileMode.PcbAll:
			case ImportableFileMode.PcbSingle:
			case ImportableFileMode.GerberSingle:
			case ImportableFileMode.DrillSingle:
			case ImportableFileMode.PcbWithDrill:
			case ImportableFileMode.SchAll:
				if (ImportFile1.Value == null)
				{
					return false;
				}
				break;
			case ImportableFileMode.GerberAll:
				if (ImportPcbFiles1.Value == null)
				{
					return false;
				}
				if (!ImportPcbFiles1.Value.Any())
				{
					return false;
				}
				break;
			default:
				return false;
			}
			switch (ImportableArg2.Value?.ImportableFileMode)
			{
			case ImportableFileMode.PcbAll:
			case ImportableFileMode.PcbSingle:
			case ImportableFileMode.GerberSingle:
			case ImportableFileMode.DrillSingle:
			case ImportableFileMode.PcbWithDrill:
			case ImportableFileMode.SchAll:
				if (ImportFile2.Value == null)
				{
					return false;
				}
				break;
			case ImportableFileMode.GerberAll:
				if (ImportPcbFiles2.Value == null)
				{
					return false;
				}
				if (!ImportPcbFiles2.Value.Any())
				{
					return false;
				}
				break;
			default:
				return false;
			}
			return true;
		}

		/// <summary>
		/// Setting the flag to true when it is already true raises nothing, because the property
		/// ignores unchanged values.
		/// </summary>
		private void _active_select_file_tab(string title)
		{
			IsSelectedDiffFile.Value = true;
			SelectFileModeTitle.Value = title;
		}

		/// <summary>
		/// Turns rectangles into numbered marks starting at 1, so 3 rectangles give marks 1, 2 and
		/// 3 in capture order, each with the current thickness. The count is shown at once,
		/// whichever tab is selected.
		/// </summary>
		private void _update_show_diff_mark(RectangleL[] diff_rectangles)
		{
			DiffCount.Value = diff_rectangles.Length;
			DiffMarkSource.Value = diff_rectangles.Select((RectangleL rec, int index) => new DiffMark(index + 1, rec, DiffMarkThickness.Value, new ArgLayer(1, StringTable.GetString(43147)))).ToArray();
			IsVisibleDiffCount.Value = true;
		}

		/// <summary>
		/// Builds three PCB views from the same rectangles: one for each side and one
		/// superposition. Each view gets its own Rectangle objects with a distinct name, at the
		/// rectangle's position and size and the current mark thickness. Each side's preview
		/// objects are shared by its own view and the superposition. Ends by showing and selecting
		/// the diff tab.
		/// </summary>
		private void _update_show_pcb_preview(IImportPcbFile target1, IImportPcbFile target2, RectangleL[] diff_rectangles)
		{
			ImportFile1PreviewArgument.Value = new ImportableFilePreviewArgument(is_target_1: true, target1.TargetName);
			ImportFile2PreviewArgument.Value = new ImportableFilePreviewArgument(is_target_1: false, target2.TargetName);
			PCBEnvironment source = target1.PcbEnvironment;
			PCBEnvironment target3 = target2.PcbEnvironment;
			AbstractData[] preview1 = target1.GetPreviewObjects().ToArray();
			AbstractData[] preview2 = target2.GetPreviewObjects().ToArray();
			Data.PCB.Rectangle[] diff1 = diff_rectangles.Select((RectangleL x) => new Data.PCB.Rectangle(x.Width, x.Height, x.X, x.Y, 0L, mirror: false, LineType.Solid, DiffMarkThickness.Value, 0L, 1, "Diff1")).ToArray();
			Data.PCB.Rectangle[] diff2 = diff_rectangles.Select((RectangleL x) => new Data.PCB.Rectangle(x.Width, x.Height, x.X, x.Y, 0L, mirror: false, LineType.Solid, DiffMarkThickness.Value, 0L, 1, "Diff2")).ToArray();
			Data.PCB.Rectangle[] diff3 = diff_rectangles.Select((RectangleL x) => new Data.PCB.Rectangle(x.Width, x.Height, x.X, x.Y, 0L, mirror: false, LineType.Solid, DiffMarkThickness.Value, 0L, 1, "Diff3")).ToArray();
			PcbPreviewArgument1.Value = new PcbPreviewArgument(source, preview1, diff1);
			PcbPreviewArgument2.Value = new PcbPreviewArgument(target3, preview2, diff2);
			PcbSuperpositionPreviewArgument.Value = new PcbSuperpositionPreviewArgument(source, target3, preview1, preview2, diff3);
			VisibleDiffTab.Value = Visibility.Visible;
			IsSelectedDiff.Value = true;
		}

		private void _update_show_sch_preview(IImportSchematicsFile target1, IImportSchematicsFile target2, RectangleL[] diff_rectangles)
		{
			ImportFile1PreviewArgument.Value = new ImportableFilePreviewArgument(is_target_1: true, target1.TargetName);
			ImportFile2PreviewArgument.Value = new ImportableFilePreviewArgument(is_target_1: false, target2.TargetName);
			SchematicEnvironment source = target1.SchematicEnvironment;
			SchematicEnvironment target_ = target2.SchematicEnvironment;
			// Each rectangle becomes four lines tracing its outline, top, right, bottom and left,
			// so 2 rectangles give 8 lines. Both schematic views share this one array.
			Line[] diffs = diff_rectangles.SelectMany((RectangleL item) => new Line[4]
			{
				new Line(LineType.Solid, DiffMarkColor.Value, DiffMarkThickness.Value, item.Left, item.Top, item.Right, item.Top),
				new Line(LineType.Solid, DiffMarkColor.Value, DiffMarkThickness.Value, item.Right, item.Top, item.Right, item.Bottom),
				new Line(LineType.Solid, DiffMarkColor.Value, DiffMarkThickness.Value, item.Right, item.Bottom, item.Left, item.Bottom),
				new Line(LineType.Solid, DiffMarkColor.Value, DiffMarkThickness.Value, item.Left, item.Bottom, item.Left, item.Top)
			}).ToArray();
			DataManager source_data = target1.GetDataManagerClone();
			DataManager target_data = target2.GetDataManagerClone();
			SchPreviewArgument1.Value = new SchPreviewArgument(source, source_data, diffs);
			SchPreviewArgument2.Value = new SchPreviewArgument(target_, target_data, diffs);
			VisibleDiffTab.Value = Visibility.Visible;
			IsSelectedDiff.Value = true;
		}

		/// <summary>
		/// Compares one PCB assignment: each side's file is cloned for its assign item, and if
		/// either clone is not valid a failed row with the empty-data message is returned instead
		/// of running the capture.
		/// </summary>
		private DiffResult _get_pcb_diff_result(DiffAssignResult assign, DiffCaptureOption option)
		{
			IPcbAssignItem pcbAssignItem = (IPcbAssignItem)assign.Source;
			IPcbAssignItem pcbAssignItem2 = (IPcbAssignItem)assign.Target;
			IImportPcbFile importPcbFile = pcbAssignItem.SourceImportPcbFile.GetClone(pcbAssignItem);
			IImportPcbFile importPcbFile2 = pcbAssignItem2.SourceImportPcbFile.GetClone(pcbAssignItem2);
			if (importPcbFile.IsValid() && importPcbFile2.IsValid())
			{
				PcbDiffCapture pcbDiffCapture = new PcbDiffCapture(importPcbFile, importPcbFile2, option, DiffMode.Value == DiffImageMode.DiffModePcbToPcbSingle || DiffMode.Value == DiffImageMode.DiffModePcbToGerberAll);
				return new DiffResult(importPcbFile, importPcbFile2, assign, pcbDiffCapture.DiffRectangles.ToArray());
			}
			return new DiffResult(importPcbFile, importPcbFile2, assign, Renrano_.Message(LM.Message.CouldNotCaptureDueToEmptyData));
		}

		/// <summary>
		/// Schematic counterpart of _get_pcb_diff_result with no validity check, so every schematic
		/// assignment that does not throw yields a successful row.
		/// </summary>
		private DiffResult _get_sch_diff_result(DiffAssignResult assign, DiffCaptureOption option)
		{
			ISchAssignItem schAssignItem = (ISchAssignItem)assign.Source;
			ISchAssignItem schAssignItem2 = (ISchAssignItem)assign.Target;
			IImportSchematicsFile importSchematicsFile = schAssignItem.SourceImportSchFile.GetClone(schAssignItem);
			IImportSchematicsFile importSchematicsFile2 = schAssignItem2.SourceImportSchFile.GetClone(schAssignItem2);
			SchDiffCapture schDiffCapture = new SchDiffCapture(importSchematicsFile, importSchematicsFile2, option, false);
			return new DiffResult(importSchematicsFile, importSchematicsFile2, assign, schDiffCapture.DiffRectangles.ToArray());
		}

		/// <summary>
		/// Decides whether Update may compare: single-file modes and the schematic mode need both
		/// imported files, the All modes need a pair picked from the results list. Any other mode
		/// returns false.
		/// </summary>
		private bool _can_difference()
		{
			switch (DiffMode.Value)
			{
			case DiffImageMode.DiffModePcbToPcbSingle:
			case DiffImageMode.DiffModePcbToGerberSingle:
			case DiffImageMode.DiffModeGerberToGerberSingle:
			case DiffImageMode.DiffModePCBToNcDrill:
			case DiffImageMode.DiffModeSchToSchAll:
			{
				IImportFile importFile2 = ImportFile1.Value;
				if (importFile2 == null)
				{
					return false;
				}
				if (ImportFile2.Value == null)
				{
					return false;
				}
				break;
			}
			case DiffImageMode.DiffModePcbToPcbAll:
			case DiffImageMode.DiffModePcbToGerberAll:
			case DiffImageMode.DiffModeGerberToGerberAll:
			{
				IImportFile importFile = CaptureTarget1.Value;
				if (importFile == null)
				{
					return false;
				}
				if (CaptureTarget2.Value == null)
				{
					return false;
				}
				break;
			}
			default:
				return false;
			}
			return true;
		}

		/// <summary>
		/// Side one's control gets the source-side sheet factories, which carry PreviewCore1, and
		/// _sc for its start folders; the two visibilities control the similar-assign and
		/// output-layer options.
		/// </summary>
		private ImportableFileControlArgument _create_importable_file_control_argument1(ImportableFileMode mode, Visibility visible_similar_assign, Visibility visible_output_layer_compare = Visibility.Collapsed)
		{
			return new ImportableFileControlArgument(mode, IsSimilarAssign.Value, _create_import_gerber_file, _create_import_nc_drill_file, _create_import_pcb_sheet_file1, _create_import_pcb_sheet_file_with_nc_drill, _create_import_panel_sheet_file1, _create_import_panel_sheet_file_with_nc_drill, _create_import_schematic_sheets_file, _sc, visible_similar_assign, visible_output_layer_compare);
		}

		/// <summary>
		/// Side two mirrors side one with the target-side sheet factories and _tc, and hides both
		/// options. The Gerber, drill, with-drill and schematic factories are the same for both
		/// sides.
		/// </summary>
		private ImportableFileControlArgument _create_importable_file_control_argument2(ImportableFileMode mode)
		{
			return new ImportableFileControlArgument(mode, IsSimilarAssign.Value, _create_import_gerber_file, _create_import_nc_drill_file, _create_import_pcb_sheet_file2, _create_import_pcb_sheet_file_with_nc_drill, _create_import_panel_sheet_file2, _create_import_panel_sheet_file_with_nc_drill, _create_import_schematic_sheets_file, _tc, Visibility.Collapsed, Visibility.Collapsed);
		}

		private IImportPcbFile _create_import_gerber_file(string file_path)
		{
			return new ImportGerberFile(file_path);
		}

		/// <summary>
		/// Each sheet import asks for a layer option at creation, so the current mode decides
		/// whether it shares _lo.
		/// </summary>
		private IImportPcbFile _create_import_panel_sheet_file1(IPanelDataCore panel, string file_path)
		{
			ImportFileLayerOption layerOption = _create_import_file_layer_option();
			return new ImportPanelSheetFile(panel, file_path, layerOption, PreviewCore1);
		}

		private IImportPcbFile _create_import_pcb_sheet_file1(IPCBDataCore pcb, string file_path)
		{
			ImportFileLayerOption layerOption = _create_import_file_layer_option();
			return new ImportPcbSheetFile(pcb, file_path, layerOption, PreviewCore1);
		}

		private IImportPcbFile _create_import_panel_sheet_file2(IPanelDataCore panel, string file_path)
		{
			ImportFileLayerOption layerOption = _create_import_file_layer_option();
			return new ImportPanelSheetFile(panel, file_path, layerOption, PreviewCore2);
		}

		private IImportPcbFile _create_import_pcb_sheet_file2(IPCBDataCore pcb, string file_path)
		{
			ImportFileLayerOption layerOption = _create_import_file_layer_option();
			return new ImportPcbSheetFile(pcb, file_path, layerOption, PreviewCore2);
		}

		private IImportPcbFile _create_import_nc_drill_file(string file_path)
		{
			return new ImportNcDrillFile(file_path);
		}

		private IImportPcbFile _create_import_panel_sheet_file_with_nc_drill(IPanelDataCore panel, string file_path)
		{
			ImportFileLayerOption layerOption = _create_import_file_layer_option();
			return new ImportPanelSheetFileWithNcDrill(panel, file_path, layerOption, PreviewCore1);
		}

		private IImportPcbFile _create_import_pcb_sheet_file_with_nc_drill(IPCBDataCore pcb, string file_path)
		{
			ImportFileLayerOption layerOption = _create_import_file_layer_option();
			return new ImportPcbSheetFileWithNcDrill(pcb, file_path, layerOption, PreviewCore1);
		}

		private IImportSchematicsFile _create_import_schematic_sheets_file(IProjectManager project_manager, string file_path)
		{
			return new ImportSchematicsFile(project_manager);
		}

		/// <summary>
		/// In the PCB-to-Gerber All mode it forces Gerber mode on in the shared _lo; in the
		/// PCB-to-PCB All mode it forces appearance compare on. Either way the same _lo instance is
		/// returned, so later toggle changes reach these imports. Other modes get a new default
		/// option. The forced values change _lo only, not the toggles, so they are not saved.
		/// </summary>
		private ImportFileLayerOption _create_import_file_layer_option()
		{
			ImportFileLayerOption importFileLayerOption = null;
			if (DiffMode.Value == DiffImageMode.DiffModePcbToGerberAll)
			{
				_lo.IsGerberMode = true;
				importFileLayerOption = _lo;
			}
			if (DiffMode.Value == DiffImageMode.DiffModePcbToPcbAll)
			{
				_lo.IsPcbAppearanceCompare = true;
				importFileLayerOption = _lo;
			}
			return importFileLayerOption ?? new ImportFileLayerOption();
		}
	}
}
