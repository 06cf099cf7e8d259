/*
 * Declares the preview variant of the upload check dialog. It returns the same QID array from
 * GetRegistQids and also exposes an IMappingAttributeProvider from the CCM attribute mapping
 * namespace.
 */
using Renrano.Data.CcmAttributeMapping;
using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// アップロードするパーツかテキストのpreviewを選択するダイアログのインターフェース
    /// </summary>
    public interface IUploadCheckObjectsWithPreviewDialog : IDialog, System.IDisposable, IFactoryProduct
    {
        IMappingAttributeProvider MappingAttributeProvider { get; }

        bool DoCancel();

        bool DoOk();

        /// <summary>
        /// 登録用QIDの配列を取得する
        /// </summary>
        /// <returns>登録用QIDの配列</returns>
        Renrano.Data.QID.QID[] GetRegistQids();

        void InitializeComponent();
    }
}
