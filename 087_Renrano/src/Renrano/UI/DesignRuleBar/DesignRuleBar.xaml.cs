/*
 * Hosts three design-rule panels (none, schematic, PCB) in one grid and shows only the one that
 * matches the kind of the active document. It also exposes a Mode text, the description of the
 * current command type, for data binding. Initialize must run first: it creates the panels and
 * subscribes to active-document changes. On each change, handlers attached to the previous data
 * core are removed, then new ones are attached to the new core's command manager so later
 * command-type changes update Mode.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Debug;

namespace Renrano.UI.DesignRuleBar
{
    public partial class DesignRuleBar : Grid, IDesignRuleBar, INotifyPropertyChanged
    {
        #region private field
        #region window
        /// <summary>
        /// Window passed to Initialize; it supplies the document manager and the current schematic
        /// or PCB data core, and stays null until Initialize runs.
        /// </summary>
        private RenranoWindow _GeneralControlBarWindow;
        #endregion window

        #region panel
        private SCHDesignRulePanel _SchDesignRulePanel;
        private PCBDesignRulePanel _PcbDesignRulePanel;
        private NopDesignRulePanel _NopDesignRulePanel;
        #endregion panel

        #region event handler
        /// <summary>
        /// Each pair keeps the data core a handler was attached to (Type1) together with that
        /// handler (Type2). The handler can then be removed from that same core after the window's
        /// current core has switched to another document.
        /// </summary>
        private Pair<IDataCore, RoutedPropertyChangedEventHandler<DetailCmdExecuteType>> _SchCommandManagerPairEventHandler;
        private Pair<IDataCore, PropertyChangedEventHandler> _CommandManagerPairEventHandler;

        private Pair<IPCBDataCore, RoutedPropertyChangedEventHandler<PCBDetailCmdExecuteType>> _PcbCommandManagerPairEventHandler;
        private Pair<IPCBDataCore, PropertyChangedEventHandler> _PCBCommandManagerPairEventHandler;
        #endregion event handler

        private bool _IsLoaded = false;

        #endregion private field

        #region constructor
        public DesignRuleBar()
        {
            Logger.Default.TraceFunctionEntry();
            // DataContext is set before InitializeComponent so XAML bindings resolve against this
            // control's own properties, such as Mode and UnitTypeConfig.
            this.DataContext = this;
            this.InitializeComponent();
            this._IsLoaded = true;
            Logger.Default.TraceFunctionExit();
        }
        #endregion constructor

        #region public method
        /// <summary>
        /// Must be called once before any active-document change, because the change handler
        /// dereferences the window and all three panels. The panels are added without rows or
        /// columns, so they overlap in the grid and only Visibility decides which one is seen.
        /// </summary>
        public void Initialize(RenranoWindow window)
        {
            this._GeneralControlBarWindow = window;

            _NopDesignRulePanel = new NopDesignRulePanel(_GeneralControlBarWindow);
            base.Children.Add(_NopDesignRulePanel);

            _SchDesignRulePanel = new SCHDesignRulePanel(_GeneralControlBarWindow);
            base.Children.Add(_SchDesignRulePanel);

            _PcbDesignRulePanel = new PCBDesignRulePanel(_GeneralControlBarWindow);
            base.Children.Add(_PcbDesignRulePanel);

            // Subscribed last, after all three panels exist, so a change event never finds a null
            // panel.
            _GeneralControlBarWindow.DocumentManager.DocumentService.ActiveDocumentChanged += this.DocumentService_ActiveDocumentChanged;
        }

        private void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            // Detaches every handler from the previous data core before attaching new ones.
            // Without this, an old core would keep updating Mode after the user switches
            // documents, and handlers would pile up on cores that are reopened.
            if (_SchCommandManagerPairEventHandler != null)
            {
                this._SchCommandManagerPairEventHandler.Type1.CommandManager.DetailCmdExecuteTypeChanged -= this._SchCommandManagerPairEventHandler.Type2;
                this._SchCommandManagerPairEventHandler = null;
            }

            if (_CommandManagerPairEventHandler != null)
            {
                this._CommandManagerPairEventHandler.Type1.CommandManager.PropertyChanged -= this._CommandManagerPairEventHandler.Type2;
                this._CommandManagerPairEventHandler = null;
            }

            if (_PcbCommandManagerPairEventHandler != null)
            {
                this._PcbCommandManagerPairEventHandler.Type1.CommandManager.DetailCmdExecuteTypeChanged -= this._PcbCommandManagerPairEventHandler.Type2;
                this._PcbCommandManagerPairEventHandler = null;
            }

            if (_PCBCommandManagerPairEventHandler != null)
            {
                this._PCBCommandManagerPairEventHandler.Type1.CommandManager.PropertyChanged -= this._PCBCommandManagerPairEventHandler.Type2;
                this._PCBCommandManagerPairEventHandler = null;
            }

            // The schematic core is checked first, so when both cores are set the schematic panel
            // wins. For example, with CurrentDataCore null and CurrentPCBDataCore set, the PCB
            // branch runs, Mode takes the PCB command type's description, and only the PCB panel
            // is visible.
            if (_GeneralControlBarWindow.CurrentDataCore != null)
            {
                IDataCore dataCore = _GeneralControlBarWindow.CurrentDataCore;

                // Takes the starting value from the current command type, because the handler
                // attached below fires only on later changes.
                this.Mode = dataCore.CommandManager.CurrentType.ToDescription();

                //_CommandManagerPairEventHandlerには、変更対象のDataCoreと、CommandManagerのTypeを変更するときのEventHandlerがペアになって格納される
                this._CommandManagerPairEventHandler = new Pair<IDataCore, PropertyChangedEventHandler>
                {
                    Type1 = dataCore,
                    Type2 = ((object sender_, PropertyChangedEventArgs e_) =>
                    {
                    })
                };
                dataCore.CommandManager.PropertyChanged += _CommandManagerPairEventHandler.Type2;

                //_SchCommandManagerPairEventHandlerには、変更対象のDataCoreと、CommandManagerのTypeを変更するときのEventHandlerがペアになって格納される
                this._SchCommandManagerPairEventHandler = new Pair<IDataCore, RoutedPropertyChangedEventHandler<DetailCmdExecuteType>>
                {
                    Type1 = dataCore,
                    Type2 = ((object sender_, RoutedPropertyChangedEventArgs<DetailCmdExecuteType> e_) =>
                    {
                        Mode = e_.NewValue.ToDescription();
                    })
                };
                dataCore.CommandManager.DetailCmdExecuteTypeChanged += _SchCommandManagerPairEventHandler.Type2;

                this._NopDesignRulePanel.Visibility = Visibility.Collapsed;
                this._SchDesignRulePanel.Visibility = Visibility.Visible;
                this._PcbDesignRulePanel.Visibility = Visibility.Collapsed;
            }
            else if (_GeneralControlBarWindow.CurrentPCBDataCore != null)
            {
                IPCBDataCore pcbDataCore = _GeneralControlBarWindow.CurrentPCBDataCore;
                if (pcbDataCore != null)
                {
                    this.Mode = pcbDataCore.CommandManager.CurrentType.ToDescription();

                    //_PCBCommandManagerPairEventHandlerには、変更対象のDataCoreと、CommandManagerのTypeを変更するときのEventHandlerがペアになって格納される
                    this._PCBCommandManagerPairEventHandler = new Pair<IPCBDataCore, PropertyChangedEventHandler>
                    {
                        Type1 = pcbDataCore,
                        Type2 = ((object sender_, PropertyChangedEventArgs e_) =>
                        {
                        })
                    };
                    pcbDataCore.CommandManager.PropertyChanged += _PCBCommandManagerPairEventHandler.Type2;

                    //_PcbCommandManagerPairEventHandlerには、変更対象のDataCoreと、CommandManagerのTypeを変更するときのEventHandlerがペアになって格納される
                    this._PcbCommandManagerPairEventHandler = new Pair<IPCBDataCore, RoutedPropertyChangedEventHandler<PCBDetailCmdExecuteType>>
                    {
                        Type1 = pcbDataCore,
                        Type2 = ((object sender_, RoutedPropertyChangedEventArgs<PCBDetailCmdExecuteType> e_) =>
                        {
                            Mode = e_.NewValue.ToDescription();
                        })
                    };
                    pcbDataCore.CommandManager.DetailCmdExecuteTypeChanged += _PcbCommandManagerPairEventHandler.Type2;
                }

                this._NopDesignRulePanel.Visibility = Visibility.Collapsed;
                this._SchDesignRulePanel.Visibility = Visibility.Collapsed;
                this._PcbDesignRulePanel.Visibility = Visibility.Visible;
            }
            else
            {
                this._NopDesignRulePanel.Visibility = Visibility.Visible;
                this._SchDesignRulePanel.Visibility = Visibility.Collapsed;
                this._PcbDesignRulePanel.Visibility = Visibility.Collapsed;
            }
            // Raised unconditionally because the Mode setter stays silent when the text is
            // unchanged, and bindings should refresh after every document switch.
            this.OnPropertyChanged("Mode");

            _NopDesignRulePanel?.VisualUpdate();
            _SchDesignRulePanel?.VisualUpdate();
            _PcbDesignRulePanel?.VisualUpdate(false);
        }

        /// <summary>
        /// Sets Mode from a schematic detail-command change. The lambdas attached in the change
        /// handler do the same job for whichever core is active.
        /// </summary>
        private void CommandManager_DetailCmdExecuteTypeChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<DetailCmdExecuteType> e)
        {
            this.Mode = e.NewValue.ToDescription();
        }

        /// <summary>
        /// Returns the first visible panel, checked in the order none, schematic, PCB, or null when
        /// none of them is visible.
        /// </summary>
        public object GetActivePanel()
        {
            if (this._NopDesignRulePanel.Visibility == Visibility.Visible)
                return this._NopDesignRulePanel;

            if (this._SchDesignRulePanel.Visibility == Visibility.Visible)
                return this._SchDesignRulePanel;

            if (this._PcbDesignRulePanel.Visibility == Visibility.Visible)
                return this._PcbDesignRulePanel;

            return null;
        }
        #endregion public method

        #region public property
        /// <summary>
        /// False before Initialize has run, because the window is still null, and also when the
        /// active document is neither a schematic nor a PCB drawing.
        /// </summary>
        public bool HasEditableDocument
        {
            get
            {
                return
                    (this._GeneralControlBarWindow != null) &&
                    (
                        (this._GeneralControlBarWindow.DocumentManager.ActiveDocument is ISchDrawingDocument) ||
                        (this._GeneralControlBarWindow.DocumentManager.ActiveDocument is IPCBDrawingDocument)
                    );
            }
        }

        public UnitTypeConfig UnitTypeConfig => AbstractConfig.UnitType;

        private string _Mode = string.Empty;

        public string Mode
        {
            get { return this._Mode; }
            set
            {
                // Raises PropertyChanged only on an actual change. Assigning the same description
                // twice fires no event.
                if (this._Mode != value)
                {
                    this._Mode = value;
                    this.OnPropertyChanged(nameof(Mode));
                }
            }
        }
        #endregion public property

        #region implement INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string info)
        {
            // The delegate is copied to a local first, so a handler removed between the null check
            // and the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion implement INotifyPropertyChanged
    }
}
