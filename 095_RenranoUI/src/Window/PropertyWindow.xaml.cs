/*
 * A WPF grid that hosts a stack of property panels and keeps them in step with the active drawing
 * document and its selection. InitializeDocWindow creates the built-in panels against the main
 * window, adds them to pluginPanel and subscribes to active-document and application-role events.
 * On each active-document change it detaches the schematic or PCB events of the previous document,
 * attaches those of the new one, then rebuilds and refills the panels. Bursts of selection events
 * collapse into one dispatcher-queued refresh pass. Object add/remove and detail-command changes
 * update only the panels whose observe flags match.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Windows.Controls;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Window.Property.Control;
using Renrano.Utility.Extension;
using System.Windows;
using Renrano.Data.IO;
using Renrano.Command.Project;
using Renrano.Command.Schematic;
using Renrano.Command.PCB;

namespace Renrano.UI.Window
{
    public partial class PropertyWindow : Grid, IPropertyWindow
    {
        /// <summary>
        /// Main window passed to every panel; stays null until InitializeDocWindow, and _observe
        /// and the document-change handler skip panel refreshes while it is null.
        /// </summary>
        private IRenranoWindow _mainFrame;

        /// <summary>
        /// Sampled by the wait loop in _observe; that loop stops once the value is unchanged after
        /// the thread yields.
        /// </summary>
        private int _count;

        /// <summary>
        /// True while a refresh pass is queued or running; while it is set, further selection
        /// events queue nothing.
        /// </summary>
        private bool _isRemovedwithEvent;

        /// <summary>
        /// Makes InitializeDocWindow run only once, so its panels and subscriptions are not created
        /// twice.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Document whose events are currently attached; it is replaced only after both detaching
        /// and attaching succeed.
        /// </summary>
        private IDrawingDocument _document;

        /// <summary>
        /// Cached list of the twelve built-in panels, in display order.
        /// </summary>
        private ReadOnlyCollection<PropertyControl> _propertyControls;
        public ReadOnlyCollection<PropertyControl> PropertyControls
        {
            get
            {
                // The list is captured on first read, so it must first be read after
                // InitializeDocWindow has created the panels, or null entries would be cached.
                if (_propertyControls == null)
                {
                    _propertyControls = new List<PropertyControl>
                    {
                        this.ProjectAttributeProperty,
                        this.SheetAttributeProperty,
                        this.PcbSheetAttributeProperty,
                        this.SchModeProperty,
                        this.PCBModeProperty,
                        this.SchDetailProperty,
                        this.PCBDetailProperty,
                        this.SolidDetailProperty,
                        this.LibraryAttributeProperty,
                        this.SpiceAttributeProperty,
                        this.SchPositionProperty,
                        this.PCBPositionProperty
                    }.AsReadOnly();
                }
                return _propertyControls;
            }
        }

        /// <summary>
        /// Every panel that gets refreshed: the built-in ones plus any added through
        /// AddPropertyControl. List order is refresh order.
        /// </summary>
        private List<IPropertyControl> _iPropertyControls = new List<IPropertyControl>();

        /// <summary>
        /// Refreshed with a null-conditional call on document change, so it may be null.
        /// </summary>
        public DesignRuleProperty DesignRuleProperty { get; private set; }

        public PCBDesignRuleProperty PCBDesignRuleProperty { get; private set; }

        public ProjectAttributeProperty ProjectAttributeProperty { get; private set; }

        public SheetAttributeProperty SheetAttributeProperty { get; private set; }

        public PcbSheetAttributeProperty PcbSheetAttributeProperty { get; private set; }

        public SchModeProperty SchModeProperty { get; private set; }

        public PCBModeProperty PCBModeProperty { get; private set; }

        public SchDetailProperty SchDetailProperty { get; private set; }

        public PCBDetailProperty PCBDetailProperty { get; private set; }

        public SolidDetailProperty SolidDetailProperty { get; private set; }

        public LibraryAttributeProperty LibraryAttributeProperty { get; private set; }

        public SpiceAttributeProperty SpiceAttributeProperty { get; private set; }

        public SchPositionProperty SchPositionProperty { get; private set; }

        public PCBPositionProperty PCBPositionProperty { get; private set; }

        public MetaProperty MetaProperty { get; private set; }

        public void PropertyChanged(string propertyName) { }

        /// <summary>
        /// PropertyイベントによるControlの更新．
        /// </summary>
        private void _observe()
        {
            // Runs from the dispatcher, so any exception is logged here rather than escaping the
            // queued callback.
            try
            {
                // Takes a snapshot of the count, resets it, yields the thread, and stops once the
                // value matches. With the count at 0 on entry, one pass clears the flag. Clearing
                // it lets the next selection event queue a new refresh.
                while (_isRemovedwithEvent)
                {
                    int lastCount = this._count;
                    this._count = 0;
                    Thread.Sleep(0);
                    if (lastCount == this._count)
                    {
                        this._isRemovedwithEvent = false;
                    }
                }
                // The pending flag has already been cleared, so an uninitialized window simply
                // drops this refresh.
                if (_mainFrame == null) return;
                // A cache/shared section and read-only SQLite connections to the local and master
                // stores stay open for the whole pass instead of being opened per panel.
                using (Parts.CreateSection_CacheAndShared())
                using (Parts.QdbLocalIO.CreateReadonlySQLite())
                using (Parts.QdbMasterIO.CreateReadonlySQLite())
                {
                    var index = 0;
                    foreach (var ctl in _iPropertyControls)
                    {
                        ctl.SetPropertyValue();
                        index++;
                    }
                }
            }
            catch (Exception ex)
            {
                Utility.Debug.Logger.Default.Out(ex.ToString());
            }
        }
        private delegate void ObserveDelegate();
        /// <summary>
        /// Coalesces selection events: only the first event after a finished pass queues _observe,
        /// and later ones fall through until the flag is cleared.
        /// </summary>
        private void SelectedObjects_SelectionChanged(object sender, EventArgs e)
        {
            if (_isRemovedwithEvent == false)
            {
                _isRemovedwithEvent = true;
                // BeginInvoke returns at once, so the refresh runs later on the UI thread at
                // Normal priority, after events already queued.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new ObserveDelegate(_observe));
            }
        }

        /// <summary>
        /// 編集中のドキュメントの設定を解除する．
        /// </summary>
        private bool _remove_document(IDrawingDocument document)
        {
            // A null document counts as successfully detached. Only an unrecognised document type
            // returns false.
            if (document == null) return true;
            if (document is ISchDrawingDocument)
            {
                var sch = document as ISchDrawingDocument;
                // The subscriptions mirror those made in _add_document, so they are removed only
                // when the temp-data manager exists.
                if (sch.TempDataManager != null)
                {
                    sch.TempDataManager.SelectedObjects.SelectionChanged -= this.SelectedObjects_SelectionChanged;
                    sch.TempDataManager.Objects.AddValue -= this.Objects_AddValue;
                    sch.TempDataManager.Objects.RemoveValue -= this.Objects_RemoveValue;
                }
                sch.CommandManager.DetailCmdExecuteTypeChanged -= sch_DetailCmdExecuteTypeChanged;
            }
            else if (document is IPCBDrawingDocument)
            {
                var pcb = document as IPCBDrawingDocument;
                // The null check is on the library manager's temp data, but the object events come
                // from PCBTempDataManager, matching how _add_document attached them.
                if (pcb.LibraryManager.TempDataManager != null)
                {
                    pcb.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged -= this.SelectedObjects_SelectionChanged;
                    pcb.PCBTempDataManager.Objects.AddValue -= this.Objects_AddValue;
                    pcb.PCBTempDataManager.Objects.RemoveValue -= this.Objects_RemoveValue;
                }
                pcb.CommandManager.DetailCmdExecuteTypeChanged -= pcb_DetailCmdExecuteTypeChanged;
            }
            else if (document is IGerberDrawingDocument)
            {

            }
            else if (document is ISolidDrawingDocument)
            {

            }
            else
            {
                // Unknown document types make the caller abort the switch, leaving _document
                // unchanged.
                return false;
            }
            return true;
        }

        /// <summary>
        /// プロパティウィンドウに登録されている現在の編集ドキュメントを更新する
        /// </summary>
        private bool _add_document(IDrawingDocument document)
        {
            // Gerber and solid documents, like null, succeed with nothing attached.
            if (document == null) return true;
            if (document is ISchDrawingDocument)
            {
                var sch = document as ISchDrawingDocument;
                if (sch.TempDataManager != null)
                {
                    // Selection is always observed. Object add/remove is observed only if at least
                    // one panel wants schematic temp-data changes.
                    sch.TempDataManager.SelectedObjects.SelectionChanged += this.SelectedObjects_SelectionChanged;
                    var flag = false;
                    foreach (var ctl in _iPropertyControls)
                    {
                        // Both flags must be set on the same panel. A panel flagged only for PCB
                        // temp data does not cause a subscription here.
                        if ((ctl.Type & PropertyControlObserveType.TempDataChanged) != 0 && (ctl.Type & PropertyControlObserveType.Schematic) != 0)
                        {
                            flag = true;
                        }
                    }
                    if (flag)
                    {
                        sch.TempDataManager.Objects.AddValue += this.Objects_AddValue;
                        sch.TempDataManager.Objects.RemoveValue += this.Objects_RemoveValue;
                    }
                }
                // Detail-command type changes rebuild the ModeChanged panels through
                // CommandManager_PropertyChanged.
                sch.CommandManager.DetailCmdExecuteTypeChanged += sch_DetailCmdExecuteTypeChanged;
            }
            else if (document is IPCBDrawingDocument)
            {
                var pcb = document as IPCBDrawingDocument;
                if (pcb.LibraryManager.TempDataManager != null)
                {
                    // The PCB branch mirrors the schematic one, using the PCB flag and
                    // PCBTempDataManager's object events.
                    pcb.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged += this.SelectedObjects_SelectionChanged;
                    var flag = false;
                    foreach (var ctl in _iPropertyControls)
                    {
                        if ((ctl.Type & PropertyControlObserveType.TempDataChanged) != 0 && (ctl.Type & PropertyControlObserveType.PCB) != 0)
                        {
                            flag = true;
                        }
                    }
                    if (flag)
                    {
                        pcb.PCBTempDataManager.Objects.AddValue += this.Objects_AddValue;
                        pcb.PCBTempDataManager.Objects.RemoveValue += this.Objects_RemoveValue;
                    }
                }
                pcb.CommandManager.DetailCmdExecuteTypeChanged += pcb_DetailCmdExecuteTypeChanged;
            }
            else if (document is IGerberDrawingDocument)
            {

            }
            else if (document is ISolidDrawingDocument)
            {

            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ドキュメント変更イベントによる処理
        /// </summary>
        private void DockManager_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            try
            {
                // The new document is read from the document manager rather than from the event
                // arguments.
                var doc = ((IRenranoService)_mainFrame).DocumentManager.ActiveDrawingDocument;
                // If detaching fails, the handler returns before attaching anything or refreshing
                // panels.
                if (_document != null && !_remove_document(_document)) return;
                if (doc != null && !_add_document(doc)) return;
                _document = doc;
                if (_mainFrame != null)
                {
                    // Panels flagged SelectionChanged are rebuilt first and then every panel is
                    // refilled. The full rebuild below runs afterwards, so those panels are built
                    // twice.
                    this.SelectionChangedCreatePropety(_iPropertyControls);
                    this.UpdatePropertyValue(_iPropertyControls);
                }
                this.DesignRuleProperty?.VisualUpdate();
                this.PCBDesignRuleProperty?.VisualUpdate();
                this.EditModeChangedCreatePropety(_iPropertyControls);
            }
            catch { }
            return;
        }
        /// <summary>
        /// PCB overload, chosen by the PCB AbstractData type of PCBTempDataManager's events. The
        /// changed object is ignored, and every PCB temp-data panel refills its values.
        /// </summary>
        private void Objects_RemoveValue(Renrano.Data.PCB.AbstractData value)
        {
            foreach (var item in _iPropertyControls.Tap())
            {
                if ((item.Type & PropertyControlObserveType.TempDataChanged) != 0 && (item.Type & PropertyControlObserveType.PCB) != 0)
                {
                    item.SetPropertyValue();
                }
            }
        }

        private void Objects_AddValue(Renrano.Data.PCB.AbstractData value)
        {
            foreach (var item in _iPropertyControls.Tap())
            {
                if ((item.Type & PropertyControlObserveType.TempDataChanged) != 0 && (item.Type & PropertyControlObserveType.PCB) != 0)
                {
                    item.SetPropertyValue();
                }
            }
        }

        /// <summary>
        /// Schematic overload, used by the schematic temp-data manager. It refills panels flagged
        /// for both schematic and temp-data changes.
        /// </summary>
        private void Objects_RemoveValue(Renrano.Data.AbstractData value)
        {
            foreach (var item in _iPropertyControls.Tap())
            {
                if ((item.Type & PropertyControlObserveType.TempDataChanged) != 0 && (item.Type & PropertyControlObserveType.Schematic) != 0)
                {
                    item.SetPropertyValue();
                }
            }
        }
        private void Objects_AddValue(Renrano.Data.AbstractData value)
        {
            foreach (var item in _iPropertyControls.Tap())
            {
                if ((item.Type & PropertyControlObserveType.TempDataChanged) != 0 && (item.Type & PropertyControlObserveType.Schematic) != 0)
                {
                    item.SetPropertyValue();
                }
            }
        }
        /// <summary>
        /// Schematic and PCB command managers raise differently typed events, and both handlers
        /// route to the same ModeChanged rebuild.
        /// </summary>
        private void sch_DetailCmdExecuteTypeChanged(object s, RoutedPropertyChangedEventArgs<DetailCmdExecuteType> ee)
        {
            CommandManager_PropertyChanged();
        }

        private void pcb_DetailCmdExecuteTypeChanged(object s, RoutedPropertyChangedEventArgs<PCBDetailCmdExecuteType> ee)
        {
            CommandManager_PropertyChanged();
        }

        public PropertyWindow()
        {
            // Only loads the XAML. The panels are created later by InitializeDocWindow, once the
            // main window is known.
            InitializeComponent();
        }

        public void InitializeDocWindow(IRenranoWindow mainframe)
        {
            if (_isInitialized) return;
            _isInitialized = true;
            this._mainFrame = mainframe;
            // Each built-in panel is constructed with the main window so it can reach the services
            // it displays.
            this.ProjectAttributeProperty = new ProjectAttributeProperty(this._mainFrame);
            this.SheetAttributeProperty = new SheetAttributeProperty(this._mainFrame);
            this.PcbSheetAttributeProperty = new PcbSheetAttributeProperty(this._mainFrame);
            this.SchModeProperty = new SchModeProperty(this._mainFrame);
            this.PCBModeProperty = new PCBModeProperty(this._mainFrame);
            this.SchDetailProperty = new SchDetailProperty(this._mainFrame);
            this.PCBDetailProperty = new PCBDetailProperty(this._mainFrame);
            this.SolidDetailProperty = new SolidDetailProperty(this._mainFrame);
            this.LibraryAttributeProperty = new LibraryAttributeProperty(this._mainFrame);
            this.SpiceAttributeProperty = new SpiceAttributeProperty(this._mainFrame);
            this.SchPositionProperty = new SchPositionProperty(this._mainFrame);
            this.PCBPositionProperty = new PCBPositionProperty(this._mainFrame);
            ((IRenranoService)this._mainFrame).DocumentManager.DocumentService.ActiveDocumentChanged -= this.DockManager_ActiveDocumentChanged;
            ((IRenranoService)this._mainFrame).DocumentManager.DocumentService.ActiveDocumentChanged += this.DockManager_ActiveDocumentChanged;
            // Removing the handler before adding it keeps a single subscription. The same pattern
            // is used for the document-change event above.
            Utility.Const.ApplicationRole.LimitStateChanged -= this.ApplicationRole_LimitStateChanged;
            Utility.Const.ApplicationRole.LimitStateChanged += this.ApplicationRole_LimitStateChanged;
            // This is normally the first read of PropertyControls, so it caches the panels just
            // created. Each panel is both shown and registered for refreshes.
            foreach (var ctl in this.PropertyControls)
            {
                this.pluginPanel.Children.Add(ctl);
                this._iPropertyControls.Add(ctl);
            }
            if (_mainFrame != null)
            {
                // Errors while building the initial panel contents are ignored, so initialization
                // still completes.
                try
                {
                    this.EditModeChangedCreatePropety(this._iPropertyControls);
                    this.UpdatePropertyValue(this._iPropertyControls);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// DetailChangeCommand発動時に,Bindingされてないデータの影響を受けて描画処理がなされないバグを防止するための処理.
        /// </summary>
        public void RefreshViaStackList()
        {
            // Refreshes the first PCBDesignRuleProperty found among the built-in panels and stops.
            foreach (var ctl in PropertyControls)
            {
                if (ctl is PCBDesignRuleProperty)
                {
                    (ctl as PCBDesignRuleProperty).RefreshViaStackList();
                    return;
                }
            }
        }

        void IPropertyWindow.AddPropertyControl(IPropertyControl control)
        {
            // Null and already-registered panels are ignored, so a panel is never refreshed twice
            // per pass.
            if (control != null)
            {
                if (!_iPropertyControls.Contains(control))
                {
                    _iPropertyControls.Add(control);
                    // A new panel is built and filled at once, instead of waiting for the next
                    // document or selection event.
                    control.CreatePropety(_mainFrame);
                    control.SetPropertyValue();
                    // Detaching and re-attaching the current document re-evaluates the object
                    // add/remove subscriptions against the new panel's observe flags.
                    _remove_document(_document);
                    _add_document(_document);
                }
            }
        }

        void IPropertyWindow.RemovePropertyControl(IPropertyControl control)
        {
            if (control != null)
            {
                // The document is re-attached even for a null control, so subscriptions always end
                // up matching the remaining panels.
                _iPropertyControls.Remove(control);
            }
            _remove_document(_document);
            _add_document(_document);
        }

        public void RefleshPropertyValue()
        {
            // Rebuilds every panel without refilling values. UpdatePropertyValue does the
            // refilling.
            this.EditModeChangedCreatePropety(_iPropertyControls);
        }

        /// <summary>
        /// 各コントロールのプロパティ値を設定する
        /// </summary>
        /// <param name="controls"></param>
        public void UpdatePropertyValue(IEnumerable<IPropertyControl> controls)
        {
            // All panels are filled inside one section from the default IO, opened before the
            // first panel and closed after the last.
            using (Parts.DefaultIO.CreateSection_LeaveConnections())
            {
                var index = 0;
                foreach (var ctl in controls.Tap())
                {
                    ctl.SetPropertyValue();
                    index++;
                }
            }
        }

        public void SelectionChangedCreatePropety(IEnumerable<IPropertyControl> controls)
        {
            foreach (var ctl in controls.Tap())
            {
                // Only panels that declare SelectionChanged are rebuilt. The others keep their
                // current layout.
                if ((ctl.Type & PropertyControlObserveType.SelectionChanged) != 0)
                {
                    ctl.CreatePropety(this._mainFrame);
                }
            }
        }

        public void EditModeChangedCreatePropety(IEnumerable<IPropertyControl> controls)
        {
            foreach (var ctl in controls.Tap())
            {
                // Rebuilds every panel whatever its observe flags, as on an edit-mode change.
                ctl.CreatePropety(this._mainFrame);
            }
        }

        private void CommandManager_PropertyChanged()
        {
            foreach (var ctl in _iPropertyControls)
            {
                // Only panels flagged ModeChanged are rebuilt, and their values are not refilled
                // here.
                if ((ctl.Type & PropertyControlObserveType.ModeChanged) != 0)
                {
                    ctl.CreatePropety(_mainFrame);
                }
            }
        }

        private void ApplicationRole_LimitStateChanged()
        {
            // Disabling the grid disables every hosted panel, since WPF children inherit
            // IsEnabled.
            if (Utility.Const.ApplicationRole.IsViewerLimit())
            {
                IsEnabled = false;
            }
            else
            {
                IsEnabled = true;
            }
        }

        void IPropertyWindow.ReloadSystemSetting()
        {
            // Only the library attribute panel reloads anything when system settings change.
            this.LibraryAttributeProperty.ReloadLibraryAttributeSettings();
        }
    }
}
