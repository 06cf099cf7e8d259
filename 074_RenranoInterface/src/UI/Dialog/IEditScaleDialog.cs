/*
 * Declares a disposable dialog contract whose read-only FixScale exposes a Scale value, alongside
 * a bool-returning DoOk.
 */
using Renrano.Data;
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 縮尺編集ダイアログ
    /// </summary>
    public interface IEditScaleDialog : IDialog, IDisposable ,IFactoryProduct
    {
        Scale FixScale { get; }

        bool DoOk();
        /// <summary>
        /// イニシャライズ
        /// </summary>
        void InitializeComponent();
    }
}
