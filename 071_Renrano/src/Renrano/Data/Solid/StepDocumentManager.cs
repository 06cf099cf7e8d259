/*
 * Builds a STEP export of a PCB in two stages. Get collects the board outline, cutouts, drill
 * holes and component assembly areas into an OccData model. Each coordinate is passed through
 * UnitConverterD.Du2Mm and floored to three decimals. Export writes that model to a randomly named
 * file in the temporary folder, then runs Renrano.Bootstrap.OccConverter.exe, found beside the
 * executing assembly, with "--export", the temporary path and the target path. Success is judged
 * only by whether the target file's last write time moves forward. Import always throws
 * NotSupportedException.
 */
namespace Renrano.Data.Solid
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using Renrano.Data.Interface;
    using static Renrano.Data.IO.Parts;
    using Renrano.Data.PCB;
    using Renrano.Data.Solid.DrawData;
    using Renrano.Occ;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.CSharp;
    using Renrano.Utility.Const;
    using Renrano.Utility.Converter;
    using Renrano.Utility.Extension;
    using Renrano.Utility.IO;
    using static Utility.Builder.DrawingObjectBuilder;
    using Path = Renrano.Occ.Path;

    public static class StepDocumentManager
    {
        public static bool Import() => throw new NotSupportedException();

        /// <summary>
        /// Returns null when pcb is null. It returns true only when the converter leaves the target
        /// file with a newer write time. Every other outcome returns false, including an exception
        /// thrown inside the inner try.
        /// </summary>
        public static bool? Export(string filepath, IPCBDataCoreInfo pcb, IExportStepSetting export_step_setting)
        {
            if (pcb == null)
            {
                return null;
            }

            // The section is disposed in the finally block whatever the outcome, and the
            // null-conditional call tolerates a null section.
            var section = DefaultIO.CreateSection_LeaveConnections();

            try
            {
                using (ProgressNavigator.CreateSection_FreshProgress())
                {
                    using var progress = ProgressNavigator.CreateNavigator(null);
                    // Progress moves in fixed fractions (0.1, 0.3, 0.6, 0.8, 1.0) tied to the
                    // stages below rather than to measured work.
                    progress.CurrentStep = 0.1;

                    progress.CurrentStep = 0.3;

                    var occ_data = Get(pcb, export_step_setting);

                    progress.CurrentStep = 0.6;

                    // A random file name keeps concurrent exports from sharing an intermediate
                    // file; the path is joined with a literal backslash.
                    var temporary_path = $"{ApplicationPath.GetTemporaryPath()}\\{System.IO.Path.GetRandomFileName()}";
                    occ_data.Write(temporary_path);

                    progress.CurrentStep = 0.8;

                    // If Write produced no file, the converter is never started and the method
                    // falls through to false.
                    if (File.Exists(temporary_path))
                    {
                        try
                        {
                            // The timestamp is taken before conversion. For a file that does not
                            // yet exist, File.GetLastWriteTime returns a placeholder time earlier
                            // than any real write, so a newly created file still counts as newer.
                            var date_time = File.GetLastWriteTime(filepath);

                            var current_directory = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                            var process = Process.Start(
                                Renrano.Utility.IO.Path.Combine(current_directory!, "Renrano.Bootstrap.OccConverter.exe"),
                                $@"{"--export"} ""{temporary_path}"" ""{filepath}""");
                            // WaitForExit without a timeout blocks this thread until the converter
                            // process ends.
                            process!.WaitForExit();
                            if (!process.HasExited)
                            {
                                process.Kill();
                            }

                            progress.CurrentStep = 1.0;

                            // Comparing timestamps is the only success check; the converter's exit
                            // code is not read. For example, if the converter fails and leaves an
                            // existing file untouched, both times are equal and the result is
                            // false.
                            var result = File.GetLastWriteTime(filepath);
                            if (date_time < result)
                            {
                                return true;
                            }
                        }
                        catch (Exception)
                        {
                            // ignored
                        }
                    }
                }
            }
            finally
            {
                section?.Dispose();
            }

            return false;
        }

        /// <summary>
        /// Builds the OccData model from the PCB and the export settings, with every coordinate
        /// floored to three decimals.
        /// </summary>
        private static OccData Get(IPCBDataCoreInfo pcb, IExportStepSetting export_step_setting)
        {
            var physical_layers = pcb.Environment.LayerSetting.ElectricalPhysicalLayers;
            // Thickness is read from the manager only after MakeInnerPosition has been given the
            // electrical physical layers.
            var board_manager = new BoardManager((float)UnitConverterD.Du2Mm(export_step_setting.BoardHeight), SolidRenderingType.STEP);
            board_manager.MakeInnerPosition(physical_layers);
            var occ_data = new OccData
            {
                Thickness = Double_.Floor(board_manager.BoardThick, 3),
            };
            // Arcs are set to come back as segments before the outline is fetched, so the loops
            // below only ever see points. Type1 feeds the outer outline and each list in Type2
            // becomes one cutout loop.
            using (var correct_board_line = new CorrectBoardLine(pcb))
            {
                correct_board_line.SetIsArc2Segments(true);
                correct_board_line.SetIsFromSolid(true);
                var board_outline = correct_board_line.GetClosedBoardOutLineAsPathVertex();
                foreach (var path_vertex in board_outline.Type1)
                {
                    occ_data.Outline.Add(new Path(
                        Double_.Floor(UnitConverterD.Du2Mm(path_vertex.SharedPointX), 3),
                        Double_.Floor(UnitConverterD.Du2Mm(path_vertex.SharedPointY), 3)));
                }

                foreach (var path_vertices in board_outline.Type2)
                {
                    var paths = new List<AbstractPath>();
                    foreach (var path_vertex in path_vertices)
                    {
                        paths.Add(new Path(
                            Double_.Floor(UnitConverterD.Du2Mm(path_vertex.SharedPointX), 3),
                            Double_.Floor(UnitConverterD.Du2Mm(path_vertex.SharedPointY), 3)));
                    }

                    occ_data.Cutouts.Add(paths);
                }
            }

            if (export_step_setting.ExportDrill)
            {
                // Pad stacks and via stacks share one loop; the item type decides the differences
                // below.
                foreach (var obj_id in pcb.DataManager.Objects.AllPadStackIDs.Concat(pcb.DataManager.Objects.AllViaStackIDs))
                {
                    var object_pad_stack = pcb.DataManager.Objects[obj_id] as PadStack;
                    var drill = object_pad_stack.SharedDrill;
                    if (drill == null)
                    {
                        continue;
                    }

                    // Pad stacks always pass this test, while vias pass only when ExportVia is
                    // set.
                    if (!(
                            export_step_setting.ExportVia ||
                            object_pad_stack.ItemType != PCBItemType.ViaStack))
                    {
                        continue;
                    }

                    var min_size = export_step_setting.LimitDrillSize;
                    // A drill is skipped only when all three sizes are below the limit. For
                    // example, with a limit of 10, a diameter of 8 and a width of 12, the drill is
                    // kept.
                    if (
                        drill.SharedDiameter < min_size &&
                        drill.SharedHeight < min_size &&
                        drill.SharedWidth < min_size)
                    {
                        continue;
                    }

                    var d = new Drill();
                    List<int> drill_layers = new List<int>();
                    if (object_pad_stack.ItemType == PCBItemType.PadStack)
                    {
                        // Pad stacks span layers 1 to 255, while vias take their span from
                        // GetDrillLayers; start and end come from the first and last entries.
                        drill_layers.AddRange(new[] { 1, 255 });
                    }
                    else
                    {
                        drill_layers = ((ViaStack)object_pad_stack).GetDrillLayers(physical_layers);
                    }

                    d.StartLayer = drill_layers.First();
                    d.EndLayer = drill_layers.Last();
                    // A line adds only its start point, since the next vector's start supplies its
                    // end.
                    foreach (var vector in drill.GetClearanceVectors(drill.SharedLayer))
                    {
                        if (vector is VectorLine)
                        {
                            d.Outline.Add(new Path(
                                Double_.Floor(UnitConverterD.Du2Mm(vector.SharedStartPointX), 3),
                                Double_.Floor(UnitConverterD.Du2Mm(vector.SharedStartPointY), 3)));
                        }
                        else if (vector is VectorArc)
                        {
                            // Clockwise arcs have their segment order reversed, so points are
                            // added in one consistent winding. Each segment adds its P1, and
                            // zero-length segments are dropped to avoid duplicate points.
                            var v_segments = vector.SharedIsClockwise
                                ? ((VectorArc)vector).GetLineSegments().AsEnumerable().Reverse()
                                : ((VectorArc)vector).GetLineSegments();
                            foreach (var segment in v_segments)
                            {
                                if (segment.P1 == segment.P2)
                                {
                                    continue;
                                }

                                d.Outline.Add(new Path(
                                    Double_.Floor(UnitConverterD.Du2Mm(segment.P1.X), 3),
                                    Double_.Floor(UnitConverterD.Du2Mm(segment.P1.Y), 3)));
                            }
                        }
                        else if (vector is VectorCircle)
                        {
                            // Drill circles stay as a single CirclePath with centre and radius,
                            // unlike part outlines, where circles are split into segments.
                            d.Outline.Add(new CirclePath(
                                Double_.Floor(UnitConverterD.Du2Mm(vector.SharedPointX), 3),
                                Double_.Floor(UnitConverterD.Du2Mm(vector.SharedPointY), 3),
                                Double_.Floor(UnitConverterD.Du2Mm(vector.SharedRadius), 3)));
                        }
                    }

                    // A drill is added only when both layers are positive and at least one outline
                    // entry exists.
                    if (d.StartLayer > 0 &&
                        d.EndLayer > 0 &&
                        d.Outline.Any())
                    {
                        occ_data.Drills.Add(d);
                    }
                }
            }

            if (export_step_setting.ExportLib)
            {
                foreach (var obj_id in pcb.DataManager.Objects.SymbolIDs)
                {
                    // Each symbol ID is treated as a FootPrint, and only its AssemblyArea objects
                    // become parts.
                    var footprint = pcb.DataManager.Objects[obj_id] as FootPrint;
                    var assembly_areas = footprint.SharedInnerObjects.ObjectTypeObjects(PCBItemType.AssemblyArea);
                    foreach (var assembly_area in assembly_areas.OfType<AssemblyArea>())
                    {
                        var height = UnitConverterD.Du2Mm(assembly_area.Height);
                        // Written as a negated comparison so that zero, negative and NaN heights
                        // are all skipped.
                        if (!(height > 0))
                        {
                            continue;
                        }

                        // Both sides are converted the same way before comparison, so a height
                        // equal to LimitLibHeight is kept.
                        if (!(height >= UnitConverterD.Du2Mm(export_step_setting.LimitLibHeight)))
                        {
                            continue;
                        }

                        // Areas on layer 1 sit at z 0, and all others hang below the board. For
                        // example, with a thickness of 1.6 and a height of 2, z is -3.6.
                        var z = assembly_area.SharedLayer == 1
                            ? 0d
                            : -occ_data.Thickness - height;

                        var p = new Part()
                        {
                            Name = footprint.Reference,
                            X = Double_.Floor(UnitConverterD.Du2Mm(assembly_area.CenterPoint().X), 3),
                            Y = Double_.Floor(UnitConverterD.Du2Mm(assembly_area.CenterPoint().Y), 3),
                            Z = Double_.Floor(z, 3),
                            Height = Double_.Floor(height, 3),
                            Angle = Double_.Floor(UnitConverterD.Du2Degree(assembly_area.SharedAngle), 3),
                        };
                        // Builds the part outline the same way as a drill outline, except that
                        // circles are broken into segments too.
                        foreach (var vector in assembly_area.GetClearanceVectors())
                        {
                            if (vector is VectorLine)
                            {
                                p.Outline.Add(new Path(
                                    Double_.Floor(UnitConverterD.Du2Mm(vector.SharedStartPointX), 3),
                                    Double_.Floor(UnitConverterD.Du2Mm(vector.SharedStartPointY), 3)));
                            }
                            else if (vector is VectorArc)
                            {
                                var v_segments = vector.SharedIsClockwise
                                    ? ((VectorArc)vector).GetLineSegments().AsEnumerable().Reverse()
                                    : ((VectorArc)vector).GetLineSegments();
                                foreach (var segment in v_segments)
                                {
                                    if (segment.P1 == segment.P2)
                                    {
                                        continue;
                                    }

                                    p.Outline.Add(new Path(
                                        Double_.Floor(UnitConverterD.Du2Mm(segment.P1.X), 3),
                                        Double_.Floor(UnitConverterD.Du2Mm(segment.P1.Y), 3)));
                                }
                            }
                            else if (vector is VectorCircle)
                            {
                                // Circles follow the arc rule: clockwise segment order is
                                // reversed, zero-length segments are skipped and each segment adds
                                // its P1.
                                var v_segments = vector.SharedIsClockwise
                                    ? ((VectorCircle)vector).GetLineSegments().AsEnumerable().Reverse()
                                    : ((VectorCircle)vector).GetLineSegments();
                                foreach (var segment in v_segments)
                                {
                                    if (segment.P1 == segment.P2)
                                    {
                                        continue;
                                    }

                                    p.Outline.Add(new Path(
                                        Double_.Floor(UnitConverterD.Du2Mm(segment.P1.X), 3),
                                        Double_.Floor(UnitConverterD.Du2Mm(segment.P1.Y), 3)));
                                }
                            }
                        }

                        // Every area that passes both height checks becomes one Part, even when no
                        // outline points were added.
                        occ_data.Parts.Add(p);
                    }
                }
            }

            // Export writes this model to the temporary file that is handed to the converter.
            return occ_data;
        }
    }
}
