/*
 * View model that shows cached creation and modification info for a document's path and lets the
 * user edit its revision, which is stored in Header.SharedBreath. It reports back to
 * MetaInfoDialog only through MessageBase messages on the shared Messenger, with the target text
 * naming the action. isEnabled and IsDrity are plain fields without change notification.
 * MetaInfoDialog.IsDirty reads IsDrity.
 */
using Renrano.Utility.Wpf;
using System;
using Renrano.Utility.Extension;
using Renrano.Data.Web;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Data.IO;

namespace Renrano.UI.Dialog
{
    public class MetaInfoDialogViewModel: ObservableObject
    {
        private IDocument _doc;
        private Messenger _messenger;
        private RelayCommand _okCommand;
        private RelayCommand _cancelCommand;
        public MetaInfoDialogViewModel(IDocument doc, Messenger messenger) {
            _doc = doc;
            _messenger = messenger;

            // A null document, header or path becomes an empty path. If the lookup result is not a
            // SearchResult.Object, all four info properties stay null, Revision stays "0" and
            // isEnabled stays false.
            if (Parts.CachedDbAt(_doc?.Header?.Path ?? string.Empty) is Renrano.Data.IO.SQLite.SearchResult.Object headerInfo) {
                ModifiedAt = Renrano_.Message(LM.String.開始で実行, headerInfo.ModifiedAt);
                ModifiedID = headerInfo.ModifiedID;
                CreatedAt = Renrano_.Message(LM.String.開始で実行, headerInfo.CreatedAt);
                CreatedID = headerInfo.OwnedID;

                // An empty SharedBreath keeps the default revision "0".
                if (!_doc.Header.SharedBreath.IsEmpty())
                    Revision = _doc.Header.SharedBreath;
                isEnabled = true;
            }
        }

        /// <summary>
        /// The command is created on first access and reused afterwards, and its CanExecute always
        /// returns true.
        /// </summary>
        public RelayCommand OkCommand => _okCommand ?? (_okCommand = new RelayCommand(() =>
        {
            var headerInfo = _doc.Header;

            // With no header there is nothing to check or write, so the dialog is simply told to
            // close.
            if (headerInfo != null) {
                var revision = Revision.OrDefault(0);

                // Accepts 1 through 9999. A value such as 0 or 10000 shows the warning, and the
                // CancelCommand message makes the dialog refocus its revision box instead of
                // closing.
                if (revision < 1 || 9999 < revision) {
                    MessageDialog.Show(Renrano_.Message(LM.Message.置換コンバートコードローダ), MessageDialog_CaptionType.Warning);
                    _messenger?.Send(new MessageBase(this, nameof(CancelCommand)));
                    return;
                }
                // IsDrity is set only when the text differs, so confirming the same revision again
                // leaves the document clean.
                if (_doc.Header.SharedBreath != Revision) {
                    _doc.Header.SharedBreath = Revision;
                    IsDrity = true;
                }
            }

            // MetaInfoDialog sets DialogResult to true when it receives this target.
            _messenger?.Send(new MessageBase(this, "CloseCommand"));
        }, () => true));

        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(() =>
        {
            // This sends the same target as a rejected OK, so the dialog only refocuses the
            // revision box and does not close.
            _messenger?.Send(new MessageBase(this, nameof(CancelCommand)));
        }, () => true));

        /// <summary>
        /// Each property passes its name constant to Set instead of raising change notification
        /// directly.
        /// </summary>
        public const string ModifiedAtPropertyName = nameof(ModifiedAt);
        private string? _modifiedAt;
        public string? ModifiedAt
        {
            get
            {
                return _modifiedAt;
            }
            set
            {
                Set(ModifiedAtPropertyName, ref _modifiedAt, value);
            }
        }

        public const string CreatedAtPropertyName = nameof(CreatedAt);
        private string? _createdAt;
        public string? CreatedAt
        {
            get
            {
                return _createdAt;
            }
            set
            {
                Set(CreatedAtPropertyName, ref _createdAt, value);
            }
        }

        public const string ModifiedIDPropertyName = nameof(ModifiedID);
        private string? _modifiedID;
        public string? ModifiedID
        {
            get
            {
                return _modifiedID;
            }
            set
            {
                Set(ModifiedIDPropertyName, ref _modifiedID, value);
            }
        }

        public const string CreatedIDPropertyName = nameof(CreatedID);
        private string? _createdID;
        public string? CreatedID
        {
            get
            {
                return _createdID;
            }
            set
            {
                Set(CreatedIDPropertyName, ref _createdID, value);
            }
        }

        public const string RevisionPropertyName = nameof(Revision);
        /// <summary>
        /// Revision is kept as text, and OkCommand converts it with OrDefault(0) for the range
        /// check.
        /// </summary>
        private string _revision = "0";
        public string Revision
        {
            get
            {
                return _revision;
            }
            set
            {
                Set(RevisionPropertyName, ref _revision, value);
            }
        }

        /// <summary>
        /// Set to true in the constructor only when cached info was found. The setter raises no
        /// change notification.
        /// </summary>
        private bool _isEnabled = false;
        public bool isEnabled
        {
            get => _isEnabled;
            set => _isEnabled = value;
        }

        private bool _isDirty = false;
        /// <summary>
        /// Nothing here resets this flag, so once an OK has changed the revision it stays true.
        /// </summary>
        public bool IsDrity
        {
            get => _isDirty;
            set => _isDirty = value;
        }
    }
}
