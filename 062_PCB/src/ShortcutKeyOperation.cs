/*
 * Turns a key name into an editor action through the shortcut key configuration. It works only
 * while the parent window has shortcut keys enabled. It scans the configured entries whose key
 * matches, in order, and sends the first of their commands that the command manager reports as
 * enabled. If no command is sent and the key is Return, a left click is simulated at the last
 * cursor point. Its limit level is None, where the other operations here use ViewerLimit.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// キーダウンコマンド
/// </summary>
internal sealed class ShortcutKeyOperation : OperationCommand {
	#region メソッド

	/// <summary>
	/// コマンド実行
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="anal">アナライザ</param>
	/// <param name="mgr">マネージャー</param>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		// Only a single string argument is handled; any other count, or a failed conversion, gives
		// Bypass.
		var count = anal.Parameters.Count;
		switch (count) {
			case 1:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string key))
					return HandleShortcutKey( window, key, mgr );
				return OperationResult.Bypass;
		}

		return OperationResult.Bypass;
	}


	/// <summary>
	/// 単位考慮ありのオペレーションを実行する
	/// 編集作業用のデータが含まれる
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="anal">アナライザ</param>
	/// <param name="mgr">マネージャー</param>
	/// <returns></returns>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		// Forwards the key to the command manager's KeyDown entry. False means nothing was
		// forwarded.
		switch (anal.Parameters.Count) {
			case 1:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string key)) {
					window.CommandManager.Commands.KeyDown.Exucecute(key);
					return true;
				}

				return false;
		}

		return false;
	}


	/// <summary>
	/// コマンド実行
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="key">キー</param>
	/// <param name="mgr">マネージャー</param>
	public OperationResult HandleShortcutKey(IPCBDataCore window, string key, DetailCommandModeManager mgr) {
		// An empty key name is ignored before any configuration lookup.
		if (key.EqualsAny(""))
			return OperationResult.Bypass;
		if (window.ParentWindow.EnableShortCutKey) {
			try {
				var currentType = window.CommandManager.CurrentType;
				var shortKeyCommands = AbstractConfig.ShortCutKeyConfig.KeyCommands;
				// 設定からコマンド検索
				bool hasCommand = false;
				// Several entries may share one key. Entries are tried in order, and so are the
				// commands within each. For example, with entries for key F holding [A, B] and
				// [C], A is sent if enabled, else B, else C, so at most one command is sent per
				// key.
				foreach (ObservableCollection<string> commands in shortKeyCommands.Where(s => s.Key == key).Select(s => s.Commands)) {
					foreach (string command in commands) {
						if (window.CommandManager.CheckEnableCommand(command)) {
							window.CommandManager.Send(command);
							hasCommand = true;
							break;
						}
					}
					// Stops scanning the remaining entries once a command has been sent.
					if (hasCommand) break;
				}
				if (!hasCommand) {
					// The key is compared with the enum name of Key.Return, so only that exact
					// string triggers the simulated click.
					if (key == Key.Return.ToString()) {
						// A mouse down and then a mouse up are sent at the same stored point,
						// giving one complete click.
						window.CommandManager.Commands.LeftMouseDown.Exucecute(window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y);
						window.CommandManager.Commands.LeftMouseUp.Exucecute(window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y);
					}
				}
			} catch (SerializerException ex) {
				// Serializer errors and all other exceptions are handled the same way: the message
				// is shown and Bypass is returned.
				ExceptionTool.Trap_ShowMessage(ex);
			} catch (Exception ex) {
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		return OperationResult.Bypass;
	}


	/// <summary>
	/// IsEntryCatetaker
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="anal">アナライザ</param>
	/// <param name="mgr">マネージャー</param>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		var count = anal.Parameters.Count;
		switch (count) {
			case 1:
				return CommandEntryType.NoRecord;
		}

		return CommandEntryType.NoRecord;
	}


	public override string ToString() => "KeyDown";

	#endregion

	#region プロパティ

	/// <summary>
	/// 次のコマンドが入力可能か
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="anal">アナライザ</param>
	/// <param name="mgr">マネージャー</param>
	/// <returns>入力可能か</returns>
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}


	/// <summary>
	/// 制限レベル
	/// </summary>
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;

	#endregion
}
