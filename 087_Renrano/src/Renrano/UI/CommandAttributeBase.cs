/*
 * Describes one UI command and adapts it to WPF data binding and command execution. Visibility and
 * enabled state are stored in fields, but the IsVisible and IsEnabled getters can override them
 * for particular command identities, using profile denials and global feature flags. The host sets
 * the state by calling Initialize once, then OnActiveDocumentChanged, OnStatePropertyChanged and
 * the OnDetailCmdExecuteTypeChange overloads as the active document or selection changes. Those
 * methods share _modeVisible, which decides whether detail changes are applied at all. Execute
 * enters a user-input task, sends the Command string through Send to a target chosen by the
 * command's header, then calls ExecutedHandler.
 */
namespace Renrano.UI
{
    using Renrano.Data.Interface;
    using Renrano.Data.IO;
    using Renrano.Data.Serialize.Config;
    using Renrano.Data.Web;
    using Renrano.Interface;
    using Renrano.Interface.Command;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI.Document;
    using Renrano.Interface.UI.Window;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.Const;
    using Renrano.Utility.Debug;
    using Renrano.Utility.Extension;
    using Reactive.Bindings;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows;

    /// <summary>
    /// Implements the command-attribute contract, WPF ICommand so buttons and menu items can bind
    /// to it directly, and change notification for the visual flags.
    /// </summary>
    public abstract class CommandAttributeBase : ICommandAttribute, System.Windows.Input.ICommand, INotifyPropertyChanged
    {
        public bool IsIntervalCheck;
        private CommandAttributeIcon _icon;
        private CommandAttributeToolTip _tooltip;
        /// <summary>
        /// Both conditions start with Allow set to BigInteger.MaxValue; the code below reads that
        /// value as "no detail restriction", and it decides whether detail changes may alter
        /// visibility.
        /// </summary>
        private TypeCondition _editType;
        private TypeCondition _detailcmdExecuteType;
        private string _command;
        private string _localName;
        private string _accessKey;
        private string _localTooltip;
        /// <summary>
        /// Window used as the target of Send and as the source of the active document.
        /// </summary>
        private IRenranoWindow _mainFrame;
        private bool _isVisible;
        private bool _isSelected;
        private bool _isEnabled;
        private bool _isCheckable;
        private bool _isIconOnly;
        private CommandIdentify _identify;
        private Predicate<object> _canExecutedHandler;
        private Action<object, object> _executedHandler;
        /// <summary>
        /// Called by OnDynamicOpened when a dynamic element is opened; null means opening does
        /// nothing.
        /// </summary>
        private RoutedEventHandler _dynamicHandler;
        /// <summary>
        /// Text is shown, and placed below the icon, until a setter turns these off.
        /// </summary>
        private bool _isTextOn = true;
        private bool _isTextBottom = true;
        private bool _isItemBorder;
        /// <summary>
        /// Document whose DocumentType decides mode visibility in OnStatePropertyChanged;
        /// OnActiveDocumentChanged sets it and leaves it null for solid documents.
        /// </summary>
        public IDrawingDocument _DrawingDocument;
        /// <summary>
        /// _modeVisible keeps the last visibility result from EditType; while it is false, the
        /// detail change handlers return at once.
        /// </summary>
        protected bool _modeVisible = true;
        protected bool _detailVisible = true;

        /// <summary>
        /// Identify is fixed here because its setter is private. Fields have no initializers, so
        /// all three null checks succeed: both conditions start out allowing everything and an
        /// empty icon exists, so IconResourceKey reads null instead of throwing before an icon is
        /// assigned.
        /// </summary>
        public CommandAttributeBase(CommandIdentify identify, IRenranoWindow mainFrame)
        {
            Identify = identify;
            this._mainFrame = mainFrame;
            if (this._detailcmdExecuteType == null)
            {
                this._detailcmdExecuteType = new TypeCondition { Allow = BigInteger.MaxValue };
            }
            if (this._editType == null)
            {
                this._editType = new TypeCondition { Allow = BigInteger.MaxValue };
            }
            if (this._icon == null)
            {
                this._icon = new CommandAttributeIcon();
            }
        }

        /// <summary>
        /// Sets the starting state as if no document is open (NoneEdit) and nothing is selected
        /// (NONE_SELECTED). Visibility comes from EditType and is overwritten by the detail
        /// condition only when that condition restricts something. Call it after EditType and
        /// DetailCmdExecuteType are assigned, because their setters do not refresh state.
        /// </summary>
        public virtual void Initialize()
        {
            this.IsVisible = EditType.IsVisible(Renrano.Type.EditType.NoneEdit);
            this.IsEnabled = DetailCmdExecuteType.IsEnable(Renrano.Type.DetailCmdExecuteType.NONE_SELECTED);
            if (!DetailCmdExecuteType.Allow.Equals(BigInteger.MaxValue))
                //detailあり
                this.IsVisible = this._detailVisible = DetailCmdExecuteType.IsVisible(Renrano.Type.DetailCmdExecuteType.NONE_SELECTED);
            //detailなし
        }

        #region INotifyPropertyChanged メンバー

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the name when it is omitted; every setter here passes its name
        /// explicitly.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string name = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Some identities are hidden whatever the stored flag holds: the first five when the user
        /// profile denies the function code passed in, the last three when Parts.UseCcm2IO is
        /// false. Any other identity returns the stored value.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                // The stored value changes only through the setter, so when one of these checks
                // begins to hide the command, no PropertyChanged is raised for it.
                switch (this.Identify)
                {
                    case CommandIdentify.Setting_USER_ROOM:
                        if (Rest.Profile.IsDenyFunc("(33418)")) return false;
                        break;

                    case CommandIdentify.Setting_USER_ROOM_C1:
                        if (Rest.Profile.IsDenyFunc("(33434)")) return false;
                        break;

                    case CommandIdentify.Setting_USER_ROOM_C2:
                        if (Rest.Profile.IsDenyFunc(ResourceStrings.GetResourceString(1783))) return false;
                        break;

                    case CommandIdentify.Tool_Download_ExportParts:
                        if (Rest.Profile.IsDenyFunc("(33204)")) return false;
                        break;

                    case CommandIdentify.Tool_Download_ExportDocument:
                        if (Rest.Profile.IsDenyFunc("(33186)")) return false;
                        break;

                    case CommandIdentify.Tool_ExportForCCM:
                    case CommandIdentify.Tool_ImportCCM:
                    case CommandIdentify.Tool_CCMSetting:
                        if (!Parts.UseCcm2IO) return false;
                        break;
                }
                return this._isVisible;
            }
            // Compares with the stored field, not the getter's overridden result, and raises
            // PropertyChanged only when the field really changes.
            set
            {
                //VisibleOnlyの値を無視
                if (this._isVisible != value)
                {
                    this._isVisible = value;
                    this.OnPropertyChanged("IsVisible");
                }
            }
        }

        public bool IsSelected
        {
            get { return this._isSelected; }
            set
            {
                if (this._isSelected != value)
                {
                    this._isSelected = value;
                    this.OnPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// Unlike the other flags, this setter raises PropertyChanged on every assignment, even
        /// when the value stays the same.
        /// </summary>
        public bool Checkable
        {
            get
            {
                return this._isCheckable;
            }
            set
            {
                this._isCheckable = value;
                this.OnPropertyChanged("Checkable");
            }
        }

        public bool IsIconOnly
        {
            get
            {
                return this._isIconOnly;
            }
            set
            {
                if (this._isIconOnly != value)
                {
                    this._isIconOnly = value;
                    this.OnPropertyChanged("IsIconOnly");
                }
            }
        }

        /// <summary>
        /// Read from the detail condition, so it throws NullReferenceException if
        /// DetailCmdExecuteType has been set to null.
        /// </summary>
        public int LimitState
        {
            get { return this.DetailCmdExecuteType.LimitState; }
        }

        public bool IsTextOn
        {
            get
            {
                return this._isTextOn;
            }
            set
            {
                if (this._isTextOn != value)
                {
                    this._isTextOn = value;
                    this.OnPropertyChanged("IsTextOn");
                }
            }
        }
        public bool IsTextBottom
        {
            get
            {
                return this._isTextBottom;
            }
            set
            {
                if (this._isTextBottom != value)
                {
                    this._isTextBottom = value;
                    this.OnPropertyChanged("IsTextBottom");
                }
            }
        }

        public bool IsItemBorder
        {
            get
            {
                return this._isItemBorder;
            }
            set
            {
                if (this._isItemBorder != value)
                {
                    this._isItemBorder = value;
                    this.OnPropertyChanged("IsItemBorder");
                }
            }
        }

        /// <summary>
        /// Null until a resource key is given to the icon, because the constructor creates an empty
        /// CommandAttributeIcon.
        /// </summary>
        public string IconResourceKey
        {
            get { return this.Icon.ResourceKey; }
        }

        /// <summary>
        /// Gives an empty string when no tooltip has been assigned, otherwise the tooltip object's
        /// ToString result.
        /// </summary>
        public string ToolTipContent
        {
            get
            {
                return this.ToolTip == null ? string.Empty : this.ToolTip.ToString();
            }
        }

        public CommandIdentify Identify
        {
            get { return this._identify; }
            private set { this._identify = value; }
        }

        public Predicate<object> CanExecutedHandler
        {
            get { return this._canExecutedHandler; }
            set { this._canExecutedHandler = value; }
        }
        public Action<object, object> ExecutedHandler
        {
            get { return this._executedHandler; }
            set { this._executedHandler = value; }
        }

        public RoutedEventHandler DynamicHandler
        {
            get { return this._dynamicHandler; }
            set { this._dynamicHandler = value; }
        }
        /// <summary>
        /// Replacing the icon raises no PropertyChanged for IconResourceKey, so bindings keep
        /// showing the old key until they refresh.
        /// </summary>
        public CommandAttributeIcon Icon
        {
            get { return this._icon; }
            set
            {
                this._icon = value;
                Application.Current.TryFindResource(this._icon.ResourceKey);
            }
        }

        /// <summary>
        /// Links the tooltip back to this command so that TitleWithShortCutKey can look up a
        /// shortcut by Command. Assigning null throws, because Parent is set on the new value.
        /// </summary>
        public CommandAttributeToolTip ToolTip
        {
            get { return this._tooltip; }
            set
            {
                this._tooltip = value;
                this._tooltip.Parent = this;
            }
        }

        /// <summary>
        /// Explicit interface member that exposes the typed tooltip as object.
        /// </summary>
        object ICommandAttribute.ToolTip
        {
            get { return ToolTip; }
        }

        /// <summary>
        /// Assigning a new condition does not recompute IsVisible or IsEnabled; that happens only
        /// at the next Initialize or change handler.
        /// </summary>
        public TypeCondition EditType
        {
            get { return this._editType; }
            set { this._editType = value; }
        }

        public TypeCondition DetailCmdExecuteType
        {
            get { return this._detailcmdExecuteType; }
            set { this._detailcmdExecuteType = value; }
        }
        public string Command
        {
            get { return this._command; }
            set { this._command = value; }
        }
        public string LocalName
        {
            get { return this._localName; }
            set { this._localName = value; }
        }
        public string AccessKey
        {
            get { return this._accessKey; }
            set { this._accessKey = value; }
        }
        public string LocalToolTip
        {
            get { return this._localTooltip; }
            set { this._localTooltip = value; }
        }

        /// <summary>
        /// Forwards the open event to DynamicHandler when one is set.
        /// </summary>
        public void OnDynamicOpened(object sender, RoutedEventArgs e)
        {
            if (this._dynamicHandler != null)
            {
                this._dynamicHandler(sender, e);
            }
        }

        #endregion

        #region ICommand Member

        public event EventHandler CanExecuteChanged;
        /// <summary>
        /// IsEnabled, including its feature-flag overrides, must be true first. A
        /// CanExecutedHandler, when present, then decides; with no handler the answer is true.
        /// Example: IsEnabled is true and the handler returns false for the parameter, so the
        /// result is false.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            if (!IsEnabled)
            {
                return false;
            }
            if (this.CanExecutedHandler != null)
            {
                return this.CanExecutedHandler(parameter);
            }
            return true;
        }

        public void Send(string command)
        {
            this.Send(command, null);
        }
        /// <summary>
        /// Null, empty and QDB: commands are dropped. The target is chosen from the header of
        /// this.Command, not of the command argument. Any exception is caught and shown through
        /// ExceptionTool instead of reaching the caller.
        /// </summary>
        public void Send(string command, object[] args)
        {
            try
            {
                if (string.IsNullOrEmpty(command))
                {
                    return;
                }

                // ToUpper makes the match case-insensitive: "qdb:x" becomes "QDB:X" and matches at
                // index 0.
                if (command.ToUpper().IndexOf("QDB:") == 0)
                {
                    //QDB:スキームのコマンドは送信しない
                    return;
                }

                const string logTitle = "CommandAttributeBase.Send";
                string logContent = $"Send Command is only QDB: Scheme. - \"{command}\"";
                // Logs each command that gets past the QDB: check, before it is routed.
                DebugLogDialog.LogWatch(logTitle, logContent);

                // Main-header commands go to the main frame, with args passed only when they are
                // given.
                if (CommandHeader.Main.IsHeader(this.Command))
                {
                    if (args != null)   this._mainFrame.Send(command, args);
                    else                this._mainFrame.Send(command);
                }
                else if (CommandHeader.Project.IsHeader(this.Command))
                {
                    // Project-header commands need an active drawing document that has a parent
                    // project; without one the command is dropped silently, and args are never
                    // passed on this path.
                    IDrawingDocument doc = this._mainFrame.DocumentManager.ActiveDrawingDocument;
                    if (doc == null)    return;
                    IProjectManager proj = doc.ParentProject;
                    if (proj == null)   return;
                    proj.Send(command);
                }
                else
                {
                    // Any other command goes to the active document, but only when it implements
                    // ICommandDriven.
                    ICommandDriven cd = this._mainFrame.DocumentManager.ActiveDocument as ICommandDriven;
                    if (cd == null) return;
                    if (args != null)   cd.Send(command, args);
                    else                cd.Send(command);
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// The handler receives this command as its first argument. Exceptions are shown to the
        /// user instead of passing into the WPF command machinery.
        /// </summary>
        private void ExecuteHandler(object parameter)
        {
            try
            {
                this._executedHandler(this, parameter);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Does nothing if a user-input task cannot be entered at the moment. The using block keeps
        /// the task entry open until both steps finish and disposes it even on an exception. The
        /// Command string is sent first, then the handler runs, so both can act on a single click.
        /// CanExecute is not checked here.
        /// </summary>
        public void Execute(object parameter)
        {
            if (!(ApplicationTask.CanEntry(ApplicationTask.TaskTypes.UserInputTask))) return;
            using (ApplicationTask.Entry(ApplicationTask.TaskTypes.UserInputTask))
            {
                if (!string.IsNullOrEmpty(this.Command))
                {
                    this.Send(this.Command);
                }
                if (this.ExecutedHandler != null)
                {
                    this.ExecuteHandler(parameter);
                }
            }
        }

        /// <summary>
        /// When true, IsEnabled always reads true, and assigning to IsEnabled sets visibility
        /// instead.
        /// </summary>
        public bool VisibleOnly { get; set; }
        /// <summary>
        /// When true, the detail change handlers take enabled state from EditType instead of the
        /// detail condition.
        /// </summary>
        public bool EditTypeOnly { get; set; }

        /// <summary>
        /// Enabled state is overridden by global flags for the PCB image, Excel BOM and batch print
        /// commands: if the flag is off the command is disabled whatever the stored value is.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                if (VisibleOnly) return true;

                switch (this.Identify)
                {
                    case CommandIdentify.Home_Open_Board:
                    case CommandIdentify.Output_PcbImage:
                    case CommandIdentify.Output_PcbImage_C1:
                    case CommandIdentify.Output_PcbImage_C2:
                    case CommandIdentify.Output_PcbImage_Top:
                    case CommandIdentify.Output_PcbImage_Bottom:
                        if (!GlobalFlag.Instance.EnablePcbImage) return false;
                        break;

                    case CommandIdentify.Output_ExcelBOM:
                    case CommandIdentify.Output_ExcelBOM_Catalog:
                    case CommandIdentify.Output_ExcelBOM_Outline:
                        if (!GlobalFlag.Instance.EnableExcelBom) return false;
                        break;

                    case CommandIdentify.PrintView_BatchPrint:
                    case CommandIdentify.PrintView_BatchPrint_C1:
                    case CommandIdentify.PrintView_BatchPrint_C2:
                        if (!GlobalFlag.Instance.EnableBatchPrintV2) return false;
                        break;
                }

                return this._isEnabled;
            }

            set
            {
                // Example: with VisibleOnly set, IsEnabled = false hides the command and leaves
                // the stored flag true. CanExecuteChanged fires only the first time the flag goes
                // from false to true.
                if (VisibleOnly)
                {
                    this.IsVisible = value;
                    if (this._isEnabled)
                    {
                        return;
                    }
                    this._isEnabled = true;
                    this.OnCanExecutedChanged();
                    return;
                }

                // Fires CanExecuteChanged only on a real change. PropertyChanged is never raised
                // for IsEnabled.
                if (this._isEnabled == value)
                {
                    return;
                }
                this._isEnabled = value;

                this.OnCanExecutedChanged();
            }
        }

        /// <summary>
        /// Raises CanExecuteChanged with a new EventArgs, so bound controls query CanExecute again.
        /// </summary>
        private void OnCanExecutedChanged()
        {
            if (this.CanExecuteChanged != null)
            {
                this.CanExecuteChanged(this, new EventArgs());
            }
        }
        #endregion

        #region ToString Override
        /// <summary>
        /// Returns Command, which may be null.
        /// </summary>
        public override string ToString()
        {
            return this.Command;
        }
        #endregion

        #region IStatePropertyDependent Member

        /// <summary>
        /// With a drawing document, only visibility is updated from its DocumentType. Without one,
        /// both visibility and enabled state come from EditType's parameterless checks.
        /// ProjectRegister then overrides both with ApplicationPath.HitProjectinQdbLocal, whichever
        /// branch ran.
        /// </summary>
        internal virtual void OnStatePropertyChanged()
        {
            IDrawingDocument drawingPage = this._DrawingDocument;
            if (drawingPage != null)
            {
                EditType drawingDocumentType = this._DrawingDocument.DocumentType;

                this.IsVisible = this._modeVisible = this.EditType.IsVisible(drawingDocumentType);
            }
            else
            {
                this.IsVisible = this._modeVisible = this.EditType.IsVisible();
                this.IsEnabled = this.EditType.IsEnable();
            }

            if (this.Identify == CommandIdentify.ProjectRegister)
            {
                this.IsVisible = ApplicationPath.HitProjectinQdbLocal;
                this.IsEnabled = ApplicationPath.HitProjectinQdbLocal;
            }
        }

        /// <summary>
        /// Returns at once while the current mode hides the command, so a selection change cannot
        /// show it again. Enabled state comes from the detail condition for the given type, or from
        /// EditType when EditTypeOnly is set. Visibility changes only when the detail condition
        /// restricts something.
        /// </summary>
        internal virtual void OnDetailCmdExecuteTypeChange(DetailCmdExecuteType type)
        {
            if (!this._modeVisible) return;
            this.IsEnabled = !this.EditTypeOnly ? this.DetailCmdExecuteType.IsEnable(type) :
                this.EditType.IsEnable();
            if (!this.DetailCmdExecuteType.Allow.Equals(BigInteger.MaxValue))
                //detailあり
                this.IsVisible = this._detailVisible = this.DetailCmdExecuteType.IsVisible(type);
            //detailなし
        }
        /// <summary>
        /// Follows the same rules as the general overload, for PCB detail types.
        /// </summary>
        internal virtual void OnDetailCmdExecuteTypeChange(PCBDetailCmdExecuteType type)
        {
            if (!this._modeVisible) return;
            this.IsEnabled = !this.EditTypeOnly ? this.DetailCmdExecuteType.IsEnable(type) :
                this.EditType.IsEnable();
            if (!this.DetailCmdExecuteType.Allow.Equals(BigInteger.MaxValue))
                //detailあり
                this.IsVisible = this._detailVisible = this.DetailCmdExecuteType.IsVisible(type);
            //detailなし
        }
        /// <summary>
        /// Follows the same rules as the general overload, for solid detail types.
        /// </summary>
        internal virtual void OnDetailCmdExecuteTypeChange(SolidDetailCmdExecuteType type)
        {
            if (!this._modeVisible) return;
            this.IsEnabled = !this.EditTypeOnly ? this.DetailCmdExecuteType.IsEnable(type) :
                this.EditType.IsEnable();
            if (!this.DetailCmdExecuteType.Allow.Equals(BigInteger.MaxValue))
                //detailあり
                this.IsVisible = this._detailVisible = this.DetailCmdExecuteType.IsVisible(type);
            //detailなし
        }

        /// <summary>
        /// Schematic, PCB and solid documents update only visibility from their DocumentType and
        /// leave enabled state to the detail handlers. Any other document also resets IsEnabled
        /// from EditType. Example: when the last document closes, NewDocument is null, so NoneEdit
        /// decides visibility and EditType.IsEnable() decides enabled state.
        /// </summary>
        internal virtual void OnActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            EditType editType = Renrano.Type.EditType.NoneEdit;
            ISchDrawingDocument schDrawing = e.NewDocument as ISchDrawingDocument;
            if (schDrawing != null)
            {
                editType = schDrawing.DocumentType;
                this.IsVisible = this._modeVisible = this.EditType.IsVisible(editType);
            }
            else if (e.NewDocument is IPCBDrawingDocument)
            {
                editType = (e.NewDocument as IPCBDrawingDocument).DocumentType;
                this.IsVisible = this._modeVisible = this.EditType.IsVisible(editType);
            }
            else if (e.NewDocument is ISolidDrawingDocument)
            {
                editType = (e.NewDocument as ISolidDrawingDocument).DocumentType;
                this.IsVisible = this._modeVisible = this.EditType.IsVisible(editType);
            }
            else
            {
                if (e.NewDocument != null)
                {
                    editType = e.NewDocument.DocumentType;
                }
                this.IsVisible = this._modeVisible = this.EditType.IsVisible(editType);
                this.IsEnabled = this.EditType.IsEnable();
            }

            // Solid documents are not kept, so the next OnStatePropertyChanged takes its
            // no-document path. Other documents are kept only if they implement IDrawingDocument,
            // otherwise the field is set to null.
            if (e.NewDocument is ISolidDrawingDocument)
            {
                this._DrawingDocument = null;
            }
            else
            {
                this._DrawingDocument = e.NewDocument as IDrawingDocument;
            }
        }

        /// <summary>
        /// Does nothing in the base class; a subclass can override it for timer ticks.
        /// </summary>
        public virtual void IntervalCallback(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
