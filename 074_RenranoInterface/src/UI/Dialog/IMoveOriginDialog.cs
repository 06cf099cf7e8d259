namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 原点移動ダイアログ
    /// </summary>
    public interface IMoveOriginDialog : IDialog, IFactoryProduct
    {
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
        /// ビューモデルと同期
        /// </summary>
        /// <param name="originx">X座標</param>
        /// <param name="originy">Y座標</param>
        void SyncViewmodel(long originx, long originy);
    }
}
