/*
 * Detail command mode selected for CREATE_VIASTACK in PCB and panel editing. State returns the
 * create-text title for every creating mode. MakeReady adds nothing beyond the base setup, and the
 * default snap is Shape. Because IsClearTempObjWhenMakeReady is false, temp objects are kept when
 * the mode is made ready.
 */
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>
	/// ビア描き込みモードをスイッチ
	/// </summary>
	public class CreateViaMode : AbstractDetailCommandMode
	{
		///<summary/>
		public CreateViaMode(DetailCommandModeManager parent) : base(parent)
		{
		}
		internal override void ApplyModeSetting(DetailCommandInput input) { }

		internal override EditType[] TargetEditTypes
		{
			// Only PCB and panel editing; footprint and custom pad editing are excluded.
			get { return new EditType[] { EditType.PCB, EditType.Panel }; }
		}

		/// <summary>
		/// 詳細コマンドタイプを返します。
		/// </summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType { get { return PCBDetailCmdExecuteType.CREATE_VIASTACK; } }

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
				var mode = this._parent.LibraryManager.Environment.CreatingMode;
				// The same title is returned for every creating mode.
				return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleCreateText);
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
		}

		///<summary>現在のコマンドをクリアしてReadyにするときにTempがクリアされるかどうか</summary>
		protected override bool IsClearTempObjWhenMakeReady => false;

		/// <inheritdoc/>
		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Shape;
	}
}
