/*
 * Defines the detail command mode for drawing a rectangular cutout in custom pad, footprint, PCB
 * and panel documents. MakeReady resets two void indices and clears the navigation line of the
 * active drawing document. While drawing, State shows the cursor's X and Y offset from the first
 * vertex of the first temporary cutout. Snapping starts with no mode and switches to planar once
 * the first click is made.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using CommandManager = Renrano.Command.PCB.CommandMode.DetailCommandModeManager;
using PCBEnvironment = Renrano.Data.PCB.PCBEnvironment;

namespace Renrano.Command.PCB.DetailCommandMode
{
  public class CreateRectangleCutoutMode : AbstractDetailCommandMode
  {
    public CreateRectangleCutoutMode(CommandManager parent)
      : base(parent)
    {
    }

    internal override void ApplyModeSetting(DetailCommandInput input)
    {
    }

    internal override EditType[] TargetEditTypes => new EditType[4]
    {
      EditType.CustomPad,
      EditType.FootPrint,
      EditType.PCB,
      EditType.Panel
    };

    public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_RECTANGLE_CUTOUT;

    protected override void Constracted()
    {
      base.Constracted();
      this.StateChangePropertyNames.Add(StringTable.GetString(128339));
      this.StateChangePropertyNames.Add(StringTable.GetString(128326));
    }

    public override string State
    {
      get
      {
        // Waiting yields resource 1161. Every CreatingMode other than Waiting or Drawing, None
        // included, falls to resource 1154.
        switch (this._parent.LibraryManager.Environment.CreatingMode)
        {
          case PCBEnvironment.PCBCreatingMode.Waiting:
            return LanguageMessages.GetResource((LanguageMessages.Message) 1161);
          case PCBEnvironment.PCBCreatingMode.Drawing:
            PCBEnvironment environment = this._parent.LibraryManager.Environment;
            PointL oldPoint = this._parent.LibraryManager.GetOldPoint();
            // With no temporary cutout, startPoint stays at oldPoint and both offsets read zero.
            // For example, cursor (300, 900) against a start vertex at (100, 400) reports 200 and
            // 500 before unit conversion.
            PointL startPoint = oldPoint;
            if (this._parent.LibraryManager.TempDataManager.Objects.CutoutIDs.Any<int>())
            {
              // The first cutout must hold at least one vertex, because First throws on an empty
              // sequence.
              AbstractPathVertex pathVertex = this._parent.LibraryManager.TempDataManager.Objects[this._parent.LibraryManager.TempDataManager.Objects.CutoutIDs.First<int>()].SharedPathVertexes.First<AbstractPathVertex>();
              if (pathVertex != null)
                startPoint = pathVertex.GetStartPoint();
            }
            return Renrano_.Message((LanguageMessages.Message) 1130).F(UnitConverterD.Du2SomeUnit(environment.Unit, (double) (oldPoint.X - startPoint.X)), UnitConverterD.Du2SomeUnit(environment.Unit, (double) (oldPoint.Y - startPoint.Y)));
          default:
            return LanguageMessages.GetResource((LanguageMessages.Message) 1154);
        }
      }
      set => base.State = value;
    }

    public override void MakeReady()
    {
      base.MakeReady();
      this._parent.LibraryManager.Environment.CreatingVoidIndex = -1;
      // Both void indices are set to -1 before the navigation line is cleared.
      this._parent.LibraryManager.Environment.CreatingVoidIndex2 = -1;
      (this._parent.LibraryManager.DocumentManager.ActiveDrawingDocument as IPCBDrawingDocument).ClearNavigationLine();
    }

    public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.None;

    /// <summary>
    /// After the first corner is placed, planar snapping replaces the unsnapped start.
    /// </summary>
    public override PCBEnvironment.PCBSnapMode DefaultSnapModeAfterFirstClick => PCBEnvironment.PCBSnapMode.Planar;
  }
}
