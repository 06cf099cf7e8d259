/*
 * Backs a dialog that maps the layers listed in a CSi layer file onto the layers of a Renrano PCB
 * layer setting, and saves or loads that mapping as CSV through the injected converter. Picking a
 * file reads its layer records, fills the CsiLayers pool (its default view hides invalid names),
 * builds a default PCBEnvironment sized from the layer numbers the records use, lists that
 * environment's layers in LayerAssignList and applies the assignments the records already carry. A
 * CSi layer is moved between the pool and one item's AssignLayers by _set_layer_assign and
 * _remove_layer_assign, so it is shown in one place at a time. The layer setting dialog, loading
 * and saving all need a loaded file, because _renrano_environment and the pool are only filled by
 * _select_csi_layer_file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Data;

using Renrano.Interface.Converter.CSiEDA;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Wpf;
using Renrano.Data.Web;
using Renrano.Data.PCB;
using Renrano.UI.Dialog.CSiEDA;

namespace Renrano.UI.Dialog
{
    public class CSiEDAConvertLayerMappingDialogViewModel : ObservableObject
    {
        #region CSi ファイル

        /// <summary>
        /// 説明文
        /// </summary>
        public const string CreateDescriptionPropertyName = "CreateDescription";
        /// <summary>
        /// Initial text comes from the message table; it can be replaced at runtime through the
        /// setter, which raises the change notification.
        /// </summary>
        private string _CreateDescription = Renrano_.Message(LM.String.CreateDescription);
        /// <summary>
        /// 説明文
        /// </summary>
        public string CreateDescription
        {
            get
            {
                return _CreateDescription;
            }

            set
            {
                Set(CreateDescriptionPropertyName, ref _CreateDescription, value);
            }
        }

        /// <summary>
        /// CSiレイヤファイル
        /// </summary>
        public const string CsiLayerFilePropertyName = "CsiLayerFile";
        private string _CsiLayerFile;
        /// <summary>
        /// CSiレイヤファイル
        /// </summary>
        public string CsiLayerFile
        {
            get
            {
                return _CsiLayerFile;
            }

            set
            {
                Set(CsiLayerFilePropertyName, ref _CsiLayerFile, value);
            }
        }

        #endregion


        /// <summary>
        /// CSiedaレイヤリスト
        /// </summary>
        public const string CsiLayersPropertyName = "CsiLayers";
        /// <summary>
        /// Pool of CSi layers not yet assigned; layers leave it when assigned and come back when
        /// unassigned. Replacing the collection through the setter does not move the filtered view
        /// created in the constructor.
        /// </summary>
        private ObservableCollection<CQConvertAssignLayer> _CsiLayers = new ObservableCollection<CQConvertAssignLayer>();
        /// <summary>
        /// CSiedaレイヤリスト
        /// </summary>
        public ObservableCollection<CQConvertAssignLayer> CsiLayers
        {
            get
            {
                return _CsiLayers;
            }

            set
            {
                Set(CsiLayersPropertyName, ref _CsiLayers, value);
            }
        }

        /// <summary>
        /// 割り当てレイヤリスト
        /// </summary>
        public const string LayerAssignListPropertyName = "LayerAssignList";
        /// <summary>
        /// One entry per Renrano layer that can receive CSi layers; rebuilt from
        /// _renrano_environment whenever the layer setting changes.
        /// </summary>
        private ObservableCollection<CQLayerAssignItem> _LayerAssignList = new ObservableCollection<CQLayerAssignItem>();
        /// <summary>
        /// 割り当てレイヤリスト
        /// </summary>
        public ObservableCollection<CQLayerAssignItem> LayerAssignList
        {
            get
            {
                return _LayerAssignList;
            }

            set
            {
                Set(LayerAssignListPropertyName, ref _LayerAssignList, value);
            }
        }

        /// <summary>
        /// 選択している割り当てレイヤ
        /// </summary>
        public const string SelectedLayerAssignPropertyName = "SelectedLayerAssign";
        /// <summary>
        /// Target for AddLayerCommand; its CanExecute stays false while this is null.
        /// </summary>
        private CQLayerAssignItem? _SelectedLayerAssign = null;
        /// <summary>
        /// 選択している割り当てレイヤ
        /// </summary>
        public CQLayerAssignItem? SelectedLayerAssign
        {
            get
            {
                return _SelectedLayerAssign;
            }

            set
            {
                Set(SelectedLayerAssignPropertyName, ref _SelectedLayerAssign, value);
            }
        }

        /// <summary>
        /// 割当設定可否
        /// </summary>
        public const string IsCanMappingSettingPropertyName = "IsCanMappingSetting";
        /// <summary>
        /// Set to true only after a CSi layer file has been read and its layers prepared;
        /// SaveCommand's CanExecute reads it.
        /// </summary>
        private bool _IsCanMappingSetting = false;
        /// <summary>
        /// 割当設定可否
        /// </summary>
        public bool IsCanMappingSetting
        {
            get
            {
                return _IsCanMappingSetting;
            }

            set
            {
                Set(IsCanMappingSettingPropertyName, ref _IsCanMappingSetting, value);
            }
        }

        private RelayCommand? _selectCsiLayerFileCommand;
        /// <summary>
        /// CSi レイヤファイル選択時のコマンド
        /// </summary>
        public RelayCommand SelectCsiLayerFileCommand
        {
            get
            {
                // Each command is created on first access and then reused, so bindings always see
                // the same instance.
                return _selectCsiLayerFileCommand ?? (_selectCsiLayerFileCommand = new RelayCommand(
                    () =>
                    {
                        _select_csi_layer_file();
                    }, () =>
                    {
                        return true;
                    }));
            }
        }

        private RelayCommand<IList>? _addLayerCommand;
        /// <summary>
        /// 割当レイヤ追加ボタン押下時のコマンド
        /// </summary>
        public RelayCommand<IList> AddLayerCommand
        {
            get
            {
                // The parameter is the list of CSi layers selected in the view; execution needs a
                // non-empty selection and a selected target (see _is_can_add_assing_layer).
                return _addLayerCommand ?? (_addLayerCommand = new RelayCommand<IList>(
                    (selected_csieda_layers) =>
                    {
                        _add_assing_layer(selected_csieda_layers);
                    }, (selected_csieda_layers) =>
                    {
                        return _is_can_add_assing_layer(selected_csieda_layers);
                    }));
            }
        }

        private RelayCommand<IList>? _removeLayerCommand;
        /// <summary>
        /// 割当レイヤ削除ボタン押下時のコマンド
        /// </summary>
        public RelayCommand<IList> RemoveLayerCommand
        {
            get
            {
                return _removeLayerCommand ?? (_removeLayerCommand = new RelayCommand<IList>(
                    (selected_layer_assign_list) =>
                    {
                        _remove_assing_layer(selected_layer_assign_list);
                    }, (selected_layer_assign_list) =>
                    {
                        return _is_can_remove_assing_layer(selected_layer_assign_list);
                    }));
            }
        }

        private RelayCommand? _openLayerSettingDialogCommand;
        /// <summary>
        /// レイヤ設定ダイアログ起動ボタン押下時のコマンド
        /// </summary>
        public RelayCommand OpenLayerSettingDialogCommand
        {
            get
            {
                return _openLayerSettingDialogCommand ?? (_openLayerSettingDialogCommand = new RelayCommand(
                    () =>
                    {
                        _open_layer_setting_dialog();
                    }, () =>
                    {
                        return true;
                    }));
            }
        }

        private RelayCommand? _saveCommand;
        /// <summary>
        /// マッピング情報保存時のコマンド
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Saving is enabled only while IsCanMappingSetting is true, so there is always a
                // layer list built from a file to export.
                return _saveCommand ?? (_saveCommand = new RelayCommand(
                    () =>
                    {
                        _do_save_mapping();
                    }, () =>
                    {
                        return IsCanMappingSetting;
                    }));
            }
        }

        private RelayCommand? _readCommand;
        /// <summary>
        /// マッピング情報読込時のコマンド
        /// </summary>
        public RelayCommand ReadCommand
        {
            get
            {
                return _readCommand ?? (_readCommand = new RelayCommand(
                    () =>
                    {
                        _do_read_mapping();
                    }, () =>
                    {
                        return true;
                    }));
            }
        }

        private RelayCommand? _cancelCommand;
        /// <summary>
        /// キャンセル時のコマンド
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(
                    () =>
                    {
                        // Closing is not done here; the view model only sends a MessageBase tagged
                        // "Cancel" through the shared messenger.
                        _messenger.Send(new MessageBase(this, "Cancel"));
                    }, () =>
                    {
                        return true;
                    }));
            }
        }

        private Messenger _messenger;

        private ICSiEDA6Converter _csi_converter;

        /// <summary>
        /// Default collection view over _CsiLayers, kept so the filter set in the constructor stays
        /// attached to the view the UI binds to.
        /// </summary>
        private ICollectionView _CsiLayersView;

        /// <summary>
        /// Null until a CSi file is read; _create_renrano_layer_setting creates it and the layer
        /// setting dialog edits it in place.
        /// </summary>
        private PCBEnvironment _renrano_environment;


        /// <summary>
        /// CConvertCSiEDAデータビューモデルのコンストラクタ
        /// </summary>
        public CSiEDAConvertLayerMappingDialogViewModel(ICSiEDA6Converter csi_converter, Messenger messenger)
        {
            _csi_converter = csi_converter;
            _messenger = messenger;

            // The field initializer already made a collection; it is replaced here before the
            // default view is taken, so the view and the field refer to the same instance.
            _CsiLayers = new ObservableCollection<CQConvertAssignLayer>();
            _CsiLayersView = CollectionViewSource.GetDefaultView(_CsiLayers);
            if (_CsiLayersView is not null)
            {
                // Filtering is done on the view, so invalid entries added back to the pool by
                // _remove_layer_assign or _retrieve_or_restore_layer_assign stay hidden.
                _CsiLayersView.Filter = _csi_layer_filter;
            }
        }

        private bool _csi_layer_filter(object arg)
        {
            // Anything that is not a CQConvertAssignLayer, or whose name is invalid, is hidden
            // from the CSi layer list.
            if (arg is not CQConvertAssignLayer inner) return false;

            if (inner.IsInvalidName()) return false;

            return true;
        }

        protected string UiTag
        {
            // The full type name is the cache key, so every instance of this view model shares one
            // cache entry.
            get { return GetType().FullName!; }
        }

        /// <summary>
        /// UIの情報をキャッシュに保存する
        /// </summary>
        public void SaveUI()
        {
            // Loads the entry for this view model's key and writes it back.
            Cache.Load(UiTag).Save();
        }

        /// <summary>
        /// UIの情報をキャッシュから読み込む
        /// </summary>
        public void LoadUI()
        {
            // The loaded entry is not used here.
            Cache.Load(UiTag);
        }

        #region CSi ファイル

        /// <summary>
        /// CSi レイヤファイルを選択する
        /// </summary>
        private void _select_csi_layer_file()
        {
            // The helper returns the chosen path; nothing changes when the user picks nothing.
            var name = new CSiEDAConvertLayerMappingHelper().SelectCsiLayerFile();
            if (name.IsPresent())
            {
                CsiLayerFile = name;

                var layers_info = _csi_converter.ReadCsiLayer(CsiLayerFile);
                // When the converter returns null the method leaves early, so CsiLayerFile keeps
                // the new path while IsCanMappingSetting keeps its previous value.
                if (layers_info is null) return;

                _ready_layer_mapping(layers_info);
            }

            // Also reached when no file was picked, so the flag then reflects the file chosen
            // earlier, if any.
            IsCanMappingSetting = !CsiLayerFile.IsEmpty();
        }

        #endregion


        /// <summary>
        /// レイヤ設定ダイアログを起動する
        /// </summary>
        private void _open_layer_setting_dialog()
        {
            // No environment exists before a CSi file has been read, so the dialog is not opened.
            if (_renrano_environment is null) return;
            using (var dialog = new LayerSettingDialog(_renrano_environment, CsiLayerFile))
            {
                if (dialog.ShowDialog() ?? false)
                {
                    // Assignments are saved before the list is rebuilt, because
                    // _create_layer_assign_list clears LayerAssignList and the CSi layers held by
                    // the old items would otherwise be lost.
                    var store_layer_assign_list = _store_layer_assign();

                    _create_layer_assign_list();
                    _retrieve_or_restore_layer_assign(store_layer_assign_list);
                }
            }
        }
        #region レイヤ割当

        /// <summary>
        /// 割当レイヤを追加する
        /// </summary>
        private void _add_assing_layer(IList selected_csieda_layers)
        {
            var target_layer_assign = SelectedLayerAssign;
            // The selection is copied first because each _set_layer_assign removes the layer from
            // CsiLayers, which can change the selection list being iterated. The null-forgiving
            // target is covered by the CanExecute check on SelectedLayerAssign.
            foreach (var csi in selected_csieda_layers.OfType<CQConvertAssignLayer>().ToList())
            {
                _set_layer_assign(target_layer_assign!, csi);
            }
        }

        /// <summary>
        /// 割当レイヤを削除する
        /// </summary>
        private void _remove_assing_layer(IList selected_layer_assign_list)
        {
            // Each selected item gives all its CSi layers back to the pool; the selection itself
            // is not changed, so no copy is needed.
            foreach (var inner in selected_layer_assign_list.OfType<CQLayerAssignItem>())
            {
                _remove_layer_assign(inner);
            }
        }

        #endregion


        #region マッピング情報

        /// <summary>
        /// マッピング情報の読み込みを行う
        /// </summary>
        private void _do_read_mapping()
        {
            try
            {
                var name = new CSiEDAConvertLayerMappingHelper().SelectLayerMappingFile();
                if (name.IsPresent())
                {
                    // A null result leaves the current assignments untouched; any exception from
                    // the converter or the helpers is only logged, with no message to the user.
                    var infos = _csi_converter.ImportLayerAssignCSV(name);
                    if (infos is not null)
                    {
                        _reading_layer_mapping(infos.ToList());
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Default.Out(e.ToString());
            }
        }

        /// <summary>
        /// マッピング情報の保存を行う
        /// </summary>
        private void _do_save_mapping()
        {
            try
            {
                // One record per CSi layer ID, so the silk and electric assignments of the same
                // CSi layer are written into one CSV record.
                Dictionary<short, ICSVAssignLayerInfo>? csv_layers = new Dictionary<short, ICSVAssignLayerInfo>();
                foreach (var layer in LayerAssignList.OfType<CQLayerAssignItem>())
                {
                    var number = layer.LayerNo;
                    var name = layer.LayerName;
                    foreach (var item in layer.AssignLayers)
                    {
                        if (item is not CQConvertAssignLayer inner) continue;
                        var csi_layer_id = inner.CSiLayerID;

                        // On first sight of an ID, a record is taken from the layer's source data
                        // and its assign texts are cleared, so only the current assignments are
                        // written. For example, silk and electric of ID 3 assigned to two Renrano
                        // layers give one record with both texts set.
                        if (!csv_layers.ContainsKey(csi_layer_id))
                        {
                            csv_layers[csi_layer_id] = inner.GetSourceData();
                            csv_layers[csi_layer_id].ClearAssignLayerText();
                        }
                        // Later layers with the same ID and type overwrite the text set earlier,
                        // so only the last assignment is kept.
                        _set_assign_layer_text(csv_layers[csi_layer_id], inner.AssignType, number, name);
                    }
                }

                var name2 = new CSiEDAConvertLayerMappingHelper().SelectOutputLayerMappingFile();
                if (name2.IsPresent() && csv_layers is not null)
                {
                    var infos = csv_layers.Values.ToList();
                    // IDs are short values, so their difference always fits in an int and the
                    // subtraction orders them ascending; for IDs 5 and 2 it returns 3 and 2 is
                    // placed first.
                    infos.Sort((x, y) => x.CSiLayerID - y.CSiLayerID); // Int増は正でソート
                    _csi_converter.ExportLayerToCSV(infos, name2);
                }
            }
            catch (Exception e)
            {
                Logger.Default.Out(e.ToString());
                // Any failure, including the ArgumentOutOfRangeException from
                // _set_assign_layer_text, is logged and then shown as an error dialog.
                MessageDialog.Show(Renrano_.Message(LM.Message.SelectCSiLayerMappingFileMassage), MessageDialog_CaptionType.Error);
            }
        }

        /// <summary>
        /// 設計中データとのマッピング環境を作成する
        /// </summary>
        private void _ready_layer_mapping(List<ICSVAssignLayerInfo> layers)
        {
            // Order matters: the pool must exist before defaults are applied, and the environment
            // must exist before the assign list is built from it.
            _create_csieda_layers(layers);
            _create_renrano_layer_setting(layers);
            _create_layer_assign_list();
            _set_default_layer_assigns();
        }

        /// <summary>
        /// マッピング情報を読込む
        /// </summary>
        private void _reading_layer_mapping(List<ICSVAssignLayerInfo> layers)
        {
            var mapping_layers = _get_mapping_layers(layers);
            // Every current assignment is returned to the pool first, so _set_mapping_layers can
            // find any CSi layer there by ID and type.
            _clear_all_layer_assign();
            _set_mapping_layers(mapping_layers);
        }

        /// <summary>
        /// CSiレイヤデータリストを作成する
        /// </summary>
        private void _create_csieda_layers(List<ICSVAssignLayerInfo> layers)
        {
            // Each record yields up to two pool entries, one silk and one electric; entries whose
            // name is invalid are skipped.
            CsiLayers.Clear();
            foreach (var layer in layers)
            {
                var silk = new CQConvertAssignLayer(layer, CQConvertAssignLayer.CSiAssignType.Silk);
                if (!silk.IsInvalidName())
                {
                    CsiLayers.Add(silk);
                }
                var electric = new CQConvertAssignLayer(layer, CQConvertAssignLayer.CSiAssignType.Electric);
                if (!electric.IsInvalidName())
                {
                    CsiLayers.Add(electric);
                }
            }
        }

        /// <summary>
        /// Renrano レイヤ設定を作成する
        /// </summary>
        private void _create_renrano_layer_setting(List<ICSVAssignLayerInfo> layers)
        {
            var physical_layer_count = _get_assign_physical_layer_count(layers);
            // A fresh default PCB environment replaces any previous one, so layer settings edited
            // in the dialog are discarded when another file is read.
            _renrano_environment = PCBEnvironment.GetDefaultSetting(EditType.PCB);
            _renrano_environment.LayerSetting.SetDefaultLayers(physical_layer_count);
        }

        /// <summary>
        /// 割当レイヤリストを作成する
        /// </summary>
        private void _create_layer_assign_list()
        {
            LayerAssignList.Clear();
            // Physical layers come first in their setting order, and the entries of OtherLayer are
            // appended at the end.
            foreach (var physical in _renrano_environment.LayerSetting.PhysicalLayers)
            {
                foreach (var layer in physical.SharedLayers.Tap())
                {
                    LayerAssignList.Add(new CQLayerAssignItem(physical, layer));
                }
            }
            foreach (var layer in _renrano_environment.LayerSetting.OtherLayer.SharedLayers)
            {
                LayerAssignList.Add(new CQLayerAssignItem(_renrano_environment.LayerSetting.OtherLayer, layer));
            }
        }

        /// <summary>
        /// CQLayerAssignにCQConvertAssignLayerを登録する
        /// </summary>
        private void _set_default_layer_assigns()
        {
            List<(CQLayerAssignItem renrano, CQConvertAssignLayer csi)> renrano_csi_settings = new List<(CQLayerAssignItem renrano, CQConvertAssignLayer csi)>();
            // Pairs are collected first and applied afterwards, because _set_layer_assign removes
            // from CsiLayers and would break this enumeration.
            foreach (var layer in CsiLayers)
            {
                var physical_number = layer.GetAssignLayerNumber();
                var layer_name = layer.GetAssignLayerType();
                // Numbers 0 and -1 are not matched to any Renrano layer; the layer then stays in
                // the pool.
                if (physical_number == 0) continue;
                if (physical_number == -1) continue;

                var renrano_layer = LayerAssignList.FirstOrDefault(inner => inner.LayerNo == physical_number && inner.LayerName == layer_name);
                if (renrano_layer is null) continue;

                renrano_csi_settings.Add((renrano_layer, layer));
            }

            foreach (var (renrano, csi) in renrano_csi_settings)
            {
                _set_layer_assign(renrano, csi);
            }

            // The information message appears unless no default was applied and the pool is also
            // empty.
            if (!renrano_csi_settings.IsEmpty() || !CsiLayers.IsEmpty())
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.CSiLayerIsNotDefined), MessageDialog_CaptionType.Information);
            }
        }

        /// <summary>
        /// 割り当てられた物理レイヤ数を取得する
        /// </summary>
        private int _get_assign_physical_layer_count(List<ICSVAssignLayerInfo> layers)
        {
            HashSet<int> assigned_number_set = new HashSet<int>();
            // Numbers 1 and 255 are always counted, whatever the records hold.
            assigned_number_set.Add(1);             //必ず1はもっとく
            assigned_number_set.Add((int)(byte.MaxValue));   //必ずOtherレイヤはもっとく

            foreach (var layer in layers)
            {
                assigned_number_set.Add(layer.GetSilkAssignLayerNumber());
                assigned_number_set.Add(layer.GetElectricAssignLayerNumber());
            }
            // 0 and -1 are removed after the loop, so records using them do not add to the count.
            // For example, records with numbers (1, 2) and (2, 0) give {1, 255, 2}, a count of 3.
            assigned_number_set.Remove(0);
            assigned_number_set.Remove(-1);

            return assigned_number_set.Count;
        }

        /// <summary>
        /// 現在の割当を退避する
        /// </summary>
        private Dictionary<string, CQLayerAssignItem> _store_layer_assign()
        {
            Dictionary<string, CQLayerAssignItem> store_layer_assign_list = new Dictionary<string, CQLayerAssignItem>();
            foreach (var assign_layer in LayerAssignList)
            {
                // Keyed by the item's Layer text; when two items share a text, the later one
                // replaces the earlier.
                store_layer_assign_list[assign_layer.Layer] = assign_layer;
            }

            return store_layer_assign_list;
        }

        /// <summary>
        /// 退避したレイヤ情報を回収して登録していく、回収できなかった分は復帰させる
        /// </summary>
        private void _retrieve_or_restore_layer_assign(Dictionary<string, CQLayerAssignItem> store_layer_assign_list)
        {
            foreach (var inner in LayerAssignList)
            {
                // Items of the rebuilt list with no saved counterpart start empty.
                if (!store_layer_assign_list.ContainsKey(inner.Layer)) continue;

                foreach (var layer in store_layer_assign_list[inner.Layer].AssignLayers)
                {
                    inner.AddAssignLayer(layer);
                }
                // The saved item is cleared after its layers move, so the leftover pass below
                // returns only layers whose Renrano layer no longer exists.
                store_layer_assign_list[inner.Layer].ClearAssignLayer();
            }

            // 残ったやつらを復帰する
            foreach (var del_assign in store_layer_assign_list.Values)
            {
                // Unmatched layers go back to the pool, where the user can assign them again.
                foreach (var layer in del_assign.AssignLayers)
                {
                    CsiLayers.Add(layer as CQConvertAssignLayer);
                }
            }
        }

        private static List<CQConvertAssignLayer> _get_mapping_layers(List<ICSVAssignLayerInfo> layers)
        {
            // Fresh objects built from the CSV records; they only give IDs, types and target
            // numbers, and the matching pool entries are what get assigned.
            List<CQConvertAssignLayer> mapping_layers = new List<CQConvertAssignLayer>();
            foreach (var layer in layers)
            {
                var silk = new CQConvertAssignLayer(layer, CQConvertAssignLayer.CSiAssignType.Silk);
                if (!silk.IsInvalidName())
                {
                    mapping_layers.Add(silk);
                }
                var electric = new CQConvertAssignLayer(layer, CQConvertAssignLayer.CSiAssignType.Electric);
                if (!electric.IsInvalidName())
                {
                    mapping_layers.Add(electric);
                }
            }
            return mapping_layers;
        }

        /// <summary>
        /// すでにあるこちらのアサイン情報を全てクリアする
        /// </summary>
        private void _clear_all_layer_assign()
        {
            foreach (var layer in LayerAssignList)
            {
                _remove_layer_assign(layer);
            }
        }

        /// <summary>
        /// レイヤをマッピングする
        /// </summary>
        /// <param name="mapping_layers"></param>
        private void _set_mapping_layers(List<CQConvertAssignLayer> mapping_layers)
        {
            var usable_layer_messages = new List<IEnumerable<string>>();
            var renrano_csi_settings = new List<(CQLayerAssignItem renrano, CQConvertAssignLayer csi)>();
            foreach (var layer in mapping_layers)
            {
                // A CSV layer that has no pool entry with the same ID and type is reported as a
                // warning and skipped.
                var csi_exit = CsiLayers.FirstOrDefault(item => item.CSiLayerID == layer.CSiLayerID && item.AssignType == layer.AssignType);
                if (csi_exit is null)
                {
                    usable_layer_messages.Add(new List<string>() { Renrano_.Message(LM.Message.UsedCsiLayerFile), layer.ViewName });
                    continue;
                };
                var physical_number = layer.GetAssignLayerNumber();
                var layer_name = layer.GetAssignLayerType();
                // -1 is skipped silently; 0 is not skipped here, unlike
                // _set_default_layer_assigns, and then ends as a warning when no Renrano layer has
                // that number.
                if (physical_number == -1) continue;

                var renrano_layer = LayerAssignList.FirstOrDefault(inner => inner.LayerNo == physical_number && inner.LayerName == layer_name);
                if (renrano_layer is not null)
                {
                    renrano_csi_settings.Add((renrano_layer, csi_exit));
                    continue;
                };
                // The Renrano layer named in the CSV is not in the current list, so the layer
                // stays in the pool and is reported.
                usable_layer_messages.Add(new List<string>() { Renrano_.Message(LM.Message.NonMountedLayerSetting), layer.GetAssignLayerText() });
            }

            foreach (var (renrano, csi) in renrano_csi_settings)
            {
                _set_layer_assign(renrano, csi);
            }

            // Warnings are shown in a two-column list dialog; when there are none, a single
            // information message is shown.
            if (usable_layer_messages.Any())
            {
                using (var dialog = new Renrano.Utility.Dialog.MessageListDialog(Renrano.Utility.Dialog.MessageListDialog.ButtonType.OK, MessageCaptionType.None))
                {
                    dialog.ResetColumns();
                    dialog.AddColumn(LM.GetResource(StringTable.GetString(3625)), 200d);
                    dialog.AddColumn(LM.GetResource(StringTable.GetString(3616)), 300d);
                    foreach (var message in usable_layer_messages)
                    {
                        dialog.AddMessage(MessageCaptionType.Warning, message.ToArray());
                    }
                    dialog.ShowDialog();
                }
            }
            else
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.PhysicalLayerIsNotAssigned), MessageDialog_CaptionType.Information);
            }
        }

        /// <summary>
        /// 割当レイヤ追加できるか
        /// </summary>
        private bool _is_can_add_assing_layer(IList selected_csieda_layers)
        {
            // Requires a non-empty selection and a selected target.
            return selected_csieda_layers is not null && 0 < selected_csieda_layers.Count && SelectedLayerAssign is not null;
        }

        /// <summary>
        /// 割当レイヤ削除できるか
        /// </summary>
        private bool _is_can_remove_assing_layer(IList selected_layer_assign_list)
        {
            return selected_layer_assign_list is not null && 0 < selected_layer_assign_list.Count;
        }

        /// <summary>
        /// 割当てる
        /// </summary>
        private void _set_layer_assign(CQLayerAssignItem target_layer_assign, CQConvertAssignLayer csieda_layer)
        {
            // The layer is added to the target before it is removed from the pool; removal happens
            // only if the pool still holds it.
            target_layer_assign.AddAssignLayer(csieda_layer);
            
            if (CsiLayers.Contains(csieda_layer))
            {
                CsiLayers.Remove(csieda_layer);
            }
        }

        /// <summary>
        /// 割当を戻す
        /// </summary>
        private void _remove_layer_assign(CQLayerAssignItem layer)
        {
            // Only CQConvertAssignLayer entries return to the pool; the item's list is cleared
            // afterwards either way.
            foreach (var item in layer.AssignLayers)
            {
                if (item is not CQConvertAssignLayer inner) continue;
                CsiLayers.Add(inner);
            }
            layer.ClearAssignLayer();

        }
        #endregion


        private void _set_assign_layer_text(ICSVAssignLayerInfo assign_layer, CQConvertAssignLayer.CSiAssignType assign_type, int layer_number, string layer_type)
        {
            // The cast is unchecked, so numbers above 255 wrap; 300 becomes 44.
            byte number = (byte)layer_number;
            if (assign_type == CQConvertAssignLayer.CSiAssignType.Silk)
            {
                assign_layer.SetSilkAssignLayerText(number, layer_type);
            }
            else if (assign_type == CQConvertAssignLayer.CSiAssignType.Electric)
            {
                assign_layer.SetElectricAssignLayerText(number, layer_type);
            }
            else
            {
                // Only Silk and Electric can be written; any other type throws, and
                // _do_save_mapping catches it.
                throw new ArgumentOutOfRangeException(nameof(assign_type));
            }
        }
    }
}
