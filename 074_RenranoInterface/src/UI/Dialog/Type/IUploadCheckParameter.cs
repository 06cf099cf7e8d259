using Renrano.Type;
using System;

namespace Renrano.Interface.UI.Dialog.Type
{
    // IUploadCheckObjectsWithPreviewDialog,IUploadObjectsDialogを使用する際に必要なパラメータ
    public interface IUploadCheckParameter
    {
        /// <summary>
        /// ライブラリのみチェックするかどうか設定する
        /// </summary>
        bool IsCheckLibraryOnly { get; set; }

        /// <summary>
        /// Load直後にRegistキャッシュの存在チェックを行うかどうか 
        /// </summary>
        bool UseRegistCheck { get; set; }

        /// <summary>
        /// Previvwをドキュメントから取得するかどうか
        /// </summary>
        bool UseLocalPreview { get; set; }

        /// <summary>
        /// ワークスペース上のサーバからPreviewを取得するかどうか
        /// </summary>
        bool UseCcmPreview { get; set; }

        /// <summary>
        /// 規定CCMAttributeを使用するかどうか
        /// </summary>
        bool UseDefaultCcmAttribute { get; set; }

        /// <summary>
        /// 表示したいメッセージ
        /// </summary>
        string ShowMessage { get; set; }

        /// <summary>
        /// タイトルに表示するメッセージ
        /// </summary>
        string TitleMessage { get; set; }

        /// <summary>
        ///  警告として表示するメッセージ
        /// </summary>
        string WarningMessage { get; set; }
    }
}
