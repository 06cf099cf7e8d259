/*
 * Zooms and scrolls the view so that the current selection fits the document's drawing area. When
 * nothing is selected, it fits all visible objects instead. FitSelectionToView collects the area,
 * computes one scale that fits both axes, and centres the content on the axis with spare room. It
 * writes the offsets to the environment and the document and sets the scale through the SetScale
 * command. The entry points choose between a redraw-suspended fit that leaves out the origin and a
 * fit that uses a parsed includeOrigin flag, and each is followed by a Refresh command.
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


sealed class FitPartsCommand : OperationCommand
{
  public void FitSelectionToView(IPCBDataCore window, bool includeOrigin)
  {
    // A missing document or a drawing with zero height or width leaves the view unchanged, because
    // the ratios below would be undefined.
    if (window.ActiveDocument == null)
      return;
    var BoardSize = window.ActiveDocument.DrawHeight;
    if (BoardSize == 0) return;
    if (window.ActiveDocument.DrawWidth == 0) return;

    System.Drawing.RectangleL alldrawingarea;

    if (window.TempDataManager.SelectedObjects.Objects.Count() > 0)
    {
      var bd = new Renrano.Utility.Builder.MaximalAreaBuilder();
      foreach (var al in window.TempDataManager.SelectedObjects.Objects)
      {
        // Drawing frames and drawing texts are cast to IGetArea, so the interface's GetArea is the
        // one called. That method can differ from the one reached through the element's own type.
        switch (al.ItemTypeBit)
        {
          case Renrano.Type.PCBItemType.BitType.DrawingFrame:
          case Renrano.Type.PCBItemType.BitType.DrawingText:
            bd.AddArea(((Renrano.Utility.Collection.IGetArea)al).GetArea());
            break;
          default:
            bd.AddArea(al.GetArea());
            break;
        }
      }

      alldrawingarea = bd.Build();
    }
    else
    {
      // includeOrigin is used only when the selection is empty; a non-empty selection is always
      // fitted on its own.
      alldrawingarea = includeOrigin ? window.DataManager.GetMaximalVisibleObjectsAreaIncludeOrigin() : window.DataManager.GetMaximalVisibleObjectsArea();
    }
    var areatransform = alldrawingarea.ToScaleTransform(1.005f);
    // A zero-sized area resets the view to scale 1 and centres the drawing on the origin,
    // converting the corner to display points for scale 1.
    if (areatransform.Width == 0 && areatransform.Height == 0)
    {
      window.CommandManager.Commands.SetScale.Exucecute(1, false);

      var topleft = new System.Drawing.PointL
      {
        X = Renrano.Utility.Converter.UnitConverterD.Mm2Du(-window.ActiveDocument.DrawWidth / 2),
        Y = Renrano.Utility.Converter.UnitConverterD.Mm2Du(window.ActiveDocument.DrawHeight / 2)
      };
      topleft = topleft.ToMap(factor => (long)((double)factor / Renrano.Utility.Math.Scale2ScaleOfDisplayPoint(1)));
      window.Environment.OffsetX = topleft.X;
      window.Environment.OffsetY = topleft.Y;
      window.ActiveDocument.SetOffset(topleft.X, topleft.Y);
      return;
    }

    var alldrawingareascutorigin_mm_w = UnitConverterD.Du2Mm(areatransform.Width);
    var alldrawingareascutorigin_mm_h = UnitConverterD.Du2Mm(areatransform.Height);

    // Example: a 100 x 100 mm drawing and a 20 x 40 mm selection give width ratio 5 and height
    // ratio 2.5. The smaller one, 2.5, is the scale that fits both axes.
    var fit_w_scale = window.ActiveDocument.DrawWidth / alldrawingareascutorigin_mm_w;
    var fit_h_scale = window.ActiveDocument.DrawHeight / alldrawingareascutorigin_mm_h;

    long offsetx_du, offsety_du;
    // The axis with the smaller ratio is filled exactly, and the other axis gets half of the
    // leftover room on each side.
    if (fit_w_scale < fit_h_scale)
    {
      var scale = fit_w_scale;
      offsetx_du = areatransform.X;
      offsety_du =
          -areatransform.Y
          + UnitConverterD.Mm2Du((window.ActiveDocument.DrawHeight / scale - alldrawingareascutorigin_mm_h) * 0.5);

    }
    else
    {
      var scale = fit_h_scale;

      // In the example the visible width at scale 2.5 is 40 mm. The 20 mm selection leaves 20 mm
      // spare, so X is moved left by 10 mm.
      offsetx_du =
          areatransform.X
          - UnitConverterD.Mm2Du((window.ActiveDocument.DrawWidth / scale - alldrawingareascutorigin_mm_w) * 0.5);
      offsety_du = -areatransform.Y;
    }




    // A mirrored axis needs its offset moved by the sum of the area's near and far edges, so the
    // mirrored content stays inside the view.
    if (window.Environment.GetFlipX())
    {
      offsetx_du -= (areatransform.X + areatransform.Right);
    }
    if (window.Environment.GetFlipY())
    {
      offsety_du += (areatransform.Y + areatransform.Bottom);
    }


    // The scale goes through the SetScale command and the offsets go straight to the environment.
    // Both branches use the same offsets.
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
    // The document stores the same offsets as the environment.
    window.ActiveDocument.SetOffset(offsetx_du, offsety_du);
  }
  public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        return FitSelectionWithRedrawLock(window, mgr);
      case 1:
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
          return OperationResult.Execute_Failed;
        return FitSelectionAndRefresh(window, flag, mgr);
      default:
        return OperationResult.Execute_Failed;
    }
  }
  /// <summary>
  /// The redraw section stays open only while the view is fitted. Refresh runs after it closes, so
  /// the view is redrawn once.
  /// </summary>
  public OperationResult FitSelectionWithRedrawLock(IPCBDataCore window, DetailCommandModeManager mgr)
  {
    using (var _ = window.Environment.CreateSection_DisableRedraw())
    {
      FitSelectionToView(window, false);
    }

    window.CommandManager.Commands.Refresh.Exucecute();

    return OperationResult.Execute_Failed;
  }
  public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        // The unit path sends the request to the FitParts command and passes the parsed flag when
        // there is one parameter.
        window.CommandManager.Commands.FitParts.Exucecute();
        return true;
      case 1:
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
          return false;
        window.CommandManager.Commands.FitParts.Exucecute(flag);
        return true;
      default:
        return false;

    }
  }
  public OperationResult FitSelectionAndRefresh(IPCBDataCore window, bool includeOrigin, DetailCommandModeManager mgr)
  {
    FitSelectionToView(window, includeOrigin);
    window.CommandManager.Commands.Refresh.Exucecute();
    return OperationResult.Execute_Error_Cancel;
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
    return "画像を全て表示";
  }
  public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
  }

  public override LimitStateType LimitLevel { get { return LimitStateType.ViewerLimit; } }
}
