/*
 * Declares the command manager contract, which sends command strings with or without format
 * arguments and tracks edit and detail-execute modes along with their change handlers. It also
 * keeps a script log and the last command, and exposes the commands and a command stacker. The
 * manager raises property change notifications and is disposable.
 */
namespace Renrano.Interface.Command;

using Renrano.Type;
using Renrano.Utility.Type;
using System;
using System.Windows;

public interface IPCBCommandManager : System.ComponentModel.INotifyPropertyChanged, IDisposable
{
	/// <summary>
	/// These handlers are settable properties rather than events, so assigning with = replaces the
	/// stored delegate, while += reads it, combines the new handler and writes the result back.
	/// </summary>
	RoutedPropertyChangedEventHandler<PCBDetailCmdExecuteType> DetailCmdExecuteTypeChanged { get; set; }
	RoutedPropertyChangedEventHandler<EditType> EditTypeChanged { get; set; }

	CommandResponse Send(string command);

	EditType EditType { get; }

	CommandResponse Send(string command,params object[] args);

	CommandResponse SendAtUnitConsideration(string command);
	
	void SetCommandExecuteMode(EditType mode);

	object GetPropertyValueOfMode(string type);
	
	void SetPropertyValueOfMode(string type, object value);

	void DoMakeReady();

	System.Collections.ObjectModel.ReadOnlyCollection<string> SprictLog { get; }

	string LastCommand { get; }

	void ClearSprictLog();

	bool CheckEnableCommand(string key);

	PCBDetailCmdExecuteType CurrentType { get; }

	void SetCommandMode(PCBDetailCmdExecuteType mode);

	bool IsNewPlacementMode();

	IPCBCommands Commands { get; }

	ICommandStacker GetCommandStacker();

	void Initialize(Renrano.Interface.Manager.IPCBDataCore library, EditType editType);

	string State { get; }
}
