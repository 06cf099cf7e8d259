/*
 * Detail command mode for drawing a design rule area in custom pad, footprint, PCB and panel
 * views. Constracted adds the forbid-setting layer name to the property names that drive state
 * updates. MakeReady clears the void selection and installs a shape snap. State shows the second
 * restricted-area tooltip during point setting and the first one otherwise.
 */
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>デザインルールエリアの作成</summary>
	public class CreateDesignRuleAreaMode : AbstractDetailCommandMode
	{
		public CreateDesignRuleAreaMode(CommandMode.DetailCommandModeManager parent) : base(parent) { }

		internal override void ApplyModeSetting(DetailCommandInput input) { }

		/// <summary>対象のビューのタイプに対して、このモードが実行可能かどうか</summary>
		internal override EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

		/// <summary>新規詳細モードタイプ</summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA;

		protected override void Constracted()
		{
			base.Constracted();
			// A change of the forbid-setting layer name is listed so that it updates the state for
			// this mode.
			StateChangePropertyNames.Add("LayerSetting.ForbidSettingLayerName");
		}

		/// <summary>状態文</summary>
		public override string State
		{
			get
			{
				// Point setting is the only creating mode that gets the second tooltip.
				if (_parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.PointSetting)
				{
					return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_RestrictedArea_State2);
				}

				return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_RestrictedArea_State);
			}
			set { base.State = value; }
		}

		public override void MakeReady()
		{
			base.MakeReady();
			// Resetting the void index and target to -1 keeps an earlier void selection from
			// carrying into the new area.
			_parent.LibraryManager.Environment.CreatingVoidIndex = -1;
			_parent.LibraryManager.Environment.CreatingVoidTargetID = -1;
			_parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
		}

		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Source;
	}
}
