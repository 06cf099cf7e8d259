/*
 * Detail command mode for creating copper areas in custom pad, footprint, PCB and panel views.
 * MakeReady installs a net-choosing snap and clears the selected pin number; in footprint editing
 * it also sets the copper mode's shared static flag. _onPropertyChanged then keeps the snap, the
 * navigation objects, the color filter and the route tooltip in step with changes to the creating
 * mode, the temporary objects, the layer list and the copper area radius. The State getter picks
 * its tooltip from the creating mode and, while nothing is being created, from the document type
 * and whether net choosing is on.
 */
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommandMode
{
	/// <summary>銅箔の作成</summary> 
	public class CreateCopperMode : AbstractDetailCommandMode
	{
		public CreateCopperMode(CommandMode.DetailCommandModeManager parent) : base(parent) { }

		internal override void ApplyModeSetting(DetailCommandInput input) { }

		/// <summary>対象のビューのタイプに対して、このモードが実行可能かどうか</summary>
		internal override EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };

		/// <summary>新規詳細モードタイプ</summary>
		public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_COPPER;

		protected override void Constracted()
		{
			base.Constracted();
			// These five names are the properties that drive state updates. The last four are the
			// same names that _onPropertyChanged tests for.
			StateChangePropertyNames.Add("DefaultLayerName");
			StateChangePropertyNames.Add("LibraryManager.TempDataManager.Objects");
			StateChangePropertyNames.Add("LibraryManager.Environment.CreatingMode");
			StateChangePropertyNames.Add("PCBLayerList");
			StateChangePropertyNames.Add("AreaBasisValue.CopperAreaRadius");
		}

		/// <summary>状態文</summary>
		public override string State
		{
			get
			{
				switch (_parent.LibraryManager.Environment.CreatingMode)
				{
					case PCBEnvironment.PCBCreatingMode.NotCreating:
						// While nothing is being created and net choosing is on, footprint
						// documents ask for a pin and every other document type asks for a net.
						// With net choosing off, both show the first restricted-area tooltip.
						switch (_parent.DocumentType.ToBitType())
						{
							case EditType.BitType.FootPrint:
								if (_parent.LibraryManager.Environment.IsChoosingNetMode)
								{
									return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_Copper_ChoosePin_State);
								}

								return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_RestrictedArea_State);
							default:
								if (_parent.LibraryManager.Environment.IsChoosingNetMode)
								{
									return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_Copper_ChooseNet_State);
								}

								return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_RestrictedArea_State);
						}
					case PCBEnvironment.PCBCreatingMode.CutoutMode:
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_RestrictedArea_State);
					// Point setting is the only creating mode that gets the second restricted-area
					// tooltip; cutout and every other mode get the first.
					case PCBEnvironment.PCBCreatingMode.PointSetting:
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_RestrictedArea_State2);
					default:
						return System.LanguageMessages.GetResource(System.LanguageMessages.Message.Tooltip_RestrictedArea_State);
				}
			}
			set { base.State = value; }
		}

		protected override void _onPropertyChanged(string propertyName)
		{
			var data = _parent.LibraryManager;

			// On a creating-mode change this branch returns early, so it never reaches the mouse
			// move and refresh at the end of the method.
			if (propertyName == "LibraryManager.Environment.CreatingMode")
			{
				switch (data.Environment.CreatingMode)
				{
					case PCBEnvironment.PCBCreatingMode.NotCreating:
						// The net-choosing snap is created again only when the mode is idle and no
						// snap is set, so an existing snap is kept. In every other creating mode
						// the snap is removed.
						if (data.Environment.CustomSnap == null)
						{
							data.Environment.CustomSnap = new ChooseNetSnap(_parent.LibraryManager);
						}
						// Clearing the navigation objects and the color filter on the way to idle
						// means neither carries into the next net choice. The ?. skips the filter
						// when it is null.
						data.TempDataManager.NavigationObjects.Clear();
						data.Environment.ColorFilter?.Clear();

						break;
					default:
						data.Environment.CustomSnap = null;
						break;
				}
				data.TempDataManager.OnRouteToolTip();
				return;
			}
			if (propertyName == "LibraryManager.TempDataManager.Objects")
			{
				// Changes to the temporary objects are ignored while a shape is being created.
				// Only this idle path falls through to the mouse move and refresh below.
				if (data.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.NotCreating)
				{
					return;
				}
				data.TempDataManager.NavigationObjects.Clear();
				data.Environment.ColorFilter?.Clear();
				data.TempDataManager.OnRouteToolTip();
			}
			else
			{
				// A layer list or copper radius change only refreshes the route tooltip. Any other
				// property name returns with nothing done.
				if (propertyName == "PCBLayerList" || propertyName == "AreaBasisValue.CopperAreaRadius")
				{
					data.TempDataManager.OnRouteToolTip();
				}
				return;
			}

			// Runs the mouse move command again at the last mouse position, then Refresh, so the
			// view is updated for the cleared objects without the mouse having to move.
			data.CommandManager.Commands.MouseMove.Exucecute(data.Environment.OldMousePoint.X, data.Environment.OldMousePoint.Y);
			data.CommandManager.Commands.Refresh.Exucecute();
		}

		public override void MakeReady()
		{
			base.MakeReady();

			_parent.LibraryManager.Environment.CreatingVoidIndex = -1;
			_parent.LibraryManager.Environment.CreatingVoidTargetID = -1;
			_parent.LibraryManager.Environment.CustomSnap = new ChooseNetSnap(_parent.LibraryManager);
			// The library manager is cast to IPCBDataCoreInfo to read its edit type. Only
			// footprint editing sets SharedIsStatic; other edit types leave the flag as it was.
			if (((Renrano.Data.PCB.IPCBDataCoreInfo)_parent.LibraryManager).EditType == EditType.FootPrint)
			{
				_parent.LibraryManager.Environment.Mode.CopperMode.SharedIsStatic = true;
			}
			// Clearing the selected pin to an empty string means no pin choice carries over into
			// this mode.
			_parent.LibraryManager.Environment.SelectedPinNumber = string.Empty;
		}

		public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Source;
	}
}
