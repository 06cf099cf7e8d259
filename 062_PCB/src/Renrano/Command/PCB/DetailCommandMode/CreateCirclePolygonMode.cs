/*
 * Detail command mode for drawing a circle polygon in custom pad, footprint and PCB views. On
 * construction it adds the creating mode and one string-table entry to the property names that
 * drive state updates. MakeReady clears the void selection and installs a shape snap. The State
 * getter returns either a right-click menu hint or, in cutout mode, the first click point and the
 * current distance, all in the library's unit.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>円の作成</summary>
	public class CreateCirclePolygonMode : AbstractDetailCommandMode
	{
		public CreateCirclePolygonMode(CommandMode.DetailCommandModeManager parent) : base(parent) { }

		internal override void ApplyModeSetting(DetailCommandInput input) { }

		/// <summary>対象のビューのタイプに対して、このモードが実行可能かどうか</summary>
		internal override EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB };

		/// <summary>新規詳細モードタイプ</summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_CIRCLE_POLYGON;

		protected override void Constracted()
		{
			base.Constracted();
			StateChangePropertyNames.Add("LibraryManager.Environment.CreatingMode");
			StateChangePropertyNames.Add(StringTable.GetString(101288));
		}

		/// <summary>状態文</summary>
		public override string State
		{
			get
			{
				PCBEnvironment.PCBCreatingMode creatingMode = _parent.LibraryManager.Environment.CreatingMode;
				PCBEnvironment.PCBCreatingMode pCBCreatingMode = PCBEnvironment.PCBCreatingMode.CutoutMode;
				// The getter reads the first click point only in cutout mode; every other creating
				// mode returns the right-click menu hint.
				if (creatingMode != pCBCreatingMode)
				{
					return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_Circle_RightClickToMenu);
				}

				PointL circleFirstClickPoint = _parent.LibraryManager.Environment.CircleFirstClickPoint;
				// GetOldPoint gives the last mouse point, which is the far end of the distance
				// shown in the tooltip.
				PointL oldPoint = _parent.LibraryManager.GetOldPoint();
				// The format gets three values, each converted from internal units with
				// LibConfig.Unit: the first click X, its Y, and the Diagonal result between the
				// first click and the old point.
				return string.Format(
					System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_Circle_State),
					UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, circleFirstClickPoint.X),
					UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, circleFirstClickPoint.Y),
					UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, Math.Instance.Diagonal(circleFirstClickPoint.X, circleFirstClickPoint.Y, oldPoint.X, oldPoint.Y)));
			}
			set { base.State = value; }
		}

		public override void MakeReady()
		{
			base.MakeReady();
			// Resetting the void index and target to -1 keeps a void chosen in an earlier mode
			// from carrying over.
			_parent.LibraryManager.Environment.CreatingVoidIndex = -1;
			_parent.LibraryManager.Environment.CreatingVoidTargetID = -1;
			_parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
		}

		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Source;
	}
}
