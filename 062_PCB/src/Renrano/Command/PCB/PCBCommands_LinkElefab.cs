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
	public partial class PCBCommands:IPCBCommands
	{
		/// <summary>
		/// Elefab連携時のコマンド
		/// </summary>
		/// <remarks>
		/// Elefab連携時の入力用コマンドクラス
		/// </remarks>
		public class LinkElefabCommand:IPCBLinkElefabCommand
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
			private ElefabOpenCommand linkElefabEditor = null;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="parent">オーナークラスのPCBCommandManager</param>
			public LinkElefabCommand(PCBCommandManager parent)
			{
				// The owner supplies the library, edit type and current mode on each run.
				this.commandManager = parent;
				// Exactly one argument, the operation key, is expected.
				this.argumentCounts = new List<int> { 1};
			}

			/// <summary>
			/// コマンドの実行
			/// </summary>
			/// <param name="operationKey">処理キー</param>
			/// <returns>操作に成功したらtrue</returns>
            public CommandResponse Exucecute(string operationKey)
            {
				// The link is refused once the limit state reaches Working.
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return CommandResponse.UnOperated;
				}

				// The mode is looked up on the first call and reused afterwards.
				if (this.linkElefabEditor == null)
					this.linkElefabEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1971)) as ElefabOpenCommand;

				// The operation key is passed through unchanged to the mode.
				this.linkElefabEditor.OpenElefabByType(this.commandManager.Library, operationKey, this.commandManager.CurrentMode);

				return CommandResponse.Operated;
            }
            
			/// <summary>
			/// コマンド文字列作成
			/// </summary>
			/// <param name="operationKey">処理キー</param>
			/// <returns>コマンド文字列</returns>
			public string GetCommandString(string operationKey)
			{
				// The key is escaped and written in key=value form, as in the DrariZoCom command.
				return "linkelefab operationKey=" + CommandAnalyzer.Escape(operationKey) + "";
			}
		}
	}
}
