/*
 * Defines the detail command mode for drawing a rectangular copper shape in custom pad, footprint,
 * PCB and panel documents. MakeReady clears the void index and target ID, installs a ChooseNetSnap
 * as the custom snap and empties the selected pin number. The State getter builds status text from
 * the environment's CreatingMode. While drawing, that text is the cursor's X and Y offset from the
 * first vertex of the first temporary copper shape. _onPropertyChanged matches incoming names
 * against StringTable entries. For those names it installs or removes the custom snap as
 * CreatingMode leaves or returns to None, clears navigation objects and the color filter, and
 * refreshes the route tooltip.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using CommandManager = Renrano.Command.PCB.CommandMode.DetailCommandModeManager;
using PCBEnvironment = Renrano.Data.PCB.PCBEnvironment;

namespace Renrano.Command.PCB.DetailCommandMode
{
  public class CreateRectangleCopperMode : AbstractDetailCommandMode
  {
    public CreateRectangleCopperMode(CommandManager parent)
      : base(parent)
    {
    }

    internal override void ApplyModeSetting(DetailCommandInput input)
    {
    }

    /// <summary>
    /// Each access builds a new array, so a caller that changes the returned array does not change
    /// later results.
    /// </summary>
    internal override EditType[] TargetEditTypes => new EditType[4]
    {
      EditType.CustomPad,
      EditType.FootPrint,
      EditType.PCB,
      EditType.Panel
    };

    public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_RECTANGLE_COPPER;

    protected override void Constracted()
    {
      base.Constracted();
      // Adds five StringTable names to StateChangePropertyNames. The IDs are resolved once, when
      // Constracted runs, so the stored strings are the ones current at that moment.
      this.StateChangePropertyNames.Add(StringTable.GetString(128483));
      this.StateChangePropertyNames.Add(StringTable.GetString(128470));
      this.StateChangePropertyNames.Add(StringTable.GetString(128472));
      this.StateChangePropertyNames.Add(StringTable.GetString(128310));
      this.StateChangePropertyNames.Add(StringTable.GetString(128294));
    }

    public override string State
    {
      get
      {
        // CreatingMode is read each time State is read, so the text follows the current phase of
        // creation rather than a cached value.
        switch (this._parent.LibraryManager.Environment.CreatingMode)
        {
          case PCBEnvironment.PCBCreatingMode.None:
            // While nothing is being created and IsChoosingNetMode is set, footprint documents get
            // resource 1106 and all other edit types get 1135. With the flag clear, both get 1161.
            EditType editType = this._parent.DocumentType;
            EditType editType2 = EditType.FootPrint;
            if (editType == editType2)
              return this._parent.LibraryManager.Environment.IsChoosingNetMode ? LanguageMessages.GetResource((LanguageMessages.Message) 1106) : LanguageMessages.GetResource((LanguageMessages.Message) 1161);
            return this._parent.LibraryManager.Environment.IsChoosingNetMode ? LanguageMessages.GetResource((LanguageMessages.Message) 1135) : LanguageMessages.GetResource((LanguageMessages.Message) 1161);
          case PCBEnvironment.PCBCreatingMode.Waiting:
            return LanguageMessages.GetResource((LanguageMessages.Message) 1161);
          case PCBEnvironment.PCBCreatingMode.Drawing:
            PCBEnvironment environment = this._parent.LibraryManager.Environment;
            PointL oldPoint = this._parent.LibraryManager.GetOldPoint();
            // startPoint begins as oldPoint, so with no temporary copper shape yet both offsets
            // come out as zero.
            PointL startPoint = oldPoint;
            if (this._parent.LibraryManager.TempDataManager.Objects.CopperShapeIDs.Any<int>())
            {
              // First throws on an empty sequence, so the first copper shape must hold at least
              // one vertex. A null first vertex leaves startPoint at oldPoint.
              AbstractPathVertex pathVertex = this._parent.LibraryManager.TempDataManager.Objects[this._parent.LibraryManager.TempDataManager.Objects.CopperShapeIDs.First<int>()].SharedPathVertexes.First<AbstractPathVertex>();
              if (pathVertex != null)
                startPoint = pathVertex.GetStartPoint();
            }
            // Example: oldPoint (1200, 500) against a start vertex at (200, 100) gives 1000 and
            // 400 in internal units. Du2SomeUnit converts each to environment.Unit before it is
            // formatted into message 1130.
            return Renrano_.Message((LanguageMessages.Message) 1130).F(UnitConverterD.Du2SomeUnit(environment.Unit, (double) (oldPoint.X - startPoint.X)), UnitConverterD.Du2SomeUnit(environment.Unit, (double) (oldPoint.Y - startPoint.Y)));
          default:
            return LanguageMessages.GetResource((LanguageMessages.Message) 1161);
        }
      }
      // The value is handed to the base class; the getter above never reads it back.
      set => base.State = value;
    }

    protected override void _onPropertyChanged(string propertyName)
    {
      IPCBDataCore libraryManager = (IPCBDataCore) this._parent.LibraryManager;
      if (propertyName == StringTable.GetString(128276))
      {
        // With CreatingMode at None, a ChooseNetSnap is created only when no custom snap exists,
        // so an existing one is kept. Any other CreatingMode removes the custom snap.
        if (libraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.None)
        {
          if (libraryManager.Environment.CustomSnap == null)
            libraryManager.Environment.CustomSnap = (AbstractCustomSnap) new ChooseNetSnap(this._parent.LibraryManager);
          libraryManager.TempDataManager.NavigationObjects.Clear();
          libraryManager.Environment.ColorFilter?.Clear();
        }
        else
          libraryManager.Environment.CustomSnap = (AbstractCustomSnap) null;
        // The route tooltip is refreshed after either branch above.
        libraryManager.TempDataManager.OnRouteToolTip();
      }
      else if (propertyName == StringTable.GetString(128263))
      {
        // This name is ignored once creation has started. In the idle state the last mouse point
        // is replayed through the MouseMove command, and then Refresh is executed.
        if (libraryManager.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.None)
          return;
        libraryManager.TempDataManager.NavigationObjects.Clear();
        libraryManager.Environment.ColorFilter?.Clear();
        libraryManager.TempDataManager.OnRouteToolTip();
        libraryManager.CommandManager.Commands.MouseMove.Exucecute(libraryManager.Environment.OldMousePoint.X, libraryManager.Environment.OldMousePoint.Y, true);
        libraryManager.CommandManager.Commands.Refresh.Exucecute();
      }
      else if (propertyName == StringTable.GetString(128373))
        libraryManager.TempDataManager.OnRouteToolTip();
      else if (propertyName == StringTable.GetString(128357))
        libraryManager.TempDataManager.OnRouteToolTip();
    }

    public override void MakeReady()
    {
      base.MakeReady();
      // -1 is written to both void fields, clearing whatever value they held before this mode
      // became ready.
      this._parent.LibraryManager.Environment.CreatingVoidIndex = -1;
      this._parent.LibraryManager.Environment.CreatingVoidTargetID = -1;
      // Unlike _onPropertyChanged, which keeps an existing snap, MakeReady always replaces the
      // custom snap with a new ChooseNetSnap.
      this._parent.LibraryManager.Environment.CustomSnap = (AbstractCustomSnap) new ChooseNetSnap(this._parent.LibraryManager);
      // Only footprint editing forces the copper mode's SharedIsStatic flag to true; other edit
      // types leave it as it was.
      if (this._parent.LibraryManager.EditType == EditType.FootPrint)
        this._parent.LibraryManager.Environment.Mode.CopperMode.SharedIsStatic = true;
      this._parent.LibraryManager.Environment.SelectedPinNumber = string.Empty;
    }

    public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Planar;
  }
}
