/*
 * Holds the view models behind the under-review list dialog. UnderReviewMessage wraps one
 * IGetableUnderReviewMessageColomun as a numbered row with a localized type label, and its
 * OpenRequestCommand opens the request's detail dialog, marking the row done when that dialog
 * reports a cancellation. UnderReviewMessageListDialogViewModel builds the rows in input order and
 * returns those whose request was not marked done. Both rely on their base class calling
 * _create_property and _create_command before their own constructor bodies run.
 */
using static Renrano.Data.IO.Parts.Header;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Wpf;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public class UnderReviewMessage : Renrano.UserControlLibrary.AbstractReactivePropertyViewModel, IGetableUnderReviewMessageColomun
    {
        #region private fields

        private int number;
        private string type;
        private string name;
        private int requestId;
        private bool doneRequest;
        private ICcm2UnderReviewDocument document;
        private ReactiveCommand openRequestCommand;
        private SubTypes requestType;

        #endregion private fields

        #region public properties

        public int Number
        {
            get { return number; }
            private set { this.number = value; }
        }

        public string Type
        {
            get { return type; }
            private set { this.type = value; }
        }

        public string Name
        {
            get { return name; }
            private set { this.name = value; }
        }

        public int RequestId
        {
            get { return requestId; }
            private set { this.requestId = value; }
        }

        public bool DoneRequest
        {
            get { return doneRequest; }
            private set { this.doneRequest = value; }
        }

        public ReactiveCommand OpenRequestCommand
        {
            get { return openRequestCommand; }
            private set { this.openRequestCommand = value; }
        }
        #endregion public properties

        #region private method

        /// <summary>
        /// Only Traces and Padstack have their own label; every other SubTypes value shares the
        /// default label.
        /// </summary>
        private string _tytpe_to_string(SubTypes type)
        {
            switch (type)
            {
                case SubTypes.Traces: return Renrano_.Message(LM.String.LM40514);
                case SubTypes.Padstack: return Renrano_.Message(LM.String.LM41140);
                default: return Renrano_.Message(LM.String.LM40453);
            }
        }

        #endregion private method

        #region constructor

        public UnderReviewMessage(IGetableUnderReviewMessageColomun getable_under_review_message_colomun, int number, ICcm2UnderReviewDocument document)
        {
            // Number is the 1-based position assigned by the list view model.
            this.number = number;
            this.type = _tytpe_to_string(getable_under_review_message_colomun.GetType());
            this.name = getable_under_review_message_colomun.GetName();
            this.requestId = getable_under_review_message_colomun.GetApprovedRequestId();
            this.doneRequest = false;
            // OpenRequestCommand is assigned only in _create_command, so it must already exist
            // here; each execution opens the detail dialog.
            OpenRequestCommand.Subscribe(_ => {
                _open_request_detail();
            });
            // The raw SubTypes is kept alongside the label because the detail dialog and the
            // interface's GetType need the enum.
            requestType = getable_under_review_message_colomun.GetType();
            this.document = document;
        }

        #endregion constructor

        #region private method
        private void _open_request_detail()
        {
            // Without a document the dialog is created from the request ID, the literal 0 and the
            // request type; with one, from the request ID and the document. Either way the dialog
            // is disposed after it closes, and DoneRequest only ever moves from false to true.
            if(document == null)
            {
                using (var dlg = Renrano.Interface.RenranoModule.UIDialog.CreateCcm2CanceledApprovalDetailDialog(requestId, 0, requestType))
                {
                    dlg.ShowDialog();
                    if (dlg.IsCanceled())
                    {
                        //変更を反映(もう一個のほうのリストの顔を変えたい)
                        this.DoneRequest = true;
                    }
                }
            }
            else
            {
                using (var dlg = Renrano.Interface.RenranoModule.UIDialog.CreateCcm2CanceledApprovalDetailDialog(requestId, document))
                {
                    dlg.ShowDialog();
                    if (dlg.IsCanceled())
                    {
                        //変更を反映(もう一個のほうのリストの顔を変えたい)
                        this.DoneRequest = true;
                    }
                }
            }
        }


        protected override void _create_command()
        {
            OpenRequestCommand = new ReactiveCommand().AddTo(_cd);
        }

        protected override void _create_property()
        {
        }
        #endregion private method

        #region Implemented through Interface IGetableUnderReviewMessageColomun

        public string GetName()
        {
            return Name;
        }

        public int GetApprovedRequestId()
        {
            return RequestId;
        }


        /// <summary>
        /// Returns the enum rather than the Type label; being explicit, it is seen only by
        /// interface callers.
        /// </summary>
        SubTypes IGetableUnderReviewMessageColomun.GetType()
        {
            return requestType;
        }
        #endregion
    }

    /// <summary>
    /// UnderReviewMessageListDialog用ViewModel
    /// </summary>
    public class UnderReviewMessageListDialogViewModel : Renrano.UserControlLibrary.AbstractReactivePropertyViewModel
    {
        #region public property

        /// <summary> 上の部分に表示する文字列 </summary>
        public ReactiveProperty<string> TopMessage { get; private set; }

        ///<summary> 審査中のコメントを保存するためのリスト </summary>
        public ReactiveProperty<ReactiveCollection<UnderReviewMessage>> UnderReviewMessages { get; private set; }
        #endregion public property

        #region public methoid

        /// <summary> 
        /// リスト表示用に知りたいのでしゅ
        /// </summary>
        public UnderReviewMessageListDialogViewModel(IEnumerable<IGetableUnderReviewMessageColomun> getable_under_review_message_colomuns) : this(getable_under_review_message_colomuns, null) { }

        /// <summary> 
        /// リスト表示用に知りたいのでしゅ
        /// </summary>
        public UnderReviewMessageListDialogViewModel(IEnumerable<IGetableUnderReviewMessageColomun> getable_under_review_message_colomuns, ICcm2UnderReviewDocument document)
        {
            // The input must not be null, since Select would throw. Rows are numbered from 1 in
            // input order, so the third column becomes Number 3. UnderReviewMessages.Value must
            // already hold a collection, which _create_property creates.
            foreach (var message in getable_under_review_message_colomuns.Select((colomun, index) => new UnderReviewMessage(colomun, index + 1, document)))
                UnderReviewMessages.Value.Add(message);

            TopMessage.Value = Renrano_.Message(LM.Message.LM20161);
        }

        /// <summary>
        /// Wパーツ要求のうち、OKを押していないものでリストを作る。
        /// </summary>
        public IEnumerable<IGetableUnderReviewMessageColomun> GetInCompleteUnderReviewMessageColomuns()
        {
            // Done IDs are gathered first, so a request ID counts as done if any row with it is
            // done: rows (5, done), (5, not done) and (7, not done) yield only the row for 7. The
            // ID set is fixed at call time, but the returned Where is lazy and reads the live
            // collection when enumerated.
            HashSet<int> done_request_ids = UnderReviewMessages.Value.Where(message => message.DoneRequest).Select(message => message.RequestId).ToHashSet();
            return UnderReviewMessages.Value.Where(message => !done_request_ids.Contains(message.RequestId));
        }
        #endregion public method

        #region protected method

        protected override void _create_property()
        {
            TopMessage = new ReactiveProperty<string>().AddTo(_cd);
            // The collection is created once and placed inside the property, so the constructor
            // can add rows straight into UnderReviewMessages.Value.
            UnderReviewMessages = new ReactiveProperty<ReactiveCollection<UnderReviewMessage>>(new ReactiveCollection<UnderReviewMessage>()).AddTo(_cd);
        }

        protected override void _create_command()
        {
            // Neither command has a handler here; the dialog subscribes to both.
            OkCommand = new ReactiveCommand().AddTo(_cd);
            SaveCommand = new ReactiveCommand().AddTo(_cd);
        }

        public ReactiveCommand OkCommand { get; private set; }
        public ReactiveCommand SaveCommand { get; private set; }

        #endregion protected method
    }
}
