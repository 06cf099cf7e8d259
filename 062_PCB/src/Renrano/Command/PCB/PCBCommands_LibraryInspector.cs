/*
 * Opens the library inspector for the manager's library in the current mode. The inspector mode is
 * looked up on first use and reused after that. Exucecute has no LimitState check, so it also runs
 * in viewer-limited states, and it records no command line.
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
		/// ライブラリインスペクタ呼び出し時のコマンド
		/// </summary>
		/// <remarks>
		/// ライブラリインスペクタ呼び出し時の入力用コマンドクラス
		/// </remarks>
		public class LibraryInspectorCommand : IPCBLibraryInspectorCommand
		{
			/// <summary>
			/// オーナークラスのPCBCommandManager
			/// </summary>
			private PCBCommandManager commandManager = null;

			/// <summary>
			/// 実行するモード
			/// </summary>
			private global::LibraryInspectorCommand libraryInspectorEditor = null;

			/// <summary>
			/// 引数リスト
			/// </summary>
			private List<int> argumentCounts = null;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="parent">オーナークラスのPCBCommandManager</param>
			public LibraryInspectorCommand(PCBCommandManager parent)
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
				// global:: selects the inspector mode type from the global namespace rather than
				// this nested class of the same name; the as cast gives null for any other type.
				if (this.libraryInspectorEditor == null)
					this.libraryInspectorEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1123)) as global::LibraryInspectorCommand;

				this.libraryInspectorEditor.OpenLibraryInspector(this.commandManager.Library, this.commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			/// <summary>
			/// コマンド文字列作成
			/// </summary>
			/// <returns>コマンド文字列</returns>
			public string GetCommandString()
			{
				return "library inspector";
			}
		}
	}
}
