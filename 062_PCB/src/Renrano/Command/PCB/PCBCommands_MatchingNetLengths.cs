/*
 * Runs matched-length tuning on the manager's library in the current mode, unless the role is at
 * or beyond the viewer limit. The MatchedLengthTuningCommand mode is looked up once and kept.
 * Nothing is written to the Catetaker, and GetCommandString returns fixed text.
 */
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Command;

namespace Renrano.Command.PCB
{
	public partial class PCBCommands : IPCBCommands
	{
		/// <summary>
		/// ネット等長配線ツール呼び出し時のコマンド
		/// </summary>
		/// <remarks>
		/// ネット等長配線ツール呼び出し時の入力用コマンドクラス
		/// </remarks>
		public class MatchingNetLengthsCommand : IPCBMatchingNetLengthsCommand
		{
			/// <summary>
			/// オーナークラスのPCBCommandManager
			/// </summary>
			private PCBCommandManager commandManager = null;

			/// <summary>
			/// コマンド引数の個数
			/// </summary>
			private List<int> argumentCounts = null;

			/// <summary>
			/// 実行するモード
			/// </summary>
			private MatchedLengthTuningCommand matchingNetLengthsEditor = null;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="parent">オーナークラスのPCBCommandManager</param>
			public MatchingNetLengthsCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				// One entry, 0, because Exucecute takes no arguments.
				this.argumentCounts = new List<int> { 0 };
			}

			/// <summary>
			/// コマンドの実行
			/// </summary>
			/// <returns>操作に成功したらtrue</returns>
			public CommandResponse Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return CommandResponse.UnOperated;
				}

				// The mode is fetched under a string-table key on the first call only; a mode of
				// another type makes the cast give null, and the next line would throw.
				if (this.matchingNetLengthsEditor == null)
					this.matchingNetLengthsEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1935)) as MatchedLengthTuningCommand;

				// Only the library and the current mode are passed, so the nets to tune are left
				// to the mode.
				this.matchingNetLengthsEditor.RunMatchedLengthTuning(commandManager.Library, this.commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			/// <summary>
			/// コマンド文字列作成
			/// </summary>
			/// <returns>コマンド文字列</returns>
			public string GetCommandString()
			{
				return "matching net lengths";
			}
		}
	}
}
