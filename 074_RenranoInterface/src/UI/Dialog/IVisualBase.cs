using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 3D画面を表示するInterface
    /// </summary>
    public interface IVisualBase : IDisposable, IFactoryProduct
    {

        /// <summary>
        /// バックグラウンドカラー
        /// </summary>
        string BackgroundColor { get; set; }

        /// <summary>
        /// フォアグラウンドカラー
        /// </summary>
        string ForegroundColor { get; set; }

        /// <summary>
        /// このコントロールの有効状態を取得します。
        /// </summary>
        bool IsEnabled { get; set; }

        /// <summary>
        /// Opacity (1.0 が Opaque, 0.0 が Transparent)
        /// </summary>
        double Opacity { get; set; }

        /// <summary>
        /// Visibility を設定または取得する。
        /// </summary>
        System.Windows.Visibility Visibility { get; set; }
    }
}
