/*
 * Detail command mode for placing a footprint in PCB and panel views. Constracted and MakeReady
 * only call the base class, and snapping defaults to next data. State returns the third
 * distance-dimension tooltip whatever the creating mode is.
 */
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>フットプリントの作成</summary>
	public class CreateFootPrintMode : AbstractDetailCommandMode
	{
		public CreateFootPrintMode(CommandMode.DetailCommandModeManager parent) : base(parent) { }

		internal override void ApplyModeSetting(DetailCommandInput input) { }

		/// <summary>対象のビューのタイプに対して、このモードが実行可能かどうか</summary>
		internal override EditType[] TargetEditTypes => new EditType[] { EditType.PCB, EditType.Panel };

		/// <summary>新規詳細モードタイプ</summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_FOOTPRINT;

		protected override void Constracted()
		{
			base.Constracted();
		}

		/// <summary>状態文</summary>
		public override string State
		{
			get
			{
				_ = _parent.LibraryManager.Environment.CreatingMode;
				// The same tooltip is returned in every creating mode, so this text does not
				// change with the mode.
				return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_DistanceDimension_State3);

			}
			set { base.State = value; }
		}

		public override void MakeReady()
		{
			base.MakeReady();
		}

		/// <summary>
		/// This mode snaps to the next data, unlike the Source and Default snap modes used by the
		/// area and route modes.
		/// </summary>
		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.NextData;
	}
}
