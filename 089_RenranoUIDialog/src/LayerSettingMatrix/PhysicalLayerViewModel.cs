/*
 * Models one row of a layer setting matrix: a physical layer's name, a system-layer flag and one
 * LayerSettingCell per layer type column. AddCell files each new cell under two keys, the column
 * object in Cells and its LayerName in Cells2, so both lookups reach the same cell instance.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;


namespace Renrano.UI.Dialog.LayerSettingMatrix
{
    /// <summary>
    /// 物理レイヤのビューモデル
    /// </summary>
    public class PhysicalLayerViewModel : INotifyPropertyChanged
    {
        // 属性変化通知イベント
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 属性変化通知
        /// </summary>
        /// <param name="name"></param>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        // レイヤ名
        private string _layerName;

        public string LayerName
        {
            get { return _layerName; }
            set
            {
                _layerName = value;
                OnPropertyChanged(nameof(LayerName));
            }
        }

        // システムレイヤかどうか
        private bool _isSystemLayer;

        /// <summary>
        /// Unlike LayerName, setting this raises no PropertyChanged, so bindings are not told of
        /// later changes.
        /// </summary>
        public bool IsSystemLayer
        {
            get { return _isSystemLayer; }
            set
            {
                _isSystemLayer = value;
            }
        }

        // 各レイヤタイプと対応するセルのマッピング
        private readonly Dictionary<LayerTypeViewModel, LayerSettingCell> _cells = new Dictionary<LayerTypeViewModel, LayerSettingCell>();
        public Dictionary<LayerTypeViewModel, LayerSettingCell> Cells => _cells;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="layerName">レイヤ名</param>
        /// <param name="isSystem">システムレイヤかどうか</param>
        public PhysicalLayerViewModel(string layerName, bool isSystem = false)
        {
            // This runs the setters, but no handler can be attached yet, so the notification
            // LayerName raises goes nowhere.
            LayerName = layerName;
            IsSystemLayer = isSystem;
        }

        // レイヤ名（LayerTypeViewModelのLayerName）をキーにしたセル辞書
        private readonly Dictionary<string, LayerSettingCell> _cells2 = new Dictionary<string, LayerSettingCell>();
        public Dictionary<string, LayerSettingCell> Cells2 => _cells2;


        /// <summary>
        /// セルコレクションに列を追加
        /// </summary>
        /// <param name="colVm"></param>
        public void AddCell(LayerTypeViewModel colVm)
        {
            // Only the object key is checked, so a different column with the same LayerName gets
            // its own cell, which replaces the older one in Cells2 while both stay in Cells.
            if (!Cells.ContainsKey(colVm))
            {
                var cell = new LayerSettingCell(initial: false);
                Cells[colVm] = cell;
                _cells2[colVm.LayerName] = cell; // レイヤ名キーも登録
            }
        }
    }
}
