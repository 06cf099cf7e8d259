/*
 * Declares a layer selection dialog contract. IsCopyLayer is its only settable member, and the
 * results are read from SelectedLayerNo and SelectedCopyLayerName.
 */
namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// レイヤー選択ダイアログのインタフェース
    /// </summary>
    public interface ISelectLayerDialog : IDialog, IFactoryProduct
    {
        bool IsCopyLayer { get; set; }

        string SelectedCopyLayerName { get; }

        /// <summary>
        /// 選択しているレイヤーの番号
        /// </summary>
        int SelectedLayerNo { get; }

        void InitializeComponent();
    }
}
