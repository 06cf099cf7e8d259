/*
 * Defines the detail command mode for drawing a rectangular restricted area in custom pad,
 * footprint, PCB and panel documents. MakeReady resets the void index and target ID, installs a
 * ShapeSnap and subscribes to LayerSetting changes, and ClosingMode removes that subscription. A
 * change of one LayerSetting property calls CreateRestrictedAreaMode.ShiftCurrentArea. While
 * CreatingMode is Waiting, State shows the cursor's offset from the first vertex of the first
 * temporary restricted area.
 */
using System;
using System.ComponentModel;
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
  public class CreateRectangleRestrictedAreaMode : AbstractDetailCommandMode
  {
    public CreateRectangleRestrictedAreaMode(CommandManager parent)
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

    public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_RECTANGLE_RESTRICTEDAREA;

    protected override void Constracted()
    {
      base.Constracted();
      this.StateChangePropertyNames.Add(StringTable.GetString(128215));
      this.StateChangePropertyNames.Add(StringTable.GetString(128218));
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
            PointL startPoint = oldPoint;
            // The first ID in AllTypeRestrictedAreaIDs supplies the start vertex. With no IDs, the
            // offsets stay zero.
            if (this._parent.LibraryManager.TempDataManager.Objects.AllTypeRestrictedAreaIDs.Any<int>())
            {
              AbstractPathVertex pathVertex = this._parent.LibraryManager.TempDataManager.Objects[this._parent.LibraryManager.TempDataManager.Objects.AllTypeRestrictedAreaIDs.First<int>()].SharedPathVertexes.First<AbstractPathVertex>();
              if (pathVertex != null)
                startPoint = pathVertex.GetStartPoint();
            }
            // Example: cursor (900, 700) and a start vertex at (100, 200) give 800 and 500 in
            // internal units before Du2SomeUnit converts them.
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
      this._parent.LibraryManager.Environment.CustomSnap = (AbstractCustomSnap) new ShapeSnap(this._parent.LibraryManager);
      // Calls must pair with ClosingMode, because each MakeReady adds another subscription and a
      // second call without ClosingMode would run the handler twice.
      this._parent.LibraryManager.Environment.LayerSetting.PropertyChanged += new PropertyChangedEventHandler(this.OnLayerSettingPropertyChanged);
    }

    public override void ClosingMode()
    {
      base.ClosingMode();
      // A newly built delegate still detaches the handler, because delegates for the same method
      // on the same instance compare equal.
      this._parent.LibraryManager.Environment.LayerSetting.PropertyChanged -= new PropertyChangedEventHandler(this.OnLayerSettingPropertyChanged);
    }

    private void OnLayerSettingPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Only one LayerSetting property name reaches ShiftCurrentArea; all other changes return at
      // once.
      if (!(e.PropertyName == StringTable.GetString(128204)))
        return;
      CreateRestrictedAreaMode.ShiftCurrentArea(this._parent.LibraryManager);
    }

    public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Planar;
  }
}
