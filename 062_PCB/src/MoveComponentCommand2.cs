/*
 * Moves a component, found by its footprint's reference, to absolute coordinates and can also set
 * an absolute angle. Execute chooses the form by argument count. Three arguments (reference, x, y)
 * keep the current angle and delegate to the MoveComponent command. Four arguments (reference, x,
 * y, angle) move and rotate the footprint directly through MoveObject and RotateObject as deltas.
 * ExecuteAtUnitConsideration parses the numbers as doubles in the window's unit, converts them and
 * always dispatches MoveComponent. Both Execute paths take the first footprint whose
 * SharedReference matches and fail if there is none.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

using Object_ = Renrano.Utility.Extension.Object_;

/// <summary>
/// MoveComponentを実行する
/// </summary>
internal sealed class MoveComponentCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal , DetailCommandModeManager mgr)
    {
		// Only counts 3 and 4 are handled. Every other count returns Failed.
		int time = anal.Parameters.Count;

        switch (time)
        {
			case 3:
		        {
					string reference;
					long x, y;

					// If the parameters cannot be converted to a string and two longs, the command
					// fails before any lookup.
					if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out reference, out x, out y))
						return OperationResult.Failed;

					return MoveComponentKeepAngle(window, reference, x, y, mgr);
		        }

            case 4:
		        {
					string reference;
					long x, y, angle;

					if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out reference, out x, out y, out angle))
						return OperationResult.Failed;

					return MoveComponentRotated(window, reference, x, y, angle, mgr);
		        }
        }

		return OperationResult.Failed;
	}

    public override System.Boolean ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal , DetailCommandModeManager mgr)
    {
		int time = anal.Parameters.Count;

        switch (time)
        {
			case 3:
		        {
					string reference;
					// Here coordinates are doubles in the window's current unit and are converted
					// with SomeUnit2Du before dispatch. Execute instead passes its long values on
					// as parsed.
					double x, y;
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out reference, out x, out y))
					{
						window.CommandManager.Commands.MoveComponent.Exucecute(reference, UnitConverterD.SomeUnit2Du(window.Environment.Unit,x), UnitConverterD.SomeUnit2Du(window.Environment.Unit,y));
						return true;
					}
					else
					{
						return false;
					}
		        }

            case 4:
		        {
					string reference;
					double x, y, angle;
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out reference, out x, out y, out angle))
					{
						window.CommandManager.Commands.MoveComponent.Exucecute(reference, UnitConverterD.SomeUnit2Du(window.Environment.Unit,x), UnitConverterD.SomeUnit2Du(window.Environment.Unit,y),UnitConverterD.SomeUnit2Du("mm",angle));
						return true;
					}
					else
					{
						return false;
					}
		        }
        }

		return false;
    }

	/// <summary>
	/// MoveComponentを実行する
	/// </summary>
	public OperationResult MoveComponentKeepAngle(IPCBDataCore window, System.String reference, System.Int64 x, System.Int64 y, DetailCommandModeManager mgr)
	{
        // This is a linear search, and the first footprint with a matching reference wins. With
        // duplicate references, the one earliest in FootPrints is moved.
        AbstractData footPrint = null;
        foreach (var item in window.DataManager.DataDictionary.FootPrints)
        {
            if (item.SharedReference != reference)
                continue;

            footPrint = item;
            break;
        }

        if (footPrint == null)
            return OperationResult.Failed;

        // Passing the footprint's current SharedAngle keeps its rotation unchanged while only the
        // position changes.
        window.CommandManager.Commands.MoveComponent.Exucecute(reference, x, y, footPrint.SharedAngle);
		return OperationResult.Success;
	}

	/// <summary>
	/// MoveComponentを実行する
	/// </summary>
	public OperationResult MoveComponentRotated(IPCBDataCore window, System.String reference, System.Int64 x, System.Int64 y, System.Int64 angle, DetailCommandModeManager mgr)
	{
        AbstractData footPrint = null;
        foreach (var item in window.DataManager.DataDictionary.FootPrints)
        {
            if (item.SharedReference != reference)
                continue;

            footPrint = item;
            break;
        }

        if (footPrint == null)
            return OperationResult.Failed;

        // A locked footprint is refused before memorizing starts or any command is issued.
        if (footPrint.SharedIsLocked)
            return OperationResult.Failed;

        // Memorizing into window.History is started before the move and rotate commands are
        // issued.
        footPrint.BeginMemorizing(window , window.History , false);

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // MoveObject takes offsets, so the absolute target becomes a delta. For example,
            // moving from (100,200) to (150,180) gives dx=50 and dy=-20.
            long dx = x - footPrint.SharedPointX;
            long dy = y - footPrint.SharedPointY;
            window.CommandManager.Commands.MoveObject.Exucecute(footPrint.ID , dx , dy);

            // RotateObject also takes a delta, so going from 90 to 180 gives deltaAngle 90. The
            // pivot is the footprint's SharedPointX/Y as read after MoveObject has been issued.
            long deltaAngle = angle - footPrint.SharedAngle;
            window.CommandManager.Commands.RotateObject.Exucecute(footPrint.ID , footPrint.SharedPointX , footPrint.SharedPointY , deltaAngle);
            // FixDimensionTargetsCommand runs on the footprint inside the same section, after both
            // the move and the rotate.
            FixDimensionTargetsCommand.Execute(window , footPrint);
        }

        // Footprints with no inner objects skip this step. Otherwise each net entry is queued into
        // NetMap.RecalcNetName.
        if (footPrint.SharedInnerObjects != null)
        {
            foreach (var net in footPrint.SharedInnerObjects.NetObjects)
            {
                window.NetMap.RecalcNetName.Add(net.Key , net.Value);
            }
        }

		window.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Success;
	}

    //コマンド入力履歴残す？
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
		int time = anal.Parameters.Count;

		switch (time)
		{
			// The three-argument form returns LeadEntry, while the four-argument form and all
			// other counts return NotEntry.
			case 3:
				return CommandEntryType.LeadEntry;

			case 4:
				return CommandEntryType.NotEntry;

			default:
				return CommandEntryType.NotEntry;
		}
    }

	public override string ToString()
	{
		return "MVC";
	}

	public override System.Boolean IsEnable(IPCBDataCore window , CommandAnalyzer anal , DetailCommandModeManager mgr)
	{
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

	/// <summary>
	/// 通常の使用方法が制限されているかどうか
	/// </summary>
	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit ;
		}
	}
}
