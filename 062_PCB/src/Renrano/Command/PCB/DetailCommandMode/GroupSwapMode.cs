/*
 * Detail command mode for group swap in PCB and panel editing. Two string-table names are
 * registered as state-change names at construction. State picks a prompt from CreatingMode: Start
 * asks for the group's source parts, End gives the create-text title, and every other value asks
 * for objects to swap. The class has no MakeReady override, and the default snap is End.
 */
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>
	/// グループスワップモードをスイッチ
	/// </summary>
	public class GroupSwapMode : AbstractDetailCommandMode
	{
		/// <param name="parent"/>
		public GroupSwapMode(DetailCommandModeManager parent) : base(parent)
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
		public override PCBDetailCmdExecuteType DetailCmdExecuteType { get { return PCBDetailCmdExecuteType.GROUPSWAP; } }

		///<summary>既定のコンストラクタ。VB構文のNew句と等価</summary>
		protected override void Constracted()
		{
			base.Constracted();

			this.StateChangePropertyNames.Add(StringTable.GetString(128800));
			this.StateChangePropertyNames.Add(StringTable.GetString(128787));
		}

		/// <summary>
		/// 状態の文字列を返します。
		/// </summary>
		public override string State
		{
			get
			{
				var endPoint = this._parent.LibraryManager.GetOldPoint();
				switch (this._parent.LibraryManager.Environment.CreatingMode)
				{
					case PCBEnvironment.PCBCreatingMode.Start: return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleSelectGroupSourcePartsToSwap);
					case PCBEnvironment.PCBCreatingMode.End: return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleCreateText);
					// None, Over and any other creating mode all fall through to the
					// select-objects-to-swap prompt.
					default: return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleSelectObjectsToSwap);
				}
			}
			set
			{
				base.State = value;
			}
		}

		/// <inheritdoc/>
		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.End;
	}
}
