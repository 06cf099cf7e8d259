using Renrano.Data;
using Renrano.Data.Gerber;
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ガーバ出力ダイアログ
    /// </summary>
    public interface IGerberPrintDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// OK実行可能か
        /// </summary>
        bool CanExecuteOk { get; }

        /// <summary>
        /// Gerberレイヤー情報
        /// </summary>
        ObservableCollection<GerberLayerInfo> GerberLayerInfoCollection { get; }

        /// <summary>
        /// 設定モードか
        /// </summary>
        /// <remarks><c>true</c>設定モード、<c>false</c>出力モード</remarks>
        bool IsSettingMode { get; set; }

        /// <summary>
        /// 結果出力設定データ
        /// </summary>
        PrinterSettingData ResultPrinterSettingData { get; }

        /// <summary>
        /// キャンセル実行
        /// </summary>
        /// <returns></returns>
        bool DoCancel();

        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();

        /// <summary>
        /// 印刷時実行
        /// </summary>
        void OnPrint();

        /// <summary>
        /// リフレッシュ
        /// </summary>
        void Refresh();

        /// <summary>
        /// リフレッシュ
        /// </summary>
        /// <param name="uid_refresh">リフレッシュUID</param>
        void Refresh(long uid_refresh);
    }

}
