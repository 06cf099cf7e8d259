/*
 * Opens the DrariZoCom link through a DrarizoOpenCommand mode, passing the caller's operation key
 * along with the library and the current mode. A viewer-limit check comes first, and the mode is
 * cached on first use. No command line is recorded.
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
	public partial class PCBCommands:IPCBCommands
	{
		/// <summary>
		/// DrariZoCom連携時のコマンド
		/// </summary>
		/// <remarks>
		/// DrariZoCom連携時の入力用コマンドクラス
		/// </remarks>
		public class LinkDrariZoComCommand:IPCBLinkDrariZoComCommand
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
			private DrarizoOpenCommand linkDrariZoComEditor = null;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="parent">オーナークラスのPCBCommandManager</param>
			public LinkDrariZoComCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				// One argument, the operation key.
				this.argumentCounts = new List<int> { 1 };
			}

			/// <summary>
			/// コマンドの実行
			/// </summary>
			/// <param name="operationKey">処理キー</param>
			/// <returns>操作に成功したらtrue</returns>
            public CommandResponse Exucecute(string operationKey)
            {
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return CommandResponse.UnOperated;
				}

				if (this.linkDrariZoComEditor == null)
					this.linkDrariZoComEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1962)) as DrarizoOpenCommand;

				// The key is not checked here; whatever the caller passes, including null or an
				// empty string, reaches OpenDrarizoByType as it is.
				this.linkDrariZoComEditor.OpenDrarizoByType(this.commandManager.Library, operationKey, this.commandManager.CurrentMode);

				return CommandResponse.Operated;
            }
            
			/// <summary>
			/// コマンド文字列作成
			/// </summary>
			/// <param name="operationKey">処理キー</param>
			/// <returns>コマンド文字列</returns>
			public string GetCommandString(string operationKey)
			{
				// The command word is "linkpbancom", and the escaped key follows "operationKey="
				// with no space between them, so the text reads "linkpbancom operationKey="
				// followed by whatever Escape returns for the key.
				return "linkpbancom operationKey=" + CommandAnalyzer.Escape(operationKey) + "";
			}
		}
	}
}
