using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Data.Web;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Document.StartupDocument;
using Renrano.UserControlLibrary.DockWindow.Documents;

namespace Renrano.UI.Document
{
    /// <summary>
    /// The start page the main window opens first (087: the main window's ApplicationStarted, DocumentFactory.CreateStartUpDocument):
    /// a document tab in its plainest form that shows the start page's views (alert, project and folder lists, topics,
    /// blogs) over StartUpVisual2ViewModel (the first commit holds no caption keys for its create/open buttons: they are not
    /// shown; the ribbon has both commands). It holds no design data: never dirty, nothing to save; it may always open
    /// and close.
    /// </summary>
    public class StartUpVisualDocument2 : Grid, IDocument
    {
        private readonly IRenranoWindow _parent;
        private readonly string _identifier = Guid.NewGuid().ToString();
        private readonly IDocumentReference _reference;

        public StartUpVisualDocument2(IRenranoWindow parent)
        {
            _parent = parent;
            // Named as its kind (EditType.StartPage's name; the main window registers the tab under its own title).
            _reference = Renrano.UserControlLibrary.DockWindow.Documents.DocumentReference.Create(string.Empty, EditType.StartPage.ToString());
            ViewModel = new StartUpVisual2ViewModel(parent);
            DataContext = ViewModel;

            var page = new StackPanel();
            page.Children.Add(_view<StartUpVisualDocument2_AlertView>(StartUpVisual2ViewModel.AlertPropertyName));
            foreach (var name in new[] {
                StartUpVisual2ViewModel.PinnedProjectsPropertyName, StartUpVisual2ViewModel.HistoryProjectsPropertyName,
                StartUpVisual2ViewModel.SampleProjectsPropertyName, StartUpVisual2ViewModel.PinnedDirectoriesPropertyName,
                StartUpVisual2ViewModel.HistoryDirectoriesPropertyName })
                page.Children.Add(_view<StartUpVisualDocument2_ProjectsView>(name));
            var topics = new StackPanel();
            BindingOperations.SetBinding(topics, VisibilityProperty, new Binding(StartUpVisual2ViewModel.TopicsVisibilityPropertyName));
            foreach (var name in new[] {
                StartUpVisual2ViewModel.ReleaseTopicsPropertyName, StartUpVisual2ViewModel.FaultTopicsPropertyName,
                StartUpVisual2ViewModel.NewsTopicsPropertyName })
                topics.Children.Add(_view<StartUpVisualDocument2_TopicsView>(name));
            page.Children.Add(topics);
            foreach (var name in new[] { StartUpVisual2ViewModel.BeginnerBlogsPropertyName, StartUpVisual2ViewModel.TutorialBlogsPropertyName })
                page.Children.Add(_view<StartUpVisualDocument2_BlogsView>(name));

            Children.Add(new ScrollViewer { Content = page, VerticalScrollBarVisibility = ScrollBarVisibility.Auto });
        }

        private static T _view<T>(string property) where T : FrameworkElement, new()
        {
            var view = new T();
            BindingOperations.SetBinding(view, DataContextProperty, new Binding(property));
            return view;
        }

        public StartUpVisual2ViewModel ViewModel { get; }

        public event EventHandler IsDirtyChanged { add { } remove { } }
        public event EventHandler Renamed { add { } remove { } }
        public event EventHandler Saved { add { } remove { } }
        public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }

        public IDocumentView OpenDefaultView() => new DocumentViewReference(this);

        /// <summary>The start page has no file: it is never renamed.</summary>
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

        public void OnOpened(EventArgs e) { }

        public void OnClosed(EventArgs e) { }

        public IDocumentService DocumentService { get; set; }

        public System.Windows.Media.Color TitleColor => System.Windows.Media.Colors.Transparent;

        public EditType DocumentType => EditType.StartPage;

        public AbstractHeader Header { get; set; }

        public IntPtr Handle => IntPtr.Zero;

        public string Identifier => _identifier;

        public IRenranoWindow ParentWindow => _parent;
    }
}
