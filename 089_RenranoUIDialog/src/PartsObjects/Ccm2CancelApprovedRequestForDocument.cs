/*
 * Lets the user cancel approval requests that are still under review for the document open in the
 * editor. It collects the cancellable requests from the document, turns each one into a
 * message-list column, and shows them in a modal dialog created by the UI dialog module. When
 * there are no such requests, no dialog is shown.
 */
using System.Linq;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class Ccm2CancelApprovedRequestForDocument
    {
        private ICcm2UnderReviewDocument _Document;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="document">編集画面に開かれているドキュメント</param>
        public Ccm2CancelApprovedRequestForDocument(ICcm2UnderReviewDocument document)
        {
            _Document = document;
        }

        /// <summary>
        /// 実行
        /// </summary>
        public void Execute()
        {
            // ToArray reads the document's sequence once, so the emptiness check and the
            // projection below work on the same fixed set of requests.
            var requests = _Document.GetApprovedRequestsOfUnderReview().ToArray(); //取消可能データ
            if (!requests.Any()) return;

            // Each column carries the request id, name and subtype. The projection is lazy and
            // runs when the dialog enumerates it.
            var underReviewMessages = requests.Select(request => new GetableUnderReviewMssageColomun(request.ApprovedRequestID, request.Name, request.Type));

            // The using block disposes the dialog once ShowDialog returns. The document is passed
            // to the factory together with the rows.
            using (IUnderReviewMessageListDialog dialog = RenranoModule.UIDialog.CreateUnderReviewMessageListDialog(underReviewMessages, _Document))
            {
                dialog.ShowDialog();
            }
        }
    }
}
