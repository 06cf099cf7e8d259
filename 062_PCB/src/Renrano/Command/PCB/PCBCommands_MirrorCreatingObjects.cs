/*
 * Provides two commands that mirror the objects being created: one calls MirrorCreatingObjects and
 * the other calls MirrorCreatingObjectsVertical, each on its own cached mode. Each command refuses
 * under the viewer limit and runs its mode with the library and the current mode. Each then
 * records its fixed text in the library's Catetaker as a Command entry. Both modes are fetched by
 * literal names equal to those texts, and each GetCommandString returns the same text.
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
		/// ミラー作製時のコマンド(上）ツール呼び出し時のコマンド
		/// </summary>
		/// <remarks>
		/// ミラー作製時のコマンド(上）ツール呼び出し時の入力用コマンドクラス
		/// </remarks>
		public class MirrorCreatingObjectsCommand : IPCBMirrorCreatingObjectsCommand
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
			private MirrorCreatingObjectsCommand2 mirrorCreatingObjectsEditor = null;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="parent">オーナークラスのPCBCommandManager</param>
			public MirrorCreatingObjectsCommand(PCBCommandManager parent)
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

				// The mode is looked up by a literal name rather than a string-table key; a null
				// from the cast makes the next call throw.
				if (this.mirrorCreatingObjectsEditor == null)
					this.mirrorCreatingObjectsEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("mirror creating objects") as MirrorCreatingObjectsCommand2;

				this.mirrorCreatingObjectsEditor.MirrorCreatingObjects(this.commandManager.Library, this.commandManager.CurrentMode);

				// The text is recorded only after the mirror call returns, and it is the same text
				// GetCommandString gives, so the record and the built command agree.
				string anyCommand = "mirror creating objects";

				(this.commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(anyCommand, CommandEntryType.Command);

				// Operated is returned after both the mirror and the record have run.
				return CommandResponse.Operated;
			}

			/// <summary>
			/// コマンド文字列作成
			/// </summary>
			/// <returns>コマンド文字列</returns>
			public string GetCommandString()
			{
				// Equals both the mode lookup name and the recorded text.
				return "mirror creating objects";
			}
		}

		/// <summary>
		/// ミラー作製時のコマンド(側）ツール呼び出し時のコマンド
		/// </summary>
		/// <remarks>
		/// ミラー作製時のコマンド(側）ツール呼び出し時の入力用コマンドクラス
		/// </remarks>
		public class MirrorCreatingObjectsVerticalCommand : IPCBMirrorCreatingObjectsVerticalCommand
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
			private MirrorCreatingObjectsVerticalCommand2 mirrorCreatingObjectsVerticalEditor = null;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="parent">オーナークラスのPCBCommandManager</param>
			public MirrorCreatingObjectsVerticalCommand(PCBCommandManager parent)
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
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return CommandResponse.UnOperated;
				}

				// This command uses its own field and lookup name, separate from the command
				// above, so each command keeps its own mode instance.
				if (this.mirrorCreatingObjectsVerticalEditor == null)
					this.mirrorCreatingObjectsVerticalEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode("mirror creating objects vertical") as MirrorCreatingObjectsVerticalCommand2;

				this.mirrorCreatingObjectsVerticalEditor.MirrorCreatingObjectsVertical(this.commandManager.Library, this.commandManager.CurrentMode);

				// The text is recorded after MirrorCreatingObjectsVertical returns, as a Command
				// entry like the command above.
				string anyCommand = "mirror creating objects vertical";

				(this.commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(anyCommand, CommandEntryType.Command);

				return CommandResponse.Operated;
			}

			/// <summary>
			/// コマンド文字列作成
			/// </summary>
			/// <returns>コマンド文字列</returns>
			public string GetCommandString()
			{
				// Equals both the mode lookup name and the recorded text.
				return "mirror creating objects vertical";
			}
		}
	}
}
