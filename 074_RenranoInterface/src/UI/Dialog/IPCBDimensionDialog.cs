using Renrano.Data.PCB;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// PCBEnvironmentMode寸法線ダイアログインターフェイス
    /// </summary>
    public interface IPCBDimensionDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// 生成レイヤ
        /// </summary>
        int CreateLayer { get; }

        /// <summary>
        /// 生成レイヤタイプ
        /// </summary>
        string CreateLayerType { get; }

        /// <summary>
        /// プレビューオブジェクト
        /// </summary>
        /// <returns></returns>
        AbstractDimension GetPreviewObject();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
