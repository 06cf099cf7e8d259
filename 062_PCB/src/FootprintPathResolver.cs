/*
 * Applies a library footprint shape to a placed footprint found by object id, and returns null
 * when nothing is applied. Both public entry points look up the id in the data manager and return
 * null if it is missing or is not a FootPrint. They then pass a top path and a bottom path to
 * ResolveFootprint. That method loads one shape, checks the pad-stack growth against the window's
 * limit observer and begins memorizing. It then records the active paths and rebuilds the shape
 * only when the path changed.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using System;
using System.Linq;

internal sealed class FootprintPathResolver
{
    private IPCBDataCore dataCore;

    public FootprintPathResolver(IPCBDataCore core)
    {
        dataCore = core;
    }

    public int? ResolveByPath(int id, string path, bool isTopPath)
    {
        if (!dataCore.DataManager.Objects.ContainsKey(id)) return null;

        var footprint = dataCore.DataManager.Objects[id] as FootPrint;
        if (footprint == null) return null;

        // The path argument replaces only the side named by isTopPath, and the other side keeps
        // its current active path; for example, isTopPath true keeps the bottom active path.
        var topPath = isTopPath ? path : (string)footprint.TopFootprints.GetActivePath();
        var bottomPath = isTopPath ? (string)footprint.BottomFootprints.GetActivePath() : path;

        return ResolveFootprint(topPath, bottomPath, footprint);
    }

    public int? ResolveByLibraryPaths(int id, string topPath, string bottomPath)
    {
        if (!dataCore.DataManager.Objects.ContainsKey(id)) return null;

        var footprint = dataCore.DataManager.Objects[id] as FootPrint;
        if (footprint == null) return null;

        return ResolveFootprint(topPath, bottomPath, footprint);
    }

    private int? ResolveFootprint(string topPath, string bottomPath, FootPrint footprint)
    {
        // Only a footprint on layer 255 that uses bottom footprints loads the bottom path; every
        // other case loads the top path.
        var useBottomPath = footprint.Layer == 255 ? footprint.UseBottomFootprint : false;
        var path = useBottomPath ? bottomPath : topPath;

        // Bottom shapes are ignored when the library setting disables them or when this footprint
        // does not use them.
        var ignoreBottom = !dataCore.DataManager.Environments.PCBLibrarySetting.EnableBottomFootprint || !footprint.UseBottomFootprint;

        var loaded = LoadFootprint(footprint.LibraryPath, path, footprint.Layer == 1, ignoreBottom);
        if (loaded == null) return null;

        // The delta is loaded pad stacks minus current ones: for example, 12 loaded against 8
        // placed asks about 4 more, and a hit limit returns null before anything is changed.
        if (dataCore.ParentWindow.LimitObserver.IsLimit(dataCore, loaded.SharedInnerObjects.PadStackIDs.Count() - footprint.SharedInnerObjects.PadStackIDs.Count()))
        {
            return null;
        }

        // Memorizing begins before the path and active paths are modified below.
        footprint.BeginMemorizing(dataCore, dataCore.History, false);

        var oldPath = footprint.Path;
        footprint.Path = loaded.Path;

        footprint.SetActiveFootprintPath(topPath.PathToPath(), bottomPath.PathToPath());

        // The shape is rebuilt only when the loaded path differs; otherwise only the active paths
        // change and the footprint's own ID is returned.
        if (oldPath != footprint.Path)
        {
            return new UpdateFootprintShapeCommand(dataCore).UpdateFootprintShape(footprint, loaded);
        }
        return footprint.ID;
    }

    private FootPrint LoadFootprint(string libraryPath, string footprintPath, bool isTop, bool ignoreBottom)
    {
        FootPrint footprint;

        // When libraryPath names a Library, the shape is loaded from it with side and bottom
        // options; otherwise footprintPath is loaded directly with fixed arguments.
        if (Parts.At(libraryPath, null) is Library)
        {
            footprint = Parts.LoadPcbBodyToPlace(libraryPath, footprintPath, null, true, isTop, ignoreBottom) as FootPrint;
        }
        else
        {
            footprint = Parts.LoadPcbBodyToPlace(footprintPath, null, null, false, true, false) as FootPrint;
        }

        if (footprint == null)
        {
            return null;
        }

        return footprint;
    }
}
