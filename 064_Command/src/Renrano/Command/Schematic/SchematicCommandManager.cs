/*
 * Routes script commands for a schematic editor to the command mode chosen by the edit type, and
 * relays mode changes as events. Initialize stores the data core once and picks a mode through
 * prSetMode, which builds one mode manager per edit type on first use and caches it. Send and
 * SendAtUnitConsideration parse text through the shared CommandAnalyzer. They pass unit-setting
 * commands to the parent project or window and everything else to the current mode.
 * OnEditTypeChanged moves the detail-mode subscription from the old manager to the new one and
 * raises EditTypeChanged. OnDetailCmdExecuteTypeChanged remembers the last detail type, so each
 * event carries an old value and a new value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Command;
using Renrano.Utility.Debug;
using Renrano.Utility.Type;
using System.Windows;
using Renrano.Command.Schematic.DetailCommandMode;
using System.Diagnostics;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.UI;
using IRenranoApplication = Renrano.Interface.UI.IRenranoApplication;

namespace Renrano.Command.Schematic
{
    public class SchematicCommandManager : ISchematicCommandManager, INotifyPropertyChanged, ICommandDriven
    {
        public RoutedPropertyChangedEventHandler<DetailCmdExecuteType> DetailCmdExecuteTypeChanged { get; set; }
        public RoutedPropertyChangedEventHandler<EditType> EditTypeChanged { get; set; }
        public IDataCore Library { get { return _Library; } }
        public ISchematicCommands Commands { get; private set; }
        public SchematicCommandManager()
        {
            // Commands is built here, before Initialize, so it exists even while Library is still
            // null.
            Commands = new SchematicCommands(this);
        }

        /// <summary>
        /// Only the first call has an effect, because once _Library is set, later calls with
        /// another library or edit type are ignored.
        /// </summary>
        public void Initialize(IDataCore library, EditType editType)
        {
            if (_Library == null)
            {
                _Library = library;
                EditType = editType;
                // The start-page mode is always created here, since prSetMode falls back to it for
                // any edit type it does not list.
                _StartPageCommandMode = new StartPageCommandMode(library);
                prSetMode(EditType);
            }
        }

        public void DoMakeReady()
        {
            // Needs Initialize to have run, because until then _CurrentMode is null.
            _CurrentMode.CurrentMode.MakeReady();
        }

        /// <summary>
        /// Compares enum names as strings. Each mode manager is created on first use and then
        /// reused, so switching back to an edit type keeps that mode's state. StartPage and any
        /// unlisted value both select the shared start-page mode.
        /// </summary>
        private void prSetMode(EditType   editType)
        {
            string typeName = editType.ToString();

            if (typeName.Equals(EditType.StartPage.ToString()))
            {
                _CurrentMode = _StartPageCommandMode;
            }
            else if (typeName.Equals(EditType.Frame.ToString()))
            {
                if (_FrameCommandMode == null)
                    _FrameCommandMode = new SchematicFrameCommandMode(_Library);
                _CurrentMode = _FrameCommandMode;
            }
            else if (typeName.Equals(EditType.Pin.ToString()))
            {
                if (_PinCommandMode == null)
                    _PinCommandMode = new PinCommandMode(_Library);
                _CurrentMode = _PinCommandMode;
            }
            else if (typeName.Equals(EditType.PowerPin.ToString()))
            {
                if (_PowerPinCommandMode == null)
                    _PowerPinCommandMode = new PowerPinCommandMode(_Library);
                _CurrentMode = _PowerPinCommandMode;
            }
            else if (typeName.Equals(EditType.PortPin.ToString()))
            {
                if (_PortPinCommandMode == null)
                    _PortPinCommandMode = new PortPinCommandMode(_Library);
                _CurrentMode = _PortPinCommandMode;
            }
            else if (typeName.Equals(EditType.Symbol.ToString()))
            {
                if (_SymbolCommandMode == null)
                    _SymbolCommandMode = new SymbolCommandMode(_Library);
                _CurrentMode = _SymbolCommandMode;
            }
            else if (typeName.Equals(EditType.Library.ToString()))
            {
                if (_LibraryCommandMode == null)
                    _LibraryCommandMode = new LibraryCommandMode(_Library);
                _CurrentMode = _LibraryCommandMode;
            }
            else if (typeName.Equals(EditType.Schematic.ToString()))
            {
                if (_SchematicCommandMode == null)
                    _SchematicCommandMode = new SchematicCommandMode(_Library);
                _CurrentMode = _SchematicCommandMode;
            }
            else if (typeName.Equals(EditType.SingleSchematic.ToString()))
            {
                if (_SingleSchematicCommandMode == null)
                    _SingleSchematicCommandMode = new SingleSchematicCommandMode(_Library);
                _CurrentMode = _SingleSchematicCommandMode;
            }
            else if (typeName.Equals(EditType.DeviceBlock.ToString()))
            {
                if (_DeviceBlockCommandMode == null)
                    _DeviceBlockCommandMode = new DeviceBlockCommandMode(_Library);
                _CurrentMode = _DeviceBlockCommandMode;
            }
            else
            {
                _CurrentMode = _StartPageCommandMode;
            }
            // PropertyChanged from the selected manager is forwarded as this object's own
            // PropertyChanged with the same property name.
            _CurrentMode.PropertyChanged += new PropertyChangedEventHandler(prOnEditTypeChanged);
            // Runs last so that its handlers see the newly chosen _CurrentMode.
            OnEditTypeChanged();
        }

        public Renrano.Utility.Type.CommandResponse Send(string command, params object[] commandParams)
        {
            // Parameters are escaped and put in brackets after the command, as the analyzer reads a
            // script: "MOVE" with 10 and 20 becomes "MOVE(10,20)".
            string buf = command + "(" + CommandAnalyzer.Escape(commandParams) + ")";
            return Send(buf);
        }

        /// <summary>
        /// These explicit ICommandDriven members discard the CommandResponse returned by the public
        /// overloads.
        /// </summary>
        void ICommandDriven.Send(string command)
        {
            this.Send(command);
        }

        void ICommandDriven.Send(string command, object[] args)
        {
            Send(command, args);
        }

        void ICommandDriven.SendAtUnitConsideration(string command)
        {
            SendAtUnitConsideration(command);
        }

        /// <summary>
        /// CommandAnalyzer.Instance is shared: its Send stores the parsed commands, and both the
        /// branch below and the current mode read that state, so parsing and dispatch must stay
        /// back to back. If parsing fails, nothing is dispatched and a new, unfilled response is
        /// returned.
        /// </summary>
        public Renrano.Utility.Type.CommandResponse Send(string sprict)
        {
            var response = new Renrano.Utility.Type.CommandResponse();
            if (CommandAnalyzer.Instance.Send(sprict))
            {
                // Exactly two parsed entries are treated as a unit command. If the first is
                // SETCURRENTUNIT (compared in upper case) and a parent project exists, the whole
                // script goes to the project; otherwise it goes to the parent window.
                if (CommandAnalyzer.Instance.Commands.Count == 2)
                {
                    if (CommandAnalyzer.Instance.Commands[0].ToUpper().Equals(Renrano.Type.CommandIdentify.SETCURRENTUNIT) && _Library.ParentProject != null)
                        _Library.ParentProject.Send(sprict);
                    else
                        _Library.ParentWindow.Send(sprict);
                }
                else
                {
                    // Logging is skipped while the caretaker is entering multiple commands or is
                    // in its Catetakeing state.
                    if (_Library != null && !_Library.Catetaker.IsMultiCommandEntrying && !_Library.Catetaker.Catetakeing)
                    {
                        Logger.Default.Out("EditType:{0}", this._Library.EditType.ToString(), sprict);
                    }
                    _CurrentMode.Send(CommandAnalyzer.Instance);
                }
            }
            return response;
        }

        /// <summary>
        /// Uses the same routing as Send, but matches SETCURRENTUNITCONSIDERATION and delivers
        /// through the mode's SendAtUnitConsideration.
        /// </summary>
        public Renrano.Utility.Type.CommandResponse SendAtUnitConsideration(string sprict)
        {
            var response = new Renrano.Utility.Type.CommandResponse();
            if (CommandAnalyzer.Instance.Send(sprict))
            {
                if (CommandAnalyzer.Instance.Commands.Count == 2)
                {
                    if (CommandAnalyzer.Instance.Commands[0].ToUpper().Equals(Renrano.Type.CommandIdentify.SETCURRENTUNITCONSIDERATION) && _Library.ParentProject != null)
                        _Library.ParentProject.Send(sprict);
                    else
                        _Library.ParentWindow.Send(sprict);
                }
                else
                {
                    if (_Library != null && !_Library.Catetaker.IsMultiCommandEntrying && !_Library.Catetaker.Catetakeing)
                    {
                        Logger.Default.Out("EditType:{0}", this._Library.EditType.ToString(), sprict);
                    }
                    _CurrentMode.SendAtUnitConsideration(CommandAnalyzer.Instance);
                }
            }
            return response;
        }

        public ReadOnlyCollection<string> SprictLog { get { return CommandAnalyzer.Instance.Log; } }

        public string LastCommand { get { return CommandAnalyzer.Instance.LastCommand; } }

        public void ClearSprictLog()
        {
            CommandAnalyzer.Instance.ClearSplrictLog();
        }

        /// <summary>
        /// Matches the key against each registered attribute's Command text, ignoring case. Returns
        /// true when at least one matching attribute is both visible and enabled, and false when
        /// none match.
        /// </summary>
        public bool CheckEnableCommand(string key)
        {
            return this._Library.ParentWindow.CommandAttributeManager.Commands.Where((KeyValuePair<CommandIdentify, ICommandAttribute> pair) => {
                return string.Compare(pair.Value.Command, key, true) == 0;
            }).Select(pair => pair.Value).Any(attribute =>
              {
                  return attribute.IsVisible && attribute.IsEnabled;
              });
        }

        #region CommandModeManager


        /// <summary>
        /// The setter only stores the value and does not switch _CurrentMode; within this class
        /// only prSetMode does that.
        /// </summary>
        public EditType EditType {
            get { return _EditType; }
            set { _EditType = value; }
        }
        public Renrano.Command.Schematic.CommandMode.DetailCommandModeManager CurrentMode { get { return _CurrentMode; } set { _CurrentMode = value; } }

        /// <summary>
        /// Read from the active detail mode, so it needs Initialize to have run.
        /// </summary>
        public DetailCmdExecuteType CurrentType { get { return CurrentMode.CurrentMode.DetailCmdExecuteType; } }

        public string CurrentModeName { get { return _CurrentMode.ToString(); } }

        public void SetCommandMode(DetailCmdExecuteType mode)
        {
            CurrentMode.SetCommandMode(mode);
        }

        public ICommandStacker GetCommandStacker()
        {
            // Returns a new stacker bound to the library on each call.
            return new BatchCommandStacker(_Library);
        }

        /// <summary>
        /// Does nothing when the mode manager is the same as at the last call. Otherwise the
        /// handler is removed from the previous manager's DetailCommandModeChanged and added to the
        /// current one, so only the active manager drives OnDetailCmdExecuteTypeChanged.
        /// </summary>
        protected virtual void OnEditTypeChanged()
        {
            DetailCommandModeManager oldCommandModeManager = _OldCommandModeManager;
            DetailCommandModeManager currentCommandModeManager = _CurrentMode;
            if (oldCommandModeManager != currentCommandModeManager)
            {
                DetailCommandModeManager oldCommandMMode = _OldCommandModeManager;
                if (oldCommandMMode != null)
                    oldCommandMMode.DetailCommandModeChanged = (RoutedPropertyChangedEventHandler<AbstractDetailCommandMode>)Delegate.Remove(oldCommandMMode.DetailCommandModeChanged, new RoutedPropertyChangedEventHandler<AbstractDetailCommandMode>(prOnEditTypeChanged));
                if (_CurrentMode != null)
                {
                    DetailCommandModeManager currentMode = _CurrentMode;
                    currentMode.DetailCommandModeChanged = (RoutedPropertyChangedEventHandler<AbstractDetailCommandMode>)Delegate.Combine(currentMode.DetailCommandModeChanged, new RoutedPropertyChangedEventHandler<AbstractDetailCommandMode>(prOnEditTypeChanged));
                }
                OnDetailCmdExecuteTypeChanged();
                // Stored after the detail event, so the next call compares against this manager.
                _OldCommandModeManager = _CurrentMode;
                if (EditTypeChanged != null)
                {
                    // The event's old value is the previous manager's DocumentType, or null on the
                    // first switch; its new value is the current manager's DocumentType.
                    var oldType = _CurrentMode.DocumentType;
                    var EditOldType = oldCommandModeManager == null ? null : oldCommandModeManager.DocumentType;
                    RoutedPropertyChangedEventArgs<EditType> editArgs = new RoutedPropertyChangedEventArgs<EditType>(EditOldType, oldType);
                    EditTypeChanged(this, editArgs);
                }
            }
        }

        /// <summary>
        /// Stores the new type before raising, so each event's old value is the type seen at the
        /// previous call; on the first call it is the field's default.
        /// </summary>
        protected virtual void OnDetailCmdExecuteTypeChanged()
        {
            var newType = _CurrentMode.CurrentType;
            var beforeType = _OldDetailCmdExecuteType;
            _OldDetailCmdExecuteType = newType;
            if (DetailCmdExecuteTypeChanged != null)
            {
                Renrano.Utility.Debug.PerformanceChecker.Watch("SchematicCommandManager.OnDetailCmdExecuteTypeChanged", string.Format("{0}→{1}によるTypeChanged発火", beforeType, newType));

                RoutedPropertyChangedEventArgs<DetailCmdExecuteType> args = new RoutedPropertyChangedEventArgs<DetailCmdExecuteType>(beforeType, newType);
                DetailCmdExecuteTypeChanged(this, args);

                // The application-wide notification is only sent when the app implements
                // IRenranoApplication and this class has a listener.
                var app = Application.Current as IRenranoApplication;
                if (app != null)
                {
                    app.OnNotifyEvent(this, new Interface.UI.NotifyEvent.Args(Interface.UI.NotifyEvent.Types.sch_detail_cmd_changed, beforeType, newType));
                }
            }
        }

        private void prOnEditTypeChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Overload for the detail-mode change event, which re-raises DetailCmdExecuteTypeChanged
        /// from the current manager.
        /// </summary>
        private void prOnEditTypeChanged(object sender, RoutedPropertyChangedEventArgs<AbstractDetailCommandMode> e)
        {
            OnDetailCmdExecuteTypeChanged();
        }

        /// <summary>
        /// Mode and State read through _CurrentMode and need Initialize to have run.
        /// </summary>
        public string Mode { get { return _CurrentMode.CurrentType.ToString(); } }

        public string State { get { return _CurrentMode.CurrentMode.State; } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string info)
        {
            // Copies the delegate to a local so that a handler removed between the check and the
            // call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler.Invoke(this, new PropertyChangedEventArgs(info));
        }

        /// <summary>
        /// The last detail type reported, used as the old value in the next
        /// DetailCmdExecuteTypeChanged.
        /// </summary>
        private DetailCmdExecuteType _OldDetailCmdExecuteType;
        /// <summary>
        /// The manager that was active at the last OnEditTypeChanged; null until the first call.
        /// </summary>
        private DetailCommandModeManager _OldCommandModeManager = null;
        private StartPageCommandMode _StartPageCommandMode;
        /// <summary>
        /// Mode managers are cached per edit type and stay null until prSetMode first selects that
        /// type.
        /// </summary>
        private SchematicFrameCommandMode _FrameCommandMode;
        private PinCommandMode _PinCommandMode;
        private PowerPinCommandMode _PowerPinCommandMode;
        private PortPinCommandMode _PortPinCommandMode;
        private SymbolCommandMode _SymbolCommandMode;
        private LibraryCommandMode _LibraryCommandMode;
        private SchematicCommandMode _SchematicCommandMode;
        private SingleSchematicCommandMode _SingleSchematicCommandMode;
        private DeviceBlockCommandMode _DeviceBlockCommandMode;
        private IDataCore _Library;
        private DetailCommandModeManager _CurrentMode;
        private EditType _EditType;
        #endregion CommandModeManager
    }
}
