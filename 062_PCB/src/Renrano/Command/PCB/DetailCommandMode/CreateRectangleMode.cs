/*
 * Defines the detail command mode for drawing a rectangle with a set thickness in custom pad,
 * footprint, PCB and panel documents. Constracted subscribes to the RectangleMode settings and
 * relays one of their property changes as this mode's own change. While CreatingMode is Waiting,
 * State reports the thickness and the cursor's offset from the first temporary rectangle's start
 * point, all in the environment unit. MakeReady installs a ShapeSnap, and snapping defaults to
 * orthogonal.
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
  public class CreateRectangleMode : AbstractDetailCommandMode
  {
    public CreateRectangleMode(CommandManager parent)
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

    public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_RECTANGLE;

    protected override void Constracted()
    {
      base.Constracted();
      this.StateChangePropertyNames.Add(StringTable.GetString(128173));
      this.StateChangePropertyNames.Add(StringTable.GetString(128144));
      // The handler is attached here, once per instance at construction, rather than each time
      // MakeReady runs.
      this._parent.LibraryManager.Environment.Mode.RectangleMode.PropertyChanged += new PropertyChangedEventHandler(this.OnRectangleModePropertyChanged);
    }

    private void OnRectangleModePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Only one RectangleMode property name is forwarded, under a different StringTable name;
      // every other change is ignored.
      if (!(e.PropertyName == StringTable.GetString(128130)))
        return;
      this.OnPropertyChanged(StringTable.GetString(128136));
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
            // The rectangle's own GetStartPoint is used, with no vertex lookup. Without a
            // temporary rectangle, startPoint stays at oldPoint and the offsets are zero.
            if (this._parent.LibraryManager.TempDataManager.Objects.RectangleIDs.Any<int>())
              startPoint = this._parent.LibraryManager.TempDataManager.Objects[this._parent.LibraryManager.TempDataManager.Objects.RectangleIDs.First<int>()].GetStartPoint();
            // Example: thickness 50, cursor (700, 300) and start (200, 100) give the arguments 50,
            // 500 and 200 in internal units. Each is converted by Du2SomeUnit before filling
            // message 1129.
            return Renrano_.Message((LanguageMessages.Message) 1129).F(UnitConverterD.Du2SomeUnit(environment.Unit, (double) environment.Mode.RectangleMode.Thickness), UnitConverterD.Du2SomeUnit(environment.Unit, (double) (oldPoint.X - startPoint.X)), UnitConverterD.Du2SomeUnit(environment.Unit, (double) (oldPoint.Y - startPoint.Y)));
          default:
            return LanguageMessages.GetResource((LanguageMessages.Message) 1161);
        }
      }
      set => base.State = value;
    }

    public override void MakeReady()
    {
      base.MakeReady();
      this._parent.LibraryManager.Environment.CustomSnap = (AbstractCustomSnap) new ShapeSnap(this._parent.LibraryManager);
    }

    public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Orthogonal;
  }
}
