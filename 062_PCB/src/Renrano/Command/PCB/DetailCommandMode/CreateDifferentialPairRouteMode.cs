/*
 * Detail command mode for routing a differential pair in PCB and panel views. At construction it
 * registers the property names that drive state updates and subscribes to the differential pair
 * mode, so a MultipleLineMode change raises a State notification. MakeReady clears the navigation
 * line, sets the device and resets the start pad stack, the pair thickness and the pair setting,
 * then raises the layer list and multiple-line notifications. During point setting, State reports
 * each net's name, line thickness and total route length.
 */
using Renrano.Data.PCB;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System.ComponentModel;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>配線の作成</summary>
	public class CreateDifferentialPairRouteMode : AbstractDetailCommandMode
	{
		public CreateDifferentialPairRouteMode(CommandMode.DetailCommandModeManager parent) : base(parent) { }

		internal override void ApplyModeSetting(DetailCommandInput input) { }

		/// <summary>対象のビューのタイプに対して、このモードが実行可能かどうか</summary>
		internal override EditType[] TargetEditTypes => new EditType[] { EditType.PCB, EditType.Panel };

		/// <summary>新規詳細モードタイプ</summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE;

		protected override void Constracted()
		{
			base.Constracted();
			StateChangePropertyNames.Add("DefaultLayerName");
			StateChangePropertyNames.Add("LibraryManager.TempDataManager.Objects");
			StateChangePropertyNames.Add("LibraryManager.Environment.CreatingMode");
			StateChangePropertyNames.Add("PCBLayerList");

			// The handler is attached here in Constracted, not in MakeReady, and it is tied to
			// this mode instance.
			_parent.LibraryManager.Environment.Mode.DifferentialPairRouteMode.PropertyChanged += DifferentialPairRouteMode_PropertyChanged;
		}

		private void DifferentialPairRouteMode_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "MultipleLineMode")
			{
				// Raising State here lets the tooltip follow a switch of the multiple-line option.
				OnPropertyChanged("State");
			}
		}

		/// <summary>状態文</summary>
		public override string State
		{
			get
			{
				var env = _parent.LibraryManager.Environment;
				switch (_parent.LibraryManager.Environment.CreatingMode)
				{
					case (PCBEnvironment.PCBCreatingMode.PointSetting):
						var ins = _parent.LibraryManager;
						var info = ins.Environment.TempEnv.RouteDifferentialPairInfo;
						// The getter returns an empty string until pair info exists and both net
						// names are set, so the tooltip is never formatted with half a pair.
						if (info == null) { return string.Empty; }
						if (string.IsNullOrEmpty(info.NetNameL) || string.IsNullOrEmpty(info.NetNameR)) { return string.Empty; }
						// Each side starts from the stored length of its existing route and adds
						// the length of any temporary objects for that net. For example, 1000
						// existing plus 250 in the temporary objects gives 1250 internal units
						// before conversion.
						var length = ins.Environment.TempEnv.ExistNetRouteLengths;
						if (ins.TempDataManager.Objects.NetObjects.ContainsKey(info.NetNameL))
						{
							length += RouteLogic.CalcRouteLength(ins.TempDataManager.Objects.NetObjects[info.NetNameL]);
						}
						var length2 = ins.Environment.TempEnv.ExistNetRouteLengths2;
						if (ins.TempDataManager.Objects.NetObjects.ContainsKey(info.NetNameR))
						{
							length2 += RouteLogic.CalcRouteLength(ins.TempDataManager.Objects.NetObjects[info.NetNameR]);
						}
						// The arguments run left net, left thickness, left length, then the same
						// three for the right net. Lengths and thicknesses are converted with
						// env.Unit.
						return System.Renrano_.Message(System.LanguageMessages.Message.Tooltip_DifferentialPairRoute_State).F(
							info.NetNameL,
							UnitConverterD.Du2SomeUnit(env.Unit, info.LineThicknessL),
							UnitConverterD.Du2SomeUnit(env.Unit, length),
							info.NetNameR,
							UnitConverterD.Du2SomeUnit(env.Unit, info.LineThicknessR),
							UnitConverterD.Du2SomeUnit(env.Unit, length2));
					default:
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_Route_RightClickToMenu);
				}
			}

			set { base.State = value; }
		}

		public override void MakeReady()
		{
			base.MakeReady();

			// The active document is cast to IPCBDrawingDocument to clear its navigation line,
			// then SetDevice is called on it.
			var data = _parent.LibraryManager;

			(data.DocumentManager.ActiveDrawingDocument as IPCBDrawingDocument).ClearNavigationLine();
			data.DocumentManager.ActiveDrawingDocument.SetDevice();

			// A start pad stack ID of -1 means no pad stack is chosen yet. The pair thickness is
			// reset from the library data, and the pair setting is cleared to null.
			data.Environment.RoutingStartPadStackID = -1;
			data.Environment.Mode.DifferentialPairRouteMode.ResetThickness(data);
			data.Environment.TempEnv.DifferentialPairSetting = null;

			// These notifications are raised on the mode object after the resets, so its listeners
			// read the new layer list and multiple-line values.
			data.Environment.Mode.OnPropertyChanged("PCBLayerList");
			data.Environment.Mode.OnPropertyChanged("MultipleLineMode");
		}

		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Default;
	}
}
