/*
 * Holds the state of a comment list dialog: the request parts id it shows, and a close command
 * that sends "close" on the supplied messenger.
 */
using Renrano.Utility.Wpf;
using System;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class Ccm2CommentListDialogViewModel : ObservableObject, IDisposable
    {
        public const string RequestPartsIDPropertyName = "RequestPartsID";

        /// <summary>
        /// Holds -1 until the constructor stores the given id.
        /// </summary>
        private int _request_parts_id = -1;

        public int RequestPartsID
        {
            get
            {
                return _request_parts_id;
            }

            set
            {
                Set("RequestPartsID", ref _request_parts_id, value);
            }
        }

        private RelayCommand _close_command;

        public RelayCommand CloseCommand
        {
            get
            {
                // Built on first access and cached; it can always execute.
                return _close_command ?? (_close_command = new RelayCommand(
                    () =>
                    {
                        _messenger.Send(new MessageBase(this, "close"));
                    },
                     () =>
                     {
                         return true;
                     }));
            }
        }

        private Messenger _messenger;

        public Ccm2CommentListDialogViewModel(Messenger messenger, int request_id)
        {
            _messenger = messenger;
            RequestPartsID = request_id;
        }

        /// <summary>
        /// Explicit and empty: the class holds nothing to release, and this method can be reached
        /// only through an IDisposable reference.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
