/*
 * Places a dimension on an existing rectangle in two clicks, tracked by the environment's
 * CreatingMode. The first click, in None, needs a navigation object that resolves to a Rectangle.
 * It builds a temporary RectangleDimension tied to that rectangle's ID and moves to Selected. The
 * second click runs online DRC and, if it passes, commits the dimension and resets the mode, the
 * snapping and the color filter.
 */
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class RectangleDimensionMode : PressModeBase
{
	private static RectangleDimensionMode instance;

	private RectangleDimensionMode()
	{
	}

	public static RectangleDimensionMode GetInstance()
	{
		if (RectangleDimensionMode.instance == null)
		{
			RectangleDimensionMode.instance = new RectangleDimensionMode();
		}
		return RectangleDimensionMode.instance;
	}

	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager manager)
	{
		PCBEnvironment.PCBCreatingMode currentMode = p.Environment.CreatingMode;
		if (currentMode == PCBEnvironment.PCBCreatingMode.None)
		{
			AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
			// Without a navigation object, the click only refreshes the view.
			bool hasNavigation = p.TempDataManager.NavigationObjects.Count<NavigationObject>() > 0;
			if (hasNavigation)
			{
				NavigationObject navigationObject = p.TempDataManager.NavigationObjects.First<NavigationObject>();
				AbstractData abstractData = p.DataManager.DataDictionary[navigationObject.TargetID];
				// Any other item type ends the click with the mode still None.
				bool flag = !abstractData.ItemType.Equals(PCBItemType.Rectangle);
				if (flag)
				{
					return OperationResult.InputFinish;
				}
				p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.Grid;
				PointL oldPoint = ((IDataCoreBase)p).GetOldPoint();
				(int, string)? createLayer = (modeSetting as ICreateLayerSetting)?.GetCreateLayer(p.Environment.LayerSetting);
				int num = createLayer.HasValue ? createLayer.Value.Item1 : p.Environment.CurrentLayer;
				string text = createLayer.HasValue ? createLayer.Value.Item2 : p.Environment.CurrentLayerType;
				UnitType unitType = p.Environment.Unit.ToUnitType();
				// The arguments are anchored at the old point, and the dimension line thickness is
				// then overwritten with the setting's thickness for this core.
				AbstractDimension.AbstractDimensionArguments modeSetting2 = AbstractDimension.CreateArguments(modeSetting, unitType, oldPoint.X, oldPoint.Y, num, text);
				modeSetting2.DimensionLineThickness = modeSetting.GetThickness(p);
				RectangleDimension rectangleDimension = new RectangleDimension(modeSetting2, modeSetting.SharedPadDimensionType, abstractData.ID);
				p.TempDataManager.Objects.Add(rectangleDimension);
				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Selected;
			}
		}
		else if (currentMode == PCBEnvironment.PCBCreatingMode.Selected)
		{
			// A true DRC result drops the navigation objects and leaves the dimension uncommitted,
			// with the mode still Selected.
			if (new OnlineDRC(p).Check())
			{
				p.TempDataManager.NavigationObjects.Clear();
				p.CommandManager.Commands.Refresh.Exucecute();
				return OperationResult.InputFinish;
			}
			using (p.CreateSection_SheetMultiEntryCommand())
			{
				FixTempObjectsCommand.Instance.Execute(p);
			}
			// Clear(true) follows the commit, so the temporary dimension is gone before the next
			// click in None.
			p.TempDataManager.Clear(true);
			p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
			p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.None;
			AbstractColorFilter colorFilter = p.Environment.ColorFilter;
			if (colorFilter != null)
			{
				colorFilter.Clear();
			}
		}
		p.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.InputFinish;
	}

	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_RECTANGLEDIMENSION;
}
