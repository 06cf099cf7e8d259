/*
 * Defines the document lifecycle messages, all built on MessageBase through DocumentMessageBase.
 * The activation messages keep the old and new documents in their own properties and hand the base
 * only the sender. The opened, closing and closed messages instead store their single document as
 * the base Target and read it back from there. Only DocumentClosingMessage carries writable state,
 * Cancel, so a receiver's decision can reach the sender only through that same message instance.
 */
using Renrano.Utility.Wpf;

namespace Renrano.Interface.UI.Document
{
    /// <summary>
    /// このモジュール内のメッセージ、の基底クラス
    /// </summary>
    public class DocumentMessageBase : MessageBase
    {
        public DocumentMessageBase() { }
        
        /// <summary>
        /// The activation messages use this sender-only form, while the opened and closing messages
        /// use the sender-and-target form below.
        /// </summary>
        public DocumentMessageBase( object sender ) : base( sender ) { }
        
        public DocumentMessageBase( object sender, object target ) : base( sender, target ) { }
    }

    /// <summary>
    /// Active なドキュメントの変更終了通知
    /// </summary>
    public class ActiveDocumentChangedMessage : DocumentMessageBase
    {
        #region Properties

        /// <summary>
        /// 変更前のドキュメント
        /// </summary>
        public IDocument OldDocument { get; private set; }

        /// <summary>
        /// 変更後のドキュメント
        /// </summary>
        public IDocument NewDocument { get; private set; }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Both documents are stored without checks, so nothing here rejects a null before or after
        /// document.
        /// </summary>
        public ActiveDocumentChangedMessage( object sender, IDocument before, IDocument after )
            : base( sender )
        {
            this.OldDocument = before;
            this.NewDocument = after;
        }

        #endregion Constructor
    }

    /// <summary>
    /// Active なドキュメントが変更直前状態になったときの通知
    /// </summary>
    public class ActiveDocumentChangingMessage : DocumentMessageBase
    {
        #region Properties

        /// <summary>
        /// 変更直前のドキュメント
        /// </summary>
        public IDocument OldDocument { get; private set; }

        /// <summary>
        /// 変更予定のドキュメント
        /// </summary>
        public IDocument NewDocument { get; private set; }

        #endregion Properties

        #region Constructor

        public ActiveDocumentChangingMessage( object sender, IDocument before, IDocument after )
            : base( sender )
        {
            this.OldDocument = before;
            this.NewDocument = after;
        }

        #endregion Constructor
    }

    /// <summary>
    /// ドキュメントが閉じられたことを通知する
    /// </summary>
    public class DocumentClosedMessage : DocumentMessageBase
    {
        #region Properties

        /// <summary>
        /// 閉じられたドキュメント
        /// </summary>
        public IDocument Document => this.Target as IDocument;

        #endregion Properties

        #region Constructor

        /// <summary>
        /// The document becomes Target, and Document reads it back with an as cast, so it yields
        /// null rather than throwing if Target does not hold an IDocument.
        /// </summary>
        public DocumentClosedMessage( object sender, IDocument document )
            : base( sender, document )
        {
        }

        #endregion Constructor
    }

    /// <summary>
    /// ドキュメントが閉じられようとしていることを通知する
    /// 閉じられる処理の取消が可能となる
    /// </summary>
    public class DocumentClosingMessage : DocumentMessageBase
    {
        /// <summary>
        /// This is the backing field for Cancel. Any handler holding the message can set it, and
        /// handlers that run later see that value.
        /// </summary>
        private bool _cancel;

        #region Properties

        /// <summary>
        /// 閉じられようとているドキュメント
        /// </summary>
        public IDocument Document => this.Target as IDocument;

        /// <summary>
        /// ドキュメントを閉じる処理を取消すかどうかの設定と取得
        /// true に設定すると取消す
        /// </summary>
        public bool Cancel { get => _cancel; set => _cancel = value; }

        #endregion Properties

        #region Constructor

        public DocumentClosingMessage( object sender, IDocument document )
            : base( sender, document )
        {
            // Sets the bool default explicitly, so that every new closing message starts as not
            // cancelled.
            this.Cancel = false;
        }

        #endregion Constructor
    }

    /// <summary>
    /// ドキュメントが開かれたことを通知する
    /// </summary>
    public class DocumentOpenedMessage : DocumentMessageBase
    {
        #region Properties

        /// <summary>
        /// 開かれたドキュメント
        /// </summary>
        public IDocument Document => this.Target as IDocument;

        #endregion Properties

        #region Constructor

        public DocumentOpenedMessage( object sender, IDocument document )
            : base( sender, document )
        {
        }

        #endregion Constructor
    }

}
