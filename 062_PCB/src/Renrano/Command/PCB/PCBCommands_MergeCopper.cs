/*
 * Merges copper regions by calling ExecuteMerge on a cached CopperRegionMergeCommand, after
 * refusing under the viewer limit. Nothing is recorded in the Catetaker, and GetCommandString
 * returns fixed text.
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
		/// 銅箔結合ツール呼び出し時のコマンド
		/// </summary>
		/// <remarks>
		/// 銅箔結合ツール呼び出し時の入力用コマンドクラス
		/// </remarks>
		public class MergeCopperCommand : IPCBMergeCopperCommand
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
			private CopperRegionMergeCommand mergeCopperEditor = null;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="parent">オーナークラスのPCBCommandManager</param>
			public MergeCopperCommand(PCBCommandManager parent)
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

				// The mode is found once under a string-table key and reused; the cast gives null
				// for a mode of another type.
				if (this.mergeCopperEditor == null)
					this.mergeCopperEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1989)) as CopperRegionMergeCommand;


				// The merge works from the library and the current mode alone; no selection or
				// region is passed from here.
				this.mergeCopperEditor.ExecuteMerge(commandManager.Library, this.commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			/// <summary>
			/// コマンド文字列作成
			/// </summary>
			/// <returns>コマンド文字列</returns>
			public string GetCommandString()
			{
				return "merge copper";
			}
		}
	}
}
