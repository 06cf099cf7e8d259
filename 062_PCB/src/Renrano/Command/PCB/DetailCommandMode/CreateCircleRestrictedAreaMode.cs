/*
 * Detail command mode for drawing a circular restricted area in custom pad, footprint, PCB and
 * panel views. Its State getter uses the same logic as the circle polygon mode: a right-click hint
 * outside cutout mode, and otherwise the first click point and the distance to the last mouse
 * point. MakeReady subscribes to the layer setting's PropertyChanged event and ClosingMode removes
 * that subscription, so the two calls must come in pairs. While the mode is active, a change of
 * the area route layer name hands the current area to CreateRestrictedAreaMode.ShiftCurrentArea.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>配線禁止エリアの作成</summary>
	public class CreateCircleRestrictedAreaMode : AbstractDetailCommandMode
	{
		public CreateCircleRestrictedAreaMode(CommandMode.DetailCommandModeManager parent) : base(parent) { }

		internal override void ApplyModeSetting(DetailCommandInput input) { }

		/// <summary>対象のビューのタイプに対して、このモードが実行可能かどうか</summary>
		internal override EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

		/// <summary>新規詳細モードタイプ</summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_CIRCLE_RESTRICTEDAREA;

		protected override void Constracted()
		{
			base.Constracted();
			// The area route layer name and one string-table entry are registered so that changing
			// them updates the state.
			StateChangePropertyNames.Add("LayerSetting.AreaRouteLayerName");
			StateChangePropertyNames.Add(StringTable.GetString(101261));
		}

		/// <summary>状態文</summary>
		public override string State
		{
			get
			{
				PCBEnvironment.PCBCreatingMode creatingMode = _parent.LibraryManager.Environment.CreatingMode;
				PCBEnvironment.PCBCreatingMode pCBCreatingMode = PCBEnvironment.PCBCreatingMode.CutoutMode;
				// Only cutout mode reads the first click point and the old point; every other mode
				// shows the right-click menu hint.
				if (creatingMode != pCBCreatingMode)
				{
					return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_Circle_RightClickToMenu);
				}

				PointL circleFirstClickPoint = _parent.LibraryManager.Environment.CircleFirstClickPoint;
				PointL oldPoint = _parent.LibraryManager.GetOldPoint();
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
			_parent.LibraryManager.Environment.CreatingVoidIndex = -1;
			_parent.LibraryManager.Environment.CreatingVoidTargetID = -1;
			_parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
			// Each MakeReady adds one handler. If MakeReady ran twice without ClosingMode, a C#
			// event would hold two copies and ShiftCurrentArea would run twice for each change.
			_parent.LibraryManager.Environment.LayerSetting.PropertyChanged += LayerSetting_PropertyChanged;
		}

		public override void ClosingMode()
		{
			base.ClosingMode();
			// Removing the handler here stops a closed mode from shifting areas when the layer
			// changes later.
			_parent.LibraryManager.Environment.LayerSetting.PropertyChanged -= LayerSetting_PropertyChanged;
		}

		private void LayerSetting_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the area route layer name triggers the shift; every other layer setting
			// property is ignored.
			if (e.PropertyName == "AreaRouteLayerName")
			{
				CreateRestrictedAreaMode.ShiftCurrentArea(_parent.LibraryManager);
			}
		}

		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Source;
	}
}
