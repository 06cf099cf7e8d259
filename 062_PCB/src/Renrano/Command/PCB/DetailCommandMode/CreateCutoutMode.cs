/*
 * Detail command mode for creating cutouts in custom pad, footprint, PCB and panel views.
 * Constracted registers the creating mode and one string-table entry for state updates. MakeReady
 * resets both void indexes and clears the active document's navigation line. The two snap
 * overrides give default snapping before the first click and source snapping after it.
 */
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>切り欠きの作成</summary>
	public class CreateCutoutMode : AbstractDetailCommandMode
	{
		public CreateCutoutMode(CommandMode.DetailCommandModeManager parent) : base(parent) { }

		internal override void ApplyModeSetting(DetailCommandInput input) { }

		/// <summary> 対象のビューのタイプに対して、このモードが実行可能かどうか</summary>
		internal override EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

		/// <summary>新規詳細モードタイプ</summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_CUTOUT;

		protected override void Constracted()
		{
			base.Constracted();
			StateChangePropertyNames.Add("LibraryManager.Environment.CreatingMode");
			StateChangePropertyNames.Add(StringTable.GetString(101044));
		}

		/// <summary>状態文</summary>
		public override string State
		{
			get
			{
				// Cutout mode and point setting reuse the two restricted-area tooltips; every
				// other mode, including the idle one, shows the cutout prompt.
				switch (_parent.LibraryManager.Environment.CreatingMode)
				{
					case PCBEnvironment.PCBCreatingMode.CutoutMode:
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_RestrictedArea_State);
					case PCBEnvironment.PCBCreatingMode.PointSetting:
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_RestrictedArea_State2);
					default:
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_Cutout_State);
				}
			}
			set { base.State = value; }
		}

		/// <summary>モードに入った時の初期化</summary>
		public override void MakeReady()
		{
			base.MakeReady();

			_parent.LibraryManager.Environment.CreatingVoidIndex = -1;
			// This mode resets CreatingVoidIndex2 instead of the void target ID that the area
			// modes reset. The active document is then cast directly to IPCBDrawingDocument, so it
			// must be a PCB drawing document.
			_parent.LibraryManager.Environment.CreatingVoidIndex2 = -1;
			((Renrano.Interface.UI.Document.IPCBDrawingDocument)_parent.LibraryManager.DocumentManager.ActiveDrawingDocument).ClearNavigationLine();
		}

		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Default;
		/// <summary>
		/// After the first click, snapping uses the source mode instead of the default one.
		/// </summary>
		public override PCBEnvironment.PCBSnapMode DefaultSnapModeAfterFirstClick => PCBEnvironment.PCBSnapMode.Source;
	}
}
