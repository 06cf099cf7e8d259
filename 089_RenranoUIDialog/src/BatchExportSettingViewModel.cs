/*
 * Backs a dialog that edits one batch export entry: its name, export file type, target directory,
 * TIFF-preview and ZIP flags, the options specific to that type, and the shared directory tree.
 * The constructor copies the incoming BatchSettingItem and BatchCommonSettingItem into reactive
 * properties and into the private _export_setting and _breadcrumb_nodes fields. Commands open
 * sub-dialogs that replace or edit those fields. Subscriptions keep the WaterMark and Warning
 * visibility properties in step with the name, type and directory values, and
 * _validate_current_setting raises the warnings. New SettingItem and CommonSettingItem objects are
 * built for the caller to read only when OKCommand passes validation; until then both stay null.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Resources;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.QualenixDrawings.DxfConverter.Writer;
using Renrano.Interface.Manager;

namespace Renrano.UI.Dialog
{
	internal sealed class BatchExportSettingViewModel : AbstractReactivePropertyViewModel
	{
		/// <summary>
		/// WaterMark1, 2 and 3 follow the name, export type and directory values. Warning2 and
		/// Warning3 are the error states that validation raises for the type and the directory; the
		/// name has no warning.
		/// </summary>
		public ReactiveProperty<Visibility> Warning2Visible { get; private set; }

		public ReactiveProperty<Visibility> Warning3Visible { get; private set; }

		public ReactiveProperty<Visibility> WaterMark1Visible { get; private set; }

		public ReactiveProperty<Visibility> WaterMark2Visible { get; private set; }

		public ReactiveProperty<Visibility> WaterMark3Visible { get; private set; }

		/// <summary>
		/// Called from the CurrentSettingDirectory subscription with the selected node's name, or
		/// with string.Empty when no node or no name is present.
		/// </summary>
		internal void UpdateCurrentSettingDirectory(string text)
		{
			// On empty text only the watermark is turned on. Warning3Visible is left as it was, so
			// a warning raised by a failed OK stays up until a non-empty directory name arrives.
			if (text.IsEmpty()) {
				WaterMark3Visible.Value = Visibility.Visible;
				return;
			}
			WaterMark3Visible.Value = Visibility.Collapsed;
			// Uses Hidden rather than the Collapsed start value. In WPF a Hidden element stops
			// showing but still reserves its layout space.
			Warning3Visible.Value = Visibility.Hidden;
		}

		/// <summary>
		/// Toggles only the name watermark. _validate_current_setting does not check the name, so
		/// an empty name still passes OK.
		/// </summary>
		internal void UpdateCurrentSettingName(string text)
		{
			if (text.IsEmpty()) {
				WaterMark1Visible.Value = Visibility.Visible;
			} else {
				WaterMark1Visible.Value = Visibility.Collapsed;
			}
		}

		/// <summary>
		/// Creates the five visibility properties and registers each with _cd through AddTo, so
		/// they are disposed with the view model. Called from _create_property, which has to run
		/// before any code reads these properties.
		/// </summary>
		private void _create_water_mark_property()
		{
			WaterMark1Visible = new ReactiveProperty<Visibility>().AddTo(_cd);
			WaterMark2Visible = new ReactiveProperty<Visibility>().AddTo(_cd);
			WaterMark3Visible = new ReactiveProperty<Visibility>().AddTo(_cd);
			Warning2Visible = new ReactiveProperty<Visibility>().AddTo(_cd);
			Warning3Visible = new ReactiveProperty<Visibility>().AddTo(_cd);
		}

		/// <summary>
		/// Only the warnings get an explicit start value. The watermark properties begin at
		/// default(Visibility), which is Visible, until the subscriptions set them.
		/// </summary>
		private void _initialize_water_mark_property_value()
		{
			Warning2Visible.Value = Visibility.Collapsed;
			Warning3Visible.Value = Visibility.Collapsed;
		}

		/// <summary>
		/// A ReactiveProperty replays its current value to a new subscriber, so these handlers run
		/// once right away with the loaded name and type, and again on every later change.
		/// </summary>
		private void _subscribe_water_mark()
		{
			CurrentSettingName.Subscribe(text => {
				this.UpdateCurrentSettingName(text);
			});
			// A null type means nothing has been chosen yet: the watermark is shown and any
			// warning is left as it is. A chosen type hides both, which clears a warning raised by
			// an earlier failed OK.
			CurrentSettingExportType.Subscribe(item => {
				if (item == null) {
					WaterMark2Visible.Value = Visibility.Visible;
					return;
				}
				WaterMark2Visible.Value = Visibility.Collapsed;
				Warning2Visible.Value = Visibility.Collapsed;
			});
		}

		/// <summary>
		/// Both checks always run, so one OK click can raise the type warning and the directory
		/// warning together. For each failing field, the watermark is collapsed in the same step
		/// that makes the warning visible.
		/// </summary>
		private bool _validate_current_setting()
		{
			bool flag = true;

			if (CurrentSettingExportType.Value == null) {
				WaterMark2Visible.Value = Visibility.Collapsed;
				Warning2Visible.Value = Visibility.Visible;
				flag = false;
			}

			// A node whose Name is empty counts as missing, which matches the empty-text case in
			// UpdateCurrentSettingDirectory.
			var value = CurrentSettingDirectory.Value;
			if (value == null || value.Name.IsEmpty()) {
				WaterMark3Visible.Value = Visibility.Collapsed;
				Warning3Visible.Value = Visibility.Visible;
				flag = false;
			}

			// A false result makes _event_ok return before it builds SettingItem.
			return flag;
		}

		public ReactiveProperty<string> CurrentSettingName { get; private set; }

		public ReactiveProperty<BatchExportItemType> CurrentSettingExportType { get; private set; }

		/// <summary>
		/// The node selected in the breadcrumb tree. It is converted back to an IDirectoryNode only
		/// when OK succeeds.
		/// </summary>
		public ReactiveProperty<IBreadCrumbNode> CurrentSettingDirectory { get; private set; }

		/// <summary>
		/// UseTiffPreview and IsCompressZip mirror the SettingOption flags. On OK they are written
		/// back into whichever setting object is current at that moment.
		/// </summary>
		public ReactiveProperty<bool> UseTiffPreview { get; private set; }

		public ReactiveProperty<bool> IsCompressZip { get; private set; }

		public ReactiveCommand EditCurrentSettingDirectoryCommand { get; private set; }

		public ReactiveCommand EditCurrentExportTypeCommand { get; private set; }

		public ReactiveCommand EditExportSettingCommand { get; private set; }

		/// <summary>
		/// Set on the BreadCrumbTreeDialog as its ImportCommand and ExportCommand. The command
		/// parameter is the dialog whose tree the handlers reload or read.
		/// </summary>
		public ReactiveCommand<BreadCrumbTreeDialog> ImportCurrentSettingDirectoryCommand { get; private set; }

		public ReactiveCommand<BreadCrumbTreeDialog> ExportCurrentSettingDirectoryCommand { get; private set; }

		public ReactiveCommand OKCommand { get; private set; }

		public ReactiveCommand CancelCommand { get; private set; }

		public BatchSettingItem SettingItem { get; private set; }

		public BatchCommonSettingItem CommonSettingItem { get; private set; }

		/// <summary>
		/// Export types listed here disable EditExportSettingCommand. PcbPartPlaceInfo, the only
		/// entry, also has no case in _event_edit_export_detail_setting.
		/// </summary>
		private static ExportFileType[] _supported = new ExportFileType[]
		{
			ExportFileType.PcbPartPlaceInfo
		};

		private readonly BatchSettingItem _selected_item;

		private readonly BatchCommonSettingItem _selected_common_item;

		/// <summary>
		/// Working copy of the whole directory tree shown in the breadcrumb dialog. It is replaced
		/// only when that dialog is accepted, and it becomes CommonSettingItem.Directories on OK.
		/// </summary>
		private IBreadCrumbNode[] _breadcrumb_nodes;

		/// <summary>
		/// The type-specific options being edited. It starts as the DeepClone result of the
		/// incoming item's setting and is replaced by a default whenever the export type is picked.
		/// _get_option_or_default also replaces it when its runtime type does not match the
		/// requested one.
		/// </summary>
		private IExportSetting _export_setting;

		private BatchSettingItemCollection _setting;

		private IAssignableProjectInfoProvider _assignable_project_info_provider;

		/// <summary>
		/// Invoked each time a sub-dialog opens. Its result is cast to RenranoWindow, so any other
		/// window passes null as the owner.
		/// </summary>
		private Func<Window> _owner_window_provider;

		/// <summary>
		/// Not reassigned in this class, so every layer-aware dialog receives the text of
		/// UnitType.mm.
		/// </summary>
		private UnitType _uom = UnitType.mm;

		/// <summary>
		/// _initialize_property_value writes to the reactive properties, so _create_property must
		/// already have created them before this body runs. _subscribe comes after initialization,
		/// so the values replayed on the first subscription are the loaded ones.
		/// </summary>
		internal BatchExportSettingViewModel(BatchSettingItemCollection setting, BatchSettingItem selected_item, BatchCommonSettingItem selected_common_item, IAssignableProjectInfoProvider assignable_project_info_provider, Func<Window> owner_window_provider)
		{
			_setting = setting;
			_selected_item = selected_item;
			_selected_common_item = selected_common_item;
			_assignable_project_info_provider = assignable_project_info_provider;
            _owner_window_provider = owner_window_provider;
			_initialize_property_value();
			_subscribe();
		}

		/// <summary>
		/// EditExportSettingCommand is derived from CurrentSettingExportType, so that property must
		/// exist before this override runs.
		/// </summary>
		protected override void _create_command()
		{
			EditCurrentSettingDirectoryCommand = new ReactiveCommand().AddTo(_cd);
			EditCurrentExportTypeCommand = new ReactiveCommand().AddTo(_cd);
			// Can execute only when a type is chosen and that type is not in _supported. For
			// example, a null type or PcbPartPlaceInfo gives false, while a Gerber type gives
			// true.
			EditExportSettingCommand = CurrentSettingExportType.Select(setting => {
				return setting != null && !_supported.Contains(setting.Type);
			}).ToReactiveCommand(true).AddTo(_cd);
			ImportCurrentSettingDirectoryCommand = new ReactiveCommand<BreadCrumbTreeDialog>().AddTo(_cd);
			ExportCurrentSettingDirectoryCommand = new ReactiveCommand<BreadCrumbTreeDialog>().AddTo(_cd);
			OKCommand = new ReactiveCommand().AddTo(_cd);
			CancelCommand = new ReactiveCommand().AddTo(_cd);
		}

		/// <summary>
		/// Creates the five value properties first, then the visibility properties, each tied to
		/// _cd for disposal.
		/// </summary>
		protected override void _create_property()
		{
			CurrentSettingName = new ReactiveProperty<string>().AddTo(_cd);
			CurrentSettingExportType = new ReactiveProperty<BatchExportItemType>().AddTo(_cd);
			CurrentSettingDirectory = new ReactiveProperty<IBreadCrumbNode>().AddTo(_cd);
			UseTiffPreview = new ReactiveProperty<bool>().AddTo(_cd);
			IsCompressZip = new ReactiveProperty<bool>().AddTo(_cd);
			_create_water_mark_property();
		}

		/// <summary>
		/// A null export type or directory on the incoming item leaves the property null, which
		/// shows the watermark and later fails validation.
		/// </summary>
		private void _initialize_property_value()
		{
			CurrentSettingName.Value = _selected_item.SettingName;
			if (_selected_item.ExportFileType != null) {
				CurrentSettingExportType.Value = new BatchExportItemType(_selected_item.ExportFileType);
			}
			if (_selected_item.ExportDirectory != null) {
				CurrentSettingDirectory.Value = this._to_bread_crumb_node(_selected_item.ExportDirectory);
			}
			// Every directory of the shared tree is converted so the tree dialog can edit it. The
			// selected directory is converted separately, so it is a distinct node object from the
			// matching entry in this array.
			_breadcrumb_nodes = (from dir in _selected_common_item.Directories
								 select this._to_bread_crumb_node(dir)).ToArray<IBreadCrumbNode>();
			_export_setting = _selected_item.ExportSetting.DeepClone();
			// If DeepClone yields null, or the setting has no SettingOption, both flags start
			// false.
			UseTiffPreview.Value = (_export_setting?.SettingOption?.UseTiffPreview ?? false);
			IsCompressZip.Value = (_export_setting?.SettingOption?.IsCompressZip ?? false);
			_initialize_water_mark_property_value();
		}

		/// <summary>
		/// Wires the handlers. CancelCommand gets no handler here.
		/// </summary>
		private void _subscribe()
		{
			CurrentSettingName.Subscribe(text => {
				this.UpdateCurrentSettingName(text);
			});
			// A null node or a null name becomes string.Empty before the directory watermark is
			// updated.
			CurrentSettingDirectory.Subscribe(node => {
				string name;
				if (node == null) {
					name = null;
				} else {
					name = node.Name;
				}
				string text = name;
				if (text == null) {
					text = string.Empty;
				}
				this.UpdateCurrentSettingDirectory(text);
			});
			// The edit, import and export handlers each catch their own exceptions and report them
			// through ExceptionTool; _event_ok has no such catch.
			EditCurrentSettingDirectoryCommand.Subscribe(delegate {
				this._event_edit_directory();
			});
			EditCurrentExportTypeCommand.Subscribe(delegate {
				this._event_edit_export_type();
			});
			ImportCurrentSettingDirectoryCommand.Subscribe(delegate(BreadCrumbTreeDialog dialog) {
				_import_current_setting_directory(dialog);
			});
			ExportCurrentSettingDirectoryCommand.Subscribe(delegate(BreadCrumbTreeDialog dialog) {
				_export_current_setting_directory(dialog);
			});
			EditExportSettingCommand.Subscribe(delegate {
				this._event_edit_export_detail_setting();
			});
			OKCommand.Subscribe(delegate {
				this._event_ok();
			});
			_subscribe_water_mark();
		}

		/// <summary>
		/// On failed validation it returns with SettingItem and CommonSettingItem unchanged, so the
		/// user can correct the input.
		/// </summary>
		private void _event_ok()
		{
			if (!this._validate_current_setting()) {
				return;
			}
			// The flags go into the current _export_setting, which may be a default created after
			// a type change, so the checkbox values survive a change of export type.
			IExportSettingOption settingOption = _export_setting.SettingOption;
			settingOption.IsCompressZip = IsCompressZip.Value;
			_export_setting.SettingOption.UseTiffPreview = UseTiffPreview.Value;
			
			// Key and TargetSheet carry over from the original item. Name, type, directory and
			// options come from the edited state.
			SettingItem = new BatchSettingItem(
				_selected_item.Key,
				CurrentSettingName.Value,
				CurrentSettingExportType.Value.Type,
				_to_directory_node(CurrentSettingDirectory.Value),
				_export_setting,
				_selected_item.TargetSheet
			);
			// The other common settings come from a DeepClone of the incoming item; only
			// Directories is replaced with the edited tree.
			CommonSettingItem = _selected_common_item.DeepClone();
			CommonSettingItem.Directories = (from dir in _breadcrumb_nodes
											 select this._to_directory_node(dir)).ToArray<IDirectoryNode>();
		}

		/// <summary>
		/// Opens the tree dialog over the current tree and selection.
		/// </summary>
		private void _event_edit_directory()
		{
			try {
				// A fresh root is built on each open. It uses StringTable entry 25017 as both name
				// and view name and has no children.
				var root = new DefaultBreadCrumbNode(StringTable.GetString(25017), StringTable.GetString(25017), true, new IBreadCrumbNode[0]);
				using (var bct2_d = new BreadCrumbTreeDialog(root, _breadcrumb_nodes, CurrentSettingDirectory.Value)) {
					bct2_d.ImportCommand = ImportCurrentSettingDirectoryCommand;
					bct2_d.ExportCommand = ExportCurrentSettingDirectoryCommand;
					bct2_d.SetOwnerDialog(_owner_window_provider?.Invoke() as RenranoWindow);
					// ShowDialog returns bool?, so only an explicit true applies changes. A
					// cancelled dialog leaves both the tree and the selection as they were,
					// including any import done inside it.
					if (bct2_d.ShowDialog() == true) {
						// The whole node list is taken from the dialog, so nodes added, removed or
						// imported there replace the previous array.
						_breadcrumb_nodes = bct2_d.AllNodes.ToArray<IBreadCrumbNode>();
						CurrentSettingDirectory.Value = bct2_d.SelectedNode;
					}
				}
			} catch (Exception ex) {
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Lets the user pick an export type from an ExportFileTypeCollection.
		/// </summary>
		private void _event_edit_export_type()
		{
			try {
				using (var csd = new CategorySelectDialog(new ExportFileTypeCollection())) {
					csd.SetOwnerDialog(_owner_window_provider?.Invoke() as RenranoWindow);
					if (csd.ShowDialog() == true) {
						CurrentSettingExportType.Value = new BatchExportItemType(csd.SelectedItem as ExportFileType);
						// Picking a type, even the same one, discards the edited options and
						// starts from that type's defaults. The two flag properties are kept.
						_export_setting = this._create_default_setting(CurrentSettingExportType.Value);
					}
				}
			} catch (Exception ex) {
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Opens the options dialog for the current type. Each case gets a correctly typed setting
		/// through _get_option_or_default, so the object a dialog receives is also what
		/// _export_setting holds afterwards and what _event_ok stores. The dialogs' return values
		/// are not checked.
		/// </summary>
		private void _event_edit_export_detail_setting()
		{
			try {
				// The MessageDialog section lives for the whole switch and is disposed on every
				// exit, including the early return for a null type.
				using (var md = MessageDialog.CreateSectionUseOwner(_owner_window_provider() as RenranoWindow)) {
					BatchExportItemType currentSettingExportType = CurrentSettingExportType.Value;
					ExportFileType.BitType item;
					if (currentSettingExportType == null) {
						return;
					}
					// ToBitType selects the case. A type without a case, such as PcbPartPlaceInfo,
					// passes through the switch and opens nothing.
					item = currentSettingExportType.Type.ToBitType();
					switch (item) {
						// Layer-based dialogs (Gerber, ODB, IPC, NC drill, drill chart, PCB print)
						// build a LayerStack from the shared LayerSetting and receive the unit
						// text.
						case ExportFileType.BitType.PcbGerbr:
							{
								ExportPcbGerberSetting setting = this._get_option_or_default<ExportPcbGerberSetting>(currentSettingExportType);
								if (setting == null) {
									break;
								}
								// A new LayerStack is built from the shared LayerSetting on every
								// open.
								using (var gb2_d = new ExportSettingPcbGerberDialog(setting, LayerStack.CreateLayerStack(_selected_common_item.LayerSetting), _uom.ToString())) {
									gb2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									gb2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.SchNetList:
							{
								ExportSchematicsNetListSetting setting2 = this._get_option_or_default<ExportSchematicsNetListSetting>(currentSettingExportType);
								if (setting2 == null) {
									break;
								}
								// Attribute names are requested with IsExcludeCcmAttributes turned
								// off, in schematic scope for this case.
								IAssignableAttributeNameProviderOption option = this._assignable_project_info_provider.AssignableAttributeNameProvider.GetOption(SettingScope.SCH);
								option.IsExcludeCcmAttributes = false;
								using (var ec2_d = new ExportSettingSchNetListDialog(setting2, this._assignable_project_info_provider.AssignableAttributeNameProvider.GetAssignableAttributeName(option))) {
									ec2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									ec2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.SchBom:
							{
								ExportSchematicsBomListSetting setting3 = this._get_option_or_default<ExportSchematicsBomListSetting>(currentSettingExportType);
								if (setting3 == null) {
									break;
								}
								IAssignableAttributeNameProviderOption option2 = this._assignable_project_info_provider.AssignableAttributeNameProvider.GetOption(SettingScope.SCH);
								option2.IsExcludeCcmAttributes = false;
								// The BOM cases also set IsNeedPrefixed, and they pass the
								// variation names for the same scope.
								option2.IsNeedPrefixed = true;
								string[] names2 = (from name in this._assignable_project_info_provider.AssignableAttributeNameProvider.GetAssignableAttributeName(option2) select name).ToArray<string>();
								string[] nv2 = (from name in this._assignable_project_info_provider.AssignableVariationNameProvider.GetAssignableVariationName(SettingScope.SCH) select name).ToArray<string>();
								// The factory returns a dialog interface, so the owner is set only
								// when the object is a WPF Window.
								using (var eb2_d = RenranoModule.UIDialog.CreateExportSettingSchBomDialog(setting3, names2, nv2)) {
									(eb2_d as System.Windows.Window)?.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									eb2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.SchTemplateBom:
							{
								ExportSchematicsTemplateBomListSetting setting4 = this._get_option_or_default<ExportSchematicsTemplateBomListSetting>(currentSettingExportType);
								if (setting4 == null) {
									break;
								}
								using (var ett2_d = RenranoModule.UIDialog.CreateExportSettingTemplateBomDialog(setting4)) {
									(ett2_d as System.Windows.Window)?.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									ett2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.SchExcelBom:
							{
								ExportSchematicsExcelBomSetting setting5 = this._get_option_or_default<ExportSchematicsExcelBomSetting>(currentSettingExportType);
								if (setting5 == null) {
									break;
								}
								IAssignableAttributeNameProviderOption option3 = this._assignable_project_info_provider.AssignableAttributeNameProvider.GetOption(SettingScope.SCH);
								option3.IsExcludeCcmAttributes = false;
								string[] names3 = (from name in this._assignable_project_info_provider.AssignableAttributeNameProvider.GetAssignableAttributeName(option3) select name).ToArray<string>();
								IAssignSheet[] assignables = (from sheet in this._assignable_project_info_provider.AssignableSheetProvider.GetAssignableSheet(SettingScope.PCB) select sheet).ToArray<IAssignSheet>();
								IAssignSheetNameProvider namer = this._assignable_project_info_provider.AssignSheetNameProvider;
								using (var esfxb2_d = new ExportSettingSchExcelFormatBomDialog(setting5, names3, assignables, namer)) {
									esfxb2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									esfxb2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.SchExcelDiff:
							{
								ExportSchematicsExcelDiffSetting setting6 = this._get_option_or_default<ExportSchematicsExcelDiffSetting>(currentSettingExportType);
								if (setting6 == null) {
									break;
								}
								IAssignableAttributeNameProviderOption option4 = this._assignable_project_info_provider.AssignableAttributeNameProvider.GetOption(SettingScope.SCH);
								option4.IsExcludeCcmAttributes = false;
								string[] names4 = (from name in this._assignable_project_info_provider.AssignableAttributeNameProvider.GetAssignableAttributeName(option4) select name).ToArray<string>();
								using (var esfd2_d = new ExportSettingSchExcelFormatDiffDialog(setting6, names4)) {
									esfd2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									esfd2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.SchDxfDwg:
							{
								ExportSchDxfDwgSetting setting7 = this._get_option_or_default<ExportSchDxfDwgSetting>(currentSettingExportType);
								if (setting7 == null) {
									break;
								}
								using (var esdd2_d = new ExportSettingSchDxfDwgDialog(setting7)) {
									esdd2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									esdd2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.SchPrintPDF:
							{
								ExportSchematicsPrintSetting setting8 = this._get_option_or_default<ExportSchematicsPrintSetting>(currentSettingExportType);
								if (setting8 == null) {
									break;
								}
								// Receives the layer and sheet name providers, plus
								// ProjectManagerData cast to IProjectManager, which is null if the
								// cast fails.
								using (var esp2_d = new ExportSettingSchPrintDialog(setting8, this._assignable_project_info_provider.AssignableLayerNameProvider, this._assignable_project_info_provider.AssignableSheetNameProvider, this._assignable_project_info_provider.ProjectManagerData as IProjectManager)) {
									esp2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									esp2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbNetList:
							{
								ExportPcbNetListSetting setting9 = this._get_option_or_default<ExportPcbNetListSetting>(currentSettingExportType);
								if (setting9 == null) {
									break;
								}
								// PCB formats request attribute names in PCB scope.
								IAssignableAttributeNameProviderOption option5 = this._assignable_project_info_provider.AssignableAttributeNameProvider.GetOption(SettingScope.PCB);
								option5.IsExcludeCcmAttributes = false;
								using (var et2_d = new ExportSettingPcbNetListDialog(setting9, this._assignable_project_info_provider.AssignableAttributeNameProvider.GetAssignableAttributeName(option5))) {
									et2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									et2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbReverseNetList:
							{
								ExportPcbReverseNetListSetting setting10 = this._get_option_or_default<ExportPcbReverseNetListSetting>(currentSettingExportType);
								if (setting10 == null) {
									break;
								}
								IAssignableAttributeNameProviderOption option6 = this._assignable_project_info_provider.AssignableAttributeNameProvider.GetOption(SettingScope.PCB);
								option6.IsExcludeCcmAttributes = false;
								using (var ernl2_d = new ExportSettingPcbReverseNetListDialog(setting10, this._assignable_project_info_provider.AssignableAttributeNameProvider.GetAssignableAttributeName(option6))) {
									ernl2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									ernl2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbOdb:
							{
								ExportPcbOdbSetting setting11 = this._get_option_or_default<ExportPcbOdbSetting>(currentSettingExportType);
								if (setting11 == null) {
									break;
								}
								using (var ep2_d = new ExportSettingPcbOdbDialog(setting11, LayerStack.CreateLayerStack(_selected_common_item.LayerSetting), _uom.ToString())) {
									ep2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									ep2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbIPC2581B:
							{
								ExportPcbIPC2581BSetting setting12 = this._get_option_or_default<ExportPcbIPC2581BSetting>(currentSettingExportType);
								if (setting12 == null) {
									break;
								}
								using (var eis2_d = new ExportSettingPcbIpcDialog(setting12, LayerStack.CreateLayerStack(_selected_common_item.LayerSetting), _uom.ToString())) {
									eis2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									eis2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbNCDrill:
							{
								ExportPcbNcDrillSetting setting13 = this._get_option_or_default<ExportPcbNcDrillSetting>(currentSettingExportType);
								if (setting13 == null) {
									break;
								}
								using (var ends2_d = new ExportSettingPcbNcDrillDialog(setting13, LayerStack.CreateLayerStack(_selected_common_item.LayerSetting), _uom.ToString())) {
									ends2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									ends2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbNCDrillChartPrint:
							{
								ExportPcbNcDrillChartPrintSetting setting14 = this._get_option_or_default<ExportPcbNcDrillChartPrintSetting>(currentSettingExportType);
								if (setting14 == null) {
									break;
								}
								// Besides the layer stack, this dialog gets the same print-target
								// provider that fills the default targets in
								// _create_default_setting.
								using (var endcp2_d = new ExportSettingPcbNcDrillChartPrintDialog(setting14, LayerStack.CreateLayerStack(_selected_common_item.LayerSetting), this._assignable_project_info_provider.AssignableNCDrillChartPrintTargetNameProvider, _uom.ToString())) {
									endcp2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									endcp2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbRenranoDesign:
							{
								ExportPcbRenranoDesignSetting setting15 = this._get_option_or_default<ExportPcbRenranoDesignSetting>(currentSettingExportType);
								if (setting15 == null) {
									break;
								}
								IAssignableAttributeNameProviderOption option7 = this._assignable_project_info_provider.AssignableAttributeNameProvider.GetOption(SettingScope.PCB);
								option7.IsExcludeCcmAttributes = false;
								using (var epdd2_d = new ExportSettingPcbRenranoDesignDialog(setting15, this._assignable_project_info_provider.AssignableAttributeNameProvider.GetAssignableAttributeName(option7))) {
									epdd2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									epdd2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbPartCoodinate:
							{
								ExportPcbPartCoordinateSetting setting16 = this._get_option_or_default<ExportPcbPartCoordinateSetting>(currentSettingExportType);
								if (setting16 == null) {
									break;
								}
								IAssignableAttributeNameProviderOption option8 = this._assignable_project_info_provider.AssignableAttributeNameProvider.GetOption(SettingScope.PCB);
								option8.IsExcludeCcmAttributes = false;
								string[] names5 = (from name in this._assignable_project_info_provider.AssignableAttributeNameProvider.GetAssignableAttributeName(option8) select name).ToArray<string>();
								using (var eppcd2_d = new ExportSettingPcbPartCoordinateDialog(setting16, names5)) {
									eppcd2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									eppcd2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbBom:
							{
								ExportPcbBomListSetting setting17 = this._get_option_or_default<ExportPcbBomListSetting>(currentSettingExportType);
								if (setting17 == null) {
									break;
								}
								IAssignableAttributeNameProviderOption option9 = this._assignable_project_info_provider.AssignableAttributeNameProvider.GetOption(SettingScope.PCB);
								option9.IsExcludeCcmAttributes = false;
								option9.IsNeedPrefixed = true;
								string[] names6 = (from name in this._assignable_project_info_provider.AssignableAttributeNameProvider.GetAssignableAttributeName(option9) select name).ToArray<string>();
								string[] nv3 = (from name in this._assignable_project_info_provider.AssignableVariationNameProvider.GetAssignableVariationName(SettingScope.PCB) select name).ToArray<string>();
								using (var epb2_d = RenranoModule.UIDialog.CreateExportSettingPcbBomDialog(setting17, names6, nv3)) {
									(epb2_d as System.Windows.Window)?.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									epb2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbTemplateBom:
							{
								ExportPcbTemplateBomListSetting setting18 = this._get_option_or_default<ExportPcbTemplateBomListSetting>(currentSettingExportType);
								if (setting18 == null) {
									break;
								}
								using (var eptb2_d = RenranoModule.UIDialog.CreateExportSettingTemplateBomDialog(setting18)) {
									(eptb2_d as System.Windows.Window)?.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									eptb2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbDxfDwg:
							{
								ExportPcbDxfDwgSetting setting19 = this._get_option_or_default<ExportPcbDxfDwgSetting>(currentSettingExportType);
								if (setting19 == null) {
									break;
								}
								using (var epdd2_d = new ExportSettingPcbDxfDwgDialog(setting19)) {
									epdd2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									epdd2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbIDF:
							{
								ExportPcbIDFSetting setting20 = this._get_option_or_default<ExportPcbIDFSetting>(currentSettingExportType);
								if (setting20 == null) {
									break;
								}
								using (var epidfd2_d = new ExportSettingPcbIdfDialog(setting20)) {
									epidfd2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									epidfd2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbStep:
							{
								ExportPcbStepSetting setting21 = this._get_option_or_default<ExportPcbStepSetting>(currentSettingExportType);
								if (setting21 == null) {
									break;
								}
								using (var epsd2_d = new ExportSettingPcbStepDialog(setting21)) {
									epsd2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									epsd2_d.ShowDialog();
								}
								break;
							}
						case ExportFileType.BitType.PcbPrintPDF:
							{
								// Unlike the other cases, this one does not call
								// _get_option_or_default. If _export_setting is not already an
								// ExportPcbPrintSetting, no dialog opens and no default is
								// created.
								ExportPcbPrintSetting setting22 = this._export_setting as ExportPcbPrintSetting;
								if (setting22 == null) {
									break;
								}
								using (var epe2_d = new ExportSettingPcbPrintDialog(setting22, LayerStack.CreateLayerStack(_selected_common_item.LayerSetting), _uom.ToString(), this._assignable_project_info_provider.ProjectManagerData as IProjectManager)) {
									epe2_d.SetOwnerDialog(this._owner_window_provider?.Invoke() as RenranoWindow);
									epe2_d.ShowDialog();
								}
								break;
							}
					}
				}
			} catch (Exception ex) {
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Builds a fresh setting for a type: construct it, call CreateDefaultSetting, then seed it
		/// from the shared layer settings or providers where the type needs that.
		/// </summary>
		private IExportSetting _create_default_setting(BatchExportItemType type)
		{
			ExportFileType.BitType bitType = type.Type.ToBitType();
			IExportSetting result;
			switch (bitType) {
				case ExportFileType.BitType.SchNetList:
					{
						ExportSchematicsNetListSetting exportSchematicsNetListSetting = new ExportSchematicsNetListSetting();
						exportSchematicsNetListSetting.CreateDefaultSetting();
						result = exportSchematicsNetListSetting;
						break;
					}
				case ExportFileType.BitType.SchBom:
					{
						ExportSchematicsBomListSetting exportSchematicsBomListSetting = new ExportSchematicsBomListSetting();
						exportSchematicsBomListSetting.CreateDefaultSetting();
						result = exportSchematicsBomListSetting;
						break;
					}
				case ExportFileType.BitType.SchTemplateBom:
					{
						ExportSchematicsTemplateBomListSetting exportSchematicsTemplateBomListSetting = new ExportSchematicsTemplateBomListSetting();
						exportSchematicsTemplateBomListSetting.CreateDefaultSetting();
						result = exportSchematicsTemplateBomListSetting;
						break;
					}
				case ExportFileType.BitType.SchExcelBom:
					{
						ExportSchematicsExcelBomSetting exportSchematicsExcelBomSetting = new ExportSchematicsExcelBomSetting();
						exportSchematicsExcelBomSetting.CreateDefaultSetting();
						result = exportSchematicsExcelBomSetting;
						break;
					}
				case ExportFileType.BitType.SchDxfDwg:
					{
						ExportSchDxfDwgSetting exportSchDxfDwgSetting = new ExportSchDxfDwgSetting();
						exportSchDxfDwgSetting.CreateDefaultSetting();
						result = exportSchDxfDwgSetting;
						break;
					}
				case ExportFileType.BitType.SchPrintPDF:
					{
						ExportSchematicsPrintSetting exportSchematicsPrintSetting = new ExportSchematicsPrintSetting();
						exportSchematicsPrintSetting.CreateDefaultSetting();
						result = exportSchematicsPrintSetting;
						break;
					}
				case ExportFileType.BitType.PcbNetList:
					{
						ExportPcbNetListSetting exportPcbNetListSetting = new ExportPcbNetListSetting();
						exportPcbNetListSetting.CreateDefaultSetting();
						result = exportPcbNetListSetting;
						break;
					}
				case ExportFileType.BitType.PcbReverseNetList:
					{
						ExportPcbReverseNetListSetting exportPcbReverseNetListSetting = new ExportPcbReverseNetListSetting();
						exportPcbReverseNetListSetting.CreateDefaultSetting();
						result = exportPcbReverseNetListSetting;
						break;
					}
				case ExportFileType.BitType.PcbOdb:
					{
						ExportPcbOdbSetting exportPcbOdbSetting = new ExportPcbOdbSetting();
						exportPcbOdbSetting.CreateDefaultSetting();
						// The ODB, IPC-2581, Gerber and PCB print defaults are also fitted to the
						// shared LayerSetting through UpdateLayer.
						exportPcbOdbSetting.UpdateLayer(this._selected_common_item.LayerSetting);
						result = exportPcbOdbSetting;
						break;
					}
				case ExportFileType.BitType.PcbIPC2581B:
					{
						ExportPcbIPC2581BSetting exportPcbIPC2581BSetting = new ExportPcbIPC2581BSetting();
						exportPcbIPC2581BSetting.CreateDefaultSetting();
						exportPcbIPC2581BSetting.UpdateLayer(this._selected_common_item.LayerSetting);
						result = exportPcbIPC2581BSetting;
						break;
					}
				case ExportFileType.BitType.PcbGerbr:
					{
						ExportPcbGerberSetting exportPcbGerberSetting = new ExportPcbGerberSetting();
						exportPcbGerberSetting.CreateDefaultSetting();
						exportPcbGerberSetting.UpdateLayer(this._selected_common_item.LayerSetting);
						result = exportPcbGerberSetting;
						break;
					}
				case ExportFileType.BitType.PcbNCDrill:
					{
						ExportPcbNcDrillSetting exportPcbNcDrillSetting = new ExportPcbNcDrillSetting();
						exportPcbNcDrillSetting.CreateDefaultSetting();
						result = exportPcbNcDrillSetting;
						break;
					}
				case ExportFileType.BitType.PcbNCDrillChartPrint:
					{
						ExportPcbNcDrillChartPrintSetting exportPcbNcDrillChartPrintSetting = new ExportPcbNcDrillChartPrintSetting();
						exportPcbNcDrillChartPrintSetting.CreateDefaultSetting();
						// Each target name the provider returns for the new chart and drill
						// settings becomes a visible ExportDrillChartPrintTarget. An empty name
						// list gives an empty array.
						exportPcbNcDrillChartPrintSetting.NCDrillChartPrintSetting.ExportDrillChartPrintTargets = (from name in this._assignable_project_info_provider.AssignableNCDrillChartPrintTargetNameProvider.GetAssignablePrintTargetName(exportPcbNcDrillChartPrintSetting.NCDrillChartSetting, exportPcbNcDrillChartPrintSetting.NCDrillSetting)
																											  select new ExportDrillChartPrintTarget {
																												  Name = name,
																												  IsVisible = true
																											  }).ToArray<ExportDrillChartPrintTarget>();
						result = exportPcbNcDrillChartPrintSetting;
						break;
					}
				case ExportFileType.BitType.PcbRenranoDesign:
					{
						ExportPcbRenranoDesignSetting exportPcbRenranoDesignSetting = new ExportPcbRenranoDesignSetting();
						exportPcbRenranoDesignSetting.CreateDefaultSetting();
						result = exportPcbRenranoDesignSetting;
						break;
					}
				case ExportFileType.BitType.PcbPartCoodinate:
					{
						ExportPcbPartCoordinateSetting exportPcbPartCoordinateSetting = new ExportPcbPartCoordinateSetting();
						exportPcbPartCoordinateSetting.CreateDefaultSetting();
						result = exportPcbPartCoordinateSetting;
						break;
					}
				case ExportFileType.BitType.PcbPartPlaceInfo:
					{
						ExportPcbPartPlaceInfoSetting exportPcbPartPlaceInfoSetting = new ExportPcbPartPlaceInfoSetting();
						exportPcbPartPlaceInfoSetting.CreateDefaultSetting();
						result = exportPcbPartPlaceInfoSetting;
						break;
					}
				case ExportFileType.BitType.PcbBom:
					{
						ExportPcbBomListSetting exportPcbBomListSetting = new ExportPcbBomListSetting();
						exportPcbBomListSetting.CreateDefaultSetting();
						result = exportPcbBomListSetting;
						break;
					}
				case ExportFileType.BitType.PcbTemplateBom:
					{
						ExportPcbTemplateBomListSetting exportPcbTemplateBomListSetting = new ExportPcbTemplateBomListSetting();
						exportPcbTemplateBomListSetting.CreateDefaultSetting();
						result = exportPcbTemplateBomListSetting;
						break;
					}
				case ExportFileType.BitType.PcbDxfDwg:
					{
						ExportPcbDxfDwgSetting exportPcbDxfDwgSetting = new ExportPcbDxfDwgSetting();
						exportPcbDxfDwgSetting.CreateDefaultSetting();
						// DXF/DWG has no UpdateLayer call. Its LayerList is rebuilt, as an
						// ObservableCollection, from the layer list QualenixDxfWriter derives from
						// the current layer stack.
						LayerStack layerStack = LayerStack.CreateLayerStack(this._selected_common_item.LayerSetting);
						exportPcbDxfDwgSetting.LayerList = new ObservableCollection<NotifyPair<int, string, string, bool, uint>>(QualenixDxfWriter.GetPcbLayerList(layerStack));
						result = exportPcbDxfDwgSetting;
						break;
					}
				case ExportFileType.BitType.PcbIDF:
					{
						ExportPcbIDFSetting exportPcbIDFSetting = new ExportPcbIDFSetting();
						exportPcbIDFSetting.CreateDefaultSetting();
						result = exportPcbIDFSetting;
						break;
					}
				case ExportFileType.BitType.PcbStep:
					{
						ExportPcbStepSetting exportPcbStepSetting = new ExportPcbStepSetting();
						exportPcbStepSetting.CreateDefaultSetting();
						result = exportPcbStepSetting;
						break;
					}
				case ExportFileType.BitType.PcbPrintPDF:
					{
						ExportPcbPrintSetting exportPcbPrintSetting = new ExportPcbPrintSetting();
						exportPcbPrintSetting.CreateDefaultSetting();
						exportPcbPrintSetting.UpdateLayer(this._selected_common_item.LayerSetting);
						result = exportPcbPrintSetting;
						break;
					}
				case ExportFileType.BitType.SchExcelDiff:
					{
						ExportSchematicsExcelDiffSetting exportSchematicsExcelDiffSetting = new ExportSchematicsExcelDiffSetting();
						exportSchematicsExcelDiffSetting.CreateDefaultSetting();
						result = exportSchematicsExcelDiffSetting;
						break;
					}
				// Types without a case trigger the debug break, and the caller gets null.
				default:
					Renrano.Utility.Debug.Setting.Break();
					result = null;
					break;
			}
			return result;
		}

		/// <summary>
		/// Returns _export_setting when it already has type T; otherwise it creates the default for
		/// the type and stores it. Example: with an ExportPcbGerberSetting held and T =
		/// ExportPcbNetListSetting, the cast gives null and a new net-list default replaces the
		/// Gerber options. A null default is stored as well and returned as null.
		/// </summary>
		private T _get_option_or_default<T>(BatchExportItemType type) where T : class, IExportSetting
		{
			T t;
			if ((t = (_export_setting as T)) == null) {
				t = ((_create_default_setting(type) as T));
				_export_setting = t;
			}
			return t;
		}

		/// <summary>
		/// Recursively copies Name, ViewName, ID, IsExpanded and the children into
		/// BatchSettingDirectoryNode, the reverse of _to_bread_crumb_node. The children are passed
		/// as a deferred query.
		/// </summary>
		private IDirectoryNode _to_directory_node(IBreadCrumbNode node)
		{
			return new BatchSettingDirectoryNode(node.Name, node.ViewName, node.ID, node.IsExpanded, from n in node.Nodes select this._to_directory_node(n));
		}

		/// <summary>
		/// The same four fields and the children, mapped the other way into DefaultBreadCrumbNode.
		/// </summary>
		private IBreadCrumbNode _to_bread_crumb_node(IDirectoryNode node)
		{
			return new DefaultBreadCrumbNode(node.Name, node.ViewName, node.ID, node.IsExpanded, from n in node.Nodes select this._to_bread_crumb_node(n));
		}

		/// <summary>
		/// Runs while the tree dialog is open. Imported directories replace the dialog's tree
		/// through Reload, but _breadcrumb_nodes changes only if the tree dialog is then accepted.
		/// </summary>
		private void _import_current_setting_directory(BreadCrumbTreeDialog sender)
		{
			try {
				// The importer gets a factory for the open-file dialog rather than a dialog
				// instance.
				ModelImporter<BatchSettingDirectoryPackage> importer = new ModelImporter<BatchSettingDirectoryPackage>(new Func<FileDialog.OpenFileDialogEx>(FileDialog.CreateOpenBatchExportDirectoriesFileDialog));
				BatchSettingDirectoryPackage pack;
				// A null result skips both the reload and the completion message.
				if ((pack = importer.Import()) != null) {
					sender.Reload(from dir in pack.Directories select this._to_bread_crumb_node(dir));
					RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Working_Completed_Message), MessageDialog_CaptionType.OK);
				}
			} catch (Exception ex) {
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void _export_current_setting_directory(BreadCrumbTreeDialog sender)
		{
			try {
				// Exports the dialog's live AllNodes, so edits not yet accepted are written too.
				// The as-cast always succeeds because _to_directory_node builds
				// BatchSettingDirectoryNode objects.
				BatchSettingDirectoryPackage pack = new BatchSettingDirectoryPackage((from node in sender.AllNodes
																					  select this._to_directory_node(node) as BatchSettingDirectoryNode).ToArray<BatchSettingDirectoryNode>());
				ModelExporter<BatchSettingDirectoryPackage> exporter = new ModelExporter<BatchSettingDirectoryPackage>(new Func<FileDialog.SaveFileDialogEx>(FileDialog.CreateSaveBatchExportDirectoriesFileDialog));
				// When Export returns false, the completion message is skipped.
				if (!exporter.Export(pack)) {
					return;
				}
				RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Create_Completed_Message), MessageDialog_CaptionType.OK);
			} catch (Exception ex) {
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}
	}
}
