/*
 * Groups command sending with change notification: callers submit command text through the Send
 * overloads and get a CommandResponse back, while the manager exposes its script log, last
 * command, execute mode, edit type, command set, command stacker and a state string.
 */
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;

namespace Renrano.Interface.Command
{
    public interface ISchematicCommandManager : INotifyPropertyChanged, ICommandDriven
    {
        /// <summary>
        /// Both handlers are settable delegate properties, not events, so assigning one replaces
        /// any handler already stored instead of adding to it.
        /// </summary>
        RoutedPropertyChangedEventHandler<DetailCmdExecuteType> DetailCmdExecuteTypeChanged { get; set; }
        RoutedPropertyChangedEventHandler<EditType> EditTypeChanged { get; set; }

        CommandResponse Send(string command);
        CommandResponse Send(string command,params object[] args);
        CommandResponse SendAtUnitConsideration(string command);
        void DoMakeReady();
        void Initialize(IDataCore library, EditType editType);
        ReadOnlyCollection<string> SprictLog { get; }
        string LastCommand { get; }
        void ClearSprictLog();
        bool CheckEnableCommand(string key);
        DetailCmdExecuteType CurrentType { get; }
        void SetCommandMode(DetailCmdExecuteType mode);
        EditType EditType { get; }
        ISchematicCommands Commands { get; }
        ICommandStacker GetCommandStacker();
        string State { get; }
    }
}
