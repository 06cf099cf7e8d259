/*
 * Removes the last step of a parallel signal that is being drawn. If the document's
 * ParallelSignalInfo has more than one direction, it removes two fixed points from the end of each
 * child, drops the last direction and distance, and replays MouseMove at OldMousePoint. It returns
 * Complete whether or not anything was removed, including when the info is null.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.SchemaData.Environment;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using System.Windows;
using System.Windows.Forms;

internal sealed class ParallelSignalTrimmer
{
    private static ParallelSignalTrimmer instance;

    private ParallelSignalTrimmer()
    {
    }

    public static ParallelSignalTrimmer GetInstance()
    {
        if (instance == null)
        {
            instance = new ParallelSignalTrimmer();
        }

        return instance;
    }

    public CommandResult TrimParallelSignal(IDataCore window)
    {
        var info = window.DocConfig.ParallelSignalInfo;
        if (info == null)
        {
            return CommandResult.Complete;
        }

        int directionCount = info.Directions.Count;
        // With one direction or none, nothing is trimmed, so at least one direction is kept.
        // Example: three directions become two.
        if (directionCount > 1)
        {
            foreach (var child in info.Childs)
            {
                // Each trimmed step takes two points from every child. Every child must hold at
                // least two fixed points at this point, or RemoveAt throws
                // ArgumentOutOfRangeException.
                child.FixedPoints.RemoveAt(child.FixedPoints.Count - 1);
                child.FixedPoints.RemoveAt(child.FixedPoints.Count - 1);
            }

            // Directions and Distances each lose one entry, so their lengths stay matched if they
            // matched before.
            info.Directions.RemoveAt(info.Directions.Count - 1);
            info.Distances.RemoveAt(info.Distances.Count - 1);

            // The replay runs only after a trim, using the last stored mouse position rather than
            // a new one.
            window.CommandManager.Commands.MouseMove.Exucecute(window.DocConfig.OldMousePoint.X, window.DocConfig.OldMousePoint.Y);
        }

        return CommandResult.Complete;
    }
}
