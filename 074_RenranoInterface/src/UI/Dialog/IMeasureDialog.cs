using Renrano.Data.PCB;
using Renrano.Type;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 測定ダイアログインターフェイス
    /// </summary>
    public interface IMeasureDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// 設定
        /// </summary>
        PCBEnvironmentModeMeasureMode Config { get; }

        /// <summary>
        /// カレント単位
        /// </summary>
        string CurrentUnit { get; }

        /// <summary>
        /// 定規を削除するか
        /// </summary>
        bool DeleteRuler { get; set; }

        /// <summary>
        /// レイヤー
        /// </summary>
        ObservableCollection<string> Layers { get; set; }

        /// <summary>
        /// 測定アイテムタイプ
        /// </summary>
        MeasureItemType MeasureItemType { get; set; }

        /// <summary>
        /// 測定対象タイプ
        /// </summary>
        MeasureTargetType MeasureTargetType { get; set; }

        /// <summary>
        /// 結果テキスト
        /// </summary>
        string ResultText { get; set; }

        /// <summary>
        /// 定規色
        /// </summary>
        uint RulerColor { get; set; }

        /// <summary>
        /// 定規ピッチ
        /// </summary>
        long RulerPitch { get; set; }

        /// <summary>
        /// 選択されている設定測定タイプ
        /// </summary>
        MeasureType SelectedConfigMeasureType { get; set; }

        /// <summary>
        /// 選択しているレイヤーインデックス
        /// </summary>
        int SelectedLayerIndex { get; set; }

        /// <summary>
        /// 全レイヤー表示か
        /// </summary>
        bool ShowAllLayer { get; set; }

        /// <summary>
        /// 詳細表示か
        /// </summary>
        bool ShowDetail { get; set; }

        /// <summary>
        /// 結果を追加
        /// </summary>
        /// <param name="resultTexts">テキスト列挙</param>
        void AddResult(List<string> resultTexts);

        /// <summary>
        /// 結果をクリア
        /// </summary>
        void ClearResult();

        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
