/*
 * Detail command mode for editing copper outlines in custom pad, footprint, PCB and panel editing.
 * State follows CreatingMode: None asks for the beginning edge, Start asks to add a cursor point,
 * and Over or any other value asks for a right click to end. A property change matching one
 * string-table name while CreatingMode is None clears the navigation objects and the color filter.
 * MakeReady resets both void indexes and the void target ID to -1 and clears the navigation line.
 * The default snap is End, switching to Grid after the first click.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.UI.Document;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>
	/// 銅箔アウトライン修正モードをスイッチ
	/// </summary>
	public class EditCopperOutlineMode : AbstractDetailCommandMode
	{
		/// <param name="parent"/>
		public EditCopperOutlineMode(DetailCommandModeManager parent) : base(parent)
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
		public override PCBDetailCmdExecuteType DetailCmdExecuteType { get { return PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE; } }

		///<summary>既定のコンストラクタ。VB構文のNew句と等価</summary>
		protected override void Constracted()
		{
			base.Constracted();

			this.StateChangePropertyNames.Add(StringTable.GetString(128984));
			this.StateChangePropertyNames.Add(StringTable.GetString(128971));
		}

		/// <summary>
		/// 状態の文字列を返します。
		/// </summary>
		public override string State
		{
			get
			{
				var statePoint = this._parent.LibraryManager.GetOldPoint();

				switch (this._parent.LibraryManager.Environment.CreatingMode)
				{
					case PCBEnvironment.PCBCreatingMode.None:
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleSetBeginningEdge);
					case PCBEnvironment.PCBCreatingMode.Start:
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleAddMouseCursorPoint);
					case PCBEnvironment.PCBCreatingMode.Over:
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleRightClickToEnd);
					default://何らかの理由で上が失敗した場合用
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleRightClickToEnd);
				}
			}
			set
			{
				base.State = value;
			}
		}

		///<summary>ラバーバンドを引っ張るタイミング。</summary>
		protected override void _onPropertyChanged(string propertyName)
		{
			// This override does not call the base _onPropertyChanged, so every property change is
			// handled only by this check.
			if (propertyName == StringTable.GetString(128829))
			{
				// The reset happens only while no creation is in progress, so a drawing that has
				// already started keeps its navigation objects.
				if (this._parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.None)
				{
					this._parent.LibraryManager.TempDataManager.NavigationObjects.Clear();

					// When there is no color filter, the method returns after clearing only the
					// navigation objects.
					var cf = this._parent.LibraryManager.Environment.ColorFilter; if (cf is null) return;
					cf.Clear();
				}
			}
		}

		/// <summary>
		/// このモードが現在のモードになったときに呼ばれる
		/// </summary>
		public override void MakeReady()
		{
			var snap = this._parent.LibraryManager.Environment.CustomSnap as EditCopperOutlineSnap;
			if (snap is not null)
			{
				var snapTargetID = snap.TargetID;
			}
			else if (this._parent.LibraryManager.TempDataManager.SelectedIDs.Count == 1)
			{
				var targetID = this._parent.LibraryManager.TempDataManager.SelectedIDs.First();
			}
			base.MakeReady();
			// These resets run after base.MakeReady, and -1 marks that no void or target is
			// chosen.
			this._parent.LibraryManager.Environment.CreatingVoidIndex = -1;
			this._parent.LibraryManager.Environment.CreatingVoidIndex2 = -1;
			this._parent.LibraryManager.Environment.CreatingVoidTargetID = -1;
			(this._parent.LibraryManager.DocumentManager.ActiveDrawingDocument as IPCBDrawingDocument).ClearNavigationLine();
		}

		/// <inheritdoc/>
		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.End;
		/// <inheritdoc/>
		public override PCBEnvironment.PCBSnapMode DefaultSnapModeAfterFirstClick => PCBEnvironment.PCBSnapMode.Grid;
	}
}
