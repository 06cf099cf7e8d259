/*
 * Mirrors one object, chosen by id, about an axis through the given X and Y coordinates, then
 * records the call and lets the current mode finish. After the viewer-limit check, the cached
 * MirrorObjectCommand2 does the mirroring. A command line is then written to the Catetaker as a
 * Cursor entry, and CurrentMode.CurrentMode.After() runs last.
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
		/// ミラー取り出し時のコマンド
		/// </summary>
		/// <remarks>
		/// ミラー取り出し時の入力用コマンドクラス
		/// </remarks>
		public class MirrorObjectCommand : IPCBMirrorObjectCommand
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
			private MirrorObjectCommand2 mirrorObjectEditor = null;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="parent">オーナークラスのPCBCommandManager</param>
			public MirrorObjectCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				// Three arguments: id, originX and originY.
				this.argumentCounts = new List<int> { 3};
			}

			/// <summary>
			/// コマンドの実行
			/// </summary>
			/// <returns>操作に成功したらtrue</returns>
			/// <param name="id">オブジェクトの型に対応したID</param>
			/// <param name="originX">鏡の軸のX座標</param>
			/// <param name="originY">鏡の軸のY座標</param>
			public CommandResponse Exucecute(int id, long originX, long originY)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return CommandResponse.UnOperated;
				}

				// The mode is fetched under a string-table key on the first call only.
				if (this.mirrorObjectEditor == null)
					this.mirrorObjectEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1757)) as MirrorObjectCommand2;

				this.mirrorObjectEditor.MirrorObject(this.commandManager.Library, id, originX, originY, this.commandManager.CurrentMode);

				// The id follows a space, but the coordinates and the ending are joined with
				// string-table separators rather than spaces, so this text has its own form apart
				// from GetCommandString's escaped one. It is entered as a Cursor entry rather than
				// as a Command.
				string anyCommand = "mirror object" + " " + id + StringTable.GetString(1586) + originX + StringTable.GetString(1586) + originY + StringTable.GetString(1584);

				(this.commandManager.Library as IPCBDataCoreInfo).Catetaker.EntryCommand(anyCommand, CommandEntryType.Cursor);

				// After runs on the inner mode only once the mirror and the record are done; an
				// early return under the viewer limit skips it.
				this.commandManager.CurrentMode.CurrentMode.After();

				return CommandResponse.Operated;
			}

			/// <summary>
			/// コマンド文字列作成
			/// </summary>
			/// <param name="id">オブジェクトの型に対応したID</param>
			/// <param name="originX">鏡の軸のX座標</param>
			/// <param name="originY">鏡の軸のY座標</param>
			/// <returns>コマンド文字列</returns>
			public string GetCommandString(int id, long originX, long originY)
			{
				// The escaped id and coordinates are appended straight after "mirror object" with
				// no separator added here.
				return "mirror object" + CommandAnalyzer.Escape(id, originX, originY) + "";
			}
		}
	}
}
