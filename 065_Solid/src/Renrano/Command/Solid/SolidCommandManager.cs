/*
 * Routes text command scripts for solid editing. Send parses a script with the shared
 * CommandAnalyzer singleton, forwards two-entry results to the parent project or window, and
 * otherwise hands the analyzer to the current detail mode. Construction creates the command set
 * and calls Initialize, which stores the data core, builds the solid mode and selects it. The
 * script log, the last command and the mode names are all read back from that same analyzer and
 * mode object.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Renrano.Command.Solid.CommandMode;
using Renrano.Data.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Debug;
using Renrano.Utility.Type;

namespace Renrano.Command.Solid
{
    /// <summary>
    /// ソリッドコマンドを管理するクラス
    /// </summary>
    public class SolidCommandManager : ISolidCommandManager, INotifyPropertyChanged
    {
        /// <summary>
        /// コマンドの状態が変更された場合に発火するイベント
        /// </summary>
        public RoutedPropertyChangedEventHandler<SolidDetailCmdExecuteType> DetailCmdExecuteTypeChanged { get; set; }

        /// <summary>
        /// 編集形態が変更された場合に発火するイベント
        /// </summary>
        public RoutedPropertyChangedEventHandler<EditType> EditTypeChanged { get; set; }

        /// <summary>
        /// マネージャが管理しているコマンド
        /// </summary>
        public ISolidCommands Commands { get; private set; }

        /// <summary>
        /// Commands is created before Initialize runs, and construction always starts in the Solid
        /// edit type.
        /// </summary>
        public SolidCommandManager(ISolidDataCore library)
        {
            Commands = new SolidCommands(this);
            Initialize(library, EditType.Solid);
        }

        /// <summary>
        /// Order matters here: solidCommandMode must be built from the new library before
        /// SetCommandExecuteMode copies it into currentCommandMode. Calling Initialize again
        /// replaces the mode object, which drops any detail mode set on the old one.
        /// </summary>
        public void Initialize(ISolidDataCore library, EditType editType)
        {
            Library = library;
            EditType = editType; // 編集形態を初期化
            solidCommandMode = new SolidCommandMode(library);
            SetCommandExecuteMode(EditType);
        }

        public void SetCommandExecuteMode(EditType mode)
        {
            // Compares enum names as strings; only Solid selects a mode, so any other value leaves
            // currentCommandMode as it was.
            if (mode.ToString().Equals(EditType.Solid.ToString()))
                currentCommandMode = solidCommandMode; // ソリッド編集モード
        }

        public void SetCommandDetailMode(SolidDetailCmdExecuteType mode)
        {
            currentCommandMode.SetCommandMode(mode);
        }

        /// <summary>
        /// コマンドを送信する
        /// </summary>
        /// <param name="command">コマンド文字列</param>
        /// <param name="commandParams">コマンドパラメータ</param>
        /// <returns>コマンド入力に対する</returns>
        public CommandResponse Send(string command, params object[] commandParams)
        {
            // Joins the command name, a space and the escaped parameters, appends a text resource
            // looked up by key, and sends the whole line through the script overload.
            var commandArguments = command + " " + CommandAnalyzer.Escape(commandParams) + TextResources.Lookup(30098);
            return Send(commandArguments);
        }

        /// <summary>
        /// コマンドを送信する
        /// </summary>
        /// <param name="sprict">コマンド文字列 (スペース区切りの文字列)</param>
        /// <returns>コマンド入力に対する</returns>
        public CommandResponse Send(string sprict)
        {
            // The response is created empty and returned unchanged on every path; a failed parse
            // returns it without doing anything else.
            var result = new CommandResponse();
            if (CommandAnalyzer.Instance.Send(sprict))
            {
                // With exactly two analyzer entries the current mode is bypassed. The script goes
                // to the parent project if the first entry is SETVALUEINTOSTRINGSOLID in any
                // letter case and a project exists; otherwise it goes to the parent window.
                if (CommandAnalyzer.Instance.Commands.Count == 2)
                {
                    if (CommandAnalyzer.Instance.Commands[0].ToUpper().Equals("SETVALUEINTOSTRINGSOLID") && Library.ParentProject != null)
                    {
                        Library.ParentProject.Send(sprict);
                    }
                    else
                    {
                        Library.ParentWindow.Send(sprict);
                    }
                    return result;
                }

                // The log line is skipped while the library's Catetaker reports a multi-command
                // entry; in either case the parsed analyzer is then passed to the current mode.
                if (!(Library != null && Library.Catetaker.IsMultiCommandEntrying))
                    Logger.Default.Out("COMMAND NOT SET '{0}'", sprict);

                currentCommandMode.Send(CommandAnalyzer.Instance);
            }

            return result;
        }

        /// <summary>
        /// Same flow as Send, but REGISTRATIONINCORE is the entry routed to the parent project, and
        /// the mode's unit-aware handler is the target.
        /// </summary>
        public CommandResponse SendAtUnitConsideration(string sprict)
        {
            var result = new CommandResponse();
            if (CommandAnalyzer.Instance.Send(sprict))
            {
                if (CommandAnalyzer.Instance.Commands.Count == 2)
                {
                    if (CommandAnalyzer.Instance.Commands[0].ToUpper().Equals("REGISTRATIONINCORE") && Library.ParentProject != null)
                    {
                        Library.ParentProject.Send(sprict);
                    }
                    else
                    {
                        Library.ParentWindow.Send(sprict);
                    }
                    return result;
                }

                if (!(Library != null && Library.Catetaker.IsMultiCommandEntrying))
                    Logger.Default.Out("単位変更でコマンドが見つかりませんでした '{0}'", sprict);

                currentCommandMode.SendAtUnitConsideration(CommandAnalyzer.Instance);
            }

            return result;
        }

        public ReadOnlyCollection<string> SprictLog => CommandAnalyzer.Instance.Log;

        public string LastCommand => CommandAnalyzer.Instance.LastCommand;

        public void ClearSprictLog()
        {
            CommandAnalyzer.Instance.ClearSplrictLog();
        }

        /// <summary>
        /// コマンドが実行可能な状態であるかを返します。
        /// </summary>
        /// <param name="key">キー</param>
        /// <returns>コマンドが実行可能な状態であるか</returns>
        public bool CheckEnableCommand(string key)
        {
            // Matches attribute commands to key ignoring case; true if any match is both visible
            // and enabled, false when nothing matches.
            return (Library.ParentWindow.CommandAttributeManager.Commands.Where(x => string.Compare(
                        x.Value.Command,
                        key, true) == 0).Select(x => x.Value)
                .Any(b => b.IsVisible && b.IsEnabled));
        }

        /// <summary>
        /// 現在のDrawMode
        /// </summary>
        public EditType EditType { get; set; }

        /// <summary>
        /// 現在のコマンド実行モード
        /// </summary>
        public DetailCommandModeManager CurrentMode
        {
            get { return currentCommandMode; }
            set { currentCommandMode = value; }
        }

        /// <summary>
        /// 現在のコマンド実行モード
        /// </summary>
        public SolidDetailCmdExecuteType CurrentType
        {
            get { return CurrentMode.CurrentMode.SolidDetailCmdExecuteType; }
        }

        /// <summary>
        /// 現在のコマンド実行モード名
        /// </summary>
        public string CurrentModeName
        {
            get { return currentCommandMode.ToString(); }
        }

        public ICommandStacker GetCommandStacker()
        {
            // Each call returns a new stacker bound to the library that is current at that moment.
            return new SheetCommandStacker(Library);
        }

        /// <summary>
        /// データベース
        /// </summary>
        private ISolidDataCore dataBase;
        public ISolidDataCore Library
        {
            get { return dataBase; }
            set { dataBase = value; }
        }

        /// <summary>
        /// ソリッド描画モードのコマンドリスト
        /// </summary>
        private SolidCommandMode solidCommandMode;

        /// <summary>
        /// カレントモードのコマンドリスト
        /// </summary>
        private DetailCommandModeManager currentCommandMode;

        #region プロパティ変更通知

        /// <summary>
        /// 画面に表示された値が変更された場合に発火
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string info)
        {
            // Copying the delegate first keeps a handler removed between the null check and the
            // call from causing a null dereference.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        /// <summary>
        /// Mode and State are read from the current mode object on each access.
        /// </summary>
        public string Mode => currentCommandMode.CurrentType.ToString();
        public string State => currentCommandMode.CurrentMode.State;
    }
}
