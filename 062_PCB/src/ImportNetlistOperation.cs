/*
 * Imports a netlist into the PCB data from a command line that carries a CAD type and, optionally,
 * a file path. With only the type, a file-open dialog supplies the path. With both, the path goes
 * straight to the import dialog. Once that dialog is confirmed, NetListReader parses the file into
 * part and net lists, using the dialog's automatic component placement flag, and
 * ImportNetlistCommand applies them. Every route through the command returns Bypass, and NoRecord
 * is reported for every argument count.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Type;

/// <summary>
/// ネットリストインポートコマンド
/// </summary>
internal sealed class ImportNetlistOperation : OperationCommand {
	#region メソッド

	/// <summary>
	/// コマンド実行
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="anal">アナライザ</param>
	/// <param name="mgr">マネージャー</param>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
		// Dispatches on argument count: one argument is the CAD type, and two are the type
		// followed by the path. Any other count, or arguments that fail conversion, yield Bypass
		// without importing anything.
		var len = anal.Parameters.Count;
		switch (len) {
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out CadType type))
					return OperationResult.Bypass;
				return ImportNetlist( window, type, mgr );
			case 2:
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out type, out string path))
					return OperationResult.Bypass;
				return ImportNetlist( window, type, path, mgr );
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
		// Does not import here but forwards the converted arguments to the command manager's
		// ImportNetlist entry. True means the call was forwarded; false means the count or the
		// conversion did not match.
		var count = anal.Parameters.Count;
		switch (count) {
			case 1:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out CadType type)) {
					window.CommandManager.Commands.ImportNetlist.Exucecute(type);
					return true;
				}

				return false;
			case 2:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out type, out string path)) {
					window.CommandManager.Commands.ImportNetlist.Exucecute(type, path);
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
	/// <param name="type">TYPE</param>
	/// <param name="mgr">マネージャー</param>
	public OperationResult ImportNetlist(IPCBDataCore window, CadType type, DetailCommandModeManager mgr) {
		using (var dialog = FileDialog.CreateOpenNetlistFileDialog()) {
			// Cancelling the file dialog, or a file name that Path.IsEnablePath rejects, ends the
			// command before any import dialog is created.
			if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				return OperationResult.Bypass;
			if (!Path.IsEnablePath(dialog.FileName))
				return OperationResult.Bypass;
			// The result of the path overload is discarded, and this method returns Bypass either
			// way.
			ImportNetlist( window, type, dialog.FileName, mgr );
		}

		return OperationResult.Bypass;
	}


	/// <summary>
	/// コマンド実行
	/// </summary>
	/// <param name="window">データコア</param>
	/// <param name="type">TYPE</param>
	/// <param name="path">パス</param>
	/// <param name="mgr">マネージャー</param>
	public OperationResult ImportNetlist(IPCBDataCore window, CadType type, string path, DetailCommandModeManager mgr) {
		// The import dialog is created for the given path and disposed when the using block ends,
		// including on the early return after a failed read.
		using (IImportNetlistDialog idialog = Renrano.Interface.RenranoModule.UIDialog.CreateImportNetlistDialog(path)) {
			if (idialog.ShowDialog() == true) {
				// The reader reports success separately from the two lists. On failure nothing is
				// applied; on success the dialog instance is passed to ImportNetlistCommand
				// together with both lists.
				var (ret, partList, netList) = new Renrano.Command.Helper.NetListReader().Read(path, type, idialog.IsCompAutomaticPlacement);
				if (!ret)
					return OperationResult.Bypass;
				new ImportNetlistCommand(window).Execute(partList, netList, idialog);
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
		// Every argument count, accepted or not, maps to NoRecord.
		var count = anal.Parameters.Count;
		switch (count) {
			case 1:
				return CommandEntryType.NoRecord;

			case 2:
				return CommandEntryType.NoRecord;
		}

		return CommandEntryType.NoRecord;
	}


	public override string ToString() => StringTable.GetString(61290);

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
