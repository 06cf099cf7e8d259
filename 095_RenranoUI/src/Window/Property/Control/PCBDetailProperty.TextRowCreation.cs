/*
 * Builds the rows of a property panel for the selected PCB objects. Each Create method appends one
 * row descriptor to RowInfos, in call order. A row pairs a localized label, a bitmask of the item
 * types it applies to and a getter that reads a shared value from the selection. Editable rows
 * also take a setter that runs a selection command through core.CommandManager. Read-only
 * footprint rows resolve a parts header from a path, and _is_library is the visibility test shared
 * by the library-related rows.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.PCBRow;
using System;
using System.Linq;
using Renrano; using Renrano.Utility; using Renrano.Resources; using System.Windows;
using System.Globalization;
using Renrano.UI.Window.Property;
using System.Text;

namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBDetailProperty : PCBPropertyControl
    {
        #region 各プロパティの作成
        /// <summary>
        /// Adds the copper pattern Y-offset row, passing the given relative row through to
        /// GridPatternDuTextRowInfo.
        /// </summary>
        protected void CreatePatternOffsetY(AbstractPCBObjectRowInfo relative)
        {
            RowInfos.Add(new GridPatternDuTextRowInfo(this, relative, LM.GetResource(676), PCBItemType.DynamicCopper.ToBit(),
            (core, obj) => obj.SharedPatternOffsetY,
            (core, value, isupdate) =>
            {

                // The offset change and the optional clearance recalculation run inside one
                // multi-entry command section opened by the core.
                using (core.CreateSection_SheetMultiEntryCommand())
                {
                    core.CommandManager.Commands.SetSelectedObjectsPatternOffsetY.Exucecute(value);
                    // Clearance is recalculated only when the row reports isupdate as true;
                    // otherwise only the offset is stored.
                    if (isupdate == true)
                    {
                        core.CommandManager.Commands.CalcClearance.Exucecute();
                    }
                }
            },
            objs =>
            {
                // True when at least one selected DynamicCopper has a non-null ParentData; the
                // grouping does not change that result. Example: two coppers whose ParentData are
                // both null give false.
                var hasCopper = objs.OfType<DynamicCopper>().GroupBy(copper => copper.ParentData).ToArray().Where(grp => grp.Key != null).Any();

                // In footprint edit mode the row stays visible even with no parented copper
                // selected.
                if (hasCopper == true || DataCore.EditType == EditType.FootPrint)
                {
                    return true;
                }
                return false;
            }));
        }

        /// <summary>
        /// Radius row for polygons, assembly areas, restricted areas and design rule areas, whose
        /// item bits are OR-ed into one mask.
        /// </summary>
        protected void CreatePolygonRadius()
        {
            RowInfos.Add(new DuTextRowInfo(this, LM.GetResource(927),
               PCBItemType.Polygon.ToBit() | PCBItemType.AssemblyArea.ToBit() | RestrictedAreaItemBit | PCBItemType.DesignRuleArea.ToBit(),
               (core, obj) => obj.SharedRadius,
               (core, value) => core.CommandManager.Commands.SetSelectedObjectsRadius.Exucecute(value)));
        }

        protected void CreateAttribute()
        {
            // Read-only row that shows SharedAttribute after converting it with
            // DefinitionedAttribute.ToViewName.
            RowInfos.Add(new ReadOnlyTextRowInfo(this, LM.GetResource(46),
               PCBItemType.AttributeText.ToBit(),
               (core, obj) => DefinitionedAttribute.ToViewName(obj.SharedAttribute)));
        }

        protected void CreateReference()
        {
            // Editable reference row for footprints. The setter applies the typed string to every
            // selected object through one command.
            RowInfos.Add(new PlainTextRowInfo(this, LM.GetResource(933),
               PCBItemType.FootPrint.ToBit(),
               (core, obj) => obj.SharedReference,
               (core, value) => core.CommandManager.Commands.SetSelectedObjectsReference.Exucecute(value)));
        }

        protected void CreateText()
        {
            // Text row shared by plain text items and arrow text.
            RowInfos.Add(new PlainTextRowInfo(this, LM.GetResource(1149),
               TextItemBit | PCBItemType.ArrowText.ToBit(),
               (core, obj) => obj.SharedText,
               (core, value) => core.CommandManager.Commands.SetSelectedObjectsText.Exucecute(value)));
        }

        protected void CreateHeaderText()
        {
            // Header row for dimension items and arrow text; the footer row below uses the same
            // mask.
            RowInfos.Add(new PlainTextRowInfo(this, LM.GetResource(475),
               DimensionItemBit | PCBItemType.ArrowText.ToBit(),
               (core, obj) => obj.SharedHeader,
               (core, value) => core.CommandManager.Commands.SetSelectedObjectsHeader.Exucecute(value)));
        }
        protected void CreateFooterText()
        {
            RowInfos.Add(new PlainTextRowInfo(this, LM.GetResource(452),
               DimensionItemBit | PCBItemType.ArrowText.ToBit(),
               (core, obj) => obj.SharedFooter,
               (core, value) => core.CommandManager.Commands.SetSelectedObjectsFooter.Exucecute(value)));
        }

        protected void CreateUpperTolerance()
        {
            // Upper tolerance uses ToleranceRowInfo rather than a plain text row. The lower
            // tolerance row below mirrors it.
            RowInfos.Add(new ToleranceRowInfo(this, LM.GetResource(1177),
               DimensionItemBit | PCBItemType.ArrowText.ToBit(),
               (core, obj) => obj.SharedUpperTolerance,
               (core, value) => core.CommandManager.Commands.SetSelectedObjectsUpperTolerance.Exucecute(value)));
        }
        protected void CreateLowerTolerance()
        {
            RowInfos.Add(new ToleranceRowInfo(this, LM.GetResource(540),
               DimensionItemBit | PCBItemType.ArrowText.ToBit(),
               (core, obj) => obj.SharedLowerTolerance,
               (core, value) => core.CommandManager.Commands.SetSelectedObjectsLowerTolerance.Exucecute(value)));
        }
        /// <summary>
        /// Pad swap ID row, limited to pad stacks.
        /// </summary>
        protected void CreatePadSwapID()
        {
            RowInfos.Add(new PlainTextRowInfo(this, LM.GetResource(650),
                PCBItemType.PadStack.ToBit(),
                (core, obj) => obj.SharedPadSwapID,
                (core, value) => core.CommandManager.Commands.SetSelectedObjectsPadSwapID.Exucecute(value)));
        }

        protected void CreateDescription()
        {
            // Description row, limited to via stacks.
            RowInfos.Add(new PlainTextRowInfo(this, LM.GetResource(600),
               PCBItemType.ViaStack.ToBit(),
               (core, obj) => obj.SharedDescription,
               (core, value) => core.CommandManager.Commands.SetSelectedObjectsDescription.Exucecute(value)));
        }

        protected void CreateAreaName()
        {
            // Area name row, limited to design rule areas.
            RowInfos.Add(new PlainTextRowInfo(this, LM.GetResource(36),
               PCBItemType.DesignRuleArea.ToBit(),
               (core, obj) => obj.SharedAreaName,
               (core, value) => core.CommandManager.Commands.SetSelectedObjectsAreaName.Exucecute(value)));
        }

        protected void CreateNetNameReadOnly()
        {
            // Read-only net name for rats and thermal lines, taken from SharedDisplayNetName.
            RowInfos.Add(new ReadOnlyTextRowInfo(this, LM.GetResource(614),
                PCBItemType.Rat.ToBit() | PCBItemType.ThermalLine.ToBit(),
                (core, obj) => obj.SharedDisplayNetName));
        }
        protected void CreateLibraryObjectID()
        {
            // Read-only row with the ID from the parts header at the footprint's LibraryPath. It
            // is shown only while _is_library passes.
            RowInfos.Add(new ReadOnlyTextRowInfo(this, LM.GetResource(532),
                PCBItemType.FootPrint.ToBit(),
                (core, obj) =>
                {
                    switch (obj)
                    {
                        case FootPrint footprint:
                            {
                                // Header.Create may return null; that case falls through to the
                                // empty string.
                                var header = Renrano.Data.IO.Parts.Header.Create(footprint.LibraryPath);
                                switch (header)
                                {
                                    case null:
                                        {
                                            break;
                                        }
                                    default:
                                        {
                                            return header.ID;
                                        }
                                }
                                break;
                            }
                        default:
                            break;
                    }
                    // Reached for non-footprint objects and when no header could be created.
                    return string.Empty;
                })
            { CustomVisibleFunc = _is_library });
        }

        /// <summary>
        /// Same lookup as the library ID row, but it reads footprint.Path and has no visibility
        /// predicate, so it is not hidden for footprints without a library path.
        /// </summary>
        protected void CreateFootPrintObjectID()
        {
            RowInfos.Add(new ReadOnlyTextRowInfo(this, LM.GetResource(455),
                PCBItemType.FootPrint.ToBit(),
                (core, obj) =>
                {
                    switch (obj)
                    {
                        case FootPrint footprint:
                            {
                                var header = Renrano.Data.IO.Parts.Header.Create(footprint.Path);
                                switch (header)
                                {
                                    case null:
                                        {
                                            break;
                                        }
                                    default:
                                        {
                                            return header.ID;
                                        }
                                }
                                break;
                            }
                        default:
                            break;
                    }
                    return string.Empty;
                }));
        }

        /// <summary>
        /// Read-only library object name. LibraryPath gives a header, the header gives a cached
        /// entry, and the entry's SharedName is shown.
        /// </summary>
        protected void CreateLibraryObjectName()
        {
            RowInfos.Add(new ReadOnlyTextRowInfo(this, LM.GetResource(533),
                PCBItemType.FootPrint.ToBit(),
                (core, obj) =>
                {
                    switch (obj)
                    {
                        case FootPrint footprint:
                            {
                                var header = Renrano.Data.IO.Parts.Header.Create(footprint.LibraryPath);
                                switch (header)
                                {
                                    case null:
                                        {
                                            break;
                                        }
                                    default:
                                        {
                                            // A header that exists but has no cached entry yields
                                            // message 630 formatted with the footprint name
                                            // instead of a blank.
                                            var res = Renrano.Data.IO.Parts.CachedDbAt(header);
                                            switch (res)
                                            {
                                                case null:
                                                    return Renrano_.Message(630, footprint.Name); // DBが見つからない
                                                default:
                                                    return res.SharedName;
                                            }
                                        }
                                }
                                break;
                            }
                        default:
                            break;
                    }
                    // Non-footprint objects and a null header both end here with an empty string.
                    return string.Empty;
                })
            {
                CustomVisibleFunc = _is_library
            });
        }

        protected void CreateInstanceID()
        {
            // Shows LibraryInstanceID for footprints and an empty string for anything else. It is
            // also gated by _is_library.
            RowInfos.Add(new ReadOnlyTextRowInfo(this, LM.GetResource(488),
                PCBItemType.FootPrint.ToBit(),
                (core, obj) => obj is FootPrint ? (obj as FootPrint).LibraryInstanceID : string.Empty)
            { CustomVisibleFunc = _is_library });
        }
        protected void CreateTargetPCB()
        {
            // Shows the panel's target board as the last backslash-separated segment of ViewName.
            // Example: "a\b\board" shows "board", and a name with no backslash is shown whole.
            RowInfos.Add(new ReadOnlyTextRowInfo(this, LM.GetResource(1146),
                PCBItemType.Panel.ToBit(),
                (core, obj) =>
                {
                    switch (obj)
                    {
                        case Panel panel:
                            return (obj as Panel).ViewName.Split('\\').LastOrDefault();
                        default:
                            return string.Empty;
                    }
                }));
        }
        protected void CreateTargetPCBModifiedAt()
        {
            // Shows the panel's ModifiedAt as produced by its ToString.
            RowInfos.Add(new ReadOnlyTextRowInfo(this, LM.GetResource(1147),
                PCBItemType.Panel.ToBit(),
                (core, obj) =>
                {
                    switch (obj)
                    {
                        case Panel panel:
                            return (obj as Panel).ModifiedAt.ToString();
                        default:
                            return string.Empty;
                    }
                }));
        }
        protected void CreateReferenceProject()
        {
            // Shows the panel's project path after passing it through the place-panel dialog's
            // path converter with the current culture. The row is created with HasTag set.
            RowInfos.Add(new ReadOnlyTextRowInfo(this, LM.GetResource(936),
                PCBItemType.Panel.ToBit(),
                (core, obj) =>
                {
                    switch (obj)
                    {
                        case Panel panel:
                            string path = (obj as Panel).ProjectPath.ToString();
                            // An empty panel project path falls back to the core's ProjectPath
                            // before conversion.
                            if (string.IsNullOrEmpty(path))
                            {
                                path = core.ProjectPath;
                            }
                            // The as-cast leaves path null if the converter returns anything other
                            // than a string.
                            path = Renrano.Interface.RenranoModule.UIDialog.PlacePanelDialog_ProjectPathConverter.Convert(path, typeof(string), null, CultureInfo.CurrentCulture) as string;
                            return path;
                        default:
                            return string.Empty;
                    }
                }) { HasTag = true });
        }
        /// <summary>
        /// Visibility test for library rows. It returns false as soon as any selected footprint has
        /// a null or empty LibraryPath. Other object types are ignored, so a selection with no
        /// footprints, or an empty one, returns true. Example: two footprints where only one has a
        /// library path give false.
        /// </summary>
        bool _is_library(PCBDetailCmdExecuteType cm,PCBSelectedObjectDictionary objs)
        {
            foreach (var obj in objs.Objects)
            {
                switch (obj)
                {
                    case FootPrint footprint:
                        if (string.IsNullOrEmpty(footprint.LibraryPath))
                        {
                            return false;
                        }
                        break;
                    default:
                        break;
                }
            }
            return true;
        }
        #endregion
        #region 各プロパティの作成
        /// <summary>
        /// Line thickness row covering lines, shapes, routes, thermal lines, teardrops, arrow text
        /// and dimensions. It passes 0 where the copper outline row passes
        /// AbstractCopper.MinThickness.
        /// </summary>
        protected void CreateLineThickness()
        {
            RowInfos.Add(new ThicknessRowInfo(this, LM.GetResource(538), PCBItemType.Line.ToBit() | PCBItemType.Rectangle.ToBit() | PCBItemType.Route.ToBit() | PCBItemType.ArcRoute.ToBit() | PCBItemType.PolyRoute.ToBit() | PCBItemType.ThermalLine.ToBit() | PCBItemType.TearDrop.ToBit() | PCBItemType.Circle.ToBit() | PCBItemType.Arc.ToBit() | PCBItemType.ArrowText.ToBit() | DimensionItemBit,
                0, (core, obj) => obj.SharedLineThickness, (core, value) => core.CommandManager.Commands.SetSelectedObjectsLineThickness.Exucecute(value)));
        }

        /// <summary>
        /// Outline thickness row for copper items. Only the setter loop below applies the
        /// per-copper rule.
        /// </summary>
        protected void CreateOutLineThickness()
        {
            RowInfos.Add(new ThicknessRowInfo(this, LM.GetResource(640), CopperItemBit,
                AbstractCopper.MinThickness,
                (core, obj) => obj.ItemType == PCBItemType.DynamicCopper ? (obj as DynamicCopper).OutlineThickness : obj.SharedOutlineThickness,
                (core, value) =>
                {
                    // The geometry cache section is opened before, and closed after, the command
                    // section nested inside it.
                    using (AbstractVoid.GeometriesCaches.Instance.CreateSection_Cache())
                    {
                        using (core.CreateSection_SheetMultiEntryCommand())
                        {
                            // Iterates a copy of the selected copper IDs taken before any command
                            // runs.
                            foreach (var index in core.TempDataManager.SelectedObjects.CopperIDs.ToArray())
                            {
                                // IDs missing from the data dictionary, or mapping to null, are
                                // skipped silently.
                                if (core.DataManager.DataDictionary.AllObjectsContainsKey(index))
                                {
                                    var obj = core.DataManager.DataDictionary[index];
                                    if (obj != null)
                                    {
                                        // The new outline is applied only when it is at least the
                                        // object's inner line thickness. Example: inner 0.2 with
                                        // value 0.1 skips that copper, and value 0.3 sets it.
                                        // Skipped coppers keep their old value with no message.
                                        if (obj.SharedInnerlineThickness <= value)
                                        {
                                            core.CommandManager.Commands.SetOutlineThickness.Exucecute(index, value);
                                            // Clearance is recalculated per copper, and only for
                                            // the coppers whose outline was changed.
                                            core.CommandManager.Commands.CalcClearance.Exucecute(index);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                , objs =>
                {
                    // Same parented-DynamicCopper test as the pattern offset row, but without the
                    // footprint-mode exception.
                    var hasCopper = objs.OfType<DynamicCopper>().GroupBy(copper => copper.ParentData).ToArray().Where(grp => grp.Key != null).Any();

                    if (hasCopper == true)
                    {
                        return true;
                    }
                    return false;
                }));
        }
        #endregion
    }
}
