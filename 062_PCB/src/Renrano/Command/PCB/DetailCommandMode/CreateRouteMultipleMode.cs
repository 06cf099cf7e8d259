/*
 * Detail command mode for drawing several routes at once in PCB and panel editing. At construction
 * it registers four state-change property names and subscribes to the RouteMultipleMode settings,
 * forwarding Thickness changes as a State change. While CreatingMode is Over, State returns the
 * area-defined message; otherwise it returns the create-route title. MakeReady resets the
 * multiple-route thickness after the base setup.
 */
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;
using WPF=System.Windows;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano.Utility.Converter;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>
	/// 複数配線描き込みモードをスイッチ
	/// </summary>
	public class CreateRouteMultipleMode : AbstractDetailCommandMode
	{
		///<summary/>
		public CreateRouteMultipleMode(DetailCommandModeManager parent) : base(parent)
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
		public override PCBDetailCmdExecuteType DetailCmdExecuteType { get { return PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE; } }

		///<summary>既定のコンストラクタ。VB構文のNew句と等価</summary>
		protected override void Constracted()
		{
			base.Constracted();
			this.StateChangePropertyNames.Add(StringTable.GetString(128079));
			this.StateChangePropertyNames.Add(StringTable.GetString(128946));
			this.StateChangePropertyNames.Add(StringTable.GetString(128932));
			this.StateChangePropertyNames.Add(StringTable.GetString(128917));

			// The handler is attached once here, not in MakeReady, so it stays attached for the
			// lifetime of this mode object.
			this._parent.LibraryManager.Environment.Mode.RouteMultipleMode.PropertyChanged += this._environment_PropertyChanged;
		}

		private void _environment_PropertyChanged(object p, System.ComponentModel.PropertyChangedEventArgs x)
		{
			// Only a Thickness change raises a State change, and other setting changes are
			// ignored.
			if (x.PropertyName == nameof(PCBEnvironmentModeRouteMultipleMode.Thickness))
			{
				this.OnPropertyChanged(nameof(this.State));
			}
		}

		/// <summary>状態の文字列を返します。</summary>
		public override string State
		{
			get
			{
				if (this._parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Over)
				{
					var endPoint = _parent.LibraryManager.GetOldPoint();

					var routenodeslength = _parent.LibraryManager.TempDataManager.RouteNodes.Count;
					if (routenodeslength >= 1)
					{
						var r = this._parent.LibraryManager.TempDataManager.RouteNodes[this._parent.LibraryManager.TempDataManager.RouteNodes.Count - 1];
						if (r.PreTailSegment is not null)
						{
							var sp = r.PreTailSegment.GetStartPoint();
						}
					}

					// In Over the text is the plain area-defined message, with no values formatted
					// into it.
					return (System.Renrano_.Message(System.LanguageMessages.Message.TitleCreateAreaDefined));
				}
				return System.LanguageMessages.GetResource(System.LanguageMessages.Message.TitleCreateRoute);
			}
			set { base.State = value; }
		}

		/// <inheritdoc/>
		public override void MakeReady()
		{
			base.MakeReady();
			// The multiple-route thickness is reset each time the mode becomes current, after the
			// base setup.
			this._parent.LibraryManager.Environment.Mode.RouteMultipleMode.ResetThickness(this._parent.LibraryManager);
		}

		/// <inheritdoc/>
		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.End;
	}
}
