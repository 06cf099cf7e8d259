/*
 * Opens the measure dialog for the manager's library and the current mode. As with the library
 * inspector, Exucecute has no LimitState check and returns Operated once the call comes back. The
 * mode is cached after its first lookup.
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
		/// 測定ツール呼び出し時のコマンド
		/// </summary>
		/// <remarks>
		/// 測定ツール呼び出し時の入力用コマンドクラス
		/// </remarks>
		public class MeasureCommand : IPCBMeasureCommand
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
			private global::MeasureCommand measureEditor = null;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="parent">オーナークラスのPCBCommandManager</param>
			public MeasureCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				// One entry, 0, which matches the parameterless Exucecute.
				this.argumentCounts = new List<int> { 0 };
			}

			/// <summary>
			/// コマンドの実行
			/// </summary>
			/// <returns>操作に成功したらtrue</returns>
			public CommandResponse Exucecute()
			{
				// global::MeasureCommand names the global mode type, not this nested command class
				// of the same name.
				if (this.measureEditor == null)
					this.measureEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(2007)) as global::MeasureCommand;

				this.measureEditor.OpenMeasureDialog(this.commandManager.Library, this.commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			/// <summary>
			/// コマンド文字列作成
			/// </summary>
			/// <returns>コマンド文字列</returns>
			public string GetCommandString()
			{
				return "measure";
			}
		}
	}
}
