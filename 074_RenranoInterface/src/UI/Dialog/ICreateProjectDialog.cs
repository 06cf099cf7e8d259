/*
 * Declares a disposable dialog contract whose results are all read-only. It exposes a project name
 * and a save path, the IsCreateSch, IsCreatePcb and IsCreatePanel flags, and Cpm fields (a flag,
 * an id and a name). DoOk and DoCancel return bool.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    public interface ICreateProjectDialog : IDialog, IDisposable, IFactoryProduct
    {
        int CpmId { get; }

        string CpmProjectName { get; }

        bool IsCpmProject { get; }

        bool IsCreatePanel { get; }

        bool IsCreatePcb { get; }

        bool IsCreateSch { get; }

        string ProjectName { get; }

        /// <summary>
        /// イニシャライズ
        /// </summary>
        void InitializeComponent();

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        bool DoCancel();

        /// <summary>
        /// OKボタン押下
        /// </summary>
        bool DoOk();

        string SavePath { get; }
    }
}
