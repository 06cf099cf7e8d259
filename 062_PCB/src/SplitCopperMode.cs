/*
 * Draws split-copper lines on the current layer as pairs of temporary lines. The first click adds
 * two zero-length lines at the point and moves to Creating. Each later click drops whichever of
 * the last two lines still has no length and adds a new pair at the point.
 */
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SplitCopperMode : PressModeBase
{
	private static SplitCopperMode instance;

	private SplitCopperMode()
	{
	}

	public static SplitCopperMode GetInstance()
	{
		if (SplitCopperMode.instance == null)
		{
			SplitCopperMode.instance = new SplitCopperMode();
		}
		return SplitCopperMode.instance;
	}

	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager manager)
	{
		PointL logicPoint = ((IDataCoreBase)p).GetLogicPoint(new Point(x, y));
		AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
		// In any other creating mode, the click only refreshes the view.
		switch (p.Environment.CreatingMode)
		{
		case PCBEnvironment.PCBCreatingMode.None:
			foreach (AbstractData abstractData in new Line[2]
			{
				new Line(logicPoint.X, logicPoint.Y, logicPoint.X, logicPoint.Y, modeSetting.SharedLineType, modeSetting.GetThickness(p), p.Environment.CurrentLayer, StringTable.GetString(85889)),
				new Line(logicPoint.X, logicPoint.Y, logicPoint.X, logicPoint.Y, modeSetting.SharedLineType, modeSetting.GetThickness(p), p.Environment.CurrentLayer, StringTable.GetString(85889))
			})
			{
				p.TempDataManager.Objects.Add(abstractData);
			}
			p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Creating;
			break;
		case PCBEnvironment.PCBCreatingMode.Creating:
		{
			// Relies on earlier clicks having left at least two lines in the temporary objects.
			// For example, with lines A, B, C and D, only C and D are checked.
			AbstractData[] array = p.TempDataManager.Objects.Lines.ToArray<AbstractData>();
			int num = array.Length;
			AbstractData obj = array[num - 2];
			AbstractData abstractData2 = array[num - 1];
			if (!obj.IsHaveLengthLine())
			{
				p.TempDataManager.Objects.Remove(obj);
			}
			if (!abstractData2.IsHaveLengthLine())
			{
				p.TempDataManager.Objects.Remove(abstractData2);
			}
			for (int i = 0; i < 2; i++)
			{
				// The line type, thickness and layer come from the mode setting and the
				// environment, the same as for the first pair.
				p.TempDataManager.Objects.Add(new Line(logicPoint.X, logicPoint.Y, logicPoint.X, logicPoint.Y, modeSetting.SharedLineType, modeSetting.GetThickness(p), p.Environment.CurrentLayer, StringTable.GetString(85889)));
			}
			break;
		}
		}
		p.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.InputFinish;
	}

	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.SPLIT_COPPER;
}
