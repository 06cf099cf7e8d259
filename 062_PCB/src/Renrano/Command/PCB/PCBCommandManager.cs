/*
 * Routes PCB editing commands and mode settings to one of four per-edit-type command mode
 * managers, each created on first use and then reused. The caller calls Initialize with the data
 * library, then SetCommandExecuteMode; only after that may it call the members that read _mode.
 * Script strings are parsed by the shared CommandAnalyzer.Instance. Scripts that parse to exactly
 * two entries go to the library's parent project or window, and all others go to the current
 * manager. The detail command currently in force decides which concrete type is used when mode
 * properties are read or set. Changes of manager, detail command type and property are passed on
 * through events and through the library's Environment.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using Renrano.Interface.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Debug;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using IRenranoApplication = Renrano.Interface.UI.IRenranoApplication;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// PCB修飾クラスの入出力クラス
    /// </summary>
    public class PCBCommandManager : IPCBCommandManager, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// These are plain settable delegate properties, not events, so assigning one with =
        /// replaces any earlier handler. OnDetailCmdExecuteTypeChanged raises this one with the old
        /// and new detail command types.
        /// </summary>
        public RoutedPropertyChangedEventHandler<PCBDetailCmdExecuteType> DetailCmdExecuteTypeChanged { get; set; }
        /// <summary>
        /// Raised by OnEditTypeChanged only when the active manager object really changes. Its old
        /// value is null when there was no previous manager.
        /// </summary>
        public RoutedPropertyChangedEventHandler<EditType> EditTypeChanged { get; set; }

        /// <summary>
        /// The active manager. Initialize sets it to null, and SetCommandExecuteMode points it at
        /// one of the four cached managers below.
        /// </summary>
        DetailCommandModeManager _mode;
        /// <summary>
        /// The manager that was active the last time OnEditTypeChanged ran. It is compared with
        /// _mode to tell whether the edit type really changed, and it is the one whose
        /// DetailCommandModeChanged handler gets removed.
        /// </summary>
        DetailCommandModeManager _PreMode;
        /// <summary>
        /// The detail command type that listeners were last told about.
        /// OnDetailCmdExecuteTypeChanged compares against it so that an unchanged type raises
        /// nothing.
        /// </summary>
        PCBDetailCmdExecuteType _CurrentType;

        /// <summary>
        /// These hold one cached manager per edit type. Each is built with whatever _library held
        /// when it was first needed, and Initialize does not clear them.
        /// </summary>
        PcbCommandModeManager _ModePcb;
        FootPrintCommandModeManager _ModeFootPrint;
        CustomPadCommandModeManager _ModeCustomPad;
        PanelCommandModeManager _ModePanel;
        IPCBDataCore _library;

        public DetailCommandModeManager CurrentMode
        {
            get { return _mode; }
        }

        public IPCBDataCore Library
        {
            get { return _library; }
        }

        public IPCBCommands Commands { get; private set; }

        public PCBCommandManager()
        {
            // Gives the command wrapper a reference back to this manager.
            Commands = new PCBCommands(this);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="library"></param>
        public void Initialize(IPCBDataCore library)
        {
            // Clearing _mode means SetCommandExecuteMode must run before any member that
            // dereferences _mode. The cached per-type managers and _PreMode are left untouched.
            _library = library;
            _mode = null;
        }

        public void Initialize(IPCBDataCore library, EditType editType)
        {
            // The call on the next line assigns library to _library in every case, so the stored
            // library always ends up as the argument. The editType parameter is not read here.
            if (_library == null)
                _library = library;
            Initialize(library);
        }

        public void SetCommandExecuteMode(EditType mode)
        {
            // EditType is assigned before the branches. If mode matches none of the four branches,
            // _mode keeps its previous value.
            EditType = mode;
            if (mode.Equals(EditType.PCB))
            {
                // On the first use of a type, its manager is created; later uses reuse it. For
                // example, going PCB, then FootPrint, then PCB again returns the same
                // PcbCommandModeManager instance.
                if (_ModePcb == null)
                    _ModePcb = new PcbCommandModeManager(_library);
                _mode = _ModePcb;
            }
            else if (mode.Equals(EditType.FootPrint))
            {
                if (_ModeFootPrint == null)
                    _ModeFootPrint = new FootPrintCommandModeManager(_library);
                _mode = _ModeFootPrint;
            }
            else if (mode.Equals(EditType.CustomPad))
            {
                if (_ModeCustomPad == null)
                    _ModeCustomPad = new CustomPadCommandModeManager(_library);
                _mode = _ModeCustomPad;
            }
            else if (mode.Equals(EditType.Panel))
            {
                if (_ModePanel == null)
                    _ModePanel = new PanelCommandModeManager(_library);
                _mode = _ModePanel;
            }

            #region イベント追加

            // The handler is removed before it is added, so a manager already seen holds it once.
            // Its property changes are forwarded out through _mode_PropertyChanged.
            _mode.PropertyChanged -= _mode_PropertyChanged;
            // Managers that are switched away from are not unsubscribed here, so their property
            // changes still arrive at _mode_PropertyChanged.
            _mode.PropertyChanged += _mode_PropertyChanged;

            #endregion

            // After Initialize followed by SetCommandExecuteMode with the same type as before,
            // _mode equals _PreMode again, and no change events fire.
            OnEditTypeChanged();
        }

        /// <summary>
        /// 現在のモードのmakereadyを叩く
        /// </summary>
        public void DoMakeReady()
        {
            // This runs MakeReady on the detail command that is currently active inside the active
            // manager.
            _mode.CurrentMode.MakeReady();
        }

        public void SetCommandMode(PCBDetailCmdExecuteType mode)
        {
            _mode.SetCommandMode(mode);
        }

        /// <summary>
        /// 現在のコマンドのプロパティを設定する
        /// </summary>
        /// <param name="type">プロパティの種類</param>
        /// <param name="raw_value">値</param>
        public void SetPropertyValueOfMode(string type, object raw_value)
        {
            // The branches test the concrete type of the active detail command. A property name
            // that a branch does not handle, or a mode that no branch matches, is silently
            // ignored.
            AbstractDetailCommandMode mode = _mode.CurrentMode;
            

            #region 削除モード
            if (mode is DeleteRouteMode)
            {
                DeleteRouteMode deleteMode = mode as DeleteRouteMode;

                if (type == ModePropertyName.DeleteType)
                {
                    // The as cast yields null when raw_value has the wrong type. The method then
                    // returns without changing anything, and no error is raised.
                    DeleteModeType value = raw_value as DeleteModeType;
                    if (value == null) return;
                    deleteMode.SetDeleteType(value);
                }
            }
            #endregion
            #region 切り取りモード
            else if (mode is CutMode)
            {
                CutMode cutMode = mode as CutMode;
                if (type == ModePropertyName.Origin)
                {
                    CopyOriginType value = raw_value as CopyOriginType;
                    if (value == null) return;
                    cutMode.SetCopyOriginType(value);
                }
                else if (type == ModePropertyName.SelectMode)
                {
                    SelectModeType value = raw_value as SelectModeType;
                    if (value == null) return;
                    cutMode.SetSelectMode(value);
                }
            }
            #endregion
            #region コピーモード
            else if (mode is CopyMode)
            {
                CopyMode copyMode = mode as CopyMode;
                if (type == ModePropertyName.Origin)
                {
                    CopyOriginType value = raw_value as CopyOriginType;
                    if (value == null) return;
                    copyMode.SetCopyOriginType(value);
                }
                else if (type == ModePropertyName.SelectMode)
                {
                    SelectModeType value = raw_value as SelectModeType;
                    if (value == null) return;
                    copyMode.SetSelectMode(value);
                }
            }
            #endregion
            #region 複数回コピーモード
            else if (mode is CopyObjectRepeatedlyMode)
            {
                var copyMode = mode as CopyObjectRepeatedlyMode;
                if (type == ModePropertyName.Origin)
                {
                    CopyOriginType value = raw_value as CopyOriginType;
                    if (value == null) return;
                    copyMode.SetCopyOriginType(value);
                }
                else if (type == ModePropertyName.Click)
                {
                    // Using as with PointL? gives a value only when raw_value is a boxed PointL.
                    // Any other value gives no value, and the method returns.
                    PointL? value = raw_value as PointL?;
                    if (!value.HasValue) return;
                    copyMode.SetClickCoordinates(value.Value);
                }
                else if (type == ModePropertyName.SelectMode)
                {
                    SelectModeType value = raw_value as SelectModeType;
                    if (value == null) return;
                    copyMode.SetSelectMode(value);
                }
            }
            #endregion
            #region 移動モード
            else if (mode is MoveObjectRepeatedlyMode)
            {
                var moveMode = mode as MoveObjectRepeatedlyMode;
                if (type == ModePropertyName.Origin)
                {
                    MoveOriginType value = raw_value as MoveOriginType;
                    if (value == null) return;
                    moveMode.SetMoveOriginType(value);
                }
                else if (type == ModePropertyName.SelectMode)
                {
                    SelectModeType value = raw_value as SelectModeType;
                    if (value == null) return;
                    moveMode.SetSelectMode(value);
                }
            }
            #endregion   
            #region バッチトリミングモード設定
            else if (mode is BatchTrimmingMode)
            {
                var batchTrimmingMode = mode as BatchTrimmingMode;

                //選択方式
                if (type == ModePropertyName.SelectMode)
                {
                    SelectModeType value = raw_value as SelectModeType;
                    if (value == null) return;
                    batchTrimmingMode.SetSelectMode(value);
                }
                //トリミング対象
                else if (type == ModePropertyName.SelectTargetType)
                {
                    SelectTrimmingTargetType value = raw_value as SelectTrimmingTargetType;
                    if (value == null) return;
                    batchTrimmingMode.SetSelectTargetType(value);
                }
            }

            #endregion
        }

        /// <summary>
        /// 現在のコマンドのプロパティを取得する
        /// </summary>
        /// <param name="type">プロパティの種類</param>
        /// <returns>値</returns>
        public object GetPropertyValueOfMode(string type)
        {
            // This mirrors SetPropertyValueOfMode, but CopyObjectRepeatedlyMode exposes more
            // readable names here, namely State and MultiSelect, than it accepts for setting.
            AbstractDetailCommandMode mode = _mode.CurrentMode;

            #region 削除モード
            if (mode is DeleteRouteMode)
            {
                DeleteRouteMode deleteMode = mode as DeleteRouteMode;
                if (type == ModePropertyName.DeleteType)
                    return deleteMode.GetDeleteType();
            }
            #endregion

            #region 切り取りモード
            else if (mode is CutMode)
            {
                CutMode cutMode = mode as CutMode;
                if (type == ModePropertyName.Origin)
                    return cutMode.GetCopyOriginType();
                else if (type == ModePropertyName.SelectMode)
                    return cutMode.GetSelectMode();
            }
            #endregion

            #region コピーモード
            else if (mode is CopyMode)
            {
                CopyMode copyMode = mode as CopyMode;
                if (type == ModePropertyName.Origin)
                    return copyMode.GetCopyOriginType();
                else if (type == ModePropertyName.SelectMode)
                    return copyMode.GetSelectMode();
            }
            #endregion

            #region 複数回コピーモード

            else if (mode is CopyObjectRepeatedlyMode)
            {
                var copyMode = mode as CopyObjectRepeatedlyMode;
                if (type == ModePropertyName.Origin)
                    return copyMode.GetCopyOriginType();
                else if (type == ModePropertyName.State)
                    return copyMode.GetState();
                else if (type == ModePropertyName.MultiSelect)
                    return copyMode.GetIsSelectArea();
                else if (type == ModePropertyName.Click)
                    return copyMode.GetClickCoordinates();
                else if (type == ModePropertyName.SelectMode)
                    return copyMode.GetSelectMode();
            }
            #endregion

            #region 複数回移動モード

            else if (mode is MoveObjectRepeatedlyMode)
            {
                var moveMode = mode as MoveObjectRepeatedlyMode;
                if (type == ModePropertyName.Origin)
                    return moveMode.GetMoveOriginType();
                else if (type == ModePropertyName.SelectMode)
                    return moveMode.GetSelectMode();
            }
            #endregion

            #region バッチトリミングモード
            else if (mode is BatchTrimmingMode)
            {
                var batchTrimmingMode = mode as BatchTrimmingMode;
                if (type == ModePropertyName.SelectTargetType)
                    return batchTrimmingMode.GetSelectTrimmingTargetType();
                else if (type == ModePropertyName.SelectMode)
                    return batchTrimmingMode.GetSelectMode();
            }
            #endregion
            // This is reached for any mode or property name that has no matching branch, so
            // callers have to handle a null result.
            return null;
        }

        /// <summary>
        /// コマンドを登録する
        /// </summary>
        /// <param name="command">コマンド名</param>
        /// <param name="commandParams">パラメータ</param>
        /// <returns>コマンドの処理結果</returns>
        public CommandResponse Send(string command, params object[] commandParams)
        {
            // This builds a call-style script from the name and the escaped parameters. For
            // example, the name Foo gives "Foo(" followed by the output of CommandAnalyzer.Escape
            // and then ")". The script then goes through the string overload.
            string sprict = command + "(" + CommandAnalyzer.Escape(commandParams) + ")";
            return Send(sprict);
        }

        /// <summary>
        /// コマンド(スプリクト）を登録する
        /// </summary>
        /// <param name="sprict">コマンドのスプリクト</param>
        /// <returns>コマンドの処理結果</returns>
        public CommandResponse Send(string sprict)
        {
            // The response is returned just as it was constructed; no part of it is set in this
            // method.
            CommandResponse res = new CommandResponse();

            // When the analyzer does not accept the script, nothing is dispatched or logged.
            if (CommandAnalyzer.Instance.Send(sprict))
            {

                #region コマンドの送信

                // A script that parses to exactly two entries is handed to the parent. When the
                // first entry is EDIT, in any letter case, it goes to the parent project if there
                // is one, otherwise to the window. Any other two-entry script always goes to the
                // parent window.
                if (CommandAnalyzer.Instance.Commands.Count == 2)
                {
                    if (CommandAnalyzer.Instance.Commands[0].ToUpper().Equals("EDIT"))
                    {
                        if (_library.ParentProject != null)
                            _library.ParentProject.Send(sprict);
                        else
                            _library.ParentWindow.Send(sprict);
                    }
                    else
                        _library.ParentWindow.Send(sprict);
                }
                else
                {
                    // With no active manager, the parsed script is dropped silently.
                    if (_mode != null)
                    {
                        // Logging is skipped while the library's Catetaker reports a multi-command
                        // entry in progress, so each script inside such an entry is not logged one
                        // by one.
                        if (_library != null && _library.Catetaker.IsMultiCommandEntrying == false)
                            Logger.Default.Out("編集を行いました。 編集対象[ {0} ] スプリクト[ {1} ]", _library.EditType.ToString(), sprict);
                        // The manager receives the shared analyzer object rather than the text, so
                        // it reads the parse that the Send call above has just produced.
                        _mode.Send(CommandAnalyzer.Instance);
                    }
                }
                #endregion
            }

            return res;
        }
        /// <summary>
        /// コマンド(スプリクト）を登録する。
        /// UI等、ユーザーが画面サイズ等を考慮した状態で送るコマンドをハンドリングする時に使う
        /// </summary>
        /// <param name="sprict">コマンドのスプリクト</param>
        /// <returns>コマンドの処理結果</returns>
        public CommandResponse SendAtUnitConsideration(string sprict)
        {
            // This is the same flow as Send(string), except that EDITUI is the keyword routed to
            // the project, and the active manager receives SendAtUnitConsideration.
            CommandResponse res = new CommandResponse();
            if (CommandAnalyzer.Instance.Send(sprict))
            {
                #region コマンドの送信
                if (CommandAnalyzer.Instance.Commands.Count == 2)
                {
                    if (CommandAnalyzer.Instance.Commands[0].ToUpper().Equals("EDITUI"))
                    {
                        if (_library.ParentProject != null)
                            _library.ParentProject.Send(sprict);
                        else
                            _library.ParentWindow.Send(sprict);
                    }
                    else
                        _library.ParentWindow.Send(sprict);
                }
                else
                {
                    if (_mode != null)
                    {
                        if (_library != null && _library.Catetaker.IsMultiCommandEntrying == false)
                            Logger.Default.Out("UIからの編集を行いました。 編集対象[ {0} ] スプリクト[ {1} ]", _library.EditType.ToString(), sprict);
                        _mode.SendAtUnitConsideration(CommandAnalyzer.Instance);
                    }
                }
                #endregion
            }
            return res;
        }

        /// <summary>
        /// コマンドログを取得する
        /// </summary>
        /// <returns></returns>
        public ReadOnlyCollection<string> SprictLog { get { return CommandAnalyzer.Instance.Log; } }

        public string LastCommand { get { return CommandAnalyzer.Instance.LastCommand; } }

        /// <summary>
        /// コマンドログを全て削除する
        /// </summary>
        public void ClearSprictLog()
        {
            CommandAnalyzer.Instance.ClearSplrictLog();
        }

        /// <summary>
        /// コマンドが実行できるか
        /// </summary>
        /// <param name="key">コマンド名</param>
        /// <returns>結果</returns>
        public bool CheckEnableCommand(string key)
        {
            // Command names are matched without regard to case. The method returns true as soon as
            // one matching attribute is both visible and enabled, and false when none match.
            foreach (var attribute in _library.ParentWindow.CommandAttributeManager.Commands
                                              .Where(p => String.Compare(p.Value.Command, key, true) == 0)
                                              .Select(p => p.Value))
                if (attribute.IsVisible && attribute.IsEnabled)
                    return true;

            return false;
        }

        /// <summary>
        /// 現在実行しているコマンドのタイプ
        /// </summary>
        public PCBDetailCmdExecuteType CurrentType { get { return _mode.CurrentType; } }

        /// <summary>
        /// 新規配置モードか調べる
        /// </summary>
        /// <returns></returns>
        public bool IsNewPlacementMode()
        {
            // The current type is reduced to its bit type. Only the eight shape and object kinds
            // listed below count as new placement; every other kind returns false.
            PCBDetailCmdExecuteType.BitType type = _mode.CurrentType.ToBitType();
            switch (type)
            {
                case PCBDetailCmdExecuteType.BitType.Line:
                case PCBDetailCmdExecuteType.BitType.Arc:
                case PCBDetailCmdExecuteType.BitType.NPTH:
                case PCBDetailCmdExecuteType.BitType.Rectangle:
                case PCBDetailCmdExecuteType.BitType.Via:
                case PCBDetailCmdExecuteType.BitType.Romp:
                case PCBDetailCmdExecuteType.BitType.Pad:
                case PCBDetailCmdExecuteType.BitType.Ellipse:
                    return true;
            }
            return false;
        }

        public ICommandStacker GetCommandStacker()
        {
            // Each call returns a new stack bound to the current library.
            return new CommandStack(_library);
        }

        protected virtual void OnEditTypeChanged()
        {
            var old = _PreMode;
            var now = _mode;
            // When the manager object has not changed, the method returns before any subscription
            // or event work.
            if (old == now) return;

            if (_PreMode != null) _PreMode.DetailCommandModeChanged -= _mode_DetailCommandModeChanged;
            // The handler moves from the previous manager to the new one, so detail command
            // changes are reported only from the active manager.
            if (_mode != null) _mode.DetailCommandModeChanged += _mode_DetailCommandModeChanged;

            // This runs first so that listeners receive the new manager's current detail type
            // before EditTypeChanged fires.
            OnDetailCmdExecuteTypeChanged();
            _PreMode = _mode;

            if (EditTypeChanged != null)
            {
                var now_type = _mode.DocumentType;
                // When there was no previous manager, the old value passed in the event arguments
                // is null.
                var old_type = (old != null) ? old.DocumentType : null;
                var args = new RoutedPropertyChangedEventArgs<EditType>(old_type, now_type);
                EditTypeChanged(this, args);
            }
        }

        protected virtual void OnDetailCmdExecuteTypeChanged()
        {
            // The type is read from the active manager rather than taken from the event arguments.
            // For example, with Line cached and the manager now on Arc, listeners get the
            // arguments (Line, Arc).
            var type = _mode.CurrentType;
            var pre_type = _CurrentType;
            // _CurrentType is updated even when nobody is subscribed, so the next comparison is
            // made against the latest type.
            if (pre_type != type)
                _CurrentType = type;
            else return;

            if (DetailCmdExecuteTypeChanged != null)
            {
                var cur_type = type;

                var args = new RoutedPropertyChangedEventArgs<PCBDetailCmdExecuteType>(pre_type, cur_type);
                DetailCmdExecuteTypeChanged(this, args);

                // The application-wide notice goes out only when someone is subscribed to
                // DetailCmdExecuteTypeChanged, and only inside an application that implements
                // IRenranoApplication.
                if (System.Windows.Application.Current is IRenranoApplication)
                {
                    var App = (System.Windows.Application.Current as IRenranoApplication);
                    App.OnNotifyEvent(this, new Renrano.Interface.UI.NotifyEvent.Args(Renrano.Interface.UI.NotifyEvent.Types.pcb_detail_cmd_changed, pre_type, cur_type));
                }
            }
        }

        /// <summary>
        /// The event arguments are ignored; the change is recomputed from _mode's current type.
        /// </summary>
        void _mode_DetailCommandModeChanged(object sender, RoutedPropertyChangedEventArgs<AbstractDetailCommandMode> e)
        {
            OnDetailCmdExecuteTypeChanged();
        }

        /// <summary>
        /// modeを画面に反映する文字列を維持しておきたい
        /// </summary>
        public string Mode
        {
            // This is the text form of the current detail command type, and it needs an active
            // manager.
            get
            {
                return _mode.CurrentType.ToString();
            }
        }

        /// <summary>
        /// State変更
        /// </summary>
        public string State
        {
            get
            {
                // This is the State string of the active manager's current detail command.
                return _mode.CurrentMode.State;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string info)
        {
            // Copying the handler to a local means that a handler removed between the null check
            // and the call cannot leave a null delegate to be invoked.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler == null) return;
            handler(this, new PropertyChangedEventArgs(info));
        }

        void _mode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A property change from any subscribed manager is raised again under the same name,
            // both to this object's listeners and through the library's Environment.
            OnPropertyChanged(e.PropertyName);
            Library.Environment.RaiseEvent(e.PropertyName);
        }

        public EditType EditType { get; private set; }

        public void Dispose()
        {
            // Only the current detail command of the active manager is disposed here; the cached
            // managers are left as they are.
            _mode.CurrentMode.Dispose();
        }
    }
}
