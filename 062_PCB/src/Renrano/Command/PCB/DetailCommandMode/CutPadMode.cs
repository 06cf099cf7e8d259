/*
 * Detail command mode for drawing cut pads in custom pad, footprint, PCB and panel editing. Unit
 * and "SelectAllLayer" are registered as state-change names. While CreatingMode is Over, State
 * shows the X/Y offset of the last point from the start of the second-to-last temp line, converted
 * to the current unit. MakeReady installs a shape snap.
 */
using System.Linq;

using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano.Utility.Converter;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>
	/// カットパッド描き込みモードをスイッチ
	/// </summary>
	public class CutPadMode : AbstractDetailCommandMode
	{
		/// <param name="parent"/>
		public CutPadMode(DetailCommandModeManager parent) : base(parent)
		{
		}
		internal override void ApplyModeSetting(DetailCommandInput input) { }

		internal override EditType[] TargetEditTypes
		{
			get { return new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel }; }
		}

		/// <summary>
		/// 詳細コマンドタイプを返します。
		/// </summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType { get { return PCBDetailCmdExecuteType.CUT_PAD; } }

		///<summary>既定のコンストラクタ。VB構文のNew句と等価</summary>
		protected override void Constracted()
		{
			base.Constracted();

			this.StateChangePropertyNames.Add(nameof(PCBEnvironment.Unit));

			this.StateChangePropertyNames.Add("SelectAllLayer");
		}

		/// <summary>
		/// 状態の文字列を返します。
		/// </summary>
		public override string State
		{
			get
			{
				var mode = this._parent.LibraryManager.Environment.CreatingMode;
				if (mode == PCBEnvironment.PCBCreatingMode.Over)
				{
					var env = this._parent.LibraryManager.Environment;
					var end = this._parent.LibraryManager.GetOldPoint();

					// The offset start is the start point of the second-to-last line ID when there
					// are at least two, and otherwise the end itself, which gives 0,0. For
					// example, IDs [7,9,12] take the start of object 9. An end of (800,400) and a
					// start of (500,100) then give 300 and 300.
					var lids = this._parent.LibraryManager.TempDataManager.Objects.LineIDs.ToArray();
					var start = end; if(lids.Length>=2) start = this._parent.LibraryManager.TempDataManager.Objects[lids[lids.Length-2]].GetStartPoint();
					return (
						String_.F
						(
							System.Renrano_.Message(System.LanguageMessages.Message.MessageCreateCutPad), 
							0, 
							UnitConverterD.Du2SomeUnit(env.Unit, (end.X-start.X)), 
							UnitConverterD.Du2SomeUnit(env.Unit, (end.Y-start.Y))
						)
					);
				}
				// Outside Over, the add-cursor-point prompt is shown.
				return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleAddMouseCursorPoint);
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

			this._parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(this._parent.LibraryManager);
		}

		/// <inheritdoc/>
		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Shape;
	}
}
