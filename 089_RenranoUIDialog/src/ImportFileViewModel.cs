/*
 * Lets the user pick something to import (a PCB, panel, Gerber, NC drill or schematics source) and
 * exposes the result through reactive properties for binding. The current
 * ImportableFileControlArgument decides the mode, which dialogs are shown and which of its factory
 * methods builds the import object. Commands open project, file, layer-type or export-setting
 * dialogs; the results go through the _create_* and _import_* helpers and end in
 * _set_importable_*_value, which fills ImportFile or ImportPcbFiles and ImportFileViewName. For a
 * single PCB import, ShowLayerTypes holds the layers to show, and each edit to it is pushed into
 * the imported file by _update_layer_importable_pcb_file.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;

internal sealed class ImportFileViewModel : AbstractReactivePropertyViewModel
{
	/// <summary>
	/// Display text for the current import: the file path of a single import, the folder of the
	/// first file for a multi-file Gerber import, or empty after a clear.
	/// </summary>
	public ReactiveProperty<string> ImportFileViewName
	{
		get;
		private set;
	}

	/// <summary>
	/// Set to true when the argument switches to PcbSingle; no shown code sets it back to false.
	/// </summary>
	public ReactiveProperty<bool> VisibleLayer
	{
		get;
		private set;
	}

	public ReactiveProperty<bool> IsExpandedLayer
	{
		get;
		private set;
	}

	/// <summary>
	/// When this is true and a file is loaded, _event_change_visible_layer rebuilds the layer list
	/// from GetLayerView(true). It also takes part in deciding whether the layer commands can run.
	/// </summary>
	public ReactiveProperty<bool> IsCheckVisibleLayer
	{
		get;
		private set;
	}

	/// <summary>
	/// Turned off while IsSimilarAssign is true and back on when it becomes false, so the
	/// visible-layer option can only be used without similar assignment.
	/// </summary>
	public ReactiveProperty<bool> IsEnabledVisibleLayer
	{
		get;
		private set;
	}

	/// <summary>
	/// When true, the layer list follows the Gerber output assignment that matches IfAssignItem.
	/// When false, it follows IsCheckVisibleLayer.
	/// </summary>
	public ReactiveProperty<bool> IsSimilarAssign
	{
		get;
		private set;
	}

	public ReactiveProperty<AssignItem> IfAssignItem
	{
		get;
		private set;
	}

	/// <summary>
	/// The collection instance is created once and then only cleared and refilled. This matters
	/// because RemoveShowLayerCommand watches CollectionChanged on that first instance, so
	/// replacing it would leave the command's enabled state stale.
	/// </summary>
	public ReactiveProperty<ReactiveCollection<SettingLayerDef>> ShowLayerTypes
	{
		get;
		private set;
	}

	/// <summary>
	/// Holds a single import result, either PCB or schematics. The layer methods cast it to
	/// IImportPcbFile, so they expect a PCB import to be loaded.
	/// </summary>
	public ReactiveProperty<IImportFile> ImportFile
	{
		get;
		private set;
	}

	/// <summary>
	/// Written only by the multi-file Gerber path, which leaves ImportFile unchanged.
	/// </summary>
	public ReactiveProperty<IImportPcbFile[]> ImportPcbFiles
	{
		get;
		private set;
	}

	public ReactiveProperty<Visibility> VisibleImportPcb
	{
		get;
		private set;
	}

	public ReactiveProperty<Visibility> VisibleSimilarAssign
	{
		get;
		private set;
	}

	public ReactiveProperty<Visibility> VisibleOutputLayerCompare
	{
		get;
		private set;
	}

	/// <summary>
	/// Settable from outside. Each new value clears the current import and reapplies visibility and
	/// mode flags through _event_change_argument.
	/// </summary>
	public ReactiveProperty<ImportableFileControlArgument> Argument
	{
		get;
		set;
	}

	public ReactiveCommand ImportFileCommand
	{
		get;
		private set;
	}

	public ReactiveCommand AddShowLayerCommand
	{
		get;
		private set;
	}

	public ReactiveCommand<IList> RemoveShowLayerCommand
	{
		get;
		private set;
	}

	public ReactiveCommand SelectGerberOutputLayerCommand
	{
		get;
		private set;
	}

	/// <summary>
	/// The subscriptions here read the commands and properties, so these must already exist when
	/// the constructor body runs.
	/// </summary>
	internal ImportFileViewModel()
	{
		(from ___
			 in ImportFileCommand
			 select ___).Subscribe(delegate
		{
			_event_import();
		});
		(from ___
			 in AddShowLayerCommand
			 select ___).Subscribe(delegate
		{
			_event_add_show_layer();
		});
		(from __
			 in RemoveShowLayerCommand
			 select __.OfType<SettingLayerDef>().ToArray()).Subscribe(delegate(SettingLayerDef[] items)
		{
			_event_remove_show_layer(items);
		});
		(from ___
			 in SelectGerberOutputLayerCommand
			 select ___).Subscribe(delegate
		{
			_event_select_gerber_output_layer();
		});
		(from _
			 in IsCheckVisibleLayer
			 select _).Subscribe(delegate
		{
			// ReactiveProperty raises its current value on subscribe, so this also runs once at
			// setup. It does nothing until a file is loaded.
			_event_change_visible_layer();
		});
		(from value in IsSimilarAssign
			select value).Subscribe(delegate(bool value)
		{
			// Turning similar assignment on locks the visible-layer option and applies the assign
			// item. Turning it off unlocks the option and falls through to rebuild the layers from
			// the visible-layer setting.
			if (value)
			{
				IsEnabledVisibleLayer.Value = false;
				_event_change_if_assign_item();
				return;
			}
			else
			{
				IsEnabledVisibleLayer.Value = true;
			}
			_event_change_visible_layer();
		});
		(from __
			 in IfAssignItem
			 select __).Subscribe(delegate
		{
			_event_change_if_assign_item();
		});
		(from o
			 in Argument
			 select o).Subscribe(delegate
		{
			_event_change_argument();
		});
	}

	protected override void _create_command()
	{
		ImportFileCommand = new ReactiveCommand().AddTo(_cd);
		// Can run unless the visible-layer box is checked while similar assignment is off. For
		// example, visible_layer true and similar_assign false gives false, so the command is
		// disabled. The initial state passed is true.
		AddShowLayerCommand = Observable.CombineLatest(IsCheckVisibleLayer, IsSimilarAssign, (bool visible_layer, bool similar_assign) => (!visible_layer) ? true : similar_assign).ToReactiveCommand(true).AddTo(_cd);
		SelectGerberOutputLayerCommand = Observable.CombineLatest(IsCheckVisibleLayer, IsSimilarAssign, (bool visible_layer, bool similar_assign) => (!visible_layer) ? true : similar_assign).ToReactiveCommand(true).AddTo(_cd);
		// Same rule as the add command, plus the list must be non-empty. CombineLatest emits only
		// after every source has emitted, and CollectionChanged fires only on a change, so until
		// the first add or remove the enabled state stays at the initial Count > 0. That is false
		// for the empty list created in _create_property.
		RemoveShowLayerCommand = Observable.CombineLatest(IsCheckVisibleLayer, IsSimilarAssign, ShowLayerTypes, ShowLayerTypes.Value.CollectionChangedAsObservable(), (bool visible_layer, bool similar_assign, ReactiveCollection<SettingLayerDef> x, NotifyCollectionChangedEventArgs y) => (!visible_layer || similar_assign) && x.Count > 0).ToReactiveCommand<IList>(ShowLayerTypes.Value.Count > 0).AddTo(_cd);
	}

	/// <summary>
	/// Default values: the layer panel starts expanded, the visible-layer box unchecked and similar
	/// assignment on. Every property is added to _cd so it is disposed with the view model.
	/// </summary>
	protected override void _create_property()
	{
		ImportFileViewName = new ReactiveProperty<string>(string.Empty).AddTo(_cd);
		VisibleLayer = new ReactiveProperty<bool>(false).AddTo(_cd);
		IsExpandedLayer = new ReactiveProperty<bool>(true).AddTo(_cd);
		ShowLayerTypes = new ReactiveProperty<ReactiveCollection<SettingLayerDef>>(new ReactiveCollection<SettingLayerDef>()).AddTo(_cd);
		ImportFile = new ReactiveProperty<IImportFile>().AddTo(_cd);
		ImportPcbFiles = new ReactiveProperty<IImportPcbFile[]>().AddTo(_cd);
		IsCheckVisibleLayer = new ReactiveProperty<bool>(false).AddTo(_cd);
		IsEnabledVisibleLayer = new ReactiveProperty<bool>().AddTo(_cd);
		IsSimilarAssign = new ReactiveProperty<bool>(true).AddTo(_cd);
		VisibleImportPcb = new ReactiveProperty<Visibility>().AddTo(_cd);
		VisibleSimilarAssign = new ReactiveProperty<Visibility>().AddTo(_cd);
		VisibleOutputLayerCompare = new ReactiveProperty<Visibility>().AddTo(_cd);
		IfAssignItem = new ReactiveProperty<AssignItem>().AddTo(_cd);
		Argument = new ReactiveProperty<ImportableFileControlArgument>().AddTo(_cd);
	}

	/// <summary>
	/// Opens the file selector for the current mode and builds the import object that fits it. For
	/// the PCB and schematics modes, a returned Item1 of true means the user cancelled or the
	/// project could not be read, so the switch ends without a warning. A null result shows the
	/// NoImportableFile warning and clears the current value.
	/// </summary>
	private void _event_import_file()
	{
		try
		{
			ImportFileSelector importFileSelector = new ImportFileSelector(Argument.Value.ImportableFileMode, Argument.Value.SelectFilesDirectoryPath);
			if (importFileSelector.IsCanceled)
			{
				return;
			}
			// The mode is read again null-safely, and a missing mode ends the import quietly.
			ImportableFileMode? importableFileMode = Argument.Value?.ImportableFileMode;
			if (!importableFileMode.HasValue)
			{
				return;
			}
			switch (importableFileMode.GetValueOrDefault())
			{
			case ImportableFileMode.PcbAll:
			case ImportableFileMode.PcbSingle:
			case ImportableFileMode.PcbWithDrill:
			{
				IImportPcbFile obj;
				// A non-null CpmProjectEntity means the selector returned a project entity instead
				// of a file path, so the project is loaded by id.
				if (importFileSelector.CpmProjectEntity != null)
				{
					(bool, IImportPcbFile) tuple = _create_import_file_for_pcb_by_cpm_project(importFileSelector.CpmProjectEntity);
					bool item = tuple.Item1;
					IImportPcbFile item2 = tuple.Item2;
					if (item)
					{
						break;
					}
					obj = item2;
				}
				else
				{
					(bool, IImportPcbFile) tuple2 = _create_import_file_for_pcb(importFileSelector.SelectFile);
					bool item3 = tuple2.Item1;
					IImportPcbFile item4 = tuple2.Item2;
					if (item3)
					{
						break;
					}
					obj = item4;
				}
				if (obj == null)
				{
					Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.NoImportableFile), MessageDialog_CaptionType.Warning);
					_clear_importable_file_value();
				}
				else
				{
					_set_importable_pcb_file_value(obj);
				}
				break;
			}
			case ImportableFileMode.GerberSingle:
			{
				IImportPcbFile importPcbFile2 = _create_import_file_for_gerber(importFileSelector.SelectFile);
				if (importPcbFile2 == null)
				{
					Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.NoImportableFile), MessageDialog_CaptionType.Warning);
					_clear_importable_file_value();
				}
				else
				{
					_set_importable_pcb_file_value(importPcbFile2);
				}
				break;
			}
			case ImportableFileMode.GerberAll:
			{
				// The per-file builder turns exceptions into null, so failed files are dropped
				// here. For example, three chosen files with one failure give an array of two; the
				// warning appears only when all of them fail.
				IImportPcbFile[] array = (from import_file in _create_import_files_for_gerber(importFileSelector.SelectFiles)
					where import_file != null
					select import_file).ToArray();
				if (array.Length == 0)
				{
					Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.NoImportableFile), MessageDialog_CaptionType.Warning);
					_clear_importable_file_value();
				}
				else
				{
					_set_importable_pcb_file_value(array);
				}
				break;
			}
			case ImportableFileMode.DrillSingle:
			{
				IImportPcbFile importFile = _create_import_file_for_nc_drill(importFileSelector.SelectFile);
				if (importFile == null)
				{
					Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.NoImportableFile), MessageDialog_CaptionType.Warning);
					_clear_importable_file_value();
				}
				else
				{
					_set_importable_pcb_file_value(importFile);
				}
				break;
			}
			case ImportableFileMode.SchAll:
			{
				IImportSchematicsFile obj2;
				if (importFileSelector.CpmProjectEntity != null)
				{
					(bool, IImportSchematicsFile) tuple3 = _create_import_file_for_schematics_by_cpm_project(importFileSelector.CpmProjectEntity);
					bool item5 = tuple3.Item1;
					IImportSchematicsFile item6 = tuple3.Item2;
					if (item5)
					{
						break;
					}
					obj2 = item6;
				}
				else
				{
					(bool, IImportSchematicsFile) tuple4 = _create_import_file_for_schematics(importFileSelector.SelectFile);
					bool item7 = tuple4.Item1;
					IImportSchematicsFile item8 = tuple4.Item2;
					if (item7)
					{
						break;
					}
					obj2 = item8;
				}
				if (obj2 == null)
				{
					Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.NoImportableFile), MessageDialog_CaptionType.Warning);
					_clear_importable_file_value();
				}
				else
				{
					_set_importable_schematics_file_value(obj2);
				}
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
	/// Entry point of ImportFileCommand. It needs the application window and its open projects. For
	/// the PCB modes and SchAll it first offers a project/sheet picker; other modes go straight to
	/// the file selector.
	/// </summary>
	private void _event_import()
	{
		try
		{
			if (!(Application.Current is Renrano.Interface.UI.IRenranoApplication renranoApplication))
			{
				return;
			}
			IRenranoWindow iRenranoWindow = renranoApplication.IRenranoWindow;
			IProjectManager[] array;
			// With no main window the project list stays null and the method returns without
			// showing anything.
			if (iRenranoWindow == null)
			{
				array = null;
			}
			else
			{
				IProjectManager[] array2 = (from a in iRenranoWindow.Projects
					select a.Value).ToArray();
				array = array2;
			}
			IProjectManager[] array3 = array;
			if (array3 == null)
			{
				return;
			}
			if (Argument.Value?.ImportableFileMode == ImportableFileMode.PcbSingle || Argument.Value?.ImportableFileMode == ImportableFileMode.PcbWithDrill || Argument.Value?.ImportableFileMode == ImportableFileMode.PcbAll)
			{
				using (ISelectProjectWindowSheetDialog selectProjectWindowSheetDialog = Renrano.Interface.RenranoModule.UIDialog.CreateSelectProjectWindowSheetDialog(ProjectNodeType.ProjectNodePcb, array3))
				{
					if (!((IDialog)selectProjectWindowSheetDialog).ShowDialog().GetValueOrDefault())
					{
						return;
					}
					// A selected node with an empty path means the user chose to import from a
					// file instead of an open project.
					if (selectProjectWindowSheetDialog.SelectedProjectNode.Path.IsEmpty())
					{
						_event_import_file();
						return;
					}
					IProjectManager obj = selectProjectWindowSheetDialog.SelectedProjectNode.ParentGetableProjectNode as IProjectManager;
					if (obj == null)
					{
						return;
					}
					// Both lookups use the same node path. When both return a value, the PCB is
					// used.
					IPCBDataCore iPCBDataCore = obj.PCB(selectProjectWindowSheetDialog.SelectedProjectNode.Path);
					IPanelDataCore iPanelDataCore = obj.Panel(selectProjectWindowSheetDialog.SelectedProjectNode.Path);
					if (iPCBDataCore == null && iPanelDataCore == null)
					{
						return;
					}
					if (iPCBDataCore != null)
					{
						_import_and_set_pcb_or_panel_file(iPCBDataCore);
					}
					else if (iPanelDataCore != null)
					{
						_import_and_set_pcb_or_panel_file(iPanelDataCore);
					}
					return;
				}
			}
			// All modes other than the PCB ones and SchAll skip the project picker.
			if (Argument.Value?.ImportableFileMode != ImportableFileMode.SchAll)
			{
				_event_import_file();
				return;
			}
			using (ISelectProjectWindowSheetDialog selectProjectWindowSheetDialog2 = Renrano.Interface.RenranoModule.UIDialog.CreateSelectProjectWindowSheetDialog(ProjectNodeType.ProjectNodeSch, array3))
			{
				if (!((IDialog)selectProjectWindowSheetDialog2).ShowDialog().GetValueOrDefault())
				{
					return;
				}
				if (selectProjectWindowSheetDialog2.SelectedProjectNode.Path.IsEmpty())
				{
					_event_import_file();
					return;
				}
				IProjectManager obj2 = selectProjectWindowSheetDialog2.SelectedProjectNode.ParentGetableProjectNode as IProjectManager;
				if (obj2 == null)
				{
					return;
				}
				// Schematics import uses the whole parent project, not the selected node's path.
				_import_and_set_schematics_file(obj2);
			}
		}
		catch (Exception ex)
		{
			ExceptionTool.Trap_ShowMessage(ex);
		}
	}

	/// <summary>
	/// Public entry that imports a PCB or panel that is already loaded, without any dialog.
	/// </summary>
	public void ImportAndSetPcbOrPanelFile(IPCBDataCore pcb_data_core)
	{
		_import_and_set_pcb_or_panel_file(pcb_data_core);
	}

	/// <summary>
	/// Panels are checked first, because a panel is also an IPCBDataCore and would otherwise take
	/// the PCB branch. Skeleton data is materialized before the import object is built. An empty
	/// file path is passed because the source is an open project, not a file.
	/// </summary>
	private void _import_and_set_pcb_or_panel_file(IPCBDataCore pcb_data_core)
	{
		if (pcb_data_core == null)
		{
			return;
		}
		if (pcb_data_core is IPanelDataCore iPanelDataCore)
		{
			IPanelDataCore iPanelDataCore2 = iPanelDataCore;
			if (((IPCBDataCore)iPanelDataCore2).IsSkeleton)
			{
				// The materialized result is cast with as, so it becomes null if it is not a
				// panel.
				iPanelDataCore2 = ((IPCBDataCore)iPanelDataCore2).Materialize() as IPanelDataCore;
			}
			_set_importable_pcb_file_value(_create_import_by_panel(string.Empty, iPanelDataCore2));
			return;
		}
		if (pcb_data_core.IsSkeleton)
		{
			pcb_data_core = pcb_data_core.Materialize();
		}
		_set_importable_pcb_file_value(_create_import_by_pcb(string.Empty, pcb_data_core));
	}

	/// <summary>
	/// Public entry that imports the schematics of an already loaded project.
	/// </summary>
	public void ImportAndSetSchematicsFile(IProjectManager project)
	{
		_import_and_set_schematics_file(project);
	}

	/// <summary>
	/// The project path is used as the import's file path. Item1 of true ends the import quietly,
	/// and a null file shows the NoImportableFile warning.
	/// </summary>
	private void _import_and_set_schematics_file(IProjectManager project)
	{
		var (obj, importSchematicsFile) = _import_schematics_file(project, project.ProjectPath);
		if (obj)
		{
			return;
		}
		if (importSchematicsFile == null)
		{
			Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.NoImportableFile), MessageDialog_CaptionType.Warning);
			_clear_importable_file_value();
		}
		else
		{
			_set_importable_schematics_file_value(importSchematicsFile);
		}
	}

	/// <summary>
	/// The layer-type dialog opens with the current layers preselected. Its layer filter is
	/// Include_All XOR Mask, and its type filter is Include_All without Pad, Outer_Pad, Via,
	/// Outer_Via and Other. The chosen items are appended to the list and then pushed to the file.
	/// </summary>
	private void _event_add_show_layer()
	{
		try
		{
			using (ISelectLayerTypeViewDialog selectLayerTypeViewDialog = Renrano.Interface.RenranoModule.UIDialog.CreateSelectLayerTypeViewDialog(((IImportPcbFile)ImportFile.Value).PcbEnvironment.LayerSetting, from def in ShowLayerTypes.Value
				select def.ToPair(), SelectLayerType_FilterLayer.Include_All ^ SelectLayerType_FilterLayer.Mask, SelectLayerType_FilterLayerType.Include_All & ~(SelectLayerType_FilterLayerType.Pad | SelectLayerType_FilterLayerType.Outer_Pad | SelectLayerType_FilterLayerType.Via | SelectLayerType_FilterLayerType.Outer_Via | SelectLayerType_FilterLayerType.Other)))
			{
				// Only an explicit false cancels; a null dialog result continues.
				if (((IDialog)selectLayerTypeViewDialog).ShowDialog() == false)
				{
					return;
				}
				if (selectLayerTypeViewDialog.SelectedItems != null)
				{
					ShowLayerTypes.Value.AddRange(from item in selectLayerTypeViewDialog.SelectedItems
						select new SettingLayerDef(item.Type1, item.Type2, item.Type3, item.Type4));
					_update_layer_importable_pcb_file();
				}
			}
		}
		catch (Exception ex)
		{
			ExceptionTool.Trap_ShowMessage(ex);
		}
	}

	/// <summary>
	/// Removes each passed layer and then pushes the reduced list into the imported file. Null
	/// input is ignored.
	/// </summary>
	private void _event_remove_show_layer(SettingLayerDef[] items)
	{
		try
		{
			if (items == null)
			{
				return;
			}
			SettingLayerDef[] array = items;
			foreach (SettingLayerDef item in array)
			{
				ShowLayerTypes.Value.Remove(item);
			}
			_update_layer_importable_pcb_file();
		}
		catch (Exception ex)
		{
			ExceptionTool.Trap_ShowMessage(ex);
		}
	}

	/// <summary>
	/// Lets the user pick an export setting for the loaded PCB. On OK, the layer list is narrowed
	/// to the layers that setting shows, and the list is pushed to the file.
	/// </summary>
	private void _event_select_gerber_output_layer()
	{
		try
		{
			using (ISelectExportSettingDialog selectExportSettingDialog = Renrano.Interface.RenranoModule.UIDialog.CreateSelectExportSettingDialog(((IImportPcbFile)ImportFile.Value).PcbEnvironment))
			{
				if (((IDialog)selectExportSettingDialog).ShowDialog().GetValueOrDefault())
				{
					_set_output_layer(selectExportSettingDialog.SelectedSettingNode);
					_update_layer_importable_pcb_file();
				}
			}
		}
		catch (Exception ex)
		{
			ExceptionTool.Trap_ShowMessage(ex);
		}
	}

	/// <summary>
	/// Rebuilds the layers only while the box is checked. Unchecking it leaves the list as it is.
	/// </summary>
	private void _event_change_visible_layer()
	{
		if (ImportFile.Value == null)
		{
			return;
		}
		if (!IsCheckVisibleLayer.Value)
		{
			return;
		}
		ShowLayerTypes.Value.Clear();
		IImportPcbFile importPcbFile = (IImportPcbFile)ImportFile.Value;
		// GetLayerView receives IsCheckVisibleLayer.Value, which is always true at this point.
		ShowLayerTypes.Value.AddRange(importPcbFile.GetLayerView(IsCheckVisibleLayer.Value).Select((LayerStackLayer l) => new SettingLayerDef(l.LayerNumber, l.LayerType, l.InnerType, l.ViewName)));
		_update_layer_importable_pcb_file();
	}

	/// <summary>
	/// Applies the layer set of the Gerber output assignment equal to IfAssignItem. All of these
	/// must hold: an item is set, similar assignment is on, the mode is PcbSingle, and the file is
	/// an ImportPcbSheetFile. If nothing matches, the list stays unchanged.
	/// </summary>
	private void _event_change_if_assign_item()
	{
		if (IfAssignItem.Value == null || !IsSimilarAssign.Value || Argument.Value?.ImportableFileMode != ImportableFileMode.PcbSingle || ImportFile.Value == null || !(ImportFile.Value is ImportPcbSheetFile importPcbSheetFile))
		{
			return;
		}
		AssignItemKey target = new AssignItemKey(IfAssignItem.Value);
		AssignItemKey[] array = importPcbSheetFile.GetGerberOutputLayerAssignItems().Select((IPcbAssignItem assign) => new AssignItemKey(new AssignItem(assign))).ToArray();
		// Matching uses AssignItemKey equality, and only the first match is used.
		array = array.Where((AssignItemKey item) => item.Equals((object)target)).ToArray();
		if (!array.Any())
		{
			return;
		}
		if (!(array.First().AssignItem.OrgItem.OrgObject is ICheckableShowLayer cs))
		{
			return;
		}
		_set_output_layer(cs);
		_update_layer_importable_pcb_file();
	}

	/// <summary>
	/// Resets the control for a new argument. The current import is cleared before the flags are
	/// copied, so the IsSimilarAssign change raised here finds ImportFile null and its handlers
	/// return without touching the layers.
	/// </summary>
	private void _event_change_argument()
	{
		if (!(Argument.Value?.ImportableFileMode).HasValue)
		{
			return;
		}
		_clear_importable_file_value();
		VisibleSimilarAssign.Value = Argument.Value.VisibleSimilarAssign;
		IsSimilarAssign.Value = Argument.Value.IsSimilarAssign;
		VisibleOutputLayerCompare.Value = Argument.Value.VisibleOutputLayerCompare;
		switch (Argument.Value.ImportableFileMode)
		{
		case ImportableFileMode.PcbAll:
			VisibleImportPcb.Value = Visibility.Visible;
			break;
		case ImportableFileMode.PcbSingle:
			VisibleImportPcb.Value = Visibility.Visible;
			VisibleLayer.Value = true;
			IsExpandedLayer.Value = true;
			break;
		case ImportableFileMode.PcbWithDrill:
			VisibleImportPcb.Value = Visibility.Visible;
			break;
		default:
			VisibleImportPcb.Value = Visibility.Collapsed;
			break;
		}
	}

	/// <summary>
	/// The lower-cased extension is compared with a string from StringTable. On a mismatch the
	/// result is (false, null), which makes the caller show the NoImportableFile warning.
	/// </summary>
	private (bool Type1, IImportPcbFile Type2) _create_import_file_for_pcb(string file_path)
	{
		IImportPcbFile iImportPcbFile = null;
		if (!(Path.GetExtension(file_path).ToLower() == StringTable.GetString(42886)))
		{
			return (false, iImportPcbFile);
		}
		var (obj, importFile) = _import_pcb_file(_read_project(file_path), file_path);
		if (obj)
		{
			return (true, iImportPcbFile);
		}
		iImportPcbFile = importFile;
		return (false, iImportPcbFile);
	}

	/// <summary>
	/// The file path label is a StringTable prefix followed by the entity name, since the source is
	/// not a file on disk.
	/// </summary>
	private (bool Type1, IImportPcbFile Type2) _create_import_file_for_pcb_by_cpm_project(ICpmProjectEntity cpm_project_entity)
	{
		IImportPcbFile iImportPcbFile = null;
		IProjectManager project = _read_project(cpm_project_entity);
		string file_path = StringTable.GetString(42881) + cpm_project_entity.Name;
		var (obj, importFile) = _import_pcb_file(project, file_path);
		if (obj)
		{
			return (true, iImportPcbFile);
		}
		iImportPcbFile = importFile;
		return (false, iImportPcbFile);
	}

	/// <summary>
	/// Reads the project with except_sch_revise false, while the PCB path uses the default of true.
	/// </summary>
	private (bool Type1, IImportSchematicsFile Type2) _create_import_file_for_schematics(string file_path)
	{
		IImportSchematicsFile iImportSchematicsFile = null;
		if (!(Path.GetExtension(file_path).ToLower() == StringTable.GetString(42906)))
		{
			return (false, iImportSchematicsFile);
		}
		var (obj, importFile) = _import_schematics_file(_read_project(file_path, false), file_path);
		if (obj)
		{
			return (true, iImportSchematicsFile);
		}
		iImportSchematicsFile = importFile;
		return (false, iImportSchematicsFile);
	}

	private (bool Type1, IImportSchematicsFile Type2) _create_import_file_for_schematics_by_cpm_project(ICpmProjectEntity cpm_project_entity)
	{
		IImportSchematicsFile iImportSchematicsFile = null;
		IProjectManager project = _read_project(cpm_project_entity);
		string file_path = StringTable.GetString(42901) + cpm_project_entity.Name;
		var (obj, importFile) = _import_schematics_file(project, file_path);
		if (obj)
		{
			return (true, iImportSchematicsFile);
		}
		iImportSchematicsFile = importFile;
		return (false, iImportSchematicsFile);
	}

	/// <summary>
	/// Any exception becomes null, so the caller shows the generic warning instead of the
	/// exception.
	/// </summary>
	private IImportPcbFile _create_import_file_for_gerber(string file_path)
	{
		try
		{
			return Argument.Value.CreateImportGerberFile(file_path);
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Evaluated lazily; each file is built when the caller enumerates the result.
	/// </summary>
	private IEnumerable<IImportPcbFile> _create_import_files_for_gerber(string[] file_paths)
	{
		return from file_path in file_paths
			select _create_import_file_for_gerber(file_path);
	}

	private IImportPcbFile _create_import_file_for_nc_drill(string file_path)
	{
		try
		{
			return Argument.Value.CreateImportNcDrillFile(file_path);
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Every path inside the loop returns, so it runs at most once and acts as a null check. A null
	/// project gives (true, null) and ends quietly, because _read_project has already reported the
	/// failure. With no PCB or panel identifiers the result is (false, null). Cancelling the target
	/// dialog gives (true, null).
	/// </summary>
	private (bool Type1, IImportPcbFile Type2) _import_pcb_file(IProjectManager project, string file_path)
	{
		while (project != null)
		{
			ISelectTargetPCBForPanelDialogInnerFile[] array = (from pcb_and_panel_identifier in project.Project.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>()
				where pcb_and_panel_identifier is PCBFileIdentifier || pcb_and_panel_identifier is PanelFileIdentifier
				select Renrano.Interface.RenranoModule.UIDialog.SelectTargetPCBForPanelDialog_CreateISelectTargetPCBForPanelDialogFile(pcb_and_panel_identifier.Header.ID, pcb_and_panel_identifier.Header.Path, pcb_and_panel_identifier.Name)).ToArray();
			if (array.Length == 0)
			{
				return (false, null);
			}
			ISelectTargetPCBForPanelDialogInnerFile selectTargetPCBForPanelDialogInnerFile = null;
			ISelectTargetPCBForPanelDialog iSelectTargetPCBForPanelDialog = Renrano.Interface.RenranoModule.UIDialog.CreateSelectTargetPCBForPanelDialog(project, array, false);
			if (!((IDialog)iSelectTargetPCBForPanelDialog).ShowDialog().GetValueOrDefault())
			{
				return (true, null);
			}
			selectTargetPCBForPanelDialogInnerFile = iSelectTargetPCBForPanelDialog.SelectedFile;
			IPCBDataCore iPCBDataCore = project.PCB(selectTargetPCBForPanelDialogInnerFile.Path);
			IPanelDataCore iPanelDataCore = project.Panel(selectTargetPCBForPanelDialogInnerFile.Path);
			if (iPCBDataCore == null && iPanelDataCore == null)
			{
				return (false, null);
			}
			// As in _event_import, a PCB found at the path takes precedence over a panel.
			if (iPCBDataCore != null)
			{
				return (false, _create_import_by_pcb(file_path, iPCBDataCore));
			}
			return (false, _create_import_by_panel(file_path, iPanelDataCore));
		}
		return (true, null);
	}

	/// <summary>
	/// PcbWithDrill uses the factory variant that adds NC drill data; every other mode uses the
	/// plain sheet file.
	/// </summary>
	private IImportPcbFile _create_import_by_panel(string file_path, IPanelDataCore panel)
	{
		if (Argument.Value.ImportableFileMode == ImportableFileMode.PcbWithDrill)
		{
			return Argument.Value.CreateImportPanelSheetFileWithNcDrill(panel, file_path);
		}
		return Argument.Value.CreateImportPanelSheetFile(panel, file_path);
	}

	private IImportPcbFile _create_import_by_pcb(string file_path, IPCBDataCore pcb)
	{
		if (Argument.Value.ImportableFileMode == ImportableFileMode.PcbWithDrill)
		{
			return Argument.Value.CreateImportPcbSheetFileWithNcDrill(pcb, file_path);
		}
		return Argument.Value.CreateImportPcbSheetFile(pcb, file_path);
	}

	/// <summary>
	/// Runs at most once, like _import_pcb_file. A project without sheets, or a mode other than
	/// SchAll, gives (false, null) and so the warning.
	/// </summary>
	private (bool Type1, IImportSchematicsFile Type2) _import_schematics_file(IProjectManager project, string file_path)
	{
		while (project != null)
		{
			if (project.Sheets.ToArray().Length == 0)
			{
				return (false, null);
			}
			if (Argument.Value.ImportableFileMode == ImportableFileMode.SchAll)
			{
				return (false, Argument.Value.CreateImportSchFile(project, file_path));
			}
			return (false, null);
		}
		return (true, null);
	}

	/// <summary>
	/// Reads the project through the main window and attaches that window as its parent. An
	/// exception is shown to the user and becomes null, which the _import_* helpers turn into a
	/// quiet stop.
	/// </summary>
	private IProjectManager _read_project(string file_path, bool except_sch_revise = true)
	{
		try
		{
			Renrano.Interface.UI.IRenranoApplication renranoApplication = Application.Current as Renrano.Interface.UI.IRenranoApplication;
			IProjectManager projectManager = renranoApplication.IRenranoWindow.ReadProject_Throwable(file_path, except_sch_revise);
			if (projectManager != null)
			{
				projectManager.ParentWindow = renranoApplication.IRenranoWindow;
			}
			return projectManager;
		}
		catch (Exception ex)
		{
			ExceptionTool.Trap_ShowMessage(ex);
		}
		return null;
	}

	private IProjectManager _read_project(ICpmProjectEntity cpm_project_entity)
	{
		try
		{
			Renrano.Interface.UI.IRenranoApplication renranoApplication = Application.Current as Renrano.Interface.UI.IRenranoApplication;
			IProjectManager projectManager = renranoApplication.IRenranoWindow.ReadCpmProject(cpm_project_entity.Id);
			if (projectManager != null)
			{
				projectManager.ParentWindow = renranoApplication.IRenranoWindow;
			}
			return projectManager;
		}
		catch (Exception ex)
		{
			ExceptionTool.Trap_ShowMessage(ex);
		}
		return null;
	}

	/// <summary>
	/// Resets only ImportFile and the display text; ImportPcbFiles and ShowLayerTypes are left as
	/// they are.
	/// </summary>
	private void _clear_importable_file_value()
	{
		ImportFile.Value = null;
		ImportFileViewName.Value = string.Empty;
	}

	/// <summary>
	/// In PcbSingle mode the layer list is replaced with the file's full layer view
	/// (GetLayerView(false)). The list is not pushed back to the file here.
	/// </summary>
	private void _set_importable_pcb_file_value(IImportPcbFile importable_file)
	{
		ImportFile.Value = importable_file;
		ImportFileViewName.Value = ((IImportFile)importable_file).FilePath;
		if (Argument.Value?.ImportableFileMode != ImportableFileMode.PcbSingle)
		{
			return;
		}
		ShowLayerTypes.Value.Clear();
		ShowLayerTypes.Value.AddRange(importable_file.GetLayerView(false).Select((LayerStackLayer l) => new SettingLayerDef(l.LayerNumber, l.LayerType, l.InnerType, l.ViewName)));
	}

	/// <summary>
	/// Callers pass only non-empty sequences, so First() always finds an element. The display text
	/// is the folder of the first file.
	/// </summary>
	private void _set_importable_pcb_file_value(IEnumerable<IImportPcbFile> importable_files)
	{
		ImportFileViewName.Value = Path.GetDirectoryName(((IImportFile)importable_files.First()).FilePath);
		ImportPcbFiles.Value = importable_files.ToArray();
	}

	private void _set_importable_schematics_file_value(IImportSchematicsFile import_schematics_file)
	{
		ImportFileViewName.Value = import_schematics_file.FilePath;
		ImportFile.Value = import_schematics_file;
	}

	/// <summary>
	/// Replaces the layer list with the layers of the full view for which the given setting reports
	/// IsShowLayer true.
	/// </summary>
	private void _set_output_layer(ICheckableShowLayer checkable)
	{
		IImportPcbFile importPcbFile = (IImportPcbFile)ImportFile.Value;
		ShowLayerTypes.Value.Clear();
		ShowLayerTypes.Value.AddRange(from l in importPcbFile.GetLayerView(false)
			where checkable.IsShowLayer(l.LayerNumber, l.LayerType, l.InnerType)
			select new SettingLayerDef(l.LayerNumber, l.LayerType, l.InnerType, l.ViewName));
	}

	/// <summary>
	/// Sends the current layer list to the imported file as its source layers. ImportFile must be a
	/// PCB import that also implements IPcbGetableDiffCaptureObjects, otherwise the casts throw.
	/// </summary>
	private void _update_layer_importable_pcb_file()
	{
		((IPcbGetableDiffCaptureObjects)(IImportPcbFile)ImportFile.Value).SetSourceLayers(ShowLayerTypes.Value.Select((SettingLayerDef l) => new ArgLayerWithInnerType(l.LayerNumber.Value, l.LayerType.Value, l.InnerType.Value)));
	}
}
