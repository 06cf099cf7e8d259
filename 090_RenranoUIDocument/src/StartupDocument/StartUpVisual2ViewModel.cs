/*
 * Backs the start-up screen: it builds child view models for project and directory lists, sample
 * projects, topics, blogs and an alert, fills the lists from the application's IRenranoService,
 * and exposes commands for creating or opening projects, opening URIs and choosing a beginner tab.
 * The constructor registers a listener on a private Messenger, then _setup hands that messenger to
 * the topic and blog view models, and finally _refresh loads history data. After _refresh, the
 * history and pinned lists hold the same item objects, and collection-view filters on Pinned
 * decide which view shows each one. CollectionView_Refresh reapplies those filters and triggers a
 * backup when any item reports a change.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Renrano.Interface;
using static Renrano.UI.Document.StartupDocument.StartUpVisualDocument2_AlertView;
using static Renrano.UI.Document.StartupDocument.StartUpVisualDocument2_BlogsView;
using static Renrano.UI.Document.StartupDocument.StartUpVisualDocument2_ProjectsView;
using static Renrano.UI.Document.StartupDocument.StartUpVisualDocument2_TopicsView;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using static Renrano.Resources.Properties.Command;
using QObservableObject = Renrano.Utility.Wpf.ObservableObject;
using ItemModel = Renrano.UI.Document.StartupDocument.StartUpVisualDocument2_ProjectsView.ItemModel;

namespace Renrano.UI.Document.StartupDocument
{
    using Window = Renrano.Interface.UI.Window.IRenranoWindow;
    public class StartUpVisual2ViewModel
        : QObservableObject
    {
        /// <summary>
        /// Source of the Commands that CreateCommand and OpenCommand execute; it is set once in the
        /// constructor and never replaced.
        /// </summary>
        private readonly Window _parent;
        /// <summary>
        /// Private channel shared only with the topic and blog view models created in _setup; this
        /// class listens on it for string messages.
        /// </summary>
        private readonly Messenger _messenger = new Messenger();
        /// <summary>
        /// Each command field starts null, is created on the first read of its property, and is
        /// then reused for every later read.
        /// </summary>
        private RelayCommand _createCommand;
        private RelayCommand _openCommand;
        private RelayCommand<string> _openUriCommand;
        private RelayCommand<string> _selectedBeginnerTabCommand;

        public const string AlertPropertyName = "Alert";
        private AlertViewModel _alert;

        public const string TopicsVisibilityPropertyName = "TopicsVisibility";
        /// <summary>
        /// Starts Collapsed; within this class only the ResetTabItemsVisibility handler changes it,
        /// and only ever to Visible.
        /// </summary>
        private Visibility _topicsVisibility = Visibility.Collapsed;

        public const string PinnedProjectsPropertyName = "PinnedProjects";
        private PinnedProjectsViewModel _pinnedProjects;

        public const string HistoryProjectsPropertyName = "HistoryProjects";
        private HistoryProjectsViewModel _historyProjects;

        public const string SampleProjectsPropertyName = "SampleProjects";
        private SampleProjectsViewModel _sampleProjects;

        public const string PinnedDirectoriesPropertyName = "PinnedDirectories";
        private PinnedDirectoriesViewModel _pinnedDirectories;

        public const string HistoryDirectoriesPropertyName = "HistoryDirectories";
        private HistoryDirectoriesViewModel _historyDirectories;

        public const string ReleaseTopicsPropertyName = "ReleaseTopics";
        private ReleaseTopicsViewModel _releaseTopics;

        public const string FaultTopicsPropertyName = "FaultTopics";
        private FaultTopicsViewModel _faultTopics;

        public const string NewsTopicsPropertyName = "NewsTopics";
        private NewsTopicsViewModel _newsTopics;

        public const string BeginnerBlogsPropertyName = "BeginnerBlogs";
        private BeginnerBlogsViewModel _beginnerBlogs;

        public const string TutorialBlogsPropertyName = "TutorialBlogs";
        private TutorialBlogsViewModel _tutorialBlogs;

        public const string SideMenuPropertyName = "SideMenu";
        /// <summary>
        /// Starts at _home, the enum's default value, until SelectedBeginnerTabCommand switches it.
        /// </summary>
        private SideMenus _sideMenu;

        public const string SelectedBeginnerTabPropertyName = "SelectedBeginnerTab";
        /// <summary>
        /// Starts at 0; SelectedBeginnerTabCommand only ever stores 0, 1 or 2, though the public
        /// setter accepts any int.
        /// </summary>
        private int _selectedBeginnerTab;

        //
        // Constructor
        //
        public StartUpVisual2ViewModel(Window parent)
        {
            _parent = parent;
            // Registering before _setup runs lets the ResetTabItemsVisibility message sent there
            // reach _local_message_listerner.
            _messenger.Register<GenericMessage<string>>(this, _local_message_listerner);

            // _setup must run before _refresh, because _refresh calls Setup on Alert and reads the
            // list view models, which are null until _setup creates them.
            this._setup();
            this._refresh();
        }

        //
        // Methods
        //

        public RelayCommand CreateCommand
        {
            get
            {
                return this._createCommand ?? (this._createCommand =
                    new RelayCommand(
                        () =>
                        {
                            // Any exception from the parent's command is caught and shown through
                            // Trap_ShowMessage instead of escaping the WPF command invocation.
                            try { this._parent.Commands.CreateProjectWithSaveAs.Exucecute(); }
                            catch (System.Exception e) { e.Trap_ShowMessage(); }
                        }));
            }
        }

        public RelayCommand OpenCommand
        {
            get
            {
                return this._openCommand ?? (this._openCommand =
                    new RelayCommand(
                        () =>
                        {
                            // Uses the same catch-and-show handling as CreateCommand, so a failed
                            // open is reported rather than thrown.
                            try { this._parent.Commands.ReadProjectFile.Exucecute(); }
                            catch (System.Exception e) { e.Trap_ShowMessage(); }
                        }));
            }
        }

        public RelayCommand<string> OpenUriCommand
        {
            get
            {
                // The command is enabled only when IsPresent reports true for the argument;
                // executing it passes the string to Process.Start with a null second argument.
                return this._openUriCommand ?? (this._openUriCommand =
                    new RelayCommand<string>(
                        execute: (string uri) => Process.Start(uri, null),
                        canExecute: (string uri) => uri.IsPresent()));
            }
        }

        public RelayCommand<string> SelectedBeginnerTabCommand
        {
            get
            {
                return this._selectedBeginnerTabCommand ?? (this._selectedBeginnerTabCommand =
                    new RelayCommand<string>(
                        execute: (string arg) =>
                        {
                            // Every argument switches the side menu to the beginner page before
                            // the tab is chosen, so even an unknown argument changes SideMenu.
                            this.SideMenu = SideMenus._beginer;

                            // Maps the argument to a tab index: beginner gives 0, tutorial gives 1
                            // and expert gives 2, while null or any other string falls back to 0.
                            // For example, an argument equal to tutorial leaves
                            // SelectedBeginnerTab at 1.
                            if (arg == beginner) this.SelectedBeginnerTab = 0;
                            else if (arg == tutorial) this.SelectedBeginnerTab = 1;
                            else if (arg == expert) this.SelectedBeginnerTab = 2;
                            else this.SelectedBeginnerTab = 0;
                        },
                        canExecute: (string arg) => true));
            }
        }

        public AlertViewModel Alert
        {
            get { return this._alert; }
            // Every setter below hands Set the matching name constant, so any rename must change
            // the property and its constant together.
            set { this.Set(AlertPropertyName, ref this._alert, value); }
        }

        public Visibility TopicsVisibility
        {
            get { return this._topicsVisibility; }
            set { this.Set(TopicsVisibilityPropertyName, ref this._topicsVisibility, value); }
        }

        public PinnedProjectsViewModel PinnedProjects
        {
            get { return this._pinnedProjects; }
            set { this.Set(PinnedProjectsPropertyName, ref this._pinnedProjects, value); }
        }

        public HistoryProjectsViewModel HistoryProjects
        {
            get { return this._historyProjects; }
            set { this.Set(HistoryProjectsPropertyName, ref this._historyProjects, value); }
        }

        public SampleProjectsViewModel SampleProjects
        {
            get { return this._sampleProjects; }
            set { this.Set(SampleProjectsPropertyName, ref this._sampleProjects, value); }
        }

        public PinnedDirectoriesViewModel PinnedDirectories
        {
            get { return this._pinnedDirectories; }
            set { this.Set(PinnedDirectoriesPropertyName, ref this._pinnedDirectories, value); }
        }

        public HistoryDirectoriesViewModel HistoryDirectories
        {
            get { return this._historyDirectories; }
            set { this.Set(HistoryDirectoriesPropertyName, ref this._historyDirectories, value); }
        }

        public ReleaseTopicsViewModel ReleaseTopics
        {
            get { return this._releaseTopics; }
            set { this.Set(ReleaseTopicsPropertyName, ref this._releaseTopics, value); }
        }

        public FaultTopicsViewModel FaultTopics
        {
            get { return this._faultTopics; }
            set { this.Set(FaultTopicsPropertyName, ref this._faultTopics, value); }
        }

        public NewsTopicsViewModel NewsTopics
        {
            get { return this._newsTopics; }
            set { this.Set(NewsTopicsPropertyName, ref this._newsTopics, value); }
        }

        public BeginnerBlogsViewModel BeginnerBlogs
        {
            get { return this._beginnerBlogs; }
            set { this.Set(BeginnerBlogsPropertyName, ref this._beginnerBlogs, value); }
        }

        public TutorialBlogsViewModel TutorialBlogs
        {
            get { return this._tutorialBlogs; }
            set { this.Set(TutorialBlogsPropertyName, ref this._tutorialBlogs, value); }
        }

        public SideMenus SideMenu
        {
            get { return this._sideMenu; }
            set { this.Set(SideMenuPropertyName, ref this._sideMenu, value); }
        }

        public int SelectedBeginnerTab
        {
            get { return this._selectedBeginnerTab; }
            set { this.Set(SelectedBeginnerTabPropertyName, ref this._selectedBeginnerTab, value); }
        }

        //
        // Public methods
        //

        public void Update()
        {
            // Reloads the lists from the service; it does not recreate the child view models or
            // reinstall their filters.
            this._refresh();
        }

        public void CollectionView_Refresh()
        {
            bool expired = false;

            // All five collections go through the same loop, so the items in each of them must
            // offer UpdateSource.
            foreach (var collection in new[]
            {
                this.HistoryProjects.Items,
                this.PinnedProjects.Items,
                this.HistoryDirectories.Items,
                this.PinnedDirectories.Items,
                this.SampleProjects.Items,
            })
            {
                // Refreshing the default view reapplies the Pinned filters installed in _setup, so
                // an item whose Pinned flag changed moves between its history view and its pinned
                // view.
                CollectionViewSource.GetDefaultView(collection)?.Refresh();

                // Because |= does not short-circuit, UpdateSource runs on every item even after an
                // earlier item has returned true.
                foreach (var item in collection) expired |= item.UpdateSource();
            }

            // The backup runs at most once per refresh, however many entries reported a change. If
            // the application object does not implement IRenranoService, nothing is backed up.
            if (expired)
            {
                var service = Application.Current as IRenranoService;
                service?.ProjectEden.Backup();
            }
        }

        //
        // Private methods
        //

        private void _local_message_listerner(GenericMessage<string> message)
        {
            var str = message.Content;

            // This handler ignores every other message string, including
            // ResetModel_ProjectRadioButton.
            if (str == "ResetTabItemsVisibility")
            {
                // News items together with either release items or fault items make the topics
                // area visible. Neither branch ever sets it back to Collapsed, so once it is
                // Visible it stays Visible.
                if ((this.NewsTopics != null) &&
                    (this.ReleaseTopics != null) &&
                    this.NewsTopics.Items.Any() &&
                    this.ReleaseTopics.Items.Any())
                {
                    this.TopicsVisibility = Visibility.Visible;
                }

                // Repeats the release check with fault topics; it changes the outcome only when
                // release topics are empty or null.
                if ((this.NewsTopics != null) &&
                    (this.FaultTopics != null) &&
                    this.NewsTopics.Items.Any() &&
                    this.FaultTopics.Items.Any())
                {
                    this.TopicsVisibility = Visibility.Visible;
                }
            }
        }

        private void _setup()
        {
            // All child view models are created before any message is sent, so the handler's null
            // checks find them already in place.
            this.Alert = new AlertViewModel();
            this.HistoryProjects = new HistoryProjectsViewModel();
            this.HistoryDirectories = new HistoryDirectoriesViewModel();
            this.PinnedProjects = new PinnedProjectsViewModel();
            this.PinnedDirectories = new PinnedDirectoriesViewModel();
            this.SampleProjects = new SampleProjectsViewModel();
            // Only these five view models are given the messenger; the alert and the project and
            // directory lists are not.
            this.NewsTopics = new NewsTopicsViewModel(this._messenger);
            this.ReleaseTopics = new ReleaseTopicsViewModel(this._messenger);
            this.FaultTopics = new FaultTopicsViewModel(this._messenger);
            this.BeginnerBlogs = new BeginnerBlogsViewModel(this._messenger);
            this.TutorialBlogs = new TutorialBlogsViewModel(this._messenger);

            // Both messages are sent only after every messenger holder exists; this class itself
            // handles only the second one.
            this._messenger.Send(new GenericMessage<string>("ResetModel_ProjectRadioButton"));
            this._messenger.Send(new GenericMessage<string>("ResetTabItemsVisibility"));

            // History views show only unpinned items and pinned views show only pinned items. Each
            // filter is attached to the default view of its Items collection, which WPF shares
            // with any binding to that collection.
            this._setup_notpinned(this.HistoryProjects.Items);
            this._setup_pinned(this.PinnedProjects.Items);
            this._setup_notpinned(this.HistoryDirectories.Items);
            this._setup_pinned(this.PinnedDirectories.Items);
        }

        private void _refresh()
        {
            var service = Application.Current as IRenranoService;

            // Without an IRenranoService application object, the lists keep the empty state
            // created by _setup and the alert is not set up.
            if (service != null)
            {
                var projectEden = service.ProjectEden;

                // Like the list reload below, this call is skipped entirely when no
                // IRenranoService is available.
                this.Alert.Setup(this);

                // Items present before the reload are passed null through Setup before the history
                // lists are rebuilt from ProjectEden.
                foreach (var item in this.HistoryProjects.Items) item.Setup(null);
                foreach (var item in this.HistoryDirectories.Items) item.Setup(null);

                this.HistoryProjects.Setup(projectEden.GetProjectHistories());
                this.HistoryDirectories.Setup(projectEden.GetDirectoryHistories());

                // Each pinned list is rebuilt as a copy of its history list and holds the same
                // item objects, so the Pinned filter shows each object in exactly one of the two
                // views. For example, with three project histories of which one is pinned, both
                // collections hold three items, the history view shows two and the pinned view
                // shows one.
                this.PinnedProjects.Items.Clear();

                foreach (var item in this.HistoryProjects.Items) this.PinnedProjects.Items.Add(item);

                this.PinnedDirectories.Items.Clear();

                foreach (var item in this.HistoryDirectories.Items) this.PinnedDirectories.Items.Add(item);

                // The reloaded items are passed this view model only after both pinned lists have
                // been filled.
                foreach (var item in this.HistoryProjects.Items) item.Setup(this);
                foreach (var item in this.HistoryDirectories.Items) item.Setup(this);
            }
        }

        private void _setup_notpinned(IEnumerable<ItemModel> collection)
        {
            // If GetDefaultView returns null, no filter is installed and the collection is left
            // unfiltered.
            ICollectionView view = CollectionViewSource.GetDefaultView(collection);

            if (view != null) view.Filter = _filter_notpinned;
        }

        private void _setup_pinned(IEnumerable<ItemModel> collection)
        {
            ICollectionView view = CollectionViewSource.GetDefaultView(collection);

            if (view != null) view.Filter = _filter_pinned;
        }

        //
        // Private methods
        //

        private static bool _filter_notpinned(object obj)
        {
            // Objects that are not ItemModel, including null, are rejected by both filters and
            // never appear in any filtered view.
            var item = obj as ItemModel;
            if ((item != null) && !item.Pinned) return true;

            return false;
        }

        private static bool _filter_pinned(object obj)
        {
            var item = obj as ItemModel;
            if ((item != null) && item.Pinned) return true;

            return false;
        }

        //
        // Sub classes
        //

        public enum SideMenus
        {
            /// <summary>
            /// _home is the default value, which is why SideMenu starts on the home page.
            /// </summary>
            _home,
            _beginer,
        }
    }
}
