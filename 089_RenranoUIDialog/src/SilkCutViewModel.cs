/*
 * Backs a dialog that cuts silk artwork by clearance. It holds the option flags, the drill and
 * resist clearance values, and an observable list of target layers, each of which pairs a silk
 * layer type with an output layer type. The constructor runs in a set order: it restores the last
 * settings from the UI cache, then fills in the environment unit and default layers, then computes
 * the clearance fields. Later changes to the check or clearance-source flags recompute those
 * fields again through OnAfterPropertyChanged. OK writes every setting back to the cache before
 * sending the commit message, and callers then read the chosen layers through GetTargetLayers.
 */
using Renrano.Command.MainFrame;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.PartsObjects;
using EntityBase = Renrano.UI.Dialog.PartsObjects.EntityBase;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Type;
using static Renrano.Data.PCB.ManufacturingClearanceRule;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog{
    /// <summary>
    /// シルクカットダイアログのViewModelクラスです。
    /// </summary>
    public class SilkCutViewModel : MementoBase
	{
		#region メンバ

		#region 入力

		/// <summary>
		/// 単位プロパティ
		/// </summary>
		public const string CurrentUnitProperty = "CurrentUnit";
		/// <summary>
		/// 単位
		/// </summary>
		private string currentUnit;
		/// <summary>
		/// 単位
		/// </summary>
		public string CurrentUnit
		{
			get { return currentUnit; }
			set
			{
				// Returning early on an equal value means that a no-op assignment raises no change
				// notification; every setter in this class follows the same pattern.
				if (value == currentUnit)
					return;
				currentUnit = value;
				OnPropertyChanged(nameof(SilkCutViewModel.CurrentUnit));
			}
		}
		/// <summary>
		/// 線ラジオボタンプロパティ
		/// </summary>
		public const string IsObjectLineProperty = "IsObjectLine";
		/// <summary>
		/// 線ラジオボタン
		/// </summary>
		private bool isObjectLine;
		/// <summary>
		/// 線ラジオボタン
		/// </summary>
		public bool IsObjectLine
		{
			get { return isObjectLine; }
			set
			{
				if (value == isObjectLine)
					return;
				isObjectLine = value;
				OnPropertyChanged(nameof(SilkCutViewModel.IsObjectLine));
			}
		}
		/// <summary>
		/// 線と文字ラジオボタンプロパティ
		/// </summary>
		public const string IsObjectBothProperty = "IsObjectBoth";
		/// <summary>
		/// 線と文字ラジオボタン
		/// </summary>
		private bool isObjectBoth;
		/// <summary>
		/// 線と文字ラジオボタン
		/// </summary>
		public bool IsObjectBoth
		{
			get { return isObjectBoth; }
			set
			{
				if (value == isObjectBoth)
					return;
				isObjectBoth = value;
				OnPropertyChanged(nameof(SilkCutViewModel.IsObjectBoth));
			}
		}

		/// <summary>
		/// 線と文字(テキストコピー)ラジオボタンプロパティ
		/// </summary>
		public const string IsObjectBothTextCopyProperty = "IsObjectBothTextCopy";
		/// <summary>
		/// 線と文字(テキストコピー)ラジオボタン
		/// </summary>
		private bool isObjectBothTextCopy;
		/// <summary>
		/// 線と文字(テキストコピー)ラジオボタン
		/// </summary>
		public bool IsObjectBothTextCopy
        {
			get => this.isObjectBothTextCopy;
			set
            {
				if (value == isObjectBothTextCopy)
					return;
				isObjectBothTextCopy = value;
				OnPropertyChanged(nameof(SilkCutViewModel.IsObjectBothTextCopy));
			}
        }
		/// <summary>
		/// クリアランス入力選択プロパティ
		/// </summary>
		public const string IsInputClearanceProperty = "IsInputClearance";
		/// <summary>
		/// クリアランス入力選択
		/// </summary>
		private bool isInputClearance;
		/// <summary>
		/// クリアランス入力選択
		/// </summary>
		public bool IsInputClearance
		{
			get { return isInputClearance; }
			set
			{
				// This property name is one of the four that OnAfterPropertyChanged answers by
				// re-running _apply_clearance, together with CheckDrill, CheckResist and
				// IsMrcClearance.
				if (value == isInputClearance)
					return;
				isInputClearance = value;
				OnPropertyChanged(nameof(SilkCutViewModel.IsInputClearance));
			}
		}
		/// <summary>
		/// MRCクリアランス選択プロパティ
		/// </summary>
		public const string IsMrcClearanceProperty = "IsMrcClearance";
		/// <summary>
		/// MRCクリアランス選択
		/// </summary>
		private bool isMrcClearance;
		/// <summary>
		/// MRCクリアランス選択
		/// </summary>
		public bool IsMrcClearance
		{
			get { return isMrcClearance; }
			set
			{
				if (value == isMrcClearance)
					return;
				isMrcClearance = value;
				OnPropertyChanged(nameof(SilkCutViewModel.IsMrcClearance));
			}
		}

		/// <summary>
		/// ドリルチェックプロパティ
		/// </summary>
		public const string CheckDrillProperty = "CheckDrill";
		/// <summary>
		/// ドリルチェック
		/// </summary>
		private bool checkDrill;
		/// <summary>
		/// ドリルチェック
		/// </summary>
		public bool CheckDrill
		{
			get { return checkDrill; }
			set
			{
				if (value == checkDrill)
					return;
				checkDrill = value;
				OnPropertyChanged(nameof(SilkCutViewModel.CheckDrill));
			}
		}
		/// <summary>
		/// レジストチェックプロパティ
		/// </summary>
		public const string CheckResistProperty = "CheckResist";
		/// <summary>
		/// レジストチェック
		/// </summary>
		private bool checkResist;
		/// <summary>
		/// レジストチェック
		/// </summary>
		public bool CheckResist
		{
			get { return checkResist; }
			set
			{
				if (value == checkResist)
					return;
				checkResist = value;
				OnPropertyChanged(nameof(SilkCutViewModel.CheckResist));
			}
		}
		/// <summary>
		/// ドリルクリアランスプロパティ
		/// </summary>
		public const string ClearanceDrillProperty = "ClearanceDrill";
		/// <summary>
		/// ドリルクリアランス
		/// </summary>
		private long clearanceDrill;
		/// <summary>
		/// ドリルクリアランス
		/// </summary>
		public long ClearanceDrill
		{
			// Starts as the cached value (0 when missing). When IsMrcClearance is on,
			// _apply_clearance overwrites it with the manufacturing rule's Silk-to-Drill
			// clearance.
			get { return clearanceDrill; }
			set
			{
				if (value == clearanceDrill)
					return;
				clearanceDrill = value;
				OnPropertyChanged(nameof(SilkCutViewModel.ClearanceDrill));
			}
		}
		/// <summary>
		/// レジストクリアランスプロパティ
		/// </summary>
		public const string ClearanceResistProperty = "ClearanceResist";
		/// <summary>
		/// レジストクリアランス
		/// </summary>
		private long clearanceResist;
		/// <summary>
		/// レジストクリアランス
		/// </summary>
		public long ClearanceResist
		{
			get { return clearanceResist; }
			set
			{
				if (value == clearanceResist)
					return;
				clearanceResist = value;
				OnPropertyChanged(nameof(SilkCutViewModel.ClearanceResist));
			}
		}
		/// <summary>
		/// お掃除プロパティ
		/// </summary>
		public const string IsRemoveObjectsProperty = "IsRemoveObjects";
		/// <summary>
		/// お掃除
		/// </summary>
		private bool isRemoveObjects;
		/// <summary>
		/// お掃除
		/// </summary>
		public bool IsRemoveObjects
		{
			get { return isRemoveObjects; }
			set
			{
				if (value == isRemoveObjects)
					return;
				isRemoveObjects = value;
				OnPropertyChanged(nameof(SilkCutViewModel.IsRemoveObjects));
			}
		}
		/// <summary>
		/// レジストクリアランス入力可否プロパティ
		/// </summary>
		public const string CanClearanceResistProperty = "CanClearanceResist";
		/// <summary>
		/// レジストクリアランス入力可否
		/// </summary>
		private bool canClearanceResist;
		/// <summary>
		/// レジストクリアランス入力可否
		/// </summary>
		public bool CanClearanceResist
		{
			// Derived state, not saved to the cache: only _apply_clearance writes it, as
			// IsInputClearance && CheckResist.
			get { return canClearanceResist; }
			set
			{
				if (value == canClearanceResist)
					return;
				canClearanceResist = value;
				OnPropertyChanged(nameof(SilkCutViewModel.CanClearanceResist));
			}
		}
		/// <summary>
		/// ドリルクリアランス入力可否プロパティ
		/// </summary>
		public const string CanClearanceDrillProperty = "CanClearanceDrill";
		/// <summary>
		/// ドリルクリアランス入力可否
		/// </summary>
		private bool canClearanceDrill;
		/// <summary>
		/// ドリルクリアランス入力可否
		/// </summary>
		public bool CanClearanceDrill
        {
			get { return canClearanceDrill; }
			set
            {
				if (value == canClearanceDrill)
					return;
				canClearanceDrill = value;
				OnPropertyChanged(nameof(SilkCutViewModel.CanClearanceDrill));
			}
        }


		/// <summary>
		/// 対象レイヤプロパティ
		/// </summary>
		public const string SilkCutLayersProperty = "SilkCutLayers";
		/// <summary>
        /// 対象レイヤ
        /// </summary>
        private ObservableCollection<SilkCutLayer> silkCutLayers = new ObservableCollection<SilkCutLayer>();
		/// <summary>
		/// 対象レイヤ
		/// </summary>
		public ObservableCollection<SilkCutLayer> SilkCutLayers
        {
			get => this.silkCutLayers;
			// Replacing the whole collection goes through Set. The load, init, add and delete
			// paths instead change the existing instance in place and rely on
			// ObservableCollection's own notifications.
			set => this.Set(nameof(SilkCutViewModel.SilkCutLayers), ref this.silkCutLayers, value);
        }
		/// <summary>
		/// 選択した対象レイヤプロパティ
		/// </summary>
		public const string SelectedSilkCutLayerProperty = "SelectedSilkCutLayer";
		/// <summary>
		/// 選択した対象レイヤ
		/// </summary>
		public SilkCutLayer SelectedSilkCutLayer
        {
            // _can_execute_delete_command tests this value, and _delete_target_layer moves it to a
            // neighbouring row after a removal.
            get => this.selectedSilkCutLayer;
            set => this.Set(nameof(SilkCutViewModel.SelectedSilkCutLayer), ref this.selectedSilkCutLayer, value);
        }
		/// <summary>
		/// 選択した対象レイヤ
		/// </summary>
		private SilkCutLayer selectedSilkCutLayer;
		#endregion
		/// <summary>
        /// キャンセルボタン用のコマンド。
        /// </summary> 
		public RelayCommand CancelCommand
        {
			get
            {
				// Created on first access and cached in the field. Cancel sends the close message
				// without calling _save_ui, so the cache keeps the settings from before the dialog
				// opened.
				return this.cancelCommand ?? (this.cancelCommand = new RelayCommand(() =>
				{
					this.messenger.Send(new MessageBase(this, MessageKeys.CloseWindowProcess));
				}, () => { return true; }));
			}
        }
		/// <summary>
		/// OKボタン用のコマンド。
		/// </summary> 
		public RelayCommand OkCommand
        {
			get
            {
				// _save_ui runs before the commit message is sent, so the cache is written first.
				// The command is enabled only while at least one layer row has IsCreate set.
				return this.okCommand ?? (this.okCommand = new RelayCommand(() =>
				{
					this._save_ui();
					this.messenger.Send(new MessageBase(this, MessageKeys.CommitWindowProcess));
				}, () =>
				{
					return this._can_execute_ok_command();
				}));
			}
        }
		/// <summary>
		/// トグルチェックボックス用のコマンド。
		/// </summary> 
		public RelayCommand SetToggleCheckCommand
        {
			get
            {
				// Always enabled; _set_toggle_check decides on its own whether to check or uncheck
				// all rows.
				return this.setToggleCheckCommand ?? (this.setToggleCheckCommand = new RelayCommand(() =>
				{
					this._set_toggle_check();
				}, () => { return true; }));
			}
        }
		/// <summary>
		/// 追加ボタン用のコマンド。
		/// </summary> 
		public RelayCommand AddCommand
        {
			get
            {
				// No CanExecute predicate is passed, so adding a layer is always available.
				return this.addCommand ?? (this.addCommand = new RelayCommand(() =>
				{
					this._add_target_layer();
				}));
			}
        }
		/// <summary>
		/// 削除ボタン用のコマンド。
		/// </summary> 
		public RelayCommand<IList> DeleteCommand
        {
			get
            {
				// The argument is the list of selected rows, so several rows can be removed at
				// once. Enablement looks only at SelectedSilkCutLayer, not at the argument.
				return this.deleteCommand ?? (this.deleteCommand = new RelayCommand<IList>((arg) =>
				{
					this._delete_target_layer(arg);
				}, (arg) => { return this._can_execute_delete_command(arg); }));
			}
        }
		/// <summary>
		/// MRC設定ボタン用のコマンド。
		/// </summary> 
		public RelayCommand MrcSettingCommand
        {
			get
            {
				// After the settings dialog closes, _open_setting_command re-applies the clearance
				// so that MRC-sourced values are refreshed.
				return this.mrcSettingCommand ?? (this.mrcSettingCommand = new RelayCommand(() =>
				{
					this._open_setting_command();
				}));
			}
        }


		/// <summary>
		/// キャンセルボタン用のコマンド
		/// </summary>
		private RelayCommand cancelCommand;
		/// <summary>
		/// OKボタン用のコマンド
		/// </summary>
		private RelayCommand okCommand;
		/// <summary>
		/// トグルチェックボックス用のコマンド
		/// </summary>
		private RelayCommand setToggleCheckCommand;
		/// <summary>
		/// 追加ボタン用のコマンド
		/// </summary>
		private RelayCommand addCommand;
		/// <summary>
		/// 削除ボタン用のコマンド
		/// </summary>
		private RelayCommand<IList> deleteCommand;
		/// <summary>
		/// MRC設定ボタン用のコマンド
		/// </summary>
		private RelayCommand mrcSettingCommand;

		/// <summary>
		/// PCBデータ
		/// </summary>
		private IPCBDataCore pcbData;

		/// <summary>
		/// レイヤースタック
		/// </summary>
		private LayerStack layerStack;

		/// <summary>
		/// メッセンジャー
		/// </summary>
		private Messenger messenger;

		/// <summary>
		/// 初期ロード対象レイヤー
		/// </summary>
		private string[] initTargetLayerArray;
		/// <summary>
		/// 対象レイヤー
		/// </summary>
		private List<string> removeTargetLayerList;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public SilkCutViewModel(IPCBDataCore core, Messenger messenger)
		{
			this.pcbData = core;
			// core must be non-null, because its Environment is dereferenced here.
			this.layerStack = this.pcbData.Environment.LayerSetting;
			this.messenger = messenger;
			// Both collections are created before _load_ui because _save_ui later runs Except on
			// them. If the cache is null, _load_ui returns early and they stay empty.
			this.initTargetLayerArray = new string[0];
			this.removeTargetLayerList = new List<string>();
			// The order matters. _load_ui restores the cached layers, _init adds default layers
			// only if none were restored, and the explicit _apply_clearance call then sets the
			// Can* flags even when the loaded values equal the field defaults and so raised no
			// change.
			this._load_ui();
			this._init();
			//起動時にクリアランス初期化
			this._apply_clearance();
        }
        #endregion

        /// <summary>
        /// 対象レイヤーを取得します
        /// </summary>
        /// <returns></returns>
        public IEnumerable<(bool is_create, int number, string silk, string output)> GetTargetLayers()
        {
            // Yields lazily over the live collection and includes unchecked rows, so the caller
            // must filter on is_create.
            foreach(var layer in this.SilkCutLayers)
            {
				yield return (layer.IsCreate, layer.SilkLayerNumber, layer.SilkLayerName, layer.OutputLayerName);
            }
        }

		/// <summary>
		/// UI情報を保存します。
		/// </summary>
		private Cache _save_ui()
        {
			// When the base returns no cache, nothing is written and null is returned.
			var cache = base.SaveUI();
			if (cache == null)
				return cache;
			cache.SetMetaValue("CheckDrill", this.CheckDrill.ToString());
			cache.SetMetaValue("CheckResist", this.CheckResist.ToString());
			cache.SetMetaValue("ClearanceDrill", this.ClearanceDrill.ToString());
			cache.SetMetaValue("ClearanceResist", this.ClearanceResist.ToString());
			cache.SetMetaValue("Unit", this.CurrentUnit.ToString());
			cache.SetMetaValue("IsObjectLine", this.IsObjectLine.ToString());
			cache.SetMetaValue("IsObjectBothTextCopy", this.IsObjectBothTextCopy.ToString());
			cache.SetMetaValue("IsObjectBoth", this.IsObjectBoth.ToString());
			cache.SetMetaValue("IsRemoveObjects", this.IsRemoveObjects.ToString());
			cache.SetMetaValue("IsInputClearance", this.IsInputClearance.ToString());
			cache.SetMetaValue("IsMrcClearance", this.IsMrcClearance.ToString());
			// Cached entries survive unless the user deleted them, even entries that _load_ui
			// could not rebuild. For example, with init {"1,a,b","9,c,d"}, removed {"1,a,b"} and
			// current rows {"1,a,b","2,a,b"}, the saved list is {"9,c,d","1,a,b","2,a,b"}.
			// Distinct drops an entry that appears both in the cache and as a current row.
			var targetLayers = this.initTargetLayerArray.Except(this.removeTargetLayerList).Concat(this.SilkCutLayers.Select(o => o.MetaText)).Distinct();
			cache.SetMetaValues("TargetLayers", targetLayers);
			// Values set above are only staged until this call persists them.
			cache.Save();
			return cache;
		}
		/// <summary>
		/// UI情報を読み込みます。
		/// </summary>
		private Cache _load_ui()
        {
			// A null cache leaves every field at its default and the layer list empty, so _init
			// then adds the default layers.
			var cache = base.LoadUI();
			if (cache == null)
				return cache;
			// The second argument of each OrDefault call is the value used when the key is
			// missing. A fresh cache therefore gives both checks on, the line-and-text object
			// mode, hand-entered clearance, and object removal on.
			this.CheckDrill = cache.GetMetaValue("CheckDrill").OrDefault(true);
			this.CheckResist = cache.GetMetaValue("CheckResist").OrDefault(true);
			// This cached unit is overwritten right away by _init with the environment's unit.
			this.CurrentUnit = cache.GetMetaValue("Unit").OrDefault(UnitType.mm.ToString());
			this.ClearanceDrill = cache.GetMetaValue("ClearanceDrill").OrDefault(0L);
			this.ClearanceResist = cache.GetMetaValue("ClearanceResist").OrDefault(0L);
			this.IsObjectLine = cache.GetMetaValue("IsObjectLine").OrDefault(false);
			this.IsObjectBoth = cache.GetMetaValue("IsObjectBoth").OrDefault(true);
			this.IsObjectBothTextCopy = cache.GetMetaValue("IsObjectBothTextCopy").OrDefault(false);
			this.IsRemoveObjects = cache.GetMetaValue("IsRemoveObjects").OrDefault(true);
			this.IsInputClearance = cache.GetMetaValue("IsInputClearance").OrDefault(true);
			this.IsMrcClearance = cache.GetMetaValue("IsMrcClearance").OrDefault(false);
			this.initTargetLayerArray = cache.GetMetaValues("TargetLayers").Tap().ToArray();
			foreach (var metaValue in this.initTargetLayerArray)
			{
				// Each entry is expected in the "number,silkType,outputType" form that
				// SilkCutLayer builds as MetaText. Entries with another field count, a non-integer
				// number or no matching physical layer are skipped here, but they stay in
				// initTargetLayerArray.
				var split = metaValue.Split(',');
				if (split.Length == 3
					&& int.TryParse(split[0], out var number)
					&& this.layerStack.GetPhysicalLayer(number) is AbstractPhysicalLayer layer)
				{
					// Both type names must still be view names among the layer's SharedLayers;
					// otherwise the entry is skipped.
					if (!(layer.SharedLayers.Any((layer_type) => layer_type.ViewName == split[1])
					&& layer.SharedLayers.Any((layer_type) => layer_type.ViewName == split[2])))
						continue;

					// Can still yield null when the output view name is empty and the output type
					// is not the default type.
					var silk_cut_layer = this._create_silk_cut_layer(layer, split[1], split[2]);
					if (silk_cut_layer == null)
						continue;
					this.SilkCutLayers.Add(silk_cut_layer);
				}
			}
			return cache;
		}

		/// <summary>
        /// 初期化
        /// </summary>
		private void _init()
        {
			// The environment unit always wins over the cached one.
			this.CurrentUnit = this.pcbData.Environment.Unit;

			// Defaults are added only when no cached entry was restored.
			if (this.SilkCutLayers.IsEmpty())
			{
				// GetPhysicalLayer may find nothing; _create_silk_cut_layer then returns null and
				// no row is added.
				var layer_item = this.layerStack.GetPhysicalLayer(1);
				var silk_cut_layer = this._create_silk_cut_layer(layer_item, AbstractLayer.LT_SILK, AddSilkCutTargetViewModel.defaultOutputLayerType);
				if (silk_cut_layer != null)
					SilkCutLayers.Add(silk_cut_layer);

				// A second default row, built from physical layer 255 with the same silk and
				// output types as the first.
				var overlay_item = this.layerStack.GetPhysicalLayer(255);
				silk_cut_layer = this._create_silk_cut_layer(overlay_item, AbstractLayer.LT_SILK, AddSilkCutTargetViewModel.defaultOutputLayerType);
				if (silk_cut_layer != null)
					SilkCutLayers.Add(silk_cut_layer);
			}
		}

		/// <summary>
		/// 選択したレイヤリストからレイヤを削除できるかを判定します。
		/// </summary>
		private bool _can_execute_delete_command(IList arg)
        {
			// The argument is ignored; delete is enabled whenever some row is selected.
			return this.SelectedSilkCutLayer != null;
		}
		/// <summary>
		/// OKボタンを押せるか判定します。
		/// </summary>
		private bool _can_execute_ok_command()
        {
			// For example, rows with IsCreate {false, true} enable OK; rows {false, false} or an
			// empty list do not.
			return this.SilkCutLayers.Any(silk_cut_layer => silk_cut_layer.IsCreate == true);
		}

		/// <summary>
        /// 対象レイヤを作成します。
        /// </summary>
        private void _add_target_layer()
        {
			// The using block disposes the dialog even when the method returns early.
			using (AddSilkCutTargetDialog dialog = new AddSilkCutTargetDialog(this.layerStack))
			{
				var result = dialog.ShowDialog();
				// ShowDialog returns a nullable bool, so both false and null count as a cancel.
				if (result != true) return;
				var layer_item = this.layerStack.GetPhysicalLayer(dialog.GetSilkLayerNumber());
				var silk_cut_layer = this._create_silk_cut_layer(layer_item, dialog.GetSilkLayerType(), dialog.GetOutputLayerType());

				if (silk_cut_layer == null)
					return;
				// A row with the same MetaText (number and both types) already exists, so the
				// addition is silently ignored.
				if (this.SilkCutLayers.Any(layer => layer.MetaText == silk_cut_layer.MetaText))
					return;

				SilkCutLayers.Add(silk_cut_layer);
			}
        }
		/// <summary>
		/// 選択したレイヤリストからレイヤを削除します。
		/// </summary>
		private void _delete_target_layer(IList arg)
        {
			if(arg != null)
            {
				// Tracks the smallest index among the removed rows, with each index read before
				// that row's removal. For rows [A,B,C,D], removing B then D gives 1, then 1 - 1 =
				// 0. A becomes selected when ValidateRange(0, Count) accepts 0; otherwise the
				// selection is cleared.
				var selected_index = int.MaxValue;
				// Copied to an array before the loop, so the iteration does not depend on the
				// argument staying unchanged while rows are removed.
				foreach (var obj in arg.OfType<SilkCutLayer>().ToArray())
				{
					if (this.SilkCutLayers.IndexOf(obj) < selected_index)
						selected_index = this.SilkCutLayers.IndexOf(obj);
					// Recorded so that _save_ui drops this entry from the cached list and the
					// layer does not reappear at the next load.
					this.removeTargetLayerList.Add(obj.MetaText);
					this.SilkCutLayers.Remove(obj);
				}
				if ((selected_index -= 1).ValidateRange(0, this.SilkCutLayers.Count()))
					this.SelectedSilkCutLayer = this.SilkCutLayers[selected_index];
				else
					this.SelectedSilkCutLayer = null;
            }
		}

		/// <summary>
		/// 対象のレイヤーを作成
		/// </summary>
		/// <param name="layer"></param>
		/// <param name="silk_name"></param>
		/// <param name="output_name"></param>
		/// <returns></returns>
		private SilkCutLayer _create_silk_cut_layer(AbstractPhysicalLayer layer, string silk_name, string output_name)
        {
			// Callers may pass null when GetPhysicalLayer finds no layer; that case yields null.
			if (layer == null)
				return null;
			// SharedNo becomes the row's layer number and the first MetaText field. _load_ui later
			// passes that number back into GetPhysicalLayer.
			var shared_number = layer.SharedNo;

			var silk_name_text = this.layerStack.GetLayerViewName(shared_number, silk_name);
			var output_name_text = this.layerStack.GetLayerViewName(shared_number, output_name);

			// An empty output view name is accepted only for the default output type, which gets a
			// formatted message text built from the type and the layer's shared name. Any other
			// output type gives null.
			if(output_name_text.IsEmpty())
            {
				if (output_name == AddSilkCutTargetViewModel.defaultOutputLayerType) output_name_text = System.Renrano_.Message(System.LM.String.SilkCutCommonOutputLayerText, new object[] { output_name, layer.SharedName });
				else return null;
            }

			// The type names identify the row, and the view-name texts are only for display.
			var layer_item = new SilkCutLayer(shared_number, silk_name, output_name, silk_name_text, output_name_text);
			return layer_item;
		}

		/// <summary>
		/// チェックボックスを全てトグルで切り替えるメソッド。
		/// </summary>
		private void _set_toggle_check()
        {
			// If any row is unchecked, every row is checked; if all rows are checked, every row is
			// unchecked. An empty list changes nothing.
			var is_create = this.SilkCutLayers.Any((item) => item.IsCreate == false);
			foreach(var item in this.SilkCutLayers)
            {
				item.IsCreate = is_create;
            }
        }

		/// <summary>
		/// ドリル、レジスト設定ダイアログを開く
		/// </summary>
		private void _open_setting_command()
        {
			// Without PCB data there is no rule to edit, so the dialog is not shown.
			if (this.pcbData is not null)
            {
				using (DrcMrcSettingDialog dialog = new DrcMrcSettingDialog(
					this.pcbData,
					AbstractSettingDialog_SettingType.PCBMRCClearance))
				{
					dialog.ShowDialog();
					// Runs whatever the dialog's result was, so clearance values taken from the
					// MRC match any rule edits.
					_apply_clearance();
				}
			}
        }

		/// <summary>
		/// クリアランスを入力欄に適用するメソッド
		/// </summary>
		private void _apply_clearance()
        {
			// Only in MRC mode are the values replaced by the Silk-to-Drill and Silk-to-Resist
			// rule clearances; in input mode the user's values stay as they are.
			if(IsMrcClearance)
            {
				var accesser = pcbData.Environment.ManufacturingRule.ManufacturingClearance.CreateAccesser();
				var drill_clearance = accesser.GetClearance(PCBManufacturingClearanceType.Silk, PCBManufacturingClearanceType.Drill);
				var resist_clearance = accesser.GetClearance(PCBManufacturingClearanceType.Silk, PCBManufacturingClearanceType.Resist);
				ClearanceDrill = drill_clearance.Value;
                ClearanceResist = resist_clearance.Value;
			}
			// An input field is editable only in manual mode with its check on. For example,
			// IsInputClearance true, CheckDrill true and CheckResist false give drill editable and
			// resist locked.
			CanClearanceResist = IsInputClearance && CheckResist;
			CanClearanceDrill = IsInputClearance && CheckDrill;
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
			// These four flags are the only inputs that _apply_clearance reads.
			if (propertyName == nameof(IsInputClearance)
				|| propertyName == nameof(CheckDrill)
				|| propertyName == nameof(CheckResist)
				|| propertyName == nameof(IsMrcClearance))
				this._apply_clearance();
			// The base handler runs after the clearance fields have been updated.
			base.OnAfterPropertyChanged(propertyName, sender);
        }

        /// <summary>
        /// シルク出力ターゲットクラス
        /// </summary>
        public class SilkCutLayer : INotifyPropertyChanged
        {
			#region イベント
			/// <summary>
			/// プロパティの値の変更が通知される時に発生します。
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged;
            #endregion

			#region メンバ

			/// <summary>
			/// チェックボックス
			/// </summary>
			private bool isCreate = true;
			/// <summary>
			/// 対象名称
			/// </summary>
			private string outputLayerText = string.Empty;
			/// <summary>
			/// 対象レイヤー名称
			/// </summary>
			private string silkLayerText = string.Empty;
			/// <summary>
			/// 出力先名称
			/// </summary>
			private string outputLayerName = string.Empty;
			/// <summary>
			/// 対象名称
			/// </summary>
			private string silkLayerName = string.Empty;
			/// <summary>
			/// 対象番号
			/// </summary>
			private int silkLayerNumber = 1;
			/// <summary>
			/// メタ情報
			/// </summary>
			private string metaText = string.Empty;

			#region プロパティ
			/// <summary>
			/// チェックボックスプロパティ
			/// </summary>
			public const string IsCreateProperty = "IsCreate";
			/// <summary>
            /// チェックボックス
            /// </summary>
            public bool IsCreate
            {
				get { return this.isCreate; }
				set
                {
					// Equal values are ignored here as well, so a toggle that leaves a row
					// unchanged sends no event for it.
					if (value == this.isCreate)
						return;
					this.isCreate = value;
					this.OnPropertyChanged(nameof(SilkCutLayer.IsCreate));
				}
            }
			/// <summary>
            /// 対象名称
            /// </summary>
            public string OutputLayerText
            {
				get => this.outputLayerText;
            }
			/// <summary>
            /// 対象名称
            /// </summary>
            public string SilkLayerText
            {
				get => this.silkLayerText;
            }
			/// <summary>
            /// 対象名称
            /// </summary>
            public string OutputLayerName
            {
				get => this.outputLayerName;
            }
			/// <summary>
            /// 対象名称
            /// </summary>
            public string SilkLayerName
            {
				get => this.silkLayerName;
            }
			/// <summary>
            /// 対象番号
            /// </summary>
            public int SilkLayerNumber
            {
				get => this.silkLayerNumber;
            }
			/// <summary>
			/// メタ情報
			/// </summary>
			public string MetaText
			{
				get => this.metaText;
			}
			#endregion

			#endregion

			#region コンストラクタ
			/// <summary>
			/// コンストラクタ
			/// </summary>
			public SilkCutLayer(int target_layer_number, string input_layer_type, string output_layer_type, string input_layer_text, string output_layer_text)
			{
				// true already equals the field default, so this assignment raises no event.
				this.IsCreate = true;
				this.silkLayerNumber = target_layer_number;
				this.silkLayerName = input_layer_type;
				this.outputLayerName = output_layer_type;
				this.outputLayerText = output_layer_text;
				this.silkLayerText = input_layer_text;
				// MetaText is built once and never changes. It serves as the row's identity for
				// duplicate checks, delete tracking and the cache, and _load_ui splits it on
				// commas to read it back.
				this.metaText = $"{silkLayerNumber},{silkLayerName},{outputLayerName}";
			}
            #endregion

			#region メソッド

			/// <summary>
			/// プロパティの値が変更されることによって
			/// PropertyChangedイベントを発生させます。
			/// </summary>
			/// <param name="propertyName">プロパティの値が変更されることを</param>
			/// <param name="propertyName">通知するのに使用する、</param>
			/// <param name="propertyName">プロパティの名前。</param>
			protected virtual void OnPropertyChanged(string propertyName)
			{
				// The handler is read into a local first, so a concurrent unsubscribe between the
				// null check and the call cannot cause a null invocation.
				PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
				propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
            #endregion
        }
    }
}
