/*
 * Detail command mode for deleting inner copper regions in footprint, PCB and panel editing. It
 * shows no status text, snaps to End by default, and MakeReady resets CreatingVoidIndex to -1
 * after the base setup.
 */
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>
	/// 廃棄領域削除モードをスイッチ
	/// </summary>
	public class DeleteInnerCopperMode : AbstractDetailCommandMode
	{
		/// <param name="parent"/>
		public DeleteInnerCopperMode(DetailCommandModeManager parent) : base(parent)
		{
		}
		internal override void ApplyModeSetting(DetailCommandInput input) { }

		internal override EditType[] TargetEditTypes
		{
			get { return new EditType[] { EditType.FootPrint, EditType.PCB, EditType.Panel }; }
		}

		/// <summary>
		/// 詳細コマンドタイプを返します。
		/// </summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType { get { return PCBDetailCmdExecuteType.DELETE_INNERCOPPER; } }

		///<summary>既定のコンストラクタ。VB構文のNew句と等価</summary>
		protected override void Constracted()
		{
			base.Constracted();
		}

		/// <summary>
		/// 状態の文字列を返します。
		/// </summary>
		public override string State
		{
			get
			{
				// An empty string is returned for every creating mode.
				return string.Empty;
			}
			set
			{
				base.State = value;
			}
		}

		/// <summary>
		/// このモードが現在のモードになったときに呼ばれる
		/// </summary>
		public override void MakeReady()
		{
			base.MakeReady();
			// -1 marks that no void index is chosen, so no index from an earlier use of the mode
			// stays set.
			this._parent.LibraryManager.Environment.CreatingVoidIndex = -1;
		}

		/// <inheritdoc/>
		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.End;
	}
}
