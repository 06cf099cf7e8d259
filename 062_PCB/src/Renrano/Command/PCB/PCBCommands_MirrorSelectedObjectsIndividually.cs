/*
 * Holds the state of the command that mirrors selected objects individually: the owning manager,
 * an argument-count list, and a field for a global::MirrorSelectedObjectsCommand mode.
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
		/// 個別選択オブジェクトミラーツール呼び出し時のコマンド
		/// </summary>
		/// <remarks>
		/// 個別選択オブジェクトミラーツール呼び出し時の入力用コマンドクラス
		/// </remarks>
		public partial class MirrorSelectedObjectsIndividuallyCommand : IPCBMirrorSelectedObjectsIndividuallyCommand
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
			private global::MirrorSelectedObjectsCommand mirrorOperation = null;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="parent">オーナークラスのPCBCommandManager</param>
			public MirrorSelectedObjectsIndividuallyCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				// One entry, 0; the constructor leaves mirrorOperation null.
				this.argumentCounts = new List<int> { 0 };
			}
		}
	}
}
