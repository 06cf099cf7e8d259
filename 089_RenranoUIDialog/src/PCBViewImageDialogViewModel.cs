/*
 * Drives a dialog that edits the settings of a PCB projection image on a cloned preview copy of
 * the given PCBImage. _create_property and _create_command build the reactive properties and
 * commands, and the constructor then loads them from the source image before it attaches handlers.
 * Each handler copies one changed value into PreviewItem.Value. Visibility flags are derived from
 * SelectedImageType, and the side-view reference list is edited through child dialogs that need an
 * active PCB, which is found through the selected target sheet. Scale choices are kept in both
 * ScaleCollection and the _scale_set hash set so that each scale is offered once.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using Renrano.Data;
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

#endregion

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// XY成形軸投影図作成ダイアログのViewModel
	/// </summary>
	public class PCBViewImageDialogViewModel : AbstractReactivePropertyViewModel
	{
		#region Properties

		/// <summary>
		/// 単位
		/// </summary>
		public ReactiveProperty<string> CurrentUnit { get; private set; }

		/// <summary>
		/// XY成形軸投影図名
		/// </summary>
		public ReactiveProperty<string> PcbImageName { get; private set; }

		/// <summary>
		/// 投影図方向
		/// </summary>
		public ReactiveProperty<ViewDirection> SelectedImageType { get; private set; }

		/// <summary>
		/// 縮尺コレクション
		/// </summary>
		public ReactiveCollection<Scale> ScaleCollection { get; private set; }

		/// <summary>
		/// 選択されている縮尺
		/// </summary>
		public ReactiveProperty<Scale> SelectedScale { get; private set; }

		/// <summary>
		/// 出力するシート
		/// </summary>
		public ReactiveProperty<SelectSheet> TargetSheet { get; private set; }

		/// <summary>
		/// 2D投影図の設定を表示するかどうか
		/// </summary>
		public ReactiveProperty<bool> Enable2DView { get; private set; }

		/// <summary>
		/// 側面投影図の設定を表示するかどうか
		/// </summary>
		public ReactiveProperty<bool> EnableSideView { get; private set; }

		/// <summary>
		/// 成形の設定(幅)を表示するかどうか
		/// </summary>
		public ReactiveProperty<bool> EnableBoardWidth { get; private set; }

		/// <summary>
		/// 成形の設定(奥行)を表示するかどうか
		/// </summary>
		public ReactiveProperty<bool> EnableBoardDepth { get; private set; }

		/// <summary>
		/// 成形の設定(高さ)を表示するかどうか
		/// </summary>
		public ReactiveProperty<bool> EnableBoardHeight { get; private set; }

		/// <summary>
		/// 出力するシートを表示するかどうか
		/// </summary>
		public ReactiveProperty<bool> EnableTargetSheet { get; private set; }

		/// <summary>
		/// 成形の設定(幅)
		/// </summary>
		public ReactiveProperty<long> BoardWidth { get; private set; }

		/// <summary>
		/// 成形の設定(奥行)
		/// </summary>
		public ReactiveProperty<long> BoardDepth { get; private set; }

		/// <summary>
		/// 成形の設定(高さ)
		/// </summary>
		public ReactiveProperty<long> BoardHeight { get; private set; }

		/// <summary>
		/// 成形の設定(角度)
		/// </summary>
		public ReactiveProperty<long> Angle { get; private set; }

		/// <summary>
		/// 成形の設定(配置位置)
		/// </summary>
		public ReactiveProperty<string> Align { get; private set; }

		/// <summary>
		/// 最小高さ(上)
		/// </summary>
		public ReactiveProperty<long> SideViewDrawingMinHeightTop { get; private set; }

		/// <summary>
		/// 最小高さ(下)
		/// </summary>
		public ReactiveProperty<long> SideViewDrawingMinHeightBottom { get; private set; }

		/// <summary>
		/// 部品かさ上げ表示参照
		/// </summary>
		public ReactiveCollection<string> SideViewForceDrawingReferences { get; private set; }

		/// <summary>
		/// 部品かさ上げ表示の選択
		/// </summary>
		public ReactiveCollection<object> SelectedSideViewForceDrawingReferences { get; private set; }

		/// <summary>
		/// 正規表現設定を行ったかどうか
		/// </summary>
		public ReactiveProperty<bool> SideViewForceDrawingSelectReferenceHead { get; private set; }

		/// <summary>
		/// PCBビューが有効かどうか
		/// </summary>
		public ReactiveProperty<bool> EnablePcb { get; private set; }

		/// <summary>
		/// プレビュー用の項目
		/// </summary>
		public ReactiveProperty<PCBImage> PreviewItem { get; private set; }

		/// <summary>
		/// 出力するシートの変更ボタン
		/// </summary>
		public ReactiveCommand EditTargetSheetCommand { get; private set;}

		/// <summary>
		/// 出力レイヤーの変更ボタン
		/// </summary>
		public ReactiveCommand EditExportLayerSettingCommand { get; private set; }

		/// <summary>
		/// レイヤー変更ボタン
		/// </summary>
		public ReactiveCommand EditLayerSettingCommand { get; private set; }

		/// <summary>
		/// OKボタン
		/// </summary>
		public ReactiveCommand OKCommand{ get; private set; }

		/// <summary>
		/// キャンセルボタン
		/// </summary>
		public ReactiveCommand CancelCommand{ get; private set; }

		/// <summary>
		/// 縮尺編集ボタン
		/// </summary>
		public ReactiveCommand EditScaleCommand { get; set;}

		/// <summary>
		/// 部品かさ上げ表示追加ボタン
		/// </summary>
		public ReactiveCommand AddSideViewForceDrawingReferenceCommand { get; set; }

		/// <summary>
		/// 部品かさ上げ表示削除ボタン
		/// </summary>
		public ReactiveCommand DeleteSideViewForceDrawingReferenceCommand { get; set;}

		/// <summary>
		/// レイヤー情報
		/// </summary>
		public LayerStackModel LayerSetting { get; set; }


		#endregion
		 
		#region Field

		/// <summary>
		/// 代入可能シートプロバイダ
		/// </summary>
		private readonly IAssignableSheetProvider _assignable_sheet_provider;
		
		/// <summary>
		/// プロジェクトタブの情報のプロバイダ
		/// </summary>
		private readonly IAssignSheetNameProvider _assign_sheet_name_provider;

		/// <summary>
		/// 代入シートプロバイダ
		/// シートに紐づくターゲットPCBを取得するために使用
		/// </summary>
		private readonly AssignSheetProvider _assign_sheet_provider;

		/// <summary>
		/// 縮尺コレクション
		/// </summary>
		private HashSet<Scale> _scale_set;

		#endregion

		#region Constructor

		/// <summary>
		/// The body reads and writes PreviewItem.Value and the other reactive properties, so it
		/// depends on _create_property having created them already. Inside the body, the preview
		/// copy must exist before _initialize_properties and _subscribe, and values are loaded
		/// before any handler is attached.
		/// </summary>
		public PCBViewImageDialogViewModel(
			PCBImage pcb_image,
			IAssignableSheetProvider assignable_sheet_provider,
			IAssignSheetNameProvider assign_sheet_name_provider,
			LayerStackModel model,
			AssignSheetProvider assign_sheet_provider,
			string unit)
		{
			_assignable_sheet_provider = assignable_sheet_provider;
			_assign_sheet_name_provider = assign_sheet_name_provider;
			_assign_sheet_provider = assign_sheet_provider;
			_scale_set = new HashSet<Scale>();

			LayerSetting = model;
			
			//プレビュー用データ作成
			PreviewItem.Value = pcb_image.Clone(false) as PCBImage;
			// BelongDataCore is copied by hand so the clone points to the same data core as the
			// source. From here on, the handlers write only to this copy and never to pcb_image.
			PreviewItem.Value!.BelongDataCore = pcb_image.BelongDataCore;
			CurrentUnit.Value = unit;

			// Loading runs before _subscribe. When the handlers are attached, ReactiveProperty's
			// default mode raises the current value on subscription, so each loaded value reaches
			// the preview once at that point.
			_initialize_properties(pcb_image);

			_subscribe();
		}

		#endregion

		#region Private Method

		/// <summary>
		/// Builds every bindable property. Most are added to _cd so they are disposed together with
		/// the view model.
		/// </summary>
		protected override void _create_property()
		{
			//プロパティ
			PcbImageName = new ReactiveProperty<string>().AddTo(_cd);
			// CurrentUnit is only filled from the constructor's unit argument and has no handler,
			// so it never changes the preview.
			CurrentUnit = new ReactiveProperty<string>();
			SelectedImageType = new ReactiveProperty<ViewDirection>().AddTo(_cd);
			BoardWidth = new ReactiveProperty<long>().AddTo(_cd);
			BoardDepth = new ReactiveProperty<long>().AddTo(_cd);
			BoardHeight = new ReactiveProperty<long>().AddTo(_cd);
			Angle = new ReactiveProperty<long>().AddTo(_cd);
			Align = new ReactiveProperty<string>().AddTo(_cd);
			SideViewDrawingMinHeightTop = new ReactiveProperty<long>().AddTo(_cd);
			SideViewDrawingMinHeightBottom = new ReactiveProperty<long>().AddTo(_cd);
			SideViewForceDrawingReferences = new ReactiveCollection<string>().AddTo(_cd);
			SelectedSideViewForceDrawingReferences = new ReactiveCollection<object>().AddTo(_cd);
			SideViewForceDrawingSelectReferenceHead = new ReactiveProperty<bool>().AddTo(_cd);
			EnablePcb = new ReactiveProperty<bool>().AddTo(_cd);
			PreviewItem = new ReactiveProperty<PCBImage>().AddTo(_cd);
			TargetSheet = new ReactiveProperty<SelectSheet>().AddTo(_cd);
			
			// These five flags follow SelectedImageType. Front gives 2D false, side true, width
			// true, depth false and height true. Top gives 2D true, side false, width true, depth
			// true and height false.
			Enable2DView = SelectedImageType.Select(type => _is_2d_view(type)).ToReactiveProperty();
			EnableSideView = SelectedImageType.Select(type => _is_side_view(type)).ToReactiveProperty();
			EnableBoardWidth = SelectedImageType.Select(type => !_is_left_or_right_view(type)).ToReactiveProperty();
			EnableBoardDepth = SelectedImageType.Select(type => !_is_front_or_back_view(type)).ToReactiveProperty();
			EnableBoardHeight = SelectedImageType.Select(type => _is_side_view(type)).ToReactiveProperty();

			// EnableTargetSheet is set once in _initialize_properties and is not recomputed
			// afterwards.
			EnableTargetSheet = new ReactiveProperty<bool>().AddTo(_cd);

			//コレクション
			ScaleCollection = new ReactiveCollection<Scale>().AddTo(_cd);
			SelectedScale = new ReactiveProperty<Scale>().AddTo(_cd);
		}

		/// <summary>
		/// OK, Cancel and the edit commands have no execution condition. Only the two side-view
		/// reference commands are gated.
		/// </summary>
		protected override void _create_command()
		{
			// コマンド
			OKCommand = new ReactiveCommand().AddTo(_cd);
			EditLayerSettingCommand = new ReactiveCommand().AddTo(_cd);
			EditExportLayerSettingCommand = new ReactiveCommand().AddTo(_cd);
			EditTargetSheetCommand = new ReactiveCommand().AddTo(_cd);
			CancelCommand = new ReactiveCommand().AddTo(_cd);
			EditScaleCommand = new ReactiveCommand().AddTo(_cd);

			// The add command can execute exactly while EnablePcb is true, because the active PCB
			// is needed to open the reference dialog.
			AddSideViewForceDrawingReferenceCommand = EnablePcb.Select(a => a).ToReactiveCommand().AddTo(_cd);
			// After each of the three sources has produced a value, CombineLatest fires on every
			// later change. The lambda ignores its arguments and re-reads the current state
			// through _can_delete_side_view_force_drawing_reference.
			DeleteSideViewForceDrawingReferenceCommand = EnablePcb
				.CombineLatest(
					SideViewForceDrawingReferences.CollectionChangedAsObservable(),
					SelectedSideViewForceDrawingReferences.CollectionChangedAsObservable(),
					(x, y, z) => _can_delete_side_view_force_drawing_reference()
				).ToReactiveCommand().AddTo(_cd);
		}

		/// <summary>
		/// 部品かさ上げ表示を削除できるかを判定
		/// </summary>
		/// <returns>削除できるかの判定結果</returns>
		private bool _can_delete_side_view_force_drawing_reference()
		{
			// PCB未起動、または削除できる項目がない場合はfalse
			return EnablePcb.Value && SideViewForceDrawingReferences.Count != 0 &&
			       SelectedSideViewForceDrawingReferences.Count != 0;
		}
		
		/// <summary>
		/// 各プロパティに変更があったときの処理を登録
		/// </summary>
		private void _subscribe()
		{
			//プロパティにPreviewItemを代入する
			PcbImageName.Subscribe(_event_changed_pcb_image_name);
			// Each handler mirrors one property into the preview. Because the latest value is
			// raised on subscription, these lines also push the values just loaded by
			// _initialize_properties.
			SelectedImageType.Subscribe(_event_changed_view_direction_type);
			SelectedScale.Subscribe(_event_changed_scale);
			BoardWidth.Subscribe(_event_changed_width);
			BoardDepth.Subscribe(_event_changed_depth);
			BoardHeight.Subscribe(_event_changed_height);
			Align.Subscribe(_event_changed_align);
			Angle.Subscribe(_event_changed_angle);
			SideViewDrawingMinHeightTop.Subscribe(_event_changed_side_view_drawing_min_height_top);
			SideViewDrawingMinHeightBottom.Subscribe(_event_changed_side_view_drawing_min_height_bottom);

			// Command handlers run each time the matching button executes. They open child dialogs
			// and update LayerSetting, TargetSheet, SelectedScale or the reference list.
			EditLayerSettingCommand.Subscribe(_event_edit_layer_setting);
			EditExportLayerSettingCommand.Subscribe(_event_edit_export_layer_setting);
			EditTargetSheetCommand.Subscribe(_event_edit_target_sheet);
			EditScaleCommand.Subscribe(_event_edit_scale);
			AddSideViewForceDrawingReferenceCommand.Subscribe(_event_add_side_view_draw_drawing_reference);
			DeleteSideViewForceDrawingReferenceCommand.Subscribe(_event_delete_side_view_draw_drawing_reference);
		}

		/// <summary>
		/// プロパティの初期化
		/// </summary>
		/// <param name="model"></param>
		private void _initialize_properties(PCBImage model)
		{
			// _subscribe has not run yet, so these assignments change only the bound properties.
			// The preview receives them later, when the handlers are attached.
			PcbImageName.Value = model.PcbImageName;
			SelectedImageType.Value = model.PcbViewDirectionType;
			BoardWidth.Value = model.Width;

			BoardDepth.Value = model.Depth;
			BoardHeight.Value = model.Height;
			Angle.Value = model.Angle;
			Align.Value = model.Align;

			//TargetScaleが選ばれている縮尺でない場合、そのままではエラーが発して選べない。
			//コレクションに選択中の縮尺を追加して選択出来るようにする
			var scale_collection = _create_default_scale_collection().ToHashSet();
			// The default scales give 16 entries. A model scale that is not equal to one of them,
			// by Scale's own equality, makes a 17th entry, so the stored scale can always be
			// selected.
			scale_collection.Add(model.Scale);
			ScaleCollection.AddRange(scale_collection);
			// The same set is kept so that _event_edit_scale can detect duplicates before adding a
			// scale to ScaleCollection.
			_scale_set = scale_collection;
			
			SelectedScale.Value = model.Scale;
			
			//代入可能なシート
			var assignable_sheets = _assignable_sheet_provider.GetAssignableSheet(SettingScope.Project).ToArray();

			// Resolves the stored sheet ID into an assign-sheet entry. A null result falls back
			// below to the first assignable sheet.
			IAssignSheet target_assign_sheet_info = BatchExportAssignSheet.Create(model.TargetPcbSheet.ID);

			// If the provider returns no project sheets, First() throws InvalidOperationException,
			// and nothing in this method catches it, so it leaves the constructor.
			if (target_assign_sheet_info == null)
			{
				//XY成形軸投影図ダイアログは配置図や回路図ごとに代入先の情報を持つのではなく
				//XY成形軸投影図ダイアログ内で一つ持たせるため、代入先が自動的に選ばれる項目は存在しない
				//該当しない場合、一覧の最初の項目を選択させる
				target_assign_sheet_info = assignable_sheets.First();
			}
			//実体無しの画面は距離指示の設定のダイアログで起動するため、シートの指定は不要
			//距離指示の設定のダイアログでは指定するシートは存在しないので、表示しない
			EnableTargetSheet.Value = _assign_sheet_name_provider is not NonRealEntityAssignableSheetProvider;

			// TargetSheet has to be set before EnablePcb, because _get_enable_pcb reads
			// TargetSheet.Value.Row to find the PCB.
			TargetSheet.Value = new SelectSheet(new SheetTarget(target_assign_sheet_info, _assign_sheet_name_provider));

			//アクティブなPCBがあるかどうか
			EnablePcb.Value = _get_enable_pcb() != null;
			
			// The side-view values are loaded after EnablePcb. The reference list is filled by
			// AddRange, and its change notification feeds the delete command's CombineLatest.
			SideViewDrawingMinHeightTop.Value = model.SideViewDrawingMinHeightTop;
			SideViewDrawingMinHeightBottom.Value = model.SideViewDrawingMinHeightBottom;

			// The head-mode flag is kept next to the list so that the add handler can detect a
			// mode switch and drop entries of the old mode.
			SideViewForceDrawingSelectReferenceHead.Value = model.SideViewDrawingForceDrawingReference.IsReferenceHead;

			SideViewForceDrawingReferences.AddRange(model.SideViewDrawingForceDrawingReference.Items);
		}

		/// <summary>
		/// 縮尺の初期候補
		/// </summary>
		/// <returns></returns>
		private IEnumerable<Scale> _create_default_scale_collection()
		{
			// The iterator yields 1:1, then CreateScale(1, t) for ten values, then CreateScale(t,
			// 1) for five values, 16 in total. It is lazy and is enumerated once by ToHashSet.
			yield return Scale.CreateScale(1, 1);
			double[] scale_list_1 = { 2, 5, 10, 20, 1.5, 2.5, 3, 4, 6, 15 };
			double[] scale_list_2 = { 2, 5, 2.5, 3, 4 };

			foreach (var t in scale_list_1)
			{
				yield return Scale.CreateScale(1, t);
			}

			foreach (var t in scale_list_2)
			{
				yield return Scale.CreateScale(t, 1);
			}
		}

		/// <summary>
		/// Every direction except Top and Bottom counts as a side view, so this method is the exact
		/// complement of _is_2d_view.
		/// </summary>
		private bool _is_side_view(ViewDirection view_direction)
		{
			return view_direction switch
			{
				ViewDirection.Top => false,
				ViewDirection.Bottom => false,
				_ => true
			};
		}

		private bool _is_2d_view(ViewDirection view_direction)
		{
			return view_direction switch
			{
				ViewDirection.Top => true,
				ViewDirection.Bottom => true,
				_ => false
			};
		}

		/// <summary>
		/// Used by EnableBoardDepth, so the depth input is hidden for Front and Back.
		/// </summary>
		private bool _is_front_or_back_view(ViewDirection view_direction)
		{
			return view_direction is ViewDirection.Front or ViewDirection.Back;
		}

		/// <summary>
		/// Used by EnableBoardWidth, so the width input is hidden for Left and Right.
		/// </summary>
		private bool _is_left_or_right_view(ViewDirection view_direction)
		{
			return view_direction is ViewDirection.Left or ViewDirection.Right;
		}

		/// <summary>
		/// 現在表示中のPCBを返す
		/// 表示していない場合はnull
		/// </summary>
		/// <returns>表示中のPCBのIPCBDataCore</returns>
		private IPCBDataCore? _get_enable_pcb()
		{
			// A null provider gives no PCB, which leaves EnablePcb false and the reference
			// commands disabled.
			if (_assign_sheet_provider == null) return null;

			// Guards against the case where no target sheet has been chosen yet, as well as a
			// selection without a row.
			if (TargetSheet.Value?.Row == null) return null;

			// FirstOrDefault() yields null when the sheet has no target PCB; the cast yields null when the first
			// item is not an IPCBDataCore.
			return _assign_sheet_provider.GetTargetPcbs(TargetSheet.Value.Row).FirstOrDefault() as IPCBDataCore;
		}

		#endregion

		#region Event

		/// <summary>
		/// XY成形軸投影図名が変更されたときに、プレビューアイテムを再同期する
		/// </summary>
		/// <param name="pcb_image_name"></param>
		private void _event_changed_pcb_image_name(string pcb_image_name)
		{
			// Each handler below wraps its work the same way: any exception goes to
			// ExceptionTool.Trap_ShowMessage instead of propagating out of the Subscribe callback.
			try
			{
				// The ! only silences the nullable warning. A null preview would throw
				// NullReferenceException, which the catch handles.
				PreviewItem.Value!.PcbImageName = pcb_image_name;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// 投影図の方向が変更されたときに、プレビューアイテムを再同期する
		/// </summary>
		/// <param name="value"></param>
		private void _event_changed_view_direction_type(ViewDirection value)
		{
			try
			{
				PreviewItem.Value!.PcbViewDirectionType = value;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// 縮尺が変更されたときに、プレビューアイテムを再同期する
		/// </summary>
		/// <param name="value"></param>
		private void _event_changed_scale(Scale value)
		{
			try
			{
				PreviewItem.Value!.Scale = value;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// 成形の設定(幅)が変更されたときに、プレビューアイテムを再同期する
		/// </summary>
		/// <param name="value"></param>
		private void _event_changed_width(long value)
		{
			try
			{
				// Width is copied even while EnableBoardWidth hides its input, so the preview
				// keeps the last entered value for every direction.
				PreviewItem.Value!.Width = value;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// 成形の設定(奥行)が変更されたときに、プレビューアイテムを再同期する
		/// </summary>
		/// <param name="value"></param>
		private void _event_changed_depth(long value)
		{
			try
			{
				PreviewItem.Value!.Depth = value;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// 成形の設定(高さ)が変更されたときに、プレビューアイテムを再同期する
		/// </summary>
		/// <param name="value"></param>
		private void _event_changed_height(long value)
		{
			try
			{
				PreviewItem.Value!.Height = value;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// 配置位置が変更されたときに、プレビューアイテムを再同期する
		/// </summary>
		/// <param name="value"></param>
		private void _event_changed_align(string value)
		{
			try
			{
				PreviewItem.Value!.Align = value;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// 角度の変更されたときに、プレビューアイテムを再同期する
		/// </summary>
		/// <param name="value"></param>
		private void _event_changed_angle(long value)
		{
			try
			{
				PreviewItem.Value!.Angle = value;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// 最小高さ(上)が変更されたときに、プレビューアイテムを再同期する
		/// </summary>
		/// <param name="value"></param>
		private void _event_changed_side_view_drawing_min_height_top(long value)
		{
			try
			{
				PreviewItem.Value!.SideViewDrawingMinHeightTop = value;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// 最小高さ(下)が変更されたときに、プレビューアイテムを再同期する
		/// </summary>
		/// <param name="value"></param>
		private void _event_changed_side_view_drawing_min_height_bottom(long value)
		{
			try
			{
				PreviewItem.Value!.SideViewDrawingMinHeightBottom = value;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// レイヤー設定ボタンをクリックしたイベント
		/// </summary>
		private void _event_edit_layer_setting()
		{
			try
			{
				using LayerSettingLightDialog dlg = new LayerSettingLightDialog(LayerSetting, null);
				// The dialog starts from the current LayerSetting. The model is replaced with
				// dlg.Model only when ShowDialog returns true, so Cancel keeps the previous stack.
				bool? result = dlg.ShowDialog();
				if (result == true)
				{
					LayerSetting = dlg.Model;
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// 出力レイヤー設定ボタンをクリックしたイベント
		/// </summary>
		private void _event_edit_export_layer_setting()
		{
			// The layer stack is rebuilt from the current LayerSetting, so changes made through
			// the layer-setting dialog are visible here. The preview's ExportLayers object is
			// passed to the dialog.
			try
			{
				//ダイアログを開く
				using var dlg = RenranoModule.UIDialog.CreateExportLayerSettingDialog(
					LayerStack.CreateLayerStack(LayerSetting),
					PreviewItem.Value!.ExportLayers, PreviewItem.Value!.ExportLayers);
				dlg.ShowDialog();
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// 出力シート変更ボタンを押したイベント
		/// </summary>
		private void _event_edit_target_sheet()
		{
			try
			{
				// The sheet list is rebuilt from the provider every time, so it reflects the
				// project's current sheets.
				SheetCollection sheet_collection = new SheetCollection(
					_assignable_sheet_provider.GetAssignableSheet(SettingScope.Project).ToArray(),
					_assign_sheet_name_provider);
				using SelectSheetDialog dlg = new SelectSheetDialog(sheet_collection);
				// Cancel or an empty selection returns before anything changes, which leaves both
				// the preview and TargetSheet as they were.
				if (dlg.ShowDialog() != true) return;
				if (dlg.SelectSheet == null) return;

				// No handler watches TargetSheet, so the preview's TargetPcbSheet is updated here
				// by hand, storing only the selected sheet's ID.
				PreviewItem.Value!.TargetPcbSheet = new PcbSheetID { ID = dlg.SelectSheet.ID };
				TargetSheet.Value = new SelectSheet(new SheetTarget(dlg.SelectSheet, _assign_sheet_name_provider));
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}
		
		/// <summary>
		/// 縮尺変更ボタンを押したイベント
		/// </summary>
		private void _event_edit_scale()
		{
			try
			{
				//ダイアログを開く
				using EditScaleDialog dlg = new EditScaleDialog();
				// Cancel keeps both the scale list and the current selection.
				if (dlg.ShowDialog() != true) return;
				Scale scale = dlg.FixScale;

				// HashSet.Add returns false for a scale that is already present, so
				// ScaleCollection never holds a duplicate. In either case the scale is selected,
				// and _event_changed_scale then pushes it into the preview.
				if (_scale_set.Add(scale))
				{
					ScaleCollection!.Add(scale);
				}

				SelectedScale.Value = scale;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// 部品かさ上げ表示の追加のボタンを押したイベント
		/// </summary>
		private void _event_add_side_view_draw_drawing_reference()
		{
			try
			{
				// The active PCB is looked up again at click time from the current TargetSheet,
				// instead of relying on the EnablePcb value set at load.
				IPCBDataCore? pcb_core = _get_enable_pcb();
				if (pcb_core == null) return;

				// A copy of the current references is given to the dialog as its exclusion list,
				// so the dialog cannot change the bound collection directly.
				ObservableCollection<string> exclude_refs = new ObservableCollection<string>(SideViewForceDrawingReferences);

				//ダイアログを開く
				using SelectReferenceDialog dlg = new SelectReferenceDialog(pcb_core, exclude_refs,
					SideViewForceDrawingSelectReferenceHead.Value);
				dlg.Title = LM.GetResource("ReferenceInput");
				// Cancel leaves the list, the head flag and the preview unchanged.
				if (dlg.ShowDialog() != true) return;

				//除外リストの情報を実データに書き戻し
				//追加処理ではなく、書き戻しなのでリスト初期化で問題ない
				if (dlg.ViewModel.SelectedExcludeRefHead != SideViewForceDrawingSelectReferenceHead.Value)
				{
					// When the head mode changes, the old entries are dropped. For example, with
					// mode false and ["A","B"], switching to true and picking ["X"] gives ["X"].
					// Keeping the mode gives ["A","B","X"].
					SideViewForceDrawingReferences.Clear();
				}

				// The flag is stored only after the comparison above, because that comparison
				// needs the old value.
				SideViewForceDrawingSelectReferenceHead.Value = dlg.ViewModel.SelectedExcludeRefHead;

				//プレビューに反映
				SideViewForceDrawingReferences.AddRange(dlg.SelectedItems);

				//PreviewItem.Valueの除外リストにも反映する
				PreviewItem.Value!.SideViewDrawingForceDrawingReference.UpdateItem(SideViewForceDrawingReferences);
				// The preview receives both the whole current list and the mode, so it matches
				// what the dialog left in the bound properties.
				PreviewItem.Value!.SideViewDrawingForceDrawingReference.IsReferenceHead =
					SideViewForceDrawingSelectReferenceHead.Value;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// 部品かさ上げ表示の削除のボタンを押したイベント
		/// </summary>
		private void _event_delete_side_view_draw_drawing_reference()
		{
			try
			{
				// The selection is copied into an array first, so removals never happen while the
				// selection collection is being enumerated. Entries that are not strings become
				// null.
				var selected_item = SelectedSideViewForceDrawingReferences.Select(o => o as string).ToArray();
				foreach (var s in selected_item)
				{
					// Removing a value that is absent, or null, leaves the collection unchanged.
					SideViewForceDrawingReferences.Remove(s!);
				}

				//PreviewItem.Valueの除外リストにも反映する
				PreviewItem.Value!.SideViewDrawingForceDrawingReference.UpdateItem(SideViewForceDrawingReferences);
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		#endregion
	}
}
