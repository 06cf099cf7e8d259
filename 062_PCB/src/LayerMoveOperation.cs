/*
 * Moves the selected objects to another layer. With no arguments it only opens the PCB move dialog
 * on its layer-move tab. With three arguments (layer, net name and shove flag), it checks that
 * something is selected and then runs a LayerMoveCommand once. A non-null Error after that run is
 * shown to the user in an information dialog. Every path returns Bypass, and every argument count
 * reports NoRecord.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand.LayerMove;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// ParameterLayerMoveコマンド
/// </summary>
internal sealed class LayerMoveOperation : OperationCommand {
	#region メソッド

	/// <summary>
	/// 選択オブジェクトが無いか
	/// </summary>
	/// <param name="window">データコア</param>
	/// <returns>選択オブジェクトが無ければtrue</returns>
	private bool CheckParameterError(IPCBDataCore window) {
		// True means the selection is empty, which is the case MoveLayer treats as an error.
		return !window.TempDataManager.SelectedObjects.Objects.Any();
	}


	/// <summary>
	/// コマンド実行
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="anal">アナライザ</param>
	/// <param name="mgr">マネージャー</param>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		// Argument counts other than 0 and 3 are ignored. With three, conversion order is layer,
		// net name and then shove flag, and a conversion failure yields Bypass.
		var count = anal.Parameters.Count;
		switch (count) {
			case 0:
				return ShowLayerMoveDialog( window, mgr );

			case 3:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layer, out string netName, out bool isShove))
					return MoveLayer( window, layer, netName, isShove, mgr );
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
		// Uses the same argument handling as Execute but forwards to the command manager's
		// LayerMove entry. False means nothing was forwarded.
		var count = anal.Parameters.Count;
		switch (count) {
			case 0:
				window.CommandManager.Commands.LayerMove.Exucecute();
				return true;

			case 3:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layer, out string netName, out bool isShove)) {
					window.CommandManager.Commands.LayerMove.Exucecute(layer, netName, isShove);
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
	/// <param name="mgr">マネージャー</param>
	public OperationResult ShowLayerMoveDialog(IPCBDataCore window, DetailCommandModeManager mgr) {
		// The dialog is opened with the LayerMove tab selected, and nothing is moved by this
		// method itself.
		Renrano.Interface.RenranoModule.UIDialog.PCBMoveDialog_DoOpen(window, PCBMoveDialog_TabType.LayerMove);
		return  OperationResult.Bypass ;
	}


	/// <summary>
	/// コマンド実行
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="layer">int型</param>
	/// <param name="netName">string型</param>
	/// <param name="isShove">bool型</param>
	/// <param name="mgr">マネージャー</param>
	public OperationResult MoveLayer(IPCBDataCore window, int layer, string netName, bool isShove, DetailCommandModeManager mgr) {
		// An empty selection ends the command silently, before any LayerMoveCommand is created.
		var ret = CheckParameterError(window);
		if (ret) {
			return OperationResult.Bypass;
		}

		var command = new LayerMoveCommand(window, isShove, layer, netName);
		// The loop body runs only once. A null Error returns straight away, while a non-null Error
		// breaks out to the message below.
		for (; ; ) {
			command.Excecute();
			if (command.Error != null) {
				break;
			}

			return OperationResult.Bypass;
		}

		// The error's ToString text is formatted into the localized message and shown with the
		// Information caption.
		Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(
			LanguageMessages.GetResource(LanguageMessages.Message.F296_1062).F(command.Error.ToString()),
			MessageDialog_CaptionType.Information);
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

			case 3:
				return CommandEntryType.NoRecord;
		}

		return CommandEntryType.NoRecord;
	}


	public override string ToString() => "ParameterLayerMove";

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
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	#endregion
}
