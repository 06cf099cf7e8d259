/*
 * Converts the PCB data into a StepModelData: TryBuildModel checks its two inputs, calls Convert,
 * and only on success stores the model and the two lists of missing-file records that the getters
 * return. Convert runs four independent tasks (board outline and cutouts, drills, component parts,
 * 3D environment bodies) and joins their results into one model. Part and body model files are
 * looked up with FileFinder under the configured STEP reference path, and each lookup that finds
 * nothing becomes a record for the caller to show. Coordinates are converted from Du to
 * millimetres and rounded down to three decimals. Getters read before a successful TryBuildModel
 * give an empty model and empty arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using iqu = Renrano.Utility.IO.Path;

using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.CSharp;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

using Renrano.StepData;

//! Build step data.
#pragma warning disable MA0048, MA0051, SA1201, SA1202
// This class converts internal data into the step output data STEPData.
internal sealed partial class StepModelBuilder {

    /// <summary>
    /// Source data; may be null, which TryBuildModel rejects before any conversion.
    /// </summary>
    readonly IPCBDataCoreInfo _Pcb;
    readonly IExportStepSetting _ExportStepSetting;

    /// <summary>
    /// Starts as an empty model so GetModelData never returns null, even when TryBuildModel was not
    /// called or returned false.
    /// </summary>
    StepModelData _Data = new StepModelData();
    /// <summary>
    /// Empty rather than null, so a caller that reads the records before conversion finds nothing
    /// to show.
    /// </summary>
    private MissingComponentRecord[] _LibMessages = Array.Empty<MissingComponentRecord>();
    private MissingBodyRecord[] _Pcb3dBodyMessages = Array.Empty<MissingBodyRecord>();

    public StepModelBuilder(IPCBDataCoreInfo pcb, IExportStepSetting export_step_setting) {
        _Pcb = pcb;
        _ExportStepSetting = export_step_setting;
    }

    // Get output data.
    public StepModelData GetModelData() {
        return _Data;
    }

    private void SetModelData(StepModelData data) {
        _Data = data;
    }

    // Return the conversion information of the library.
    public MissingComponentRecord[] GetMissingComponents() {
        return _LibMessages;
    }

    private void SetMissingComponents(MissingComponentRecord[] messages) {
        _LibMessages = messages;
    }

    // Return the conversion information of 3D environment data.
    public MissingBodyRecord[] GetMissingBodies() {
        return _Pcb3dBodyMessages;
    }

    private void SetMissingBodies(MissingBodyRecord[] messages) {
        _Pcb3dBodyMessages = messages;
    }

    //! Convert the data.
    /**
    @retval true The data is converted.
    @retval false Conversion has been failure.
    \~Japanese
    \brief データを変換する。
    \para 機能
    TryBuildModelメソッドを実行したあとにGetModelDataから変換結果を取得する。
    @retval true 正常に出力が完了した。
    @retval false 出力に失敗した。
    */
    public bool TryBuildModel() {
        // Null inputs return false and leave the stored model and records unchanged.
        if (_Pcb is null) {
            return false;
        }
        if (_ExportStepSetting is null) {
            return false;
        }

        // The three setters run only after Convert has fully returned, so a failure anywhere
        // inside it leaves the previous results in place rather than a partial mix.
        try {
            var (data, lib_messages, pcb3d_body_messages) = Convert(_Pcb, _ExportStepSetting);
            SetModelData(data);
            SetMissingComponents(lib_messages);
            SetMissingBodies(pcb3d_body_messages);
        } catch (Exception) {
            // Pauses an attached debugger before the failure is reported as false.
            System.Diagnostics.Debugger.Break();
            return false;
        }

        return true;
    }

    // Get the STEP output data.
    /**
    @param[in] pcbDataCoreInfo The PCB data.
    @param[in] exportStepSetting Settings for output data.
    @retval The converted from drawing data.
    \~Japanese
    \brief STEP出力データを取得します。
    \para 機能
    STEP出力データを作成して取得します。\n
    作成した出力データは、作成時に指定した出力設定に従った結果になります。
    @param[in] pcbDataCoreInfo PCBデータ。
    @param[in] exportStepSetting 出力データに対する設定情報。
    @retval 図面データから変換を行った出力データ。
    */
    private static (StepModelData, MissingComponentRecord[], MissingBodyRecord[]) Convert(IPCBDataCoreInfo pcbDataCoreInfo, IExportStepSetting exportStepSetting) {

        // Decide folder path of STEP reference
        var shapePath = AbstractConfig.Current.State.PCBDrawSettingConfigField.StepReferencePath;

        // Board thickness in millimetres; it is rounded down to three decimals when the model is
        // assembled below.
        var height = (float)UnitConverterD.Du2Mm(exportStepSetting.BoardHeight);
        // The four tasks only read the PCB data and settings and share no other state, so they run
        // on the thread pool side by side.
        var boardOutlineTask = Task.Run(() => GetBoardOutlines(pcbDataCoreInfo));
        var drillsTask = Task.Run(() => SetDrills(pcbDataCoreInfo, exportStepSetting));

        // When ExportLib is off, the task still yields a pair of empty arrays, so Item1 and Item2
        // are valid below.
        var partTask = Task.Run(() => exportStepSetting.ExportLib
            ? SetParts(pcbDataCoreInfo, exportStepSetting.LimitLibHeight, shapePath)
            : (Array.Empty<ComponentPart>(), Array.Empty<MissingComponentRecord>()));
        var pcb3dBodyTask = Task.Run(() => exportStepSetting.ExportPcb3dBody
            ? SetPcb3dBody(pcbDataCoreInfo, shapePath)
            : (Array.Empty<Pcb3dBodyData>(), Array.Empty<MissingBodyRecord>()));

        // Each Result below blocks until its task ends and rethrows a task failure wrapped in an
        // AggregateException, which TryBuildModel catches.
        Task.WhenAll(boardOutlineTask, drillsTask, partTask, pcb3dBodyTask);
        var board_outlines = boardOutlineTask.Result;
        var drills = drillsTask.Result;
        var parts = partTask.Result;
        var pcb3dBodies = pcb3dBodyTask.Result;

        // The missing-file records are not part of the model; they are returned beside it for the
        // dialogs.
        var step_data = new StepModelData {
            Metadata = { SchemaType = exportStepSetting.StepSchemaType.ToEnum<Renrano.CalleNix.Shared.Enums.SupportedStepSchemaType>() },
            Board = {
            Thickness = ((double)height).Floor(3),
            Outline = board_outlines.Item1,
            Cutouts = board_outlines.Item2,
            Drills = drills.ToArray()
        },
            ComponentParts = parts.Item1,
            Pcb3dBodyDatas = pcb3dBodies.Item1
        };

        // Part records come from SetParts and body records from SetPcb3dBody; both are empty when
        // their export flag is off.
        return (step_data, parts.Item2, pcb3dBodies.Item2);
    }

    // Get the outer and inner profiles of the board as paths array.
    private static (Path[], Path[][]) GetBoardOutlines(IPCBDataCoreInfo pcbDataCoreInfo) {
        // The outline builder is disposed when this method returns.
        using var board_outline_creator = new CorrectBoardLine(pcbDataCoreInfo);

        // Arcs are turned into segments so each outline is a plain vertex list.
        board_outline_creator.SetIsArc2Segments(true);
        board_outline_creator.SetIsFromSolid(true);

        var board_outlines = board_outline_creator.GetClosedBoardOutLineAsPathVertex();

        // Duplicate vertices, as judged by Path equality, are dropped from the outer profile.
        var outer = new HashSet<Path>();
        foreach (var coordinate in board_outlines.Type1) {
            outer.Add(new Path(
                UnitConverterD.Du2Mm(coordinate.SharedPointX).Floor(3),
                UnitConverterD.Du2Mm(coordinate.SharedPointY).Floor(3)
            ));
        }

        // Arrays compare by reference, so every cutout is kept as its own vertex array even if two
        // have the same points.
        var innser = new HashSet<Path[]>();
        foreach (var cutouts in board_outlines.Type2) {
            List<Path> coordinates = new(cutouts.Count);

            foreach (var coordinate in cutouts) {
                coordinates.Add(new Path(
                    UnitConverterD.Du2Mm(coordinate.SharedPointX).Floor(3),
                    UnitConverterD.Du2Mm(coordinate.SharedPointY).Floor(3)
                ));
            }

            innser.Add(coordinates.ToArray());
        }

        return (outer.ToArray(), innser.ToArray());

    }

    // Get library data.
    private static (ComponentPart[], MissingComponentRecord[]) SetParts(IPCBDataCoreInfo pcbDataCoreInfo, long libmaxheight, string shapePath) {
        // Returns the library data.

        List<MissingComponentRecord> component_part_messages = new();

        // Part list
        List<ComponentPart> componentParts = new();

        // Walks every symbol ID and treats the object as a footprint.
        foreach (var netId in pcbDataCoreInfo.DataManager.Objects.SymbolIDs) {
            var part = pcbDataCoreInfo.DataManager.Objects[netId] as FootPrint;

            // Set the reference or part name of library.
            var componentPart = new ComponentPart {
                Name = part.Reference,
                Angle = UnitConverterD.Du2Degree(part.Angle).Floor(3),
                X = UnitConverterD.Du2Mm(part.PointX).Floor(3),
                Y = UnitConverterD.Du2Mm(part.PointY).Floor(3),
                IsTop = part.SharedLayer == 1
            };

            // Collects one entry per assembly area tall enough to export.
            List<AssemblyAreaData> assemblyAreaDatas = new();
            // Highest assembly area height in millimetres, taken over all areas, including those
            // skipped below.
            var assemblyAreaOverHeight = 0d;

            // Assembly area
            foreach (Renrano.Data.PCB.AssemblyArea area in part.SharedInnerObjects.ObjectTypeObjects(PCBItemType.AssemblyArea)
                .OfType<Renrano.Data.PCB.AssemblyArea>()) {
                var areaHeight = UnitConverterD.Du2Mm(area.Height);
                if (areaHeight > assemblyAreaOverHeight) {
                    assemblyAreaOverHeight = areaHeight;
                }

                // check the height
                if (areaHeight <= 0 || areaHeight < UnitConverterD.Du2Mm(libmaxheight)) {
                    continue;
                }

                // Floor(3) turns 12.3456 into 12.345; the outline is filled in later on this same
                // object.
                AssemblyAreaData assemblyAreaData = new() {
                    Height = areaHeight.Floor(3) // round down; 3 decimal places
                };
                assemblyAreaDatas.Add(assemblyAreaData);

                // Because the definition of an element in the NIST schema is outside created of the outer periphery shape, setting it.
                var assemblyArea = new HashSet<Path>();
                // A line adds its start point, while arcs and circles add the first point of each
                // of their segments.
                foreach (var abstractVector in area.GetClearanceVectors()) {
                    if (abstractVector is VectorLine) {
                        assemblyArea.Add(new Path(
                            UnitConverterD.Du2Mm(abstractVector.SharedStartPointX).Floor(3),
                            UnitConverterD.Du2Mm(abstractVector.SharedStartPointY).Floor(3)
                        ));
                    } else if (abstractVector is VectorArc) {

                        // If clockwise, reverse the coordinates order
                        var arcLines = !abstractVector.SharedIsClockwise ? (abstractVector as VectorArc).GetLineSegments() :
                            (abstractVector as VectorArc).GetLineSegments().AsEnumerable().Reverse();
                        // Clockwise arcs have their segments reversed before their points are
                        // added.
                        foreach (var line in arcLines) {
                            var segment = line;

                            // Lines in the same location are not displayed, so it is skipped.
                            if (segment.P1 == segment.P2) {
                                continue;
                            }

                            assemblyArea.Add(new Path(
                                UnitConverterD.Du2Mm(segment.P1.X).Floor(3),
                                UnitConverterD.Du2Mm(segment.P1.Y).Floor(3)
                            ));
                        }

                    } else if (abstractVector is VectorCircle) {
                        // If clockwise, reverse the coordinates order
                        var arcLines = !abstractVector.SharedIsClockwise ? (abstractVector as VectorCircle).GetLineSegments() :
                            (abstractVector as VectorCircle).GetLineSegments().AsEnumerable().Reverse();
                        foreach (var line in arcLines) {
                            var segment = line;

                            // Lines in the same location are not displayed, so it is skipped.
                            if (segment.P1 == segment.P2) {
                                continue;
                            }

                            assemblyArea.Add(new Path(
                                UnitConverterD.Du2Mm(segment.P1.X).Floor(3),
                                UnitConverterD.Du2Mm(segment.P1.Y).Floor(3)
                            ));
                        }
                    }
                }

                // Duplicate points, as judged by Path equality, were dropped by the set.
                assemblyAreaData.Outline = assemblyArea.ToArray();
            }

            // Set the cliping path for assembly area.
            componentPart.AssemblyAreaData = assemblyAreaDatas.ToArray();

            if (assemblyAreaOverHeight <= 0 && assemblyAreaOverHeight < UnitConverterD.Du2Mm(libmaxheight)) {
                continue;
            }

            // 3D model
            List<Component3dBodyData> component3dBodyDatas = new();
            foreach (Body3D body in part.Body3Ds) {

                // Searches the reference path for the body's file name and takes the first hit; no
                // hit gives null, which is recorded with the reference, part name and file name.
                var file_path = FileFinder.FindFile(shapePath, body.FileName, true, false, StringResources.GetString(15971)).FirstOrDefault();
                if (string.IsNullOrEmpty(file_path)) {
                    component_part_messages.Add(new MissingComponentRecord(componentPart.Name, part.Name, body.FileName));
                }

                // The entry is built for every body, whether or not its file was found.
                Component3dBodyData component3dBodyData = new() {
                    FilePath = file_path,
                    OffsetX = body.OffsetX,
                    OffsetY = body.OffsetY,
                    OffsetZ = body.OffsetZ,
                    RotationX = body.RotationX,
                    RotationY = body.RotationY,
                    RotationZ = body.RotationZ
                };
                component3dBodyDatas.Add(component3dBodyData);
            }

            // Set the 3D model of the library.
            componentPart.Component3dBodyData = component3dBodyDatas.ToArray();

            // Add a library only if there is data.
            if (componentPart.AssemblyAreaData.Length == 0 && componentPart.Component3dBodyData.Length == 0) {
                continue;
            }

            componentParts.Add(componentPart);
        }

        return (componentParts.ToArray(), component_part_messages.ToArray());
    }

    // Set the via and drill information.
    private static Drill[] SetDrills(IPCBDataCoreInfo pcbDataCoreInfo, IExportStepSetting exportSetting) {
        // With drill export off, no drills or vias are produced.
        if (!exportSetting.ExportDrill) {
            return Array.Empty<Drill>();
        }

        // The via flag and drill size limit are passed on unchanged.
        return SetPcb(pcbDataCoreInfo, exportSetting.ExportVia, exportSetting.LimitDrillSize);
    }

    // Get the 3D environment data.
    private static (Pcb3dBodyData[], MissingBodyRecord[]) SetPcb3dBody(IPCBDataCoreInfo pcbDataCoreInfo, string shapePath) {
        // A null PCB, data manager or body list yields two empty arrays.
        if (pcbDataCoreInfo?.DataManager?.Pcb3dBodies is null) {
            return (Array.Empty<Pcb3dBodyData>(), Array.Empty<MissingBodyRecord>());
        }
        // Returns the PCB 3D environment data.

        List<Pcb3dBodyData> pcb_3d_bods = new();

        List<MissingBodyRecord> pcb_3d_messages = new();

        foreach (var data in pcbDataCoreInfo.DataManager.Pcb3dBodies) {
            // Null entries in the body list are skipped without a record.
            if (data is null) {
                continue;
            }

            var file_path = FileFinder.FindFile(shapePath, data.FileName, true, false, StringResources.GetString(15983)).FirstOrDefault();
            // Unlike component models, a body whose file is not found is left out of the model and
            // only recorded.
            if (string.IsNullOrEmpty(file_path)) {
                pcb_3d_messages.Add(new MissingBodyRecord(data.Name, data.FileName));
                continue;
            }

            Pcb3dBodyData pcb_3d_body_data = new() {
                Name = data.Name,
                FilePath = file_path,
                OffsetX = data.OffsetX,
                OffsetY = data.OffsetY,
                OffsetZ = data.OffsetZ,
                RotationX = data.RotationX,
                RotationY = data.RotationY,
                RotationZ = data.RotationZ
            };

            // Only bodies with a found file reach the output array.
            pcb_3d_bods.Add(pcb_3d_body_data);
        }

        return (pcb_3d_bods.ToArray(), pcb_3d_messages.ToArray());

    }

}
#pragma warning restore MA0048, MA0051, SA1201, SA1202
