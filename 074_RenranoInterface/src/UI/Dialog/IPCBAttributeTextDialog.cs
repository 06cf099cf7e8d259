using Renrano.Data.PCB;
using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// PCBEnvironmentModeアトリビュートテキストダイアログ
    /// </summary>
    public interface IPCBAttributeTextDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// アトリビュート
        /// </summary>
        string Attribute { get; set; }

        /// <summary>
        /// OK実行可能か
        /// </summary>
        bool CanExecuteOk { get; }

        /// <summary>
        /// 現在の単位
        /// </summary>
        string CurrentUnit { get; }

        /// <summary>
        /// フォント名
        /// </summary>
        string FontName { get; set; }

        /// <summary>
        /// チェインしているか
        /// </summary>
        bool IsChained { get; set; }

        /// <summary>
        /// ReadOnlyか
        /// </summary>
        bool IsReadOnly { get; set; }

        /// <summary>
        /// UCRまたはCCMか
        /// </summary>
        bool IsUcrOrCcm { get; set; }

        /// <summary>
        /// ベクタか
        /// </summary>
        bool IsVector { get; set; }

        /// <summary>
        /// Windowsか
        /// </summary>
        bool IsWindows { get; set; }

        /// <summary>
        /// プレビューオブジェクト
        /// </summary>
        AttributeText PreviewObject { get; }

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
