using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.Web;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.DockWindow.Documents;

namespace Renrano.UI.Document
{
    /// <summary>
    /// The library editor's document tab (DocumentFactory.CreateLibraryDocument: 061 opens a stored library by its header, or a
    /// new library when the header is null), in no file of any part. The editor panel it would host (089's
    /// EditLibraryViewModelPanel) is out of 089's build and its page is in no file, so the tab is in its plainest form: it holds
    /// the library's edit model (read from the header's library; a new library's model otherwise), which the auto backup
    /// serializes and the library settings command reaches through ILibraryEditerDocument, and shows the library's name.
    /// Nothing edits the model here, so it is never dirty.
    /// </summary>
    public class LibraryEditDocument : Grid, IDocument, ILibraryEditerDocument
    {
        private readonly IRenranoWindow _parent;
        private readonly string _identifier = Guid.NewGuid().ToString();
        private IDocumentReference _reference;

        public LibraryEditDocument(IRenranoWindow parent, AbstractHeader lib)
        {
            _parent = parent;
            var library = lib?.LoadObjectIncludingForce<Renrano.Data.Library>(null);
            ViewModel = EditLibraryViewModel.DeserializeLibrary(new EditLibraryViewModel.InitializeContainer(library, null, null));
            Header = lib ?? new Renrano.Data.Library().CreateHeader();
            _reference = Renrano.UserControlLibrary.DockWindow.Documents.DocumentReference.Create(string.Empty, Header.Name);
            DataContext = ViewModel;
            Children.Add(new TextBlock { Text = Header.Name, Margin = new Thickness(8) });
        }

        /// <summary>The library's edit model (089's dialog data model).</summary>
        public EditLibraryViewModel ViewModel { get; }

        public event EventHandler IsDirtyChanged { add { } remove { } }
        public event EventHandler Renamed;
        public event EventHandler Saved;
        public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }

        public IDocumentView OpenDefaultView() => new DocumentViewReference(this);

        public bool Rename(string filePath, string documentName)
        {
            _reference = Renrano.UserControlLibrary.DockWindow.Documents.DocumentReference.Create(filePath, documentName);
            OnRenamed(EventArgs.Empty);
            return true;
        }

        public void SourceChanged() { }

        public void UnSourceChanged() { }

        public string Caption => _reference.DisplayNameShort;

        public string ToolTip => _reference.DisplayName;

        public IDocumentContainer Container { get; set; }

        public IDocumentReference DocumentReference => _reference;

        public bool IsDirty => false;

        public void OnRenamed(EventArgs e) => Renamed?.Invoke(this, e);

        public void OnSaved(EventArgs e) => Saved?.Invoke(this, e);

        public void OnClosing(CancelEventArgs e) { }

        public bool CanOpen(EventArgs e) => true;

        public void OnOpened(EventArgs e) { }

        public void OnClosed(EventArgs e) { }

        public IDocumentService DocumentService { get; set; }

        public System.Windows.Media.Color TitleColor => System.Windows.Media.Colors.Transparent;

        public EditType DocumentType => EditType.Library;

        public AbstractHeader Header { get; set; }

        public IntPtr Handle => IntPtr.Zero;

        public string Identifier => _identifier;

        public IRenranoWindow ParentWindow => _parent;
    }
}
