/*
 * Enters the line mode for the manager's library after a viewer-limit check, then records "line"
 * in the library's Catetaker as a Command entry. The mode is fetched by the literal name "line"
 * and cached for later calls.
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
		/// 線幅調整ツール呼び出し時のコマンド
		/// </summary>
		/// <remarks>
		/// 線幅調整ツール呼び出し時の入力用コマンドクラス
		/// </remarks>
		public class LineCommand : IPCBLineCommand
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
			private LineCommand2 lineEditor = null;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="parent">オーナークラスのPCBCommandManager</param>
			public LineCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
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

				// The lookup key is the plain string "line", not a string-table entry; the cast
				// yields null for anything that is not a LineCommand2.
				if (this.lineEditor == null)
					this.lineEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("line") as LineCommand2;
			
				lineEditor.EnterLineMode(this.commandManager.Library, this.commandManager.CurrentMode);

				// Recording follows EnterLineMode, so if the mode throws, nothing reaches the
				// Catetaker. The recorded text equals what GetCommandString returns.
				string anyCommand = "line";

				(commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(anyCommand, CommandEntryType.Command);

				return CommandResponse.Operated;
			}

			/// <summary>
			/// コマンド文字列作成
			/// </summary>
			/// <returns>コマンド文字列</returns>
			public string GetCommandString()
			{
				return "line";
			}
		}
	}
}
