/*
 * Wraps a document as a dock-window view, exposing its caption, dirty flag and title color and
 * relaying the document's change notifications for those three properties as its own. The
 * constructor subscribes to the document's PropertyChanged, and Dispose unsubscribes and drops the
 * reference, so the properties must not be read after Dispose.
 */
using System;
using System.ComponentModel;
using Renrano.Interface.UI.Document;

namespace Renrano.UserControlLibrary.DockWindow.Documents
{
    public class DocumentViewReference : IDocumentView, INotifyPropertyChanged, IDisposable
    {
        private IDocument document;

        public DocumentViewReference(IDocument document)
        {
            this.document = document;
            // While subscribed, the document's event holds a reference to this view, keeping it
            // reachable until Dispose removes the handler.
            this.document.PropertyChanged += Document_PropertyChanged;
        }

        public IDocument Document => document;

        public string Caption => document.Caption;

        public bool IsDirty => document.IsDirty;

        public string TabToolTip => document.Caption;

        public System.Windows.Media.Color TitleColor => document.TitleColor;
        #region •\Ž¦‚ðXV‚·‚é

        /// <summary> ƒvƒƒpƒeƒB•ÏXŽž‚ÉŽÀs‚³‚ê‚é </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary> ƒvƒƒpƒeƒB•ÏXŽž‚ÌŽÀs—p </summary>
        /// <param name="e"> ƒvƒƒpƒeƒB•ÏX‚ÌƒCƒxƒ“ƒg </param>
        private void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }
        #endregion
        private void Document_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Matching on this class's property names relies on the document using the same names;
            // any other name, including TabToolTip, is ignored.
            switch (e.PropertyName)
            {
                case nameof(IsDirty):
                    // Raised with this view as sender so bindings on the view refresh.
                    this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsDirty)));
                    break;
                case nameof(Caption):
                    this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Caption)));
                    break;
                case nameof(TitleColor):
                    this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(TitleColor)));
                    break;
                default:
                    break;
            }
        }

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.document.PropertyChanged -= Document_PropertyChanged;
                document = null;
            }
        }

        public void Dispose()
        {
            this.Dispose(disposing: true);
            System.GC.SuppressFinalize(this);
        }
    }
}
