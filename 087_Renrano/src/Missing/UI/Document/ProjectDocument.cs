using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using Renrano.Data.Web;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UserControlLibrary.DockWindow.Documents;

namespace Renrano.UI.Document
{
    /// <summary>
    /// The project document (DocumentFactory.CreateProjectDocument; 061's OpenProjectDocumentCommand adds it once and finds
    /// it again by its name), in no file of any part: in its plainest form a tab that lists the projects open in the main
    /// window by name, read again each time it is opened. It holds no design data: never dirty, nothing to save.
    /// </summary>
    public class ProjectDocument : Grid, IDocument
    {
        private readonly IRenranoWindow _parent;
        private readonly string _identifier = Guid.NewGuid().ToString();
        private readonly IDocumentReference _reference;
        private readonly ListBox _projects = new ListBox { DisplayMemberPath = "ProjectName" };

        public ProjectDocument(IRenranoWindow parent)
        {
            _parent = parent;
            // Named as its kind, as the start page is.
            _reference = Renrano.UserControlLibrary.DockWindow.Documents.DocumentReference.Create(string.Empty, EditType.Project.ToString());
            Children.Add(_projects);
        }

        public event EventHandler IsDirtyChanged { add { } remove { } }
        public event EventHandler Renamed { add { } remove { } }
        public event EventHandler Saved { add { } remove { } }
        public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }

        public IDocumentView OpenDefaultView() => new DocumentViewReference(this);

        /// <summary>The project document has no file: it is never renamed.</summary>
        public bool Rename(string filePath, string documentName) => false;

        public void SourceChanged() { }

        public void UnSourceChanged() { }

        public string Caption => _reference.DisplayNameShort;

        public string ToolTip => Caption;

        public IDocumentContainer Container { get; set; }

        public IDocumentReference DocumentReference => _reference;

        public bool IsDirty => false;

        public void OnRenamed(EventArgs e) { }

        public void OnSaved(EventArgs e) { }

        public void OnClosing(CancelEventArgs e) { }

        public bool CanOpen(EventArgs e) => true;

        public void OnOpened(EventArgs e)
        {
            _projects.ItemsSource = _parent.Projects.Values.ToList();
        }

        public void OnClosed(EventArgs e) { }

        public IDocumentService DocumentService { get; set; }

        public System.Windows.Media.Color TitleColor => System.Windows.Media.Colors.Transparent;

        public EditType DocumentType => EditType.Project;

        public AbstractHeader Header { get; set; }

        public IntPtr Handle => IntPtr.Zero;

        public string Identifier => _identifier;

        public IRenranoWindow ParentWindow => _parent;
    }
}
