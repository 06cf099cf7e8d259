/*
 * Detail command mode for picking up object properties with a dropper in footprint, PCB and panel
 * editing. Two state-change property names are registered at construction, State is always the
 * drop-property title, MakeReady switches the document cursor to a pen, and the default snap is
 * End.
 */
using System.Drawing;

using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;
using System.Windows.Input;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>
	/// プロパティスポイトモードをスイッチ
	/// </summary>
	public class DropPropertyMode : AbstractDetailCommandMode
	{
		/// <param name="parent"/>
		public DropPropertyMode(DetailCommandModeManager parent) : base(parent)
		{
		}
		internal override void ApplyModeSetting(DetailCommandInput input) { }

		internal override EditType[] TargetEditTypes
		{
			get { return new EditType[] { EditType.FootPrint, EditType.PCB, EditType.Panel }; }
		}

		/// <summary>
		/// 詳細コマンドタイプを返します。
		/// </summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType { get { return PCBDetailCmdExecuteType.DROP_PROPERTY; } }

		///<summary>既定のコンストラクタ。VB構文のNew句と等価</summary>
		protected override void Constracted()
		{
			base.Constracted();

			this.StateChangePropertyNames.Add(StringTable.GetString(128995));
			this.StateChangePropertyNames.Add(StringTable.GetString(128982));
		}

		/// <summary>
		/// 状態の文字列を返します。
		/// </summary>
		public override string State
		{
			get
			{
				// The same title is returned for every creating mode.
				return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleDropProperty);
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
			// The pen becomes the active document's default cursor each time the mode becomes
			// current, after the base setup.
			this._parent.LibraryManager.ActiveDocument.DefaultCursor = Cursors.Pen;
		}

		/// <inheritdoc/>
		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.End;
	}
}
