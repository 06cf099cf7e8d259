/*
 * Defines the detail command mode for drawing a rectangular polygon in custom pad, footprint and
 * PCB documents. MakeReady clears the void index and target ID and installs a ShapeSnap. While
 * CreatingMode is Waiting, State shows the cursor's X and Y offset from the first vertex of the
 * first temporary polygon. Every other mode yields resource 1161.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using CommandManager = Renrano.Command.PCB.CommandMode.DetailCommandModeManager;
using PCBEnvironment = Renrano.Data.PCB.PCBEnvironment;

namespace Renrano.Command.PCB.DetailCommandMode
{
  public class CreateRectanglePolygonMode : AbstractDetailCommandMode
  {
    public CreateRectanglePolygonMode(CommandManager parent)
      : base(parent)
    {
    }

    internal override void ApplyModeSetting(DetailCommandInput input)
    {
    }

    /// <summary>
    /// Panel documents are not listed, so only three edit types are targeted.
    /// </summary>
    internal override EditType[] TargetEditTypes => new EditType[3]
    {
      EditType.CustomPad,
      EditType.FootPrint,
      EditType.PCB
    };

    public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_RECTANGLE_POLYGON;

    protected override void Constracted()
    {
      base.Constracted();
      this.StateChangePropertyNames.Add(StringTable.GetString(128242));
      this.StateChangePropertyNames.Add(StringTable.GetString(128229));
    }

    public override string State
    {
      get
      {
        switch (this._parent.LibraryManager.Environment.CreatingMode)
        {
          case PCBEnvironment.PCBCreatingMode.Waiting:
            PCBEnvironment environment = this._parent.LibraryManager.Environment;
            PointL oldPoint = this._parent.LibraryManager.GetOldPoint();
            // startPoint falls back to oldPoint, so the offsets are zero until a temporary polygon
            // exists.
            PointL startPoint = oldPoint;
            if (this._parent.LibraryManager.TempDataManager.Objects.PolygonIDs.Any<int>())
            {
              // The first polygon needs at least one vertex, since First throws on an empty
              // sequence. A null first vertex keeps the fallback.
              AbstractPathVertex pathVertex = this._parent.LibraryManager.TempDataManager.Objects[this._parent.LibraryManager.TempDataManager.Objects.PolygonIDs.First<int>()].SharedPathVertexes.First<AbstractPathVertex>();
              if (pathVertex != null)
                startPoint = pathVertex.GetStartPoint();
            }
            // Example: cursor (1000, 600) against a start vertex at (400, 600) reports 600 and 0
            // before conversion to environment.Unit.
            return Renrano_.Message((LanguageMessages.Message) 1130).F(UnitConverterD.Du2SomeUnit(environment.Unit, (double) (oldPoint.X - startPoint.X)), UnitConverterD.Du2SomeUnit(environment.Unit, (double) (oldPoint.Y - startPoint.Y)));
          default:
            return LanguageMessages.GetResource((LanguageMessages.Message) 1161);
        }
      }
      set => base.State = value;
    }

    public override void MakeReady()
    {
      base.MakeReady();
      this._parent.LibraryManager.Environment.CreatingVoidIndex = -1;
      this._parent.LibraryManager.Environment.CreatingVoidTargetID = -1;
      // -1 goes into both void fields before the ShapeSnap replaces any existing custom snap.
      this._parent.LibraryManager.Environment.CustomSnap = (AbstractCustomSnap) new ShapeSnap(this._parent.LibraryManager);
    }

    public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Planar;
  }
}
