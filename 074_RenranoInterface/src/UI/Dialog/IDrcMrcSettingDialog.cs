using System;
using Renrano.Utility;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Drc/Mrc設定ダイアログ
    /// </summary>
    public interface IDrcMrcSettingDialog : IAbstractSettingDialog, IDialog ,IDisposable ,IFactoryProduct
    {

        /// <summary>
        /// ネットクラスが選択されている場合の動作
        /// </summary>
        void SelectedNetClass();
    }
}
