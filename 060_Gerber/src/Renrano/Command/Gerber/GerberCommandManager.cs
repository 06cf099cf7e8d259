/*
 * Turns command strings into calls on the shared CommandAnalyzer singleton, then routes the parsed
 * result either to the data core's parent window or to the active detail command mode. The
 * constructor builds the public command set bound to this manager and then runs Initialize.
 * Initialize stores the data core, creates a Gerber mode and selects it, so the mode field is
 * filled before any Send dispatches through it. The analyzer's log and last command are exposed
 * here, and the enabled checks and the undo/redo stacker are built from the data core.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows;
using Renrano.Command.Gerber;
using Renrano.Command.Gerber.CommandMode;
using Renrano.Type;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Debug;
using Renrano.Utility.Type;

namespace Renrano.Command.Gerber
{
    public class GerberCommandManager : IGerberCommandManager
    {

        #region event
        RoutedPropertyChangedEventHandler<SolidDetailCmdExecuteType> _executeTypeChanged;
        public RoutedPropertyChangedEventHandler<SolidDetailCmdExecuteType> DetailCmdExecuteTypeChanged { get { return this._executeTypeChanged; } set { this._executeTypeChanged = value; } }

        RoutedPropertyChangedEventHandler<EditType> _editTypeChanged;
        public RoutedPropertyChangedEventHandler<EditType> EditTypeChanged { get { return this._editTypeChanged; } set { this._editTypeChanged = value; } }
        #endregion

        #region protected field
        // 各コマンド（エンドユーザー向け）
        public IGerberCommands Commands { get; private set; }

        DetailCommandModeManager _commandMode;
        Renrano.Command.Gerber.CommandMode.GerberCommandMode _gerberMode;

        IGerberDataCore _library;

        #endregion

        #region public constructor
        public GerberCommandManager(IGerberDataCore library)
        {
            this.Commands = new GerberCommands(this);
            // The constructor always passes Gerber, which is the one value SetCommandExecuteMode
            // acts on, so _commandMode is never left null after construction.
            this.Initialize(library, EditType.Gerber);
        }
        #endregion

        public void Initialize(IGerberDataCore library, EditType editType)
        {
            this._library = library;

            this.EditType = editType;

            // Each Initialize creates a fresh Gerber mode, so any state held by the previous mode
            // object is not carried over.
            this._gerberMode = new Renrano.Command.Gerber.CommandMode.GerberCommandMode(library);

            // モードの設定
            this.SetCommandExecuteMode(this.EditType);
        }

        public void SetCommandExecuteMode(EditType mode)
        {
            // Enum values are compared by name, and only Gerber assigns a mode; any other value
            // leaves _commandMode as it was.
            if (mode.ToString().Equals(EditType.Gerber.ToString()))
                this._commandMode = _gerberMode;
        }

        public void SetCommandDetailMode(GerberDetailCmdExecuteType mode)
        {
            this._commandMode.SetCommandMode(mode);
        }

        public CommandResponse Send(string command, params object[] commandParams)
        {
            // The parameters are escaped by the analyzer and wrapped in parentheses after the
            // command name, so Send("X", a, b) sends "X(" plus the escaped a and b plus ")".
            string sprict = command + "(" + CommandAnalyzer.Escape(commandParams) + ")";

            return Send(sprict);
        }
        public CommandResponse Send(string sprict)
        {
            CommandResponse response = new CommandResponse();

            bool isValid = CommandAnalyzer.Instance.Send(sprict);

            // The loop runs at most once because every path ends in break. With exactly two parsed
            // commands, the script goes to the parent window and the mode is skipped. With any
            // other count, a message is logged and the analyzer is still handed to the current
            // mode.
            while ((isValid))
            {
                if (CommandAnalyzer.Instance.Commands.Count == 2)
                {
                    // Sprictコマンドの処理
                    _library.ParentWindow.Send(sprict);
                    break;
                }
                else
                {
                    Logger.Default.Out("無効なスプリクトが与えられました", sprict);
                }

                this._commandMode.Send(CommandAnalyzer.Instance);

                break;
            }

            // The response is a new default object that nothing in this method fills in, and it is
            // also returned when parsing fails.
            return response;
        }

        /// <summary>
        /// API用
        /// </summary>
        public CommandResponse SendAtUnitConsideration(string sprict)
        {
            CommandResponse response = new CommandResponse();

            bool isValid = CommandAnalyzer.Instance.Send(sprict);

            while ((isValid))
            {
                if (CommandAnalyzer.Instance.Commands.Count == 2)
                {
                    // Sprictコマンドの処理
                    _library.ParentWindow.Send(sprict);
                    break;
                }
                else
                {
                    Logger.Default.Out("無効なapiコマンドが与えられました", sprict);
                }

                // The routing matches Send, except that the current mode receives the unit-aware
                // call.
                this._commandMode.SendAtUnitConsideration(CommandAnalyzer.Instance);

                break;
            }

            return response;
        }

        public ReadOnlyCollection<string> SprictLog
        {
            get
            {
                return CommandAnalyzer.Instance.Log;
            }
        }
        public string LastCommand { get { return CommandAnalyzer.Instance.LastCommand; } }
        public void ClearSprictLog()
        {
            CommandAnalyzer.Instance.ClearSplrictLog();
        }

        public bool CheckEnableCommand(string key)
        {
            // The key is matched case-insensitively against each registered attribute's Command.
            // The result is true as soon as any match is both visible and enabled, and false when
            // nothing matches.
            foreach (var command in this._library.ParentWindow.CommandAttributeManager.Commands.Where(x => string.Compare(x.Value.Command, key, true) == 0).Select(x => x.Value))
            {
                if (command.IsVisible && command.IsEnabled)
                    return true;
            }
            return false;
        }

        public EditType EditType { get; set; }
        /// <summary>
        /// Assigning CurrentMode replaces the mode that Send and SendAtUnitConsideration dispatch
        /// to, and that CurrentType, Mode and State read.
        /// </summary>
        public DetailCommandModeManager CurrentMode { get { return this._commandMode; } set { this._commandMode = value; } }
        public GerberDetailCmdExecuteType CurrentType { get { return this.CurrentMode.CurrentMode.DetailCmdExecuteType; } }
        public string CurrentModeName { get { return this._commandMode.ToString(); } }

        /// <summary>
        /// 元に戻す/やり直しのCommandStackerを取得
        /// </summary>
        /// <returns></returns>
        public ICommandStacker GetCommandStacker()
        {
            // Each call returns a new stacker bound to the data core that is current at that
            // moment.
            return new CommandStacker(this._library);
        }

        public IGerberDataCore Library { get { return this._library; } set { this._library = value; } }
        public string Mode { get { return this._commandMode.CurrentType.ToString(); } }
        public string State { get { return this._commandMode.CurrentMode.State; } }

        #region プロパティ変更通知

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string info)
        {
            // The handler is copied to a local, so an unsubscribe between the null check and the
            // call cannot leave it null.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion
    }
}
