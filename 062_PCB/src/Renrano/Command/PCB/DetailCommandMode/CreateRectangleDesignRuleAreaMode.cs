/*
 * Defines the detail command mode for drawing a rectangular design rule area in custom pad,
 * footprint, PCB and panel documents. MakeReady resets the void index and target ID and installs a
 * ShapeSnap. In the Waiting state, State reports the cursor's X and Y offset from the first vertex
 * of the first temporary design rule area. Every other CreatingMode yields resource 1161.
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
  public class CreateRectangleDesignRuleAreaMode : AbstractDetailCommandMode
  {
    public CreateRectangleDesignRuleAreaMode(CommandManager parent)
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

    public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_RECTANGLE_DESIGNRULEAREA;

    protected override void Constracted()
    {
      base.Constracted();
      this.StateChangePropertyNames.Add(StringTable.GetString(128328));
      this.StateChangePropertyNames.Add(StringTable.GetString(128187));
    }

    public override string State
    {
      get
      {
        switch (this._parent.LibraryManager.Environment.CreatingMode)
        {
          // Here the offset text belongs to the Waiting state; no Drawing case exists, so Drawing
          // falls to the default.
          case PCBEnvironment.PCBCreatingMode.Waiting:
            PCBEnvironment environment = this._parent.LibraryManager.Environment;
            PointL oldPoint = this._parent.LibraryManager.GetOldPoint();
            // startPoint defaults to oldPoint, so with no temporary area the offsets read 0 and 0.
            PointL startPoint = oldPoint;
            if (this._parent.LibraryManager.TempDataManager.Objects.DesignRuleAreaIDs.Any<int>())
            {
              AbstractPathVertex pathVertex = this._parent.LibraryManager.TempDataManager.Objects[this._parent.LibraryManager.TempDataManager.Objects.DesignRuleAreaIDs.First<int>()].SharedPathVertexes.First<AbstractPathVertex>();
              if (pathVertex != null)
                startPoint = pathVertex.GetStartPoint();
            }
            // Example: cursor (450, 250) and a start vertex at (50, 50) give 400 and 200 in
            // internal units, each converted to environment.Unit for message 1130.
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
      // Whatever custom snap was set before, a new ShapeSnap replaces it.
      this._parent.LibraryManager.Environment.CustomSnap = (AbstractCustomSnap) new ShapeSnap(this._parent.LibraryManager);
    }

    public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Planar;
  }
}
