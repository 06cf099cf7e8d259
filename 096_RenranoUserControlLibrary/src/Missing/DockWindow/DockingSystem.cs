using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Renrano.Interface.UI.Document;
using Renrano.UserControlLibrary.DockWindow.Documents;

namespace Renrano.UserControlLibrary.DockWindow
{
    /// <summary>
    /// The docking system the main frame starts: its workspace (the docked panes' layout) and its document service
    /// (the open documents, shown as tabs by DocumentDockManager).
    /// </summary>
    public class DockingSystem
    {
        public IWorkspaceManager WorkspaceManager => DockWindow.WorkspaceManager.Instance;

        public IDocumentService DocumentService { get; } = new DocumentService();
    }

    /// <summary>
    /// The open documents and their views, the active one, and the events the frame and the windows follow.
    /// </summary>
    internal sealed class DocumentService : IDocumentService
    {
        sealed class DocumentCollection : Collection<IDocument>, IDocumentCollection
        {
        }

        sealed class ViewCollection : Collection<IDocumentView>, IViewCollection
        {
        }

        sealed class DocumentEventArgs : IDocumentEventArgs
        {
            public DocumentEventArgs(IDocument document) { Document = document; }
            public IDocument Document { get; }
        }

        sealed class DocumentChangedEventArgs : IDocumentChangedEventArgs
        {
            public DocumentChangedEventArgs(IDocument oldDocument, IDocument newDocument)
            {
                OldDocument = oldDocument;
                NewDocument = newDocument;
            }
            public IDocument NewDocument { get; }
            public IDocument OldDocument { get; }
        }

        readonly DocumentCollection documents = new DocumentCollection();
        readonly ViewCollection views = new ViewCollection();
        IDocument activeDocument;

        public event DocumentChangedEventHandler ActiveDocumentChanged;
        public event DocumentChangedEventHandler ActiveDocumentChanging;
        public event DocumentEventHandler DocumentClosed;
        public event DocumentEventHandler DocumentOpened;

        public IDocumentCollection Documents => documents;

        public IViewCollection Views => views;

        public IDocument ActiveDocument
        {
            get { return activeDocument; }
            set
            {
                if (activeDocument == value)
                {
                    return;
                }
                var old = activeDocument;
                ActiveDocumentChanging?.Invoke(this, new DocumentChangedEventArgs(old, value));
                activeDocument = value;
                ActiveDocumentChanged?.Invoke(this, new DocumentChangedEventArgs(old, value));
            }
        }

        public IDocumentView ActiveView
        {
            get { return activeDocument == null ? null : views.FirstOrDefault(v => v.Document == activeDocument); }
            set { ActiveDocument = value?.Document; }
        }

        public bool CanOpenDocument(IDocument document)
        {
            return document != null && !documents.Contains(document) && document.CanOpen(EventArgs.Empty);
        }

        /// <summary>
        /// Opens the document with its default view and makes it the active one (an open document only becomes active).
        /// </summary>
        public void OpenDocument(IDocument document)
        {
            if (document == null)
            {
                return;
            }
            if (!documents.Contains(document))
            {
                document.DocumentService = this;
                documents.Add(document);
                OpenView(document.OpenDefaultView() ?? new DocumentViewReference(document));
                document.OnOpened(EventArgs.Empty);
                DocumentOpened?.Invoke(this, new DocumentEventArgs(document));
            }
            ActiveDocument = document;
        }

        /// <summary>
        /// Asks the document whether it may close (it may ask the user to save).
        /// </summary>
        public void ClosingDocument(IDocument document, out bool cancel)
        {
            var e = new CancelEventArgs();
            document?.OnClosing(e);
            cancel = e.Cancel;
        }

        /// <summary>
        /// Closes the document and its views; the last other document becomes the active one.
        /// </summary>
        public void CloseDocument(IDocument document)
        {
            if (document == null || !documents.Contains(document))
            {
                return;
            }
            foreach (var view in views.Where(v => v.Document == document).ToList())
            {
                CloseView(view);
            }
            documents.Remove(document);
            if (activeDocument == document)
            {
                ActiveDocument = documents.LastOrDefault();
            }
            document.OnClosed(EventArgs.Empty);
            DocumentClosed?.Invoke(this, new DocumentEventArgs(document));
        }

        public void OpenView(IDocumentView view)
        {
            if (view != null && !views.Contains(view))
            {
                views.Add(view);
            }
        }

        public void CloseView(IDocumentView view)
        {
            if (view != null && views.Remove(view))
            {
                view.Dispose();
            }
        }

        /// <summary>
        /// Makes the next (or previous) open document the active one, going round.
        /// </summary>
        public void SwitchDocument(SwitchDirection direction)
        {
            if (documents.Count == 0)
            {
                return;
            }
            int index = activeDocument == null ? -1 : documents.IndexOf(activeDocument);
            index = direction == SwitchDirection.Prev ? index - 1 : index + 1;
            ActiveDocument = documents[(index % documents.Count + documents.Count) % documents.Count];
        }

        public void OnActiveDocumentChanged()
        {
            ActiveDocumentChanged?.Invoke(this, new DocumentChangedEventArgs(activeDocument, activeDocument));
        }

        public void OnDocumentOpened()
        {
            DocumentOpened?.Invoke(this, new DocumentEventArgs(activeDocument));
        }
    }
}
