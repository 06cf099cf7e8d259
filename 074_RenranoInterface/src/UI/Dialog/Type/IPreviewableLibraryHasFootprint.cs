using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.QID;

namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// ライブラリが持つFootprintをpreview可能であることを示すインターフェイス
    /// </summary>
    public interface IPreviewableLibraryHasFootprint
    {
        /// <summary>
        /// 元のDeviceレイヤーに展開されているかを取得する
        /// </summary>
        bool GetIsPlacedFootPrint();

        /// <summary>
        /// Library情報から、Footprint情報を取得する
        /// </summary>
        QID GetFootPrintQID();

        /// <summary>
        /// Previewオブジェクトを取得する
        /// </summary>
        FootPrint GetPreviewObject();

        /// <summary>
        /// Library情報から、Footprintパスを取得する
        /// </summary>
        string GetPreviewFootPrintPath();

        /// <summary>
        /// 反転状態であるか
        /// </summary>
        bool IsReverse();
    }
}
