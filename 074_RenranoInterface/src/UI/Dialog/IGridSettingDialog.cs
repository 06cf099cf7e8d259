namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// グリッド設定ダイアログインターフェイス
    /// </summary>
    public interface IGridSettingDialog : IAbstracGridSnapSettingDialog, IDialog, IFactoryProduct
    {
        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();
    }
}
