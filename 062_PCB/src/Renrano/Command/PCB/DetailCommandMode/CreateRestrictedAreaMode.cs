/*
 * Detail command mode for drawing a restricted area in custom pad, footprint, PCB and panel
 * editing. MakeReady resets the void index and void target ID to -1, installs a shape snap and
 * subscribes to the layer setting's PropertyChanged. ClosingMode removes that handler, so each
 * MakeReady must be paired with a ClosingMode or the handler keeps firing after the mode closes.
 * While subscribed, a SharedLayerNumbers change makes ShiftCurrentArea rebuild the area being
 * drawn for the current layer type.
 */
using Renrano.Utility.Extension;

using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;


namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>
	/// 禁止エリア描き込みモードをスイッチ
	/// </summary>
	public class CreateRestrictedAreaMode : AbstractDetailCommandMode
	{
		/// <param name="parent"/>
		public CreateRestrictedAreaMode(DetailCommandModeManager parent) : base(parent)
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
		public override PCBDetailCmdExecuteType DetailCmdExecuteType { get { return PCBDetailCmdExecuteType.CREATE_RESTRICTEDAREA; } }

		///<summary>既定のコンストラクタ。VB構文のNew句と等価</summary>
		protected override void Constracted()
		{
			base.Constracted();
			// CreatingMode is added to StateChangePropertyNames because the State getter below
			// branches on it.
			this.StateChangePropertyNames.Add(nameof(PCBEnvironment.CreatingMode));
		}

		///<inheritdoc/>
		public override string State
		{
			get
			{
				// Over yields the area-defined title, and every other creating mode yields the
				// add-cursor-point prompt.
				if (this._parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Over) return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleCreateAreaDefined);
				else return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleAddMouseCursorPoint);
			}
			set
			{
				base.State = value;
			}
		}

		///<inheritdoc/>
		public override void MakeReady()
		{
			base.MakeReady();

			this._parent.LibraryManager.Environment.CreatingVoidIndex = -1;
			this._parent.LibraryManager.Environment.CreatingVoidTargetID = -1;

			this._parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(this._parent.LibraryManager);
			this._parent.LibraryManager.Environment.LayerSetting.PropertyChanged += this._environment_PropertyChanged;
		}

		///<inheritdoc/>
		public override void ClosingMode()
		{
			base.ClosingMode();
			this._parent.LibraryManager.Environment.LayerSetting.PropertyChanged -= this._environment_PropertyChanged;
		}

		private void _environment_PropertyChanged(object p, System.ComponentModel.PropertyChangedEventArgs x)
		{
			// Only SharedLayerNumbers triggers a rebuild, and all other layer setting changes are
			// ignored.
			if (x.PropertyName == "SharedLayerNumbers")
			{
				CreateRestrictedAreaMode.ShiftCurrentArea(this._parent.LibraryManager);
			}
		}

		/// <summary>
		/// エリアの範囲のレイヤー数が変わった場合に、
		/// エリアを再作成し、コントロールポイントはクリアする。
		/// </summary> 
		public static void ShiftCurrentArea(Interface.Manager.IPCBDataCore window)
		{
			// Nothing happens when there is no area in progress.
			var area = BasicCreationModeForFillObject.GetCurrentArea(window); if (area is null) return;
			// When the current layer type already equals the area's shared layer type, the
			// existing object stays as it is.
			if (window.Environment.CurrentLayerType == area.SharedLayerType) return;/*同じなら何もしない*/

			// A new fill object suited to the current environment is created, and it receives a
			// new vertex list filled from the old area's vertices, so the outline drawn so far
			// survives the layer type change.
			var newArea = BasicCreationModeForFillObject.CreateAppropriateFillObject(window);
			newArea.PathVertexes = new Utility.Collection.RaiseEventList<AbstractPathVertex>(area.PathVertexes);

			// Selection and temp objects are cleared before the new area is added, so the old area
			// is replaced instead of remaining beside it.
			window.TempDataManager.SelectedObjects.Clear();
			window.TempDataManager.Objects.Clear();
			window.TempDataManager.Objects.Add(newArea);
		}

		/// <inheritdoc/>
		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Shape;
	}
}
