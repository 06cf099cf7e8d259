/*
 * Detail command mode for drawing routes in PCB and panel editing. At construction it registers
 * four state-change property names and listens to the route-mode settings, forwarding Thickness
 * changes as a State change. While CreatingMode is Over, State builds a live message from the net
 * name, the thickness, the net's route length and the X/Y offset of the last point from the start
 * of the last segment; otherwise State is a plain title. MakeReady clears navigation and resets
 * the start pad stack and thickness, and a Unit change outside Over empties the cached same-net
 * data and ignore lists.
 */
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Extension;
using WPF=System.Windows;
using Renrano.Data.PCB;
using Renrano.Utility.Converter;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface.UI.Document;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>
	/// 配線描き込みモードをスイッチ
	/// </summary>
	public class CreateRouteMode : AbstractDetailCommandMode
	{
		///<summary/>
		public CreateRouteMode(DetailCommandModeManager parent) : base(parent)
		{
		}
		internal override void ApplyModeSetting(DetailCommandInput input) { }

		internal override EditType[] TargetEditTypes
		{
			get { return new EditType[] { EditType.PCB, EditType.Panel }; }
		}

		/// <summary>
		/// 詳細コマンドタイプを返します。
		/// </summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType { get { return PCBDetailCmdExecuteType.CREATE_ROUTE; } }

		///<summary>既定のコンストラクタ。VB構文のNew句と等価</summary>
		protected override void Constracted()
		{
			base.Constracted();

			this.StateChangePropertyNames.Add(StringTable.GetString(128029));
			this.StateChangePropertyNames.Add(StringTable.GetString(128000));
			this.StateChangePropertyNames.Add(StringTable.GetString(128114));
			this.StateChangePropertyNames.Add(StringTable.GetString(128099));

			// The handler is attached once at construction, not in MakeReady, so it stays attached
			// for the lifetime of this mode object.
			this._parent.LibraryManager.Environment.Mode.RouteMode.PropertyChanged += this._environment_PropertyChanged;
		}

		private void _environment_PropertyChanged(object p, System.ComponentModel.PropertyChangedEventArgs x)
		{
			// Only Thickness is forwarded, as a change notification for State, because the status
			// text shows the thickness.
			if (x.PropertyName == nameof(PCBEnvironmentModeRouteMode.Thickness))
			{
				this.OnPropertyChanged(nameof(this.State));
			}
		}

		/// <inheritdoc/>
		protected override void _onPropertyChanged(string propertyName)
		{
			base._onPropertyChanged(propertyName);
			// The base handling runs first. A Unit change outside Over drops the cached same-net
			// points and empties the three ignore-ID collections. SameNetPadPoints is set to null
			// instead of being cleared.
			if (propertyName == nameof(PCBEnvironment.Unit) && this._parent.LibraryManager.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.Over)
			{
				this._parent.LibraryManager.Environment.SameNetPoints.Clear();
				this._parent.LibraryManager.Environment.SameNetPadPoints = null;

				this._parent.LibraryManager.Environment.IgnoreRatsIdsFromDrawing.Clear();
				this._parent.LibraryManager.Environment.IgnoreObjectIdsFromDrawing.Clear();
				this._parent.LibraryManager.Environment.IgnoreAndMustBeDeletedIds.Clear();
			}
		}

		/// <summary>
		/// 状態の文字列を返します。
		/// </summary>
		public override string State
		{
			get
			{
				var env = this._parent.LibraryManager.Environment;
				if (env.CreatingMode == PCBEnvironment.PCBCreatingMode.Over)
				{
					System.Drawing.PointL endPoint = _parent.LibraryManager.GetOldPoint();

					var name = this._parent.LibraryManager.Environment.TempEnv.EditingNetName.ToStringOrEmpty();
					// The shown length is the net's existing route length plus the computed length
					// of any temp objects stored under the same net name. For example, 1000 plus
					// 250 gives 1250 before unit conversion.
					var exitroutevalue = this._parent.LibraryManager.Environment.TempEnv.ExistNetRouteLengths;
					if (this._parent.LibraryManager.TempDataManager.Objects.NetObjects.ContainsKey(name))
						exitroutevalue += RouteLogic.CalcRouteLength((this._parent.LibraryManager.TempDataManager.Objects.NetObjects[name]));

					// sp defaults to the end point, so the offsets read 0,0 when there are no
					// route nodes or the last node has no pre-tail segment.
					PointL sp = endPoint;
					if (this._parent.LibraryManager.TempDataManager.RouteNodes.Count >= 1)
					{
						var r = this._parent.LibraryManager.TempDataManager.RouteNodes[this._parent.LibraryManager.TempDataManager.RouteNodes.Count - 1];
						if (r.PreTailSegment is not null)
						{
							sp = r.PreTailSegment.GetStartPoint();
						}
					}

					// The thickness comes from the mode setting of the current command type, not
					// directly from RouteMode.
					var t = env.GetModeSetting(this._parent.LibraryManager.CommandManager.CurrentType).GetThickness(this._parent.LibraryManager);

					// The offsets are end minus start. For example, an end of (500,300) and a
					// start of (200,100) give 300 and 200 in design units, which are then
					// converted to env.Unit.
					return (
						String_.F
						(
							System.Renrano_.Message(System.LanguageMessages.Message.MessageCreateRoute),
							name.IsDummyNetOrEmptyNet() ?
							string.Empty : name,
							UnitConverterD.Du2SomeUnit(env.Unit, t),
							UnitConverterD.Du2SomeUnit(env.Unit, exitroutevalue),
							UnitConverterD.Du2SomeUnit(env.Unit, endPoint.X - sp.X),
							UnitConverterD.Du2SomeUnit(env.Unit, endPoint.Y - sp.Y)
						)
					);
				}
				return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleCreateRoute);
			}
			set { base.State = value; }
		}

		/// <summary>
		/// このモードが現在のモードになったときに呼ばれる
		/// </summary>
		public override void MakeReady()
		{
			base.MakeReady();

			var document = this._parent.LibraryManager.DocumentManager.ActiveDrawingDocument as IPCBDrawingDocument;
			document.ClearNavigationLine();
			this._parent.LibraryManager.DocumentManager.ActiveDrawingDocument.SetDevice();
			// -1 marks that no starting pad stack has been chosen yet.
			this._parent.LibraryManager.Environment.RoutingStartPadStackID = -1;

			this._parent.LibraryManager.Environment.Mode.RouteMode.ResetThickness(this._parent.LibraryManager);

			OptimizeDummyNetCommand.ClearNavigationNet(this._parent.LibraryManager);
		}

		/// <inheritdoc/>
		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.End;
	}
}
