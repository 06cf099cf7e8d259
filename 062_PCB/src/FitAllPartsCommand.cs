/*
 * Zooms and scrolls the view so that content fits the document's drawing area. FitAreaToView picks
 * the area to show, then computes a scale and a pair of offsets. It writes the offsets to the
 * environment and the document and sends the scale through the SetScale command. The content is
 * either the objects tagged "FitPartsAll" on layer 0 or, when there are none, all visible objects.
 * Execute and ExecuteAtUnitConsideration pick a variant from the parameter count. In both variants
 * a Refresh command follows the fit.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;


sealed class FitAllPartsCommand : OperationCommand
{
    public void FitAreaToView(IPCBDataCore window, bool includeOrigin)
    {
        if (window.ActiveDocument == null)
            return;

        // A zero drawing height or width would make the fit ratios below meaningless, so the
        // method leaves the view unchanged.
        var BoardSize = window.ActiveDocument.DrawHeight;
        if (BoardSize == 0) return;

        if (window.ActiveDocument.DrawWidth == 0) return;

        var obj = window.DataManager.Objects.GetLayerObjects(0, "FitPartsAll");
        System.Drawing.RectangleL alldrawingarea;
        // If any tagged objects exist, only their combined area is fitted and the includeOrigin
        // flag is ignored.
        if (obj.Count() > 0)
        {
            var bd = new Renrano.Utility.Builder.MaximalAreaBuilder();
            foreach (var al in obj)
            {
                bd.AddArea(al.GetArea());
            }
            alldrawingarea = bd.Build();
        }
        else
        {
            // includeOrigin chooses whether the drawing origin is added to the bounds of the
            // visible objects.
            alldrawingarea = includeOrigin ? window.DataManager.GetMaximalVisibleObjectsAreaIncludeOrigin() : window.DataManager.GetMaximalVisibleObjectsArea();
        }
        // The chosen area goes through ToScaleTransform with a factor of 1.005 before any fitting.
        // Every later measurement uses this result.
        var areatransform = alldrawingarea.ToScaleTransform(1.005f);
        // An area with no width and no height cannot give a ratio. The view is reset to scale 1,
        // and its top-left corner is placed half the drawing size left of and above the origin.
        if (areatransform.Width == 0 && areatransform.Height == 0)
        {
            window.CommandManager.Commands.SetScale.Exucecute(1, false);
            var topleft = new System.Drawing.PointL
            {
                X = Renrano.Utility.Converter.UnitConverterD.Mm2Du(-window.ActiveDocument.DrawWidth / 2),
                Y = Renrano.Utility.Converter.UnitConverterD.Mm2Du(window.ActiveDocument.DrawHeight / 2)
            };
            // The corner is in display units at scale 1, so each coordinate is divided by the
            // display-point factor for scale 1 before it becomes the offset.
            topleft = topleft.ToMap(factor => (long)((double)factor / Renrano.Utility.Math.Scale2ScaleOfDisplayPoint(1)));
            window.Environment.OffsetX = topleft.X;
            window.Environment.OffsetY = topleft.Y;
            window.ActiveDocument.SetOffset(topleft.X, topleft.Y);
            return;
        }


        var alldrawingareascutorigin_mm_w = UnitConverterD.Du2Mm(areatransform.Width);
        var alldrawingareascutorigin_mm_h = UnitConverterD.Du2Mm(areatransform.Height);

        // Each ratio tells how much the content can grow along one axis; the smaller one is used
        // so that both axes fit. Example: a 200 x 100 mm drawing and a 50 x 50 mm area give 4 and
        // 2, so the height ratio 2 wins.
        var fit_w_scale = window.ActiveDocument.DrawWidth / alldrawingareascutorigin_mm_w;
        var fit_h_scale = window.ActiveDocument.DrawHeight / alldrawingareascutorigin_mm_h;

        long offsetx_du, offsety_du;

        if (fit_w_scale < fit_h_scale)
        {
            var scale = fit_w_scale;
            offsetx_du = areatransform.X;
            // When width limits the scale, the content fills the width and is centred vertically
            // by half of the unused height, converted back to display units.
            offsety_du =
                -areatransform.Y
                + UnitConverterD.Mm2Du((window.ActiveDocument.DrawHeight / scale - alldrawingareascutorigin_mm_h) * 0.5);
        }
        else
        {
            var scale = fit_h_scale;

            // In the example, with scale 2, the visible width is 200 / 2 = 100 mm. The spare 50 mm
            // is halved, so X is shifted left by 25 mm to centre the content.
            offsetx_du =
                areatransform.X
                - UnitConverterD.Mm2Du((window.ActiveDocument.DrawWidth / scale - alldrawingareascutorigin_mm_w) * 0.5);
            offsety_du = -areatransform.Y;
        }
        // When the view is mirrored, the offset is moved by the area's near and far edges along
        // the mirrored axis, so the same content stays in view.
        if (window.Environment.GetFlipX())
        {
            offsetx_du -= (areatransform.X + areatransform.Right);
        }
        if (window.Environment.GetFlipY())
        {
            offsety_du += (areatransform.Y + areatransform.Bottom);
        }



        // Both branches write the same offsets; only the scale passed to SetScale differs. The
        // offsets are written after the scale is set.
        if (fit_w_scale < fit_h_scale)
        {
            var scale = fit_w_scale;
            window.CommandManager.Commands.SetScale.Exucecute(Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(scale), false);

            window.Environment.OffsetX = offsetx_du;
            window.Environment.OffsetY = offsety_du;
        }
        else
        {
            var scale = fit_h_scale;
            window.CommandManager.Commands.SetScale.Exucecute(Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(scale), false);
            window.Environment.OffsetX = offsetx_du;
            window.Environment.OffsetY = offsety_du;
        }
        // The document keeps its own copy of the offsets, in addition to the environment's.
        window.ActiveDocument.SetOffset(offsetx_du, offsety_du);
    }
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // With no parameters the origin is left out, and the fit runs with redrawing
                // suspended.
                return FitAreaWithRedrawLock(window, mgr);
            case 1:
                // A single parameter is parsed as the includeOrigin flag. If parsing fails, the
                // command fails without touching the view.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
                    return OperationResult.Execute_Failed;
                return FitAreaAndRefresh(window, flag, mgr);

            default:
                return OperationResult.Execute_Failed;

        }
    }
    public OperationResult FitAreaWithRedrawLock(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Disposing the section at the end of the using block turns redrawing back on before the
        // single Refresh below.
        using (var _ = window.Environment.CreateSection_DisableRedraw())
        {
            FitAreaToView(window, false);
        }

        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // The unit path runs the FitPartsAll command instead of fitting directly, and
                // passes the parsed flag when one parameter is given.
                window.CommandManager.Commands.FitPartsAll.Exucecute();
                return true;
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
                    return false;
                window.CommandManager.Commands.FitPartsAll.Exucecute(flag);
                return true;
            default:
                return false;

        }
    }
    public OperationResult FitAreaAndRefresh(IPCBDataCore window, bool includeOrigin, DetailCommandModeManager mgr)
    {
        FitAreaToView(window, includeOrigin);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }


    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Permission;
            case 1:
                return CommandEntryType.Permission;

            default:
                return CommandEntryType.Permission;
        }
    }
    public override string ToString()
    {
        return "全て表示";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel { get { return LimitStateType.ViewerLimit; } }
}
