/*
 * Detail command mode for drawing an assembly area in custom pad, footprint and PCB views. The
 * mode manager passed to the constructor is kept as _parent. Constracted adds one layer setting
 * property to the names that drive state updates. MakeReady clears the in-progress void selection
 * and installs a shape snap. The State getter chooses its tooltip from the environment's creating
 * mode.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>アセンブリ（部品配置禁止）エリアの作成</summary>
	public class CreateAssemblyAreaMode : AbstractDetailCommandMode
	{
		public CreateAssemblyAreaMode(CommandMode.DetailCommandModeManager parent) : base(parent) { }

		internal override void ApplyModeSetting(DetailCommandInput input) { }

		/// <summary>対象のビューのタイプに対して、このモードが実行可能かどうか</summary>
		internal override EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB };

		/// <summary>新規詳細モードタイプ</summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_ASSEMBLYAREA;

		protected override void Constracted()
		{
			base.Constracted();
			// Adds the outline thickness of the layer setting to the property names that drive
			// state updates for this mode.
			StateChangePropertyNames.Add("LayerSetting.OutlineThickness");
		}
		/// <summary>状態文</summary>
		public override string State
		{
			get
			{
				// Point setting gets the second restricted-area tooltip; every other creating mode
				// falls through to the first one.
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
			// Both values are reset to -1 on entry, so no void index or void target from an
			// earlier mode carries over.
			_parent.LibraryManager.Environment.CreatingVoidIndex = -1;
			_parent.LibraryManager.Environment.CreatingVoidTargetID = -1;
			_parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
		}

		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Source;
	}
}
