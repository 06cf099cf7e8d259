/*
 * Rebuilds the library editor's preview pane for the selected schematic gate or PCB footprint. The
 * _repreview methods load the object through the _load helpers, which open a latest or
 * approved-latest section and an edit-project IO scope for the library path. They then merge the
 * object's attribute texts into both the view model and the library, and hand the object to
 * _set_preview_symbol or _set_preview_foot_print, which set the preview, handles, icon and fit.
 * _update_latest_enable sets the visibility, enabled state and value of the latest choice, and
 * that choice decides which section later loads open.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using static Renrano.Data.IO.Parts;
using LibraryHasFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasFootPrint;
using LibraryHasIPCFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasIPCFootPrint;
using LibraryHasGate = Renrano.UI.Dialog.PartsObjects.LibraryHasGate;
using LibraryHasPin = Renrano.UI.Dialog.PartsObjects.LibraryHasPin;
using LibraryHasPinAssign = Renrano.UI.Dialog.PartsObjects.LibraryHasPinAssign;
using LibraryHasSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasSymbolGroup;
using Library = Renrano.Data.Library;
using Symbol = Renrano.Data.Symbol;
using FootPrint = Renrano.Data.PCB.FootPrint;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog
{
	public partial class EditLibraryViewModelPanel : Grid
	{
		// Sch
		private void _repreview_symbol((LibraryHasSymbolGroup, LibraryHasGate, LibraryHasPin, LibraryHasPinAssign) sch_config, Library lib)
		{
			// vm is dereferenced without a check, so DataContext must be an EditLibraryViewModel
			// here.
			var vm = DataContext as EditLibraryViewModel;
			// With no gate selected, the method only switches the pane to the schematic view and
			// leaves the current content as it is.
			if (sch_config.Item2 == null)
			{
				Preview.CurrentPreviewType = PreviewPanel.PreviewType.SCH;
				return;
			}
			// LibraryHasGate
			foreach (var item in vm.GetLibraryHasGates())
			{
				// Every gate except the selected one drops its temporary symbol body, so only the
				// selected gate keeps a pending body.
				if (sch_config.Item2 == item) continue;
				item.SymbolBodyTmp = null;
			}
			var alt_info = sch_config.Item2.GetAlternatesInfo();
			// The alternate label appears only when alternate info exists and Type2 exceeds 1;
			// Type1 is shown one-based, so Type1 0 with Type2 3 passes 1 and 3 to the message.
			if (alt_info != default && 1 < alt_info.Type2)
			{
				vm.TextAlternate.Visibility = System.Windows.Visibility.Visible;
				vm.TextAlternate.Text = Renrano_.Message(LM.String.AlternateNumber).F((int)alt_info.Type1 + 1, alt_info.Type2);
			}
			// Symbol_
			Symbol sym;
			if (vm.IsZeus)
			{
				// The path falls back from the temporary body, to the saved body, to SymbolPath;
				// the first non-empty one is loaded.
				string path = sch_config.Item2.SymbolBodyTmp?.Path;
				if (path.IsEmpty()) path = sch_config.Item2.SymbolBody?.Path;
				if (path.IsEmpty()) path = sch_config.Item2.SymbolPath;
				sym = _load_symbol(path);
			}
			else
            {
				sym = sch_config.Item2.GetSymbol();
			}
			if (sym != null) sym.HelpPinAssign = true;
			// In Zeus mode the loaded symbol's attribute texts are merged into the view model and
			// library before the attributes are re-parented below.
			if (vm.IsZeus) _reset_symbol_attributes_from_symbol(lib, vm, sym);
			// Shifts the symbol so its shared point sits at the origin; a shared point of (10, -5)
			// moves by (-10, 5).
			sym?.Move(-sym.SharedPointX, -sym.SharedPointY);
			sym?.SetParentLibrary(lib.GetLibraryHasGate(sch_config.Item1.InstanceID, sch_config.Item2.InstanceID), false);
			sym?.SetHiddenToInnerAttributes();
			var setting_att = Preview.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
			sym?.SetParentLibraryToInnerAttributes(setting_att);
			// Pin
			Data.AbstractPin pin = null;
			// A pin handle is found only when an assignment is selected and the symbol implements
			// ILinkedSymbol.
			if (sch_config.Item4 != null) pin = (sym as Renrano.Data.Interface.ILinkedSymbol)?.GetPinFromPinNo(sch_config.Item4.AssignPinNumber);
			var previewPath = sym?.Path;
			// An empty path makes _set_preview_symbol show the placed icon instead of one derived
			// from the path.
			if (Option == StringTable.GetString(157770)) previewPath = string.Empty;
			_set_preview_symbol(sym, pin, previewPath);
			Preview.CurrentPreviewType = PreviewPanel.PreviewType.SCH;
		}

		// Pcb
		private void _repreview_footprint((LibraryHasFootPrint, LibraryHasPin) footprint_config, Library lib)
		{
			var vm = DataContext as EditLibraryViewModel;
			var footprint = _load_footprint(footprint_config.Item1);
			if (footprint != null) footprint.Reference = lib.Reference;
			// Attributes are merged from the footprint before its own list is cleared and rebuilt
			// from the library, first the entries for the footprint's QID and then those stored
			// with a null QID.
			_reset_symbol_attributes_from_footprint(lib, vm, footprint);
			footprint?.Attributes.Clear();
			foreach (var att in lib.GetAttributesFromQID(footprint?.Path.PathToQID()))
				footprint?.SetSymbolHasAttribute(att.Name, att.Value, att.Visible, att.QID);
			foreach (var att in lib.GetAttributesFromQID(null))
				footprint?.SetSymbolHasAttribute(att.Name, att.Value, att.Visible, att.QID);
			// Footprints whose parent group is not the top group are mirrored about their center
			// point before display.
			if (!footprint_config.Item1.GetParent<LibraryHasFootprintGroup>(false).IsTopGrp())
				footprint?.Mirror(footprint.CenterPoint(), false, false);
			PadStack[] pad_stacks = null;
			// Pad stacks whose pad number matches the selected pin become highlight handles.
			if (footprint_config.Item2 != null)
				pad_stacks = footprint?.SharedInnerObjects.PadStackIDs.Select(x => footprint.SharedInnerObjects[x] as PadStack).Where(x => x?.PadNumber == footprint_config.Item2.PinNumber).ToArray();
			// The 3D preview is set from IOFootPrint even when the footprint failed to load.
			Preview.SetPreviewFootprint3D(footprint_config.Item1.IOFootPrint);
			var env = footprint_config.Item1.IOFootPrint?.Environment;
			footprint?.SetInnerAttributes(env);
			_set_preview_foot_print(footprint, pad_stacks, env, footprint?.Path);
			Preview.CurrentPreviewType = PreviewPanel.PreviewType.PCB;
		}

		private void _repreview_ipcfootprint((LibraryHasIPCFootPrint, LibraryHasPin) ipc_config, Library lib)
		{
			// Unlike the plain footprint path, attributes are neither merged nor rebuilt, and the
			// environment comes from the data manager.
			var footprint = _load_footprint(ipc_config.Item1);
			if (footprint != null) footprint.Reference = lib.Reference;
			if (!ipc_config.Item1.GetParent<LibraryHasFootprintGroup>(false).IsTopGrp())
				footprint?.Mirror(footprint.CenterPoint(), false, false);
			IEnumerable<PadStack> pad_stacks = null;
			if (ipc_config.Item2 != null)
				pad_stacks = footprint?.SharedInnerObjects.PadStackIDs.Select(x => footprint.SharedInnerObjects[x] as PadStack).Where(x => x?.PadNumber == ipc_config.Item2.PinNumber).ToArray();
			_set_preview_foot_print(footprint, pad_stacks, ipc_config.Item1.GetDataManager()?.PCBEnvironment, ipc_config.Item1.IPCFootPrint?.Path);
			Preview.CurrentPreviewType = PreviewPanel.PreviewType.PCB;
		}

		private void _reset_symbol_attributes_from_symbol(Library lib, EditLibraryViewModel vm, Symbol sym)
        {
			if (sym == null) return;
			var alternate_path = sym.GetAlternateAxisSymbolPath();
			// The merge runs only when the symbol has no alternate-axis path or that path equals
			// its own path.
			var path = alternate_path.IsEmpty() ? sym.Path : alternate_path;
			if (path != sym.Path) return;
			var qid = path.PathToQID();
			var infos = new AttributeInfoFunctions().CreateAttributeInfoList(sym.GetInnerAttributeTexts(), qid);
			_reset_symbol_attributes(lib, vm, qid, infos);
		}

		private void _reset_symbol_attributes_from_footprint(Library lib, EditLibraryViewModel vm, FootPrint footprint)
		{
			if (footprint == null) return;
			var attributes = footprint.SharedInnerObjects.AttributeTexts;
			var qid = footprint.Path.PathToQID();
			var infos = new AttributeInfoFunctions().CreateAttributeInfoList(attributes, qid);
			_reset_symbol_attributes(lib, vm, qid, infos);
		}

		private void _reset_symbol_attributes(Library lib, EditLibraryViewModel vm, QID qid, IEnumerable<AttributeInfo> attribute_info_list)
		{
			// The existing attributes are snapshotted before either call, so the view model and
			// the library are both compared against the same old state.
			var old_array = vm.GetAttributesFromQID(qid).Select(x => vm.CreateAttributeInfo(x)).ToArray();
			vm.AddMissingAttributesFromAttributeInfos(qid, attribute_info_list, old_array);
			lib.AddMissingAttributesFromAttributeInfos(qid, attribute_info_list, old_array);
		}

		private void _set_preview_foot_print(Data.PCB.AbstractData obj, IEnumerable<PadStack> pad_stacks, PCBEnvironment env, string path)
		{
			// A type pattern never matches null, so a null object falls to the default branch and
			// shows the not-found state.
			switch (obj)
			{
				case Data.PCB.AbstractData _:
					Preview.SetPreviewFootprint(obj);
					if (pad_stacks != null) Preview.AddHandle(pad_stacks);
					if (env != null) Preview.PCBEnvironment = env;
					break;
				default:
					Preview.SetIsNotFound(true, PreviewPanel.PreviewType.PCB);
					Preview.SetPreviewIcon(PreviewIconType.none, PreviewPanel.PreviewType.PCB);
					Preview.Fit(PreviewPanel.PreviewType.PCB);
					return;
			}
			// The icon comes from the spatial kind parsed from the path's header.
			var spatial_ = Header.Create(path).Spatial;
			Preview.SetPreviewIcon(spatial_.ToPreviewIconType(), PreviewPanel.PreviewType.PCB);
			Preview.Fit(PreviewPanel.PreviewType.PCB);
		}

		private void _set_preview_ipc_foot_print(IEnumerable<Data.PCB.AbstractData> objs, IEnumerable<PadStack> pad_stacks, PCBEnvironment env, string path)
		{
			switch (objs)
			{
				case IEnumerable<Data.PCB.AbstractData> _:
					Preview.SetPreviewIpcFootprint(objs);
					if (pad_stacks != null) Preview.AddHandle(pad_stacks);
					if (env != null) Preview.PCBEnvironment = env;
					break;
				default:
					Preview.SetIsNotFound(true, PreviewPanel.PreviewType.PCB);
					Preview.SetPreviewIcon(PreviewIconType.none, PreviewPanel.PreviewType.PCB);
					Preview.Fit(PreviewPanel.PreviewType.PCB);
					return;
			}
			var spatial_ = Header.Create(path).Spatial;
			Preview.SetPreviewIcon(spatial_.ToPreviewIconType(), PreviewPanel.PreviewType.PCB);
			Preview.Fit(PreviewPanel.PreviewType.PCB);
		}

		/// <summary>
		/// A single object is wrapped in a one-element array; null stays null so the not-found
		/// branch is taken.
		/// </summary>
		private void _set_preview_symbol(Data.AbstractData obj, Data.AbstractPin pin, string path)
			=> _set_preview_symbol(obj != null ? new[] { obj } : null, pin, path);

		private void _set_preview_symbol(IEnumerable<Data.AbstractData> objs, Data.AbstractPin pin, string path)
		{
			switch (objs)
			{
				case IEnumerable<Data.AbstractData> _:
					Preview.SetPreviewSymbol(objs);
					if (pin != null)
						Preview.AddHandle(pin);
					break;
				default:
					Preview.SetIsNotFound(true, PreviewPanel.PreviewType.SCH);
					Preview.SetPreviewIcon(PreviewIconType.none, PreviewPanel.PreviewType.SCH);
					Preview.Fit(PreviewPanel.PreviewType.SCH);
					return;
			}
			var spatial_ = Header.Create(path).Spatial;
			// Header.Create still runs on an empty path, but an empty path always gets the placed
			// icon.
			if (path.IsEmpty())
				Preview.SetPreviewIcon(PreviewIconType.placed, PreviewPanel.PreviewType.SCH);
			else
				Preview.SetPreviewIcon(spatial_.ToPreviewIconType(), PreviewPanel.PreviewType.SCH);
			Preview.Fit(PreviewPanel.PreviewType.SCH);
		}

		private FootPrint _load_footprint(LibraryHasFootPrint src)
		{
			var vm = DataContext as EditLibraryViewModel;
			// Both scopes stay open until GetFootPrint returns and are disposed in reverse order,
			// so the section chosen from SelectedLatest applies during the load.
			using var _s = _create_section_selected_latest();
			using var _1 = Parts.SetEditProjectIO(vm.Tree.LibraryPath);
			return src.GetFootPrint();
		}

		private FootPrint _load_footprint(LibraryHasIPCFootPrint src)
		{
			var vm = DataContext as EditLibraryViewModel;
			using var _s = _create_section_selected_latest();
			using var _1 = Parts.SetEditProjectIO(vm.Tree.LibraryPath);
			return src.GetFootPrint();
		}

		private Symbol _load_symbol(string path)
		{
			var vm = DataContext as EditLibraryViewModel;
			using var _s = _create_section_selected_latest();
			using var _1 = Parts.SetEditProjectIO(vm.Tree.LibraryPath);
			return Parts.LoadObjectIncludingForce<Symbol>(path);
		}

		private Symbol _load_symbol_for_change_alternate(string path)
		{
			var vm = DataContext as EditLibraryViewModel;
			// Under CCM2 a use-latest section opens only in Zeus mode; using a null disposable is
			// a no-op. This load opens no edit-project IO scope, and a successful load refreshes
			// the latest state for the alternate path.
			if (vm.IsUseCCM2)
			{
				IDisposable _0_1 = null;
				if (vm.IsZeus)
                {
					_0_1 = PartsCcm2IO.CreateSectionUseLatest();
                }
				Symbol sym = null;
				using (_0_1)
					sym = Parts.LoadObjectIncludingForce<Symbol>(path);
				if (sym == null) return null;
				_update_latest_enable(path);
				return sym;
			}
            else return _load_symbol(path);
		}

		private void _update_latest_enable(string alternate_path = null)
		{
			var vm = DataContext as EditLibraryViewModel;
			if (vm.IsUseCCM2 == false)
			{
				vm.Latest_Visible = false;
				return;
			}
			// Without permission to use unapproved objects, the selection is forced (Zeus uses the
			// string-table variant, others the default constructor) and the control is hidden.
			var expert_mode = PartsCcm2IO.AllowUseUnApprovedObject();
			if (!expert_mode)
			{
				using (changeSectionCondition.CreateSection_Change(false))
					if (vm.IsZeus)
						vm.SelectedLatest = new Ccm2SelectedLatest(StringTable.GetString(157760));
					else
						vm.SelectedLatest = new Ccm2SelectedLatest();
				vm.Latest_Visible = false;
				return;
			}

			var (_, gate, _, _) = _active_group_and_gate_and_pin_and_assign();
			var foot_print = _active_foot_print_and_pin().Item1;
			// With neither a gate nor a footprint active, there is nothing to offer a latest
			// choice for.
			if (gate == null && foot_print == null)
			{
				vm.Latest_Visible = false;
				return;
			}
			vm.Latest_Visible = true;
			string PriKey_ = null;
			string path_ = null;
			Header.Spatials spatial_ = default;

			// A gate takes priority over a footprint, and alternate_path overrides the gate's
			// SymbolPath. Outside Zeus mode the control is hidden, but the enabled state and
			// selection are still computed below.
			if (gate != null)
			{
				var path = alternate_path ?? gate.SymbolPath;
				PriKey_ = Header.Path2ID(path);
				spatial_ = Header.Path2Spaitial(path);
				path_ = path;
				if (vm.IsZeus == false)
					vm.Latest_Visible = false;
			}
			else
			{
				PriKey_ = Header.Path2ID(foot_print.FootPrintPath);
				spatial_ = Header.Path2Spaitial(foot_print.FootPrintPath);
				path_ = foot_print.FootPrintPath;
			}
			// ucr paths continue, ccm paths continue only if the object exists in Ccm2IO, and
			// every other spatial kind hides the control.
			switch (spatial_)
			{
				case Header.Spatials.ucr:
					break;
				case Header.Spatials.ccm:
					if (Parts.Ccm2IO.Exists(path_) == false)
					{
						vm.Latest_Visible = false;
						return;
					}
					break;
				default:
					vm.Latest_Visible = false;
					return;
			}

			// When an approved latest exists, the default selection follows
			// SelectedApprovedLatestDefaultValue; otherwise the string-table variant is selected.
			vm.ApprovedLatest_IsEnable = PartsCcm2IO.ExistApprovedLatest(PriKey_);
			if (vm.ApprovedLatest_IsEnable)
			{
				using (changeSectionCondition.CreateSection_Change(false))
					if (PartsCcm2IO.SelectedApprovedLatestDefaultValue)
						vm.SelectedLatest = new Ccm2SelectedLatest();
					else
						vm.SelectedLatest = new Ccm2SelectedLatest(StringTable.GetString(157760));
			}
			else
			{
				using (changeSectionCondition.CreateSection_Change(false))
					vm.SelectedLatest = new Ccm2SelectedLatest(StringTable.GetString(157760));
			}
			// Latest is enabled when no approved latest exists or a latest being edited exists; an
			// approved latest with nothing being edited leaves it disabled.
			vm.Latest_IsEnable = !vm.ApprovedLatest_IsEnable || PartsCcm2IO.ExistLatestBeingEdited(PriKey_);
		}

		private IDisposable _create_section_selected_latest()
		{
			var vm = DataContext as EditLibraryViewModel;
			// The caller owns the returned section and must dispose it, as the _load helpers do
			// with using.
			if (vm.SelectedLatest.IsLatest())
				return PartsCcm2IO.CreateSectionUseLatest();
			return PartsCcm2IO.CreateSectionUseApprovedLatest();
		}
	}
}
