/*
 * Turns the end of the route currently being drawn into a jumper placement and takes no arguments.
 * It inspects the last temporary route node and does one of three things: it removes a footprint
 * already at the node's tail, stops when the tail is a via stack, or asks UseJumperCommand to
 * place a jumper and switches the detail mode to CREATE_JUMPER. When it does not stop early, it
 * then replays a mouse move at the last recorded cursor point. Execute always returns Bypass.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// DrawJumperコマンド
/// </summary>
internal sealed class JumperOperation : OperationCommand {
	#region メソッド

	/// <summary>
	/// コマンド実行
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="anal">アナライザ</param>
	/// <param name="mgr">マネージャー</param>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		// A requirement of shortcut command
		if (anal.Parameters.Count == 0)
			return CreateJumper( window, mgr );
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
		// Only the argument-free form is forwarded to the command manager's Jumper entry; any
		// argument makes this return false.
		switch (anal.Parameters.Count) {
			case 0:
				window.CommandManager.Commands.Jumper.Exucecute();
				return true;
		}

		return false;
	}


	/// <summary>
	/// コマンド実行
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="mgr">マネージャー</param>
	public OperationResult CreateJumper(IPCBDataCore window, DetailCommandModeManager mgr) {
		// With no route nodes there is no route end to work on, so the method returns without
		// changes.
		var count = window.TempDataManager.RouteNodes.Count;
		if (count == 0)
			return OperationResult.Bypass;

		var node = window.TempDataManager.RouteNodes[window.TempDataManager.RouteNodes.Count - 1];
		// This block runs once. Break skips to the mouse-move replay below, while each return
		// leaves without the replay.
		do {
			// A node on a dummy or empty net stops the command before its tail is touched.
			if (node.NetName.IsDummyNetOrEmptyNet())
				return OperationResult.Bypass;

			// A footprint already at the tail is removed from the temporary objects and unlinked
			// from the node. Control then falls through to the mouse-move replay without entering
			// jumper mode.
			if (node.TailVia is FootPrint) {
				window.TempDataManager.Objects.Remove(node.TailVia);
				node.TailVia = null;
			} else if ((node.TailVia is ViaStack)) {
				return OperationResult.Bypass;
			} else {
				// If placement fails, a notification message is raised and the detail mode is left
				// unchanged.
				if(!UseJumperCommand.PlaceJumperOnRoute(window, node, false)) {
					window.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.F296_845));
					return OperationResult.Bypass;
				} else {
					mgr.SetCommandMode(Renrano.Type.PCBDetailCmdExecuteType.CREATE_JUMPER);
					break;
				}
			}
		} while (false);
		// Replays a mouse move at the stored cursor position with the third argument set to true,
		// so mouse-move handling runs again on the altered route state without the pointer having
		// moved.
		window.CommandManager.Commands.MouseMove.Exucecute(window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y, true);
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
			case 0:
				return CommandEntryType.NoRecord;
		}

		return CommandEntryType.NoRecord;
	}


	public override string ToString() => "DJ";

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
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() ;
	}


	/// <summary>
	/// 制限レベル
	/// </summary>
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	#endregion
}
