/*
 * Interactive arc creation is driven by two singleton helpers that share state through the
 * window's DocConfig and the last arc in the temporary object list. ArcCreationHandler moves
 * CreatingMode from None to Creating to Created and back to None, one step per click.
 * TempArcDrawer reshapes that arc on each pointer position until the arc is committed. In Creating
 * mode the arc is fitted from the first click and the pointer. In Created mode a three-point arc
 * is fitted through both stored clicks and the pointer, which also sets its angles.
 */
using System;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;

internal sealed class TempArcDrawer
{
    /// <summary>
    /// Created on the first GetInstance call and reused by every later call.
    /// </summary>
    private static TempArcDrawer _instance;
    public static TempArcDrawer GetInstance()
    {
        TempArcDrawer ret = _instance ?? new TempArcDrawer();
        _instance = ret;
        return ret;
    }
    /// <summary>
    /// Private so that GetInstance is the only way to obtain the shared instance.
    /// </summary>
    private TempArcDrawer()
    { }

    /// <summary>
    /// Returns Success without drawing when no arc is in progress or the pointer delta is empty,
    /// and Ignore when the window has no active document.
    /// </summary>
    public CommandResult DrawTempArc(IDataCore window, int x, int y)
    {
        CreatingMode mode = window.DocConfig.CreatingMode;
        if (mode == CreatingMode.None) return CommandResult.Success;

        ISchDrawingDocument doc = window.ActiveDocument;
        if (doc == null) return CommandResult.Ignore;

        System.Drawing.PointL dest_dxy = window.GetDxy(new System.Drawing.Point(x, y));
        // An empty delta for this screen point leaves the arc's geometry and the display as they
        // were.
        if (dest_dxy.IsEmpty) return CommandResult.Success;
        System.Drawing.PointL p = window.GetLogicPoint(new System.Drawing.Point(x, y));

        // The arc being shaped is taken to be the last entry in ArcIDs, which ArcCreationHandler's
        // first click adds before CreatingMode leaves None.
        Renrano.Data.AbstractData arc = window.TempDataManager.Objects[window.TempDataManager.Objects.ArcIDs.GetTailIndex()];
        // BeforeDrawTemporary and AfterDrawTemporary bracket the temporary redraw, and SetDevice
        // follows it, in that order.
        doc.BeforeDrawTemporary();

        long sx, sy, radius;
        // Creating means only the first click exists, so centre and radius come from that click
        // and the pointer, and the angles keep their previous values.
        if (window.DocConfig.CreatingMode == CreatingMode.Creating)
        {
            Renrano.Utility.Math.Instance.GetCirclePoint(
                window.DocConfig.CircleFirstClickPoint.X,
                window.DocConfig.CircleFirstClickPoint.Y,
                p.X, p.Y, out sx, out sy, out radius);
        }
        else
        {
            Renrano.Utility.Math.Instance.GetArc3Point(
                window.DocConfig.CircleFirstClickPoint.X,
                window.DocConfig.CircleFirstClickPoint.Y,
                window.DocConfig.CircleSecondClickPoint.X,
                window.DocConfig.CircleSecondClickPoint.Y,
                p.X, p.Y,
                out sx, out sy, out radius,
                out long ss, out long se, out bool is_plus);
            // Only the three-point fit changes the angles, replacing the equal start and end angle
            // that the second click set.
            arc.SharedStartAngle = ss;
            arc.SharedEndAngle = se;
        }
        arc.SharedPointX = sx;
        arc.SharedPointY = sy;
        arc.SharedRadius = radius;
        window.ActiveDocument.DrawTempObjects(window.SchematicEnvironment, window.DataManager, window.TempDataManager);
        doc.AfterDrawTemporary();
        doc.SetDevice();
        return CommandResult.Success;
    }
}

internal sealed class ArcCreationHandler
{
    private static ArcCreationHandler _instance;
    public static ArcCreationHandler GetInstance()
    {
        ArcCreationHandler ret = _instance ?? new ArcCreationHandler();
        _instance = ret;
        return ret;
    }
    private ArcCreationHandler()
    { }

    /// <summary>
    /// Each call advances the state by one step and returns Complete only on a third click whose
    /// arc passes IsValidatePosition; every other path returns Success, so the caller keeps routing
    /// clicks here.
    /// </summary>
    public CommandResult HandleClick(IDataCore window, int x, int y)
    {
        AbstractModeSetting config = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);
        System.Drawing.PointL p = window.GetLogicPoint(new System.Drawing.Point(x, y));
        switch (window.DocConfig.CreatingMode)
        {
            case CreatingMode.None:
                {
                    // The new arc takes its shape, line, fill and thickness from the mode setting
                    // of the current command type, and its colours from the temporary colours.
                    window.TempDataManager.Objects.Add(new Arc(
                        config.SharedCircleType, config.SharedLineType, config.SharedFilledType,
                        window.DocConfig.SharedTempLineColor, window.DocConfig.SharedTempFilledColor,
                        config.SharedThickness,
                        0, 0, p.X, p.Y, 0, false));
                    // Stored so that TempArcDrawer and the next click can both use it as the first
                    // fitting point.
                    window.DocConfig.CircleFirstClickPoint = new System.Drawing.PointL(p.X, p.Y);
                    window.DocConfig.CreatingMode = CreatingMode.Creating;
                    // The view is refreshed so that the new temporary arc is shown before the
                    // pointer moves.
                    ViewRefreshCommand.GetInstance().Execute(window);
                    return CommandResult.Success;
                }
            case CreatingMode.Creating:
                {
                    window.DocConfig.CircleSecondClickPoint = new System.Drawing.PointL(p.X, p.Y);

                    Renrano.Data.AbstractData arc = window.TempDataManager.Objects[window.TempDataManager.Objects.ArcIDs.GetTailIndex()];
                    // The start angle comes from the first and second clicks. Making the end angle
                    // equal gives a zero-span arc until TempArcDrawer replaces both angles in
                    // Created mode.
                    long ss = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
                        window.DocConfig.CircleFirstClickPoint.X,
                        window.DocConfig.CircleFirstClickPoint.Y,
                        window.DocConfig.CircleSecondClickPoint.X,
                        window.DocConfig.CircleSecondClickPoint.Y);
                    arc.SharedStartAngle = ss;
                    arc.SharedEndAngle = ss;
                    window.DocConfig.CreatingMode = CreatingMode.Created;
                    return CommandResult.Success;
                }
            case CreatingMode.Created:
                {
                    int tail = window.TempDataManager.Objects.ArcIDs.GetTailIndex();
                    // When the position is not valid the mode stays Created, so the user can click
                    // again with the arc unchanged.
                    if (window.TempDataManager.Objects[tail].IsValidatePosition())
                    {
                        window.DocConfig.CreatingMode = CreatingMode.None;
                        return CommandResult.Complete;
                    }
                    return CommandResult.Success;
                }
            default:
                return CommandResult.Success;
        }
    }
}
