/*
 * A WPF panel that shows and edits a batch setting item collection through a
 * BatchSettingViewModel2 bound to ctlRoute. Setting BatchSettingItems calls ChangeItem, which
 * disposes the previous view model and builds a new one. That new model gets the current
 * providers, loads the setting and becomes visible. Changing any of the three provider properties
 * calls AssignedCheck, which pushes the providers into the current model and reruns its check. The
 * file also defines the breadcrumb types: DefaultBreadCrumbNode is a plain node record, and
 * DirectoryItemViewModel is a reactive directory tree that converts back to those nodes.
 * ExplorerNodeDecorator finds the previous and next node in the order an expanded tree lists them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;

using Renrano.Utility;
using Renrano.Data.Interface;
using Renrano.Data.Force;
using System.Reactive.Disposables;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// BatchExportSettingViewPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class BatchExportSettingViewPanel
        : ContentControl, IDisposable
    {
        #region Field

        /// <summary>
        /// Null from construction until the first ChangeItem. The constructor gives ctlRoute a
        /// model but does not store it here, so IsEdit is null and AssignedCheck does nothing until
        /// then.
        /// </summary>
        private BatchSettingViewModel2 m_vm;

        #endregion
        #region Property
        #region BatchSettingItems

        /// <summary>
        /// WPF calls the change callback only when the new value differs from the old one, so
        /// assigning the same collection instance again does not rebuild the view model.
        /// </summary>
        public static readonly DependencyProperty BatchSettingItemsProperty = DependencyProperty.Register(
            name: nameof(BatchSettingItems),
            propertyType: typeof(BatchSettingItemCollection),
            ownerType: typeof(BatchExportSettingViewPanel),
            typeMetadata: new PropertyMetadata(defaultValue: null, propertyChangedCallback: _on_batch_setting_items_changed));

        public BatchSettingItemCollection BatchSettingItems
        {
            get { return (BatchSettingItemCollection)GetValue(BatchSettingItemsProperty); }
            set { SetValue(BatchSettingItemsProperty, value); }
        }

        private static void _on_batch_setting_items_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as BatchExportSettingViewPanel;
            var new_item = e.NewValue as BatchSettingItemCollection;

            // This property is registered only for this panel type, so the as-cast always succeeds
            // here.
            control.ChangeItem(new_item);
        }

        #endregion

        #region AssignableSheetProvider

        /// <summary>
        /// No default is given, so the provider starts as null.
        /// </summary>
        public static readonly DependencyProperty AssignableSheetProviderProperty = DependencyProperty.Register(
            name: nameof(AssignableSheetProvider),
            propertyType: typeof(IAssignableSheetProvider),
            ownerType: typeof(BatchExportSettingViewPanel),
            typeMetadata: new PropertyMetadata(propertyChangedCallback: _assignable_sheet_provider_changed));

        public IAssignableSheetProvider AssignableSheetProvider
        {
            get { return (IAssignableSheetProvider)GetValue(AssignableSheetProviderProperty); }
            set { SetValue(AssignableSheetProviderProperty, value); }
        }

        private static void _assignable_sheet_provider_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = d as BatchExportSettingViewPanel;

            // This has an effect only once both sheet providers are set and a view model exists.
            self.AssignedCheck();
        }

        #endregion

        #region AssignSheetNameProvider

        public static readonly DependencyProperty AssignSheetNameProviderProperty = DependencyProperty.Register(
            name: nameof(AssignSheetNameProvider),
            propertyType: typeof(IAssignSheetNameProvider),
            ownerType: typeof(BatchExportSettingViewPanel),
            typeMetadata: new PropertyMetadata(propertyChangedCallback: _assign_sheet_name_provider_changed));

        public IAssignSheetNameProvider AssignSheetNameProvider
        {
            get { return (IAssignSheetNameProvider)GetValue(AssignSheetNameProviderProperty); }
            set { SetValue(AssignSheetNameProviderProperty, value); }
        }

        private static void _assign_sheet_name_provider_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = d as BatchExportSettingViewPanel;
            self.AssignedCheck();
        }

        #endregion

        #region AssignableProjectInfoProvider

        public static readonly DependencyProperty AssignableProjectInfoProviderProperty = DependencyProperty.Register(
            name: nameof(AssignableProjectInfoProvider),
            propertyType: typeof(IAssignableProjectInfoProvider),
            ownerType: typeof(BatchExportSettingViewPanel),
            typeMetadata: new PropertyMetadata(propertyChangedCallback: _assignable_project_info_provider_changed));

        public IAssignableProjectInfoProvider AssignableProjectInfoProvider
        {
            get { return (IAssignableProjectInfoProvider)GetValue(AssignableProjectInfoProviderProperty); }
            set { SetValue(AssignableProjectInfoProviderProperty, value); }
        }

        private static void _assignable_project_info_provider_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = d as BatchExportSettingViewPanel;

            // AssignedCheck does not require this provider. Changing it alone while either sheet
            // provider is still null has no effect until the second sheet provider arrives, and
            // that assignment then copies this value too.
            self.AssignedCheck();
        }

        #endregion

        #region IsSettingDialogMode

        public static readonly DependencyProperty IsSettingDialogModeProperty = DependencyProperty.Register(
              "IsSettingDialogMode",
              typeof(bool),
              typeof(BatchExportSettingViewPanel),
              new PropertyMetadata(false, _is_setting_dialog_mode_changed));

        public bool IsSettingDialogMode
        {
            get { return (bool)GetValue(IsSettingDialogModeProperty); }
            set { SetValue(IsSettingDialogModeProperty, value); }
        }

        private static void _is_setting_dialog_mode_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var self = d as BatchExportSettingViewPanel;

        }

        #endregion

        /// <summary>
        /// Exposes the current view model's IsEdit. It is null while m_vm is null, and it points to
        /// a new object after each ChangeItem, so holders of an older reference stop seeing
        /// updates.
        /// </summary>
        public Reactive.Bindings.ReactiveProperty<bool> IsEdit
        {
            get { return this.m_vm?.IsEdit; }
        }
        #endregion
        #region Methods
        #region Constructor

        public BatchExportSettingViewPanel()
        {
            InitializeComponent();

            // The panel starts hidden, with a placeholder model that has no collection.
            ctlRoute.Visibility = Visibility.Collapsed;
            // Window.GetWindow is wrapped in a lambda, so the owner window is looked up when the
            // model asks for it, after the panel has been placed in a window, rather than during
            // construction.
            ctlRoute.DataContext = new BatchSettingViewModel2(null, () => Window.GetWindow(this));
        }

        #endregion
        #region Method

        internal void AssignedCheck()
        {
            // The project info provider is copied even when it is null; only the two sheet
            // providers gate the update.
            if (this.AssignableSheetProvider != null && this.AssignSheetNameProvider != null && this.m_vm != null)
            {
                this.m_vm.AssignableSheetProvider.Value = this.AssignableSheetProvider;
                this.m_vm.AssignSheetNameProvider.Value = this.AssignSheetNameProvider;
                this.m_vm.AssignableProjectInfoProvider.Value = this.AssignableProjectInfoProvider;
                this.m_vm.AssignableCheck();
            }
        }

        /// <summary>
        /// Makes ChangeItem calls wait for one another, so two callers cannot interleave the
        /// dispose-and-replace of m_vm.
        /// </summary>
        private readonly object _lockObj = new object();
        public void ChangeItem(BatchSettingItemCollection setting_item_collection)
        {
            lock (_lockObj)
            {
                // The old model is released before it is replaced. Skipping this would leave its
                // subscriptions alive after it stops being shown.
                this.m_vm.SafeDispose();
                if (setting_item_collection == null)
                {
                    ctlRoute.Visibility = Visibility.Collapsed;
                    // A null collection still stores a placeholder model in m_vm. Later provider
                    // changes then go to this placeholder instead of a disposed model.
                    ctlRoute.DataContext = this.m_vm = new BatchSettingViewModel2(null, () => Window.GetWindow(this));
                    return;
                }

                this.m_vm = new BatchSettingViewModel2(setting_item_collection, () => Window.GetWindow(this));
                // The providers are assigned before LoadSetting, so the load runs with the panel's
                // current providers.
                this.m_vm.AssignableSheetProvider.Value = this.AssignableSheetProvider;
                this.m_vm.AssignSheetNameProvider.Value = this.AssignSheetNameProvider;
                this.m_vm.AssignableProjectInfoProvider.Value = this.AssignableProjectInfoProvider;
                this.m_vm.LoadSetting();
                // ctlRoute gets the model only after loading, so its bindings attach to a model
                // that is already filled.
                ctlRoute.DataContext = this.m_vm;

                if (setting_item_collection != null)
                    ctlRoute.Visibility = Visibility.Visible;
                else
                    ctlRoute.Visibility = Visibility.Collapsed;
            }

        }
        #endregion
        #endregion
        #region Implement of IDisposable

        /// <summary>
        /// Releases the current view model and clears the panel's own DataContext; ctlRoute's
        /// DataContext is left as it is.
        /// </summary>
        public void Dispose()
        {
            m_vm.SafeDispose();
            DataContext = null;
        }

        #endregion
    }
}

#region BreadCrumb

/// <summary>
/// [BreadCrumb] Node 생성
/// </summary>
internal sealed class DefaultBreadCrumbNode : Renrano.UI.Dialog.IBreadCrumbNode
{
    /// <summary>
    /// Either a newly generated ID or one supplied by the caller, depending on which constructor
    /// made the node.
    /// </summary>
    public string ID { get; private set; }

    public string Name { get; private set; }

    public string ViewName { get; private set; }

    public bool IsExpanded { get; private set; }

    /// <summary>
    /// The sequence is stored as it is and is not enumerated here. For a node from ToNode, each
    /// enumeration runs the Select again and builds new child nodes from the Items at that moment.
    /// </summary>
    public IEnumerable<Renrano.UI.Dialog.IBreadCrumbNode> Nodes { get; private set; }

    /// <summary>
    /// Gives the node a fresh ID from GenerateNewId, so every node built this way has a new
    /// identity.
    /// </summary>
    internal DefaultBreadCrumbNode(
        string name,
        string view_name,
        bool is_expanded,
        IEnumerable<Renrano.UI.Dialog.IBreadCrumbNode> nodes)
    {
        this.ID = Renrano.Data.Web.AbstractHeader.GenerateNewId();

        this.Name = name;
        this.IsExpanded = is_expanded;
        this.Nodes = nodes;
        this.ViewName = view_name;
    }

    /// <summary>
    /// Keeps the caller's ID. ToNode uses this constructor so a converted directory keeps the ID it
    /// had before.
    /// </summary>
    internal DefaultBreadCrumbNode(
        string name,
        string view_name,
        string id,
        bool is_expanded,
        IEnumerable<Renrano.UI.Dialog.IBreadCrumbNode> nodes)
    {
        this.ID = id;
        this.Name = name;
        this.IsExpanded = is_expanded;
        this.Nodes = nodes;
        this.ViewName = view_name;
    }
}

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Forwards every read and write to the wrapped node and adds up/down navigation built only on
    /// ParentNode, Get, IndexOf, ItemsCount and IsExpanded.
    /// </summary>
    public class ExplorerNodeDecorator : IBreadCrumbExplorerNode
    {
        private readonly IBreadCrumbExplorerNode _Node;

        public bool IsExpanded
        {
            get { return this._Node.IsExpanded; }
            set { this._Node.IsExpanded = value; }
        }

        public int ItemsCount => this._Node.ItemsCount;
        public IBreadCrumbExplorerNode Get(int index) => this._Node.Get(index);
        public int IndexOf(IBreadCrumbExplorerNode node) => this._Node.IndexOf(node);
        public IBreadCrumbExplorerNode ParentNode => this._Node.ParentNode;

        public ExplorerNodeDecorator(IBreadCrumbExplorerNode self)
        {
            this._Node = self;
        }

        public IBreadCrumbExplorerNode GetUpNode()
        {
            // A root has no node before it, so the result is null.
            if (this.ParentNode == null) return null;
            return this.GetUpNodeSameLevel();
        }

        /// <summary>
        /// ParentNode must be non-null. For parent children [A, B, C] and this node at C (index 2),
        /// the loop takes B. If B is expanded and has children [B1, B2], it descends to B2, and
        /// further to B2's last child while each is expanded. The loop body always returns, so it
        /// runs at most once. For A (index 0), or for a node the parent cannot find (index -1), it
        /// returns the parent.
        /// </summary>
        public IBreadCrumbExplorerNode GetUpNodeSameLevel()
        {
            var index = this.ParentNode.IndexOf(this._Node);
            for (int i = index; i > 0; i--)
            {
                var node = this.ParentNode.Get(i - 1);
                while (node.ItemsCount > 0 && node.IsExpanded)
                {
                    node = node.Get(node.ItemsCount - 1);
                }
                return node;
            }

            return this.ParentNode;
        }

        /// <summary>
        /// When the node has at least one child and is expanded, it returns the first child.
        /// Otherwise it moves on to the following sibling, or an ancestor's.
        /// </summary>
        public IBreadCrumbExplorerNode GetDownNode()
        {
            for(int i = this.ItemsCount; i > 0; i--)
            {
                // 하위 노드 확인
                if (this.IsExpanded) return this.Get(0);
            }

            // 하위 노드 없으면
            if (this.ParentNode == null) return null;

            // Reached when there is no child to step into: a collapsed node, a node without
            // children, or a root.
            return this.GetDownNodeSameLevel();
        }

        /// <summary>
        /// For parent children [X, Y], X gets Y. For Y, the last child, the call moves to the
        /// parent's own GetDownNodeSameLevel, which looks for the parent's next sibling, and so on
        /// upward. At the top, the parent has no parent, the loop does not run, and the result is
        /// null.
        /// </summary>
        public IBreadCrumbExplorerNode GetDownNodeSameLevel()
        {
            for (var node = this.ParentNode; node != null; )
            {
                var index = this.ParentNode.IndexOf(this._Node);

                if (index < this.ParentNode.ItemsCount - 1)
                    return this.ParentNode.Get(index + 1);

                return this.ParentNode.GetDownNodeSameLevel();
            }

            // 해당 노드가 없으면
            return null;
        }
    }

    /// <summary>
    /// A reactive directory tree node for binding. It exposes the tree through its explicit
    /// IBreadCrumbExplorerNode members, which the decorator uses to navigate, and ToNode converts
    /// it back to breadcrumb nodes.
    /// </summary>
    public class DirectoryItemViewModel
        : Renrano.UserControlLibrary.AbstractReactivePropertyViewModel
        , IBreadCrumbExplorerNode
    {
        #region Property

        public Reactive.Bindings.ReactiveProperty<string> ID { get; private set; }
        public Reactive.Bindings.ReactiveProperty<string> Name { get; private set; }
        public Reactive.Bindings.ReactiveProperty<Reactive.Bindings.ReactiveCollection<DirectoryItemViewModel>> Items { get; private set; }
        public Reactive.Bindings.ReactiveProperty<bool> IsExpanded { get; private set; }
        public Reactive.Bindings.ReactiveProperty<bool> IsInEditMode { get; private set; }

        public Reactive.Bindings.ReactiveCommand AddCommand { get; private set; }
        public Reactive.Bindings.ReactiveCommand RenameCommand { get; private set; }
        public Reactive.Bindings.ReactiveCommand DeleteCommand { get; private set; }
        #endregion
        #region Field
        /// <summary>
        /// Null for the root; IsRoot and the path built in _get_bread_curmb_name depend on this.
        /// </summary>
        private readonly DirectoryItemViewModel _Parent;
        /// <summary>
        /// Set only by the constructor that takes a breadcrumb node; for directories created by
        /// name, GetOrgNode returns null.
        /// </summary>
        private readonly IBreadCrumbNode _Node;

        private readonly ExplorerNodeDecorator _Decorator;
        #endregion
        #region Method
        #region Constructor
        /// <summary>
        /// ID, Name and IsExpanded must already exist when this body runs; they are created in
        /// _create_property. Items is not filled from crumb_node.Nodes here.
        /// </summary>
        public DirectoryItemViewModel(IBreadCrumbNode crumb_node, DirectoryItemViewModel parent_node)
        {
            this.ID.Value = crumb_node.ID;
            this.Name.Value = crumb_node.Name;
            this.IsExpanded.Value = crumb_node.IsExpanded;
            this._Parent = parent_node;
            this._Node = crumb_node;
            // The decorator wraps this instance, so its navigation goes through this class's
            // explicit interface members over Items.
            this._Decorator = new ExplorerNodeDecorator(this);
        }
        /// <summary>
        /// A new directory gets a fresh ID, and IsExpanded keeps its false default.
        /// </summary>
        public DirectoryItemViewModel(string name, DirectoryItemViewModel parent_node)
        {
            this.Name.Value = name;
            this.ID.Value = Renrano.Data.Web.AbstractHeader.GenerateNewId();
            this._Parent = parent_node;
            this._Decorator = new ExplorerNodeDecorator(this);
        }
        #endregion
        internal bool IsRoot() => this._Parent == null;
        internal IEnumerable<DirectoryItemViewModel> GetAllChildDirectries()
        {
            // Lazily wraps the live collection, so items added or removed before enumeration are
            // reflected.
            return this.Items.Value.Select(item => item);
        }

        internal IEnumerable<DirectoryItemViewModel> GetAllSameLevelDirectries()
        {
            // Lists the parent's other children, excluding this node. A root has no parent and
            // gets an empty array.
            return this._Parent?.Items.Value.Where(item => item != this).Select(item => item) ?? new DirectoryItemViewModel[] { };
        }

        internal IBreadCrumbNode GetOrgNode() => this._Node;

        /// <summary>
        /// Keeps this node's ID, and ViewName receives the full path. If Items.Value is null, the
        /// new node's Nodes is null too.
        /// </summary>
        internal IBreadCrumbNode ToNode()
        {
            return new DefaultBreadCrumbNode(
                this.Name.Value,
                _get_bread_curmb_name(),
                this.ID.Value,
                this.IsExpanded.Value,
                this.Items.Value?.Select(v => v.ToNode()));
        }

        #region AbstractReactivePropertyViewModel Override Method

        /// <summary>
        /// DistinctUntilChanged skips notifications when the same value is set again.
        /// RaiseLatestValueOnSubscribe gives each new subscriber the current value at once.
        /// </summary>
        protected override void _create_property()
        {
            this.ID = new Reactive.Bindings.ReactiveProperty<string>();
            this.Name = new Reactive.Bindings.ReactiveProperty<string>();
            this.Items = new Reactive.Bindings.ReactiveProperty<Reactive.Bindings.ReactiveCollection<DirectoryItemViewModel>>(
                initialValue: new Reactive.Bindings.ReactiveCollection<DirectoryItemViewModel>(),
                mode: Reactive.Bindings.ReactivePropertyMode.DistinctUntilChanged |
                Reactive.Bindings.ReactivePropertyMode.RaiseLatestValueOnSubscribe);
            this.IsExpanded = new Reactive.Bindings.ReactiveProperty<bool>(
                false,
                mode: Reactive.Bindings.ReactivePropertyMode.DistinctUntilChanged |
                Reactive.Bindings.ReactivePropertyMode.RaiseLatestValueOnSubscribe);
            this.IsInEditMode = new Reactive.Bindings.ReactiveProperty<bool>(
                false,
                mode: Reactive.Bindings.ReactivePropertyMode.DistinctUntilChanged |
                Reactive.Bindings.ReactivePropertyMode.RaiseLatestValueOnSubscribe);
        }

        protected override void _create_command()
        {
            this.AddCommand = new Reactive.Bindings.ReactiveCommand();
            this.RenameCommand = new Reactive.Bindings.ReactiveCommand();
            this.DeleteCommand = new Reactive.Bindings.ReactiveCommand();
        }
        #endregion

        /// <summary>
        /// Builds the path by recursing through the parents. Root gives "/", its child "A" gives
        /// "/A", and "B" under A gives "/A/B". The special case stops the root's "/" from doubling
        /// into "//A".
        /// </summary>
        private string _get_bread_curmb_name()
        {
            if (this.IsRoot())
                return "/";

            var parent_name = this._Parent._get_bread_curmb_name();
            if (parent_name == "/")
                return parent_name + this.Name.Value;
            return parent_name + "/" + this.Name.Value;
        }
        #endregion

        /// <summary>
        /// Maps the interface's plain bool onto the reactive property, so a change made through the
        /// decorator also notifies bindings.
        /// </summary>
        bool IBreadCrumbExplorerNode.IsExpanded
        {
            get { return this.IsExpanded.Value; }
            set { this.IsExpanded.Value = value; }
        }
        IBreadCrumbExplorerNode IBreadCrumbExplorerNode.ParentNode => this._Parent;
        /// <summary>
        /// The index must be within Items; the decorator only passes indexes derived from
        /// ItemsCount or IndexOf.
        /// </summary>
        IBreadCrumbExplorerNode IBreadCrumbExplorerNode.Get(int index) => this.Items.Value[index];
        int IBreadCrumbExplorerNode.ItemsCount => this.Items.Value.Count;
        /// <summary>
        /// A node that is not a DirectoryItemViewModel becomes null after the cast and normally
        /// yields -1. GetUpNodeSameLevel then treats it as having no earlier sibling.
        /// </summary>
        int IBreadCrumbExplorerNode.IndexOf(IBreadCrumbExplorerNode node) => this.Items.Value.IndexOf(node as DirectoryItemViewModel);

        /// <summary>
        /// All four navigation calls go to this node's own decorator. A GetDownNodeSameLevel that
        /// reaches a parent therefore runs the parent's decorator.
        /// </summary>
        IBreadCrumbExplorerNode IBreadCrumbExplorerNode.GetDownNode() => this._Decorator.GetDownNode();
        IBreadCrumbExplorerNode IBreadCrumbExplorerNode.GetDownNodeSameLevel() => this._Decorator.GetDownNodeSameLevel();
        IBreadCrumbExplorerNode IBreadCrumbExplorerNode.GetUpNode() => this._Decorator.GetUpNode();
        IBreadCrumbExplorerNode IBreadCrumbExplorerNode.GetUpNodeSameLevel() => this._Decorator.GetUpNodeSameLevel();
    }
}

#endregion
