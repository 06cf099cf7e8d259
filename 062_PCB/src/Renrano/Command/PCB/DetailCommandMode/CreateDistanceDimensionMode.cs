/*
 * Detail command mode for creating a distance dimension in footprint, PCB and panel views.
 * Constracted registers the creating mode and one string-table entry for state updates. The mode
 * uses default snapping and does not override MakeReady. State maps cutout mode and outline mode
 * to their own tooltips and every other creating mode to the first one.
 */
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>平行寸法の作成</summary>
	public class CreateDistanceDimensionMode : AbstractDetailCommandMode
	{
		public CreateDistanceDimensionMode(CommandMode.DetailCommandModeManager parent) : base(parent) { }

		internal override void ApplyModeSetting(DetailCommandInput input) { }

		/// <summary>対象のビューのタイプに対して、このモードが実行可能かどうか</summary>
		internal override EditType[] TargetEditTypes => new EditType[] { EditType.FootPrint, EditType.PCB, EditType.Panel };

		/// <summary>新規詳細モードタイプ</summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION;

		protected override void Constracted()
		{
			base.Constracted();
			StateChangePropertyNames.Add("LibraryManager.Environment.CreatingMode");
			// This string-table entry is registered as a second property name that drives state
			// updates.
			StateChangePropertyNames.Add(StringTable.GetString(101069));
		}
		/// <summary>状態文</summary>
		public override string State
		{
			get
			{
				var EndPoint = _parent.LibraryManager.GetOldPoint();
				// Cutout mode gets the second tooltip and outline mode the third. Idle, point
				// setting and any other mode get the first.
				switch (_parent.LibraryManager.Environment.CreatingMode)
				{
					case PCBEnvironment.PCBCreatingMode.CutoutMode:
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_DistanceDimension_State2);
					case PCBEnvironment.PCBCreatingMode.OutlineMode:
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_DistanceDimension_State3);
					default:
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_DistanceDimension_State);
				}
			}
			set { base.State = value; }
		}

		/// <summary>
		/// Default snapping is used for every click, because this mode does not override the snap
		/// mode for after the first click.
		/// </summary>
		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Default;

	}
}
