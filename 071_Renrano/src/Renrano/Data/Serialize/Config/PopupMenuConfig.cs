/*
 * Builds the default popup menu as a tree of command identifiers. GetDefaultMenu creates a new
 * Menu on every call and adds top-level entries in display order. For nine of those entries it
 * keeps the value that AddItem returns, and further AddItem calls on that value place entries
 * beneath that entry. Nesting goes only one level deep. Separator entries are added like any other
 * identifier, both at the top level and inside a submenu. The class keeps no fields, so everything
 * comes from the override.
 */
namespace Renrano.Data.Serialize.Config;

using Renrano.Type;
using System.Runtime.Serialization;

/// <summary>
/// Marked as a data contract under a fixed XML namespace, though the class declares no data members
/// itself.
/// </summary>
[DataContract(Namespace = "http://schema.example/2011")]
public class PopupMenuConfig : ConfigSupportUnSerializableMenu
{
    /// <summary>
    /// Returns a new Menu instance each time, so the tree is rebuilt in full on every call.
    /// </summary>
    public override Menu GetDefaultMenu()
    {
        // The local is named Menu, the same as its type, and every Menu.AddItem below calls the
        // instance method on this local.
        var Menu = new Menu();
        // Top-level entries appear in the order they are added. This first group of six ends with
        // the separator below.
        Menu.AddItem(CommandIdentify.CancelSelect);
        Menu.AddItem(CommandIdentify.ShowSelectedObject);
        Menu.AddItem(CommandIdentify.HideSelectedObject);
        Menu.AddItem(CommandIdentify.ShowNetObject);
        Menu.AddItem(CommandIdentify.HideNetObject);
        Menu.AddItem(CommandIdentify.HelperInNet);
        // Separators go through the same AddItem call as commands. The top level gets four of them
        // in total.
        Menu.AddItem(CommandIdentify.Separator);
        Menu.AddItem(CommandIdentify.ShowComponentName);
        Menu.AddItem(CommandIdentify.ShowComponentValue);
        Menu.AddItem(CommandIdentify.LevelSetting);

        Menu.AddItem(CommandIdentify.ColorSetting);
        Menu.AddItem(CommandIdentify.UnitConvert);
        Menu.AddItem(CommandIdentify.HistoryView);

        // The returned entry becomes the parent of the eight layer commands that follow, so those
        // commands are not added at the top level.
        var submenu1 = Menu.AddItem(CommandIdentify.LayerSetting);
        submenu1.AddItem(CommandIdentify.AllLayerEditable);
        submenu1.AddItem(CommandIdentify.AllLayerUnEditable);
        submenu1.AddItem(CommandIdentify.AllLayerVisible);
        submenu1.AddItem(CommandIdentify.AllLayerUnvisible);
        submenu1.AddItem(CommandIdentify.SignalLayerVisible);
        submenu1.AddItem(CommandIdentify.SignalLayerUnvisible);
        submenu1.AddItem(CommandIdentify.TopLayerVisible);
        submenu1.AddItem(CommandIdentify.TopLayerUnvisible);

        // Calls return to the top-level Menu here, so these three entries are siblings of
        // LayerSetting, not children of it.
        Menu.AddItem(CommandIdentify.ConductivityLayerSetting);
        Menu.AddItem(CommandIdentify.LayerCompare);
        Menu.AddItem(CommandIdentify.ViewSetting);

        // Ten display commands go under this entry.
        var displayMenu = Menu.AddItem(CommandIdentify.DisplayObjects);
        displayMenu.AddItem(CommandIdentify.ShowAllObjects);
        displayMenu.AddItem(CommandIdentify.ShowRatsnest);
        displayMenu.AddItem(CommandIdentify.HideRatsnest);
        displayMenu.AddItem(CommandIdentify.ShowPadNumber);
        displayMenu.AddItem(CommandIdentify.HidePadNumber);
        displayMenu.AddItem(CommandIdentify.ShowNetName);
        displayMenu.AddItem(CommandIdentify.HideNetName);
        displayMenu.AddItem(CommandIdentify.ShowViaNet);
        displayMenu.AddItem(CommandIdentify.HideViaNet);
        displayMenu.AddItem(CommandIdentify.ShowDrillHole);

        // This is the largest submenu, with 44 commands under DrawObjects that one separator
        // splits into 7 and 37 entries.
        var submenu2 = Menu.AddItem(CommandIdentify.DrawObjects);
        submenu2.AddItem(CommandIdentify.WireDraw);
        submenu2.AddItem(CommandIdentify.Pad);
        submenu2.AddItem(CommandIdentify.Via);
        submenu2.AddItem(CommandIdentify.Vertex);
        submenu2.AddItem(CommandIdentify.Text);
        submenu2.AddItem(CommandIdentify.Rasterize);
        submenu2.AddItem(CommandIdentify.Dimension);
        // This separator belongs to the submenu, not the top level, because it is added on
        // submenu2.
        submenu2.AddItem(CommandIdentify.Separator);
        submenu2.AddItem(CommandIdentify.Copper);
        submenu2.AddItem(CommandIdentify.Shield);
        submenu2.AddItem(CommandIdentify.ComponentArea);
        submenu2.AddItem(CommandIdentify.Module);
        submenu2.AddItem(CommandIdentify.ComponentDraw);
        submenu2.AddItem(CommandIdentify.ModulePins);
        submenu2.AddItem(CommandIdentify.Symbol);
        submenu2.AddItem(CommandIdentify.Bus);
        submenu2.AddItem(CommandIdentify.BusWire);
        submenu2.AddItem(CommandIdentify.Line);
        submenu2.AddItem(CommandIdentify.Arc);
        submenu2.AddItem(CommandIdentify.Circle);
        submenu2.AddItem(CommandIdentify.Rectangle);
        submenu2.AddItem(CommandIdentify.Polygon);
        submenu2.AddItem(CommandIdentify.Ellipse);
        submenu2.AddItem(CommandIdentify.Spline);
        submenu2.AddItem(CommandIdentify.Image);
        submenu2.AddItem(CommandIdentify.Hole);
        submenu2.AddItem(CommandIdentify.Keepout);
        submenu2.AddItem(CommandIdentify.RouteKeepout);
        submenu2.AddItem(CommandIdentify.ViaKeepout);
        submenu2.AddItem(CommandIdentify.PlaceKeepout);
        submenu2.AddItem(CommandIdentify.CopperKeepout);
        submenu2.AddItem(CommandIdentify.HeightKeepout);
        submenu2.AddItem(CommandIdentify.BoardOutline);
        submenu2.AddItem(CommandIdentify.Cutout);
        submenu2.AddItem(CommandIdentify.Slot);
        submenu2.AddItem(CommandIdentify.Fiducial);
        submenu2.AddItem(CommandIdentify.TestPoint);
        submenu2.AddItem(CommandIdentify.MountingHole);
        submenu2.AddItem(CommandIdentify.Jumper);
        submenu2.AddItem(CommandIdentify.Teardrop);
        submenu2.AddItem(CommandIdentify.Thermal);
        submenu2.AddItem(CommandIdentify.Stitching);
        submenu2.AddItem(CommandIdentify.Guard);
        submenu2.AddItem(CommandIdentify.Marker);
        submenu2.AddItem(CommandIdentify.Origin);

        // Sixteen tool commands go under ToolObjects. The blank line in the middle adds no
        // separator.
        var submenu3 = Menu.AddItem(CommandIdentify.ToolObjects);
        submenu3.AddItem(CommandIdentify.ComponentPlace);
        submenu3.AddItem(CommandIdentify.SearchAndJump);
        submenu3.AddItem(CommandIdentify.NodePosition);
        submenu3.AddItem(CommandIdentify.Scale);
        submenu3.AddItem(CommandIdentify.CdsFootprintStandardSearch);
        submenu3.AddItem(CommandIdentify.PadStackCreator);
        submenu3.AddItem(CommandIdentify.FootprintWizard);
        submenu3.AddItem(CommandIdentify.SymbolWizard);
        submenu3.AddItem(CommandIdentify.FillArea);

        submenu3.AddItem(CommandIdentify.BusWireEdit);
        submenu3.AddItem(CommandIdentify.BusFill);
        submenu3.AddItem(CommandIdentify.BusNetGroup);
        submenu3.AddItem(CommandIdentify.DiffPairRoute);
        submenu3.AddItem(CommandIdentify.LengthAdjust);
        submenu3.AddItem(CommandIdentify.PinSwap);
        submenu3.AddItem(CommandIdentify.GateSwap);

        // Calls go back to the top-level Menu here, so these entries follow the ToolObjects entry
        // rather than nesting in it.
        Menu.AddItem(CommandIdentify.Separator);
        Menu.AddItem(CommandIdentify.NetPresence);
        Menu.AddItem(CommandIdentify.NetTie);
        Menu.AddItem(CommandIdentify.NetTieMarker);
        Menu.AddItem(CommandIdentify.NetClass);
        Menu.AddItem(CommandIdentify.NetColor);
        Menu.AddItem(CommandIdentify.Separator);
        Menu.AddItem(CommandIdentify.ClearanceCorrect);
        Menu.AddItem(CommandIdentify.PolygonAllPurge);
        Menu.AddItem(CommandIdentify.AutoConnectionMaker);
        Menu.AddItem(CommandIdentify.TurnCornerModification);
        Menu.AddItem(CommandIdentify.AllAreaUpdate);
        Menu.AddItem(CommandIdentify.WireGroup);
        Menu.AddItem(CommandIdentify.AddEditor);
        Menu.AddItem(CommandIdentify.ChangeResolution);
        Menu.AddItem(CommandIdentify.DFSymbolChange);
        Menu.AddItem(CommandIdentify.HierarchyFix);
        Menu.AddItem(CommandIdentify.HierarchizedElementList);
        Menu.AddItem(CommandIdentify.HierarchyExpand);
        Menu.AddItem(CommandIdentify.HierarchyCollapse);
        Menu.AddItem(CommandIdentify.HierarchyUpdate);
        Menu.AddItem(CommandIdentify.ReferenceRenumber);
        Menu.AddItem(CommandIdentify.ReferenceRestore);

        // Only the four edge-alignment commands nest here. The distribute commands after it are
        // top-level entries.
        var alignMenu = Menu.AddItem(CommandIdentify.AlignObjects);
        alignMenu.AddItem(CommandIdentify.AlignLeft);
        alignMenu.AddItem(CommandIdentify.AlignRight);
        alignMenu.AddItem(CommandIdentify.AlignTop);
        alignMenu.AddItem(CommandIdentify.AlignBottom);

        Menu.AddItem(CommandIdentify.DistributeHorizontal);
        Menu.AddItem(CommandIdentify.DistributeVertical);
        Menu.AddItem(CommandIdentify.Group);
        Menu.AddItem(CommandIdentify.Ungroup);
        Menu.AddItem(CommandIdentify.BringToFront);
        Menu.AddItem(CommandIdentify.SendToBack);
        Menu.AddItem(CommandIdentify.Lock);
        Menu.AddItem(CommandIdentify.Unlock);
        Menu.AddItem(CommandIdentify.Mirror);
        Menu.AddItem(CommandIdentify.Rotate);
        Menu.AddItem(CommandIdentify.Flip);
        Menu.AddItem(CommandIdentify.MoveOrigin);
        Menu.AddItem(CommandIdentify.ResetOrigin);
        Menu.AddItem(CommandIdentify.SetGrid);
        Menu.AddItem(CommandIdentify.SnapToGrid);
        Menu.AddItem(CommandIdentify.MeasureDistance);
        Menu.AddItem(CommandIdentify.MeasureArea);
        Menu.AddItem(CommandIdentify.ObjectProperty);
        Menu.AddItem(CommandIdentify.CopyProperty);
        Menu.AddItem(CommandIdentify.PasteProperty);
        Menu.AddItem(CommandIdentify.ExportSelection);
        Menu.AddItem(CommandIdentify.ImportSelection);

        // Whatever the variable is called, this entry is HDIDesignTools, and it gets ten children.
        var DesignEditor = Menu.AddItem(CommandIdentify.HDIDesignTools);
        DesignEditor.AddItem(CommandIdentify.HDIPadTypeChange);
        DesignEditor.AddItem(CommandIdentify.HDIParamater);
        DesignEditor.AddItem(CommandIdentify.HDILayerHideShow);
        DesignEditor.AddItem(CommandIdentify.HDILayerSetting);
        DesignEditor.AddItem(CommandIdentify.HDIErrorDataTracing);
        DesignEditor.AddItem(CommandIdentify.HDIErrorCheckSetting);
        DesignEditor.AddItem(CommandIdentify.HDIErrorValueSetting);
        DesignEditor.AddItem(CommandIdentify.HDIErrorLayerSetting);
        DesignEditor.AddItem(CommandIdentify.HDIErrorCheckExecute);
        DesignEditor.AddItem(CommandIdentify.HDISolidErrorCheckResultList);

        // The stackup, rule-check, simulation and probe commands from here on are top-level
        // siblings, not part of the HDIDesignTools submenu.
        Menu.AddItem(CommandIdentify.HDIStackupCreatorSetting);
        Menu.AddItem(CommandIdentify.HDIStackupCreatorExecute);
        Menu.AddItem(CommandIdentify.DesignRuleCheck);
        Menu.AddItem(CommandIdentify.DesignRuleSetting);
        Menu.AddItem(CommandIdentify.HDIErrorClear);
        Menu.AddItem(CommandIdentify.HDIStackupView);
        Menu.AddItem(CommandIdentify.SimulationSetting);
        Menu.AddItem(CommandIdentify.SimulationExecute);
        Menu.AddItem(CommandIdentify.ProbeVoltage);
        Menu.AddItem(CommandIdentify.ProbeCurrent);
        Menu.AddItem(CommandIdentify.ProbeClear);
        Menu.AddItem(CommandIdentify.WaveformView);

        // Two model commands nest under SimulationModel, and the component commands after them
        // return to the top level.
        var simulationMenu = Menu.AddItem(CommandIdentify.SimulationModel);
        simulationMenu.AddItem(CommandIdentify.SimulationModelAssign);
        simulationMenu.AddItem(CommandIdentify.SimulationModelEdit);

        Menu.AddItem(CommandIdentify.ComponentReplace);
        Menu.AddItem(CommandIdentify.ComponentUpdate);
        Menu.AddItem(CommandIdentify.ComponentLibraryOpen);
        Menu.AddItem(CommandIdentify.ComponentPropertyEdit);
        Menu.AddItem(CommandIdentify.PartsListExport);
        Menu.AddItem(CommandIdentify.PartsListImport);
        Menu.AddItem(CommandIdentify.ThreeDView);
        Menu.AddItem(CommandIdentify.ThreeDExport);
        Menu.AddItem(CommandIdentify.CrossProbe);
        Menu.AddItem(CommandIdentify.Find);
        Menu.AddItem(CommandIdentify.Replace);

        // Export and Import each get two format entries as children.
        var exportMenu = Menu.AddItem(CommandIdentify.Export);
        exportMenu.AddItem(CommandIdentify.ExportDxf);
        exportMenu.AddItem(CommandIdentify.ExportGerber);

        var importMenu = Menu.AddItem(CommandIdentify.Import);
        importMenu.AddItem(CommandIdentify.ImportDxf);
        importMenu.AddItem(CommandIdentify.ImportGerber);

        // Back at the top level, these entries follow the Import submenu.
        Menu.AddItem(CommandIdentify.Print);
        Menu.AddItem(CommandIdentify.PrintPreview);
        Menu.AddItem(CommandIdentify.Screenshot);
        Menu.AddItem(CommandIdentify.Refresh);
        Menu.AddItem(CommandIdentify.Zoom);
        Menu.AddItem(CommandIdentify.FitView);
        Menu.AddItem(CommandIdentify.Preference);
        // The last separator sets apart the final four top-level entries.
        Menu.AddItem(CommandIdentify.Separator);
        Menu.AddItem(CommandIdentify.FileSave);
        Menu.AddItem(CommandIdentify.UndoEx);
        Menu.AddItem(CommandIdentify.ReDo);
        Menu.AddItem(CommandIdentify.CloseWindow);
        // Returns the root. The tree is complete, and no entries are added after this point.
        return Menu;

    }

    /// <summary>
    /// Passes nothing to the base, unlike the other config classes here, which pass a name.
    /// </summary>
    public PopupMenuConfig() : base() { }
}
