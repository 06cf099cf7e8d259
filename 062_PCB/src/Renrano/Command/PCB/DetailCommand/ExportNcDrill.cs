/*
 * Writes the drill holes of the board and its sub-boards to one or more NC drill files, either as
 * Excellon text or as Gerber-format files, and can add a text report. ExportFile unwraps the
 * options, resets the warning list and calls the private ExportNcDrill_. That method checks the
 * drill chart's mark table, groups drills by layer span through CalcExportNCDrillLayers, asks
 * Chart for an aperture map per span, and passes each non-empty span to the Excellon or the Gerber
 * overload of ExportNcDrill_. Both writers append their file path to one shared list, which later
 * feeds the report and the result. The Excellon writer also puts warnings for zero-length slots
 * into _limitedAReapertureNoWarning, which ExportFile returns with the files.
 */
using static Renrano.Command.PCB.DetailCommand.GerberObjects;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using System.IO;
using System.Text;

using LM = System.LM.Message;
using Math = Renrano.Utility.Math;
using static System.Renrano_;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExportNcDrill : IExportableFile
    {
        /// <summary>
        /// Source PCB; the constructor reads the command set, layer stack, unit, names and ID from
        /// it.
        /// </summary>
        private IPCBDataCore _pcb = null;
        /// <summary>
        /// Warnings collected while Excellon files are written; ExportFile replaces this list on
        /// every call and passes it into the successful result.
        /// </summary>
        private List<ExportFileWarningArgs> _limitedAReapertureNoWarning = null;
        /// <summary>
        /// Commands used by the select action of each warning row to pan the view to the offending
        /// drill.
        /// </summary>
        private IPCBCommands mCommands = null;

        /// <summary>
        /// Layer stack from the PCB environment, passed to the chart recalculation in the report.
        /// </summary>
        private LayerStack _layers;
        /// <summary>
        /// Unit used to format the coordinates shown in warning rows.
        /// </summary>
        private string _unit;
        /// <summary>
        /// Project name and document title appear together in the report header.
        /// </summary>
        private string _Projectname;
        private string _PCBTitle;
        /// <summary>
        /// Compared with each drill's BelongDataCore.PCBID to decide whether the drill belongs to
        /// this PCB or to a sub-board.
        /// </summary>
        private string _PCBId;

        /// <summary>
        /// Copies these values from pcb once, so later reassignment of the pcb's properties is not
        /// seen by this exporter.
        /// </summary>
        public ExportNcDrill(IPCBDataCore pcb)
        {
            _pcb = pcb;
            mCommands = _pcb.CommandManager.Commands;
            _layers = _pcb.Environment.LayerSetting;
            _unit = _pcb.Environment.Unit;
            _Projectname = _pcb.ProjectName;
            _PCBTitle = pcb.DoucmentName;
            _PCBId = pcb.PCBID;
        }


        /// <summary>
        /// Returns an invalid result without writing anything when the inner export setting is not
        /// an ExportPcbNcDrillSetting. On success every written path, report included, becomes a
        /// ValidExportFile of type PcbNCDrill.
        /// </summary>
        public IExportResult ExportFile(IExportOption setting)
        {
            var type = ExportFileType.PcbNCDrill;
            var exportNcDrillSetting = setting as ExportPcbNcDrillOption;
            var exantity = exportNcDrillSetting.ExportSetting as ExportPcbNcDrillSetting;
            if (exantity is null)
                return new InvalidExportFileResult();

            // A fresh list for every export keeps warnings from an earlier run out of this result.
            _limitedAReapertureNoWarning = new List<ExportFileWarningArgs>();

            // An empty error message signals success; any validation failure comes back as a
            // message with an empty path list.
            var (errorMessage, exportedFiles) = ExportNcDrill_(exportNcDrillSetting.ExportPath, exantity);

            if (errorMessage.IsEmpty())
            {
                var validExportFiles = new List<ValidExportFile>();
                foreach (string exportedFile in exportedFiles)
                    validExportFiles.Add(new ValidExportFile(type, setting, new FileInfo(exportedFile)));
                return new ValidExportFileResult(validExportFiles, _limitedAReapertureNoWarning);
            }
            else
            {
                return new InvalidExportFileResult(errorMessage);
            }
        }

        /// <summary>
        /// Returns the error message and the written paths. All mark table checks finish before any
        /// file is created, so a rejected chart leaves no drill files behind.
        /// </summary>
        private (string errorMessage, IEnumerable<string> exportedFiles) ExportNcDrill_(string path, ExportPcbNcDrillSetting exportSetting)
        {
            var setting = exportSetting.NCDrillSetting;

            // Unit, digit counts, zero suppression, offsets and flips are read once and shared by
            // every file, so all spans use the same coordinate format.
            string unit = setting.Unit.ToUnitType().ToString();
            int digit = setting.DigitOfInt;
            int floatDigit = setting.DigitOfFloat;
            ZeroSuppressionType zs = setting.ZeroSuppressionType.ToZeroSuppressionType();
            bool flipX = setting.GetFlipX();
            bool flipY = setting.GetFlipY();
            // One formatter instance serves every file and both output formats.
            CoordinateFormatter gerberObject = new CoordinateFormatter(unit, digit, floatDigit, zs, setting.OffsetX, setting.OffsetY, flipX, flipY);

            var exportedFilePaths = new List<string>();
            var allPcbObjects = new List<PCBObjects>();
            // Collects the data manager of every board and sub-board in the panel; a count above
            // one is later passed to the Excellon writer and changes how warning rows pan the
            // view.
            foreach (var i in _pcb.GetPanelIncludeObjects(GetIncludeObjectsType.Board, GetIncludeObjectsType.SubBoard))
                allPcbObjects.Add(i.Type2.DataManager);

            // Each entry pairs a file name suffix with the layer spans that file covers.
            var settings = CalcExportNCDrillLayers(allPcbObjects);

            var chart = new Chart(exportSetting.NCDrillChartSetting, setting);

            using (var progress = ProgressNavigator.CreateNavigator(null))
            {
                progress.CurrentStep = 0.1;
                //NCチャート重複チェック
                var listDefineTool = new Dictionary<int, ToolKey>();
                foreach (var t in exportSetting.NCDrillChartSetting.MarkTable)
                {
                    var toolKey = t.ToToolKey();
                    // Rejects a row whose ToolKey already exists under another tool number. For
                    // example, two rows that give identical keys, one under T1 and one under T2,
                    // fail on the second row.
                    if (listDefineTool.ContainsValue(toolKey))
                        return (Renrano_.Message(LM.Drilltoolduplicated).F(t.Tool),
                            new string[0]);

                    // Rejects a tool number that appears twice, even when the two keys differ.
                    if (listDefineTool.ContainsKey(t.Tool))
                        return (Renrano_.Message(LM.Drilltoolduplicated).F(t.Tool),
                            new string[0]);//NCチャートにおいて重複したツールが定義されています。ツール:{0}

                    // Tool numbers below 1 are rejected, so 0 and negative numbers never reach the
                    // files.
                    if (t.Tool < 1)
                        return (Renrano_.Message(LM.Toolnumberspecifiedincorrect).F(t.Tool),
                            new string[0]);//NCチャートにおいて指定されているツール{0}は不正なツール番号です。
                    // A tool with a zero diameter has no hole to drill, so the export stops with
                    // that tool's number.
                    if (toolKey.Diameter == 0)
                        return (Renrano_.Message(LM.Toolhasnohole).F(t.Tool), new string[0]);//NCチャートにおいて穴径の定義されていないツールがあります。ツール:{0}
                    // Rectangle and slot tools also need a length; only these two types are
                    // checked for it.
                    if (toolKey.Type.Equals(PCBItemType.RectangleDrill) || toolKey.Type.Equals(PCBItemType.SlotDrill))
                    {
                        if (toolKey.Length == 0)
                            return (Renrano_.Message(LM.Toolhasnohole).F(
                                t.Tool), new string[0]);
                    }
                    // Recorded only after every check has passed, so a rejected row is never
                    // stored.
                    listDefineTool[t.Tool] = toolKey;
                }

                // One sub-step per span, advanced before each span is processed.
                using (var subProgress = progress.CreateSubNavigator(1, settings.Count))
                {
                    foreach (Pair<string, List<LayerLength>> pair in settings)
                    {
                        subProgress.IncStep();

                        // Keys are chart rows and values are the drills of this span that use
                        // them. An empty map writes no file, so there can be fewer files than
                        // spans.
                        Dictionary<NCDrillChartSettingMarkTable, List<AbstractData>> apertureMap =
                            chart.CreateApertureMap(allPcbObjects, pair.Type2);

                        if (apertureMap.Any())
                        {
                            // The Excellon writer also gets whether more than one data manager was
                            // collected; the Gerber writer does not use that flag.
                            if (setting.GerberType.ToGerberType() == GerberType.Excellon)
                                ExportNcDrill_(path, setting, unit, digit, floatDigit, zs, gerberObject,
                                    exportedFilePaths, pair, apertureMap, allPcbObjects.Count > 1);
                            else
                                ExportNcDrill_(path, setting, unit, digit, floatDigit, zs, gerberObject, 
                                    exportedFilePaths, pair, apertureMap);
                        }
                    }
                }
                // A report is written only when at least one drill file was produced. It is
                // appended to the path list after the drill files, so the report lists only drill
                // files.
                if (setting.IsExportReport && exportedFilePaths.Any())
                {
                    string extension = Path.GetExtension(path);
                    // The extension is replaced by "Ver" plus ReportExtension; for example
                    // "out\board.drl" with ReportExtension ".txt" becomes "out\boardVer.txt".
                    // Replace changes every occurrence of the extension text in the path.
                    string reportPath = path.Replace(extension, "Ver" + setting.ReportExtension);

                    CreateReportFile(allPcbObjects, reportPath, exportedFilePaths, exportSetting);
                    exportedFilePaths.Add(reportPath);
                }

                // Clears the local collections and chart after every file has been written.
                allPcbObjects.Clear();
                settings.Clear();
                chart.Clear();

                allPcbObjects = null;
                settings = null;
                chart = null;
            }

            // Reaching the end means success, shown by an empty error message.
            return (string.Empty, exportedFilePaths);
        }


        /// <summary>
        /// Builds the list of output files from the layer spans that actually hold drills. Each
        /// distinct top-to-bottom pair found among all drills of all data managers gives one entry,
        /// or two when the through span is split by plating. Spans whose layers are not found in
        /// the layer setting are skipped.
        /// </summary>
        private List<Pair<string, List<LayerLength>>> CalcExportNCDrillLayers(List<PCBObjects> allPcbObjects)
        {
            var layerSettings = new List<Pair<string, List<LayerLength>>>();

            // Top layer number maps to the set of bottom layer numbers used with it; the set
            // removes duplicate spans.
            var actualLayers = new Dictionary<int, HashSet<int>>();
            // The first data manager's environment supplies the layer lookup and the plating
            // option for all data managers.
            PCBEnvironment env = allPcbObjects.FirstOrDefault().Environments;

            foreach (PCBObjects obj in allPcbObjects)
            {
                foreach (int id in obj.Objects.AllDrillIDs)
                {
                    // Type1 is the top layer and Type2 the bottom layer, as in the LayerLength
                    // constructors below.
                    LayerLength ll = obj.Objects[id].GetLayerLength();
                    if (!actualLayers.ContainsKey(ll.Type1))
                        actualLayers[ll.Type1] = new HashSet<int>();

                    actualLayers[ll.Type1].Add(ll.Type2);
                }
            }

            foreach (int layerNoTop in actualLayers.Keys)
            {
                AbstractPhysicalLayer PLayer_ = env.LayerSetting.GetPhysicalLayer(layerNoTop);
                // A span with an unresolved layer gets no entry, so its drills go into no file.
                if (PLayer_ is null)
                    continue;
                foreach (int layerNoBottom in actualLayers[layerNoTop])
                {
                    AbstractPhysicalLayer PLayer_2 = env.LayerSetting.GetPhysicalLayer(layerNoBottom);
                    if (PLayer_2 is null)
                        continue;

                    // Layer 1 to layer 255 is handled apart from the other spans: it is named by
                    // plating instead of by layer.
                    if (layerNoTop == 1 && layerNoBottom == 255)
                    {
                        // With plating split on, two entries share the same span but differ in
                        // Plated, giving suffixes "PTH" and "NPTH".
                        if (env.NCDrillSetting.IsDivideByPlated)
                        {
                            var ll = new List<LayerLength>() { new LayerLength(layerNoTop, layerNoBottom) { Plated = true } };
                            var ln = new List<LayerLength>() { new LayerLength(layerNoTop, layerNoBottom) { Plated = false } };

                            layerSettings.Add(new Pair<string, List<LayerLength>>("PTH", ll));
                            layerSettings.Add(new Pair<string, List<LayerLength>>("NPTH", ln));
                        }
                        else
                        {
                            List<LayerLength> ll = new List<LayerLength>() { new LayerLength(layerNoTop, layerNoBottom) };
                            // Without the split the suffix is empty, so the Excellon name becomes
                            // for example "board_.drl".
                            layerSettings.Add(new Pair<string, List<LayerLength>>("", ll));
                        }
                    }
                    else
                    {
                        List<LayerLength> ll = new List<LayerLength>() { new LayerLength(layerNoTop, layerNoBottom) };
                        // Layers whose SharedNo is 1 or 255 are named by SharedName and other
                        // layers by number. For example, SharedNo 2 and 3 give "TOP2-DOWN3".
                        var topName = PLayer_.SharedNo.EqualsAny(1, 255) ? PLayer_.SharedName : PLayer_.SharedNo.ToString();
                        var bottomName = PLayer_2.SharedNo.EqualsAny(1, 255) ? PLayer_2.SharedName : PLayer_2.SharedNo.ToString();
                        string fileName = "TOP{0}-DOWN{1}".F(topName, bottomName);
                        layerSettings.Add(new Pair<string, List<LayerLength>>(fileName, ll));
                    }
                }
            }

            return layerSettings;
        }

        /// <summary>
        /// Writes one Excellon file for a span: M48 header with unit and format, tool table, G05
        /// and M72, then each tool's select line and its hits, ending with M30. Slot and rectangle
        /// drills are written as one, two, three or several hits depending on SlotOutputType.
        /// optmial is true when more than one data manager is exported, and it changes how warning
        /// rows pan.
        /// </summary>
        private void ExportNcDrill_
            (string path, NCDrillSetting setting, string unit, int digit, int floatDigit,
            ZeroSuppressionType zs, CoordinateFormatter gerberObject, List<string> exportedFilePaths,
            Pair<string, List<LayerLength>> settingPair,
            Dictionary<NCDrillChartSettingMarkTable, List<AbstractData>> apertureMap, bool optmial)
        {
            var slotType = setting.SlotOutputType.ToSlotOutputType();
            var slotPitch = setting.SlotSequentialPitch;
            // A pitch under 10 microns (converted to internal units) is replaced by 100000000, so
            // intermediate slot points then appear only for slots longer than that.
            if (slotPitch < UnitConverterD.Micron2Du(10))
            {
                slotPitch = 100000000;
            }
            // The tool line places the diameter with floatDigit decimals. For example, floatDigit 4
            // gives "T{0}C{1:F4}".
            string format = "T{0}C{1:F" + floatDigit.ToString() + "}";
            // The ".drl" in the path gets the span suffix, so "board.drl" with suffix "PTH"
            // becomes "board_PTH.drl".
            string filePath = path.Replace(".drl", string.Format("_{0}.drl", settingPair.Type1));
            exportedFilePaths.Add(filePath);
            // Creates or overwrites the file and writes ASCII text.
            using (StreamWriter streamWriter = new StreamWriter(filePath, false, Encoding.ASCII))
            {
                streamWriter.WriteLine("M48");
                // Holds the unit, zero suppression and number format line. A unit other than inch
                // or mm leaves the unit word empty, and a suppression other than Leading or
                // Trailing adds no token.
                string text = string.Empty;
                
                if (unit.Equals(UnitType.inch.ToString()))
                {
                    text = "INCH";
                }
                else if (unit.Equals(UnitType.mm.ToString()))
                {
                    text = "METRIC";
                }
                if (zs == ZeroSuppressionType.Leading)
                {
                    text += ",LZ";
                }
                else if (zs == ZeroSuppressionType.Trailing)
                {
                    text += ",TZ";
                }
                // The zeros are built as ",00." then digit zeros, ".00", then floatDigit zeros.
                // For example mm, Leading, digit 3 and floatDigit 3 give "METRIC,LZ,00.000.00000".
                text += ",00.";
                for (int i = 0; i < digit; i++)
                {
                    text += "0";
                }
                text += ".00";
                for (int j = 0; j < floatDigit; j++)
                {
                    text += "0";
                }
                streamWriter.WriteLine(text);
                streamWriter.WriteLine("%");
                streamWriter.WriteLine("G90");
                // One tool table line per chart row, numbered with the row's tool.
                foreach (var record in apertureMap.Keys)
                {
                    long diameter = 0L;
                    // For rows with a length, the smaller of diameter and length is written. For
                    // example a diameter of 1.2 and a length of 0.8 writes 0.8.
                    if (record.Length > 0)
                    {
                        diameter = (record.Diameter < record.Length) ? record.Diameter : record.Length;
                    }
                    else
                    {
                        diameter = record.Diameter;
                    }
                    // The size is converted to the export unit and written with floatDigit
                    // decimals, for example "T3C0.8000" when floatDigit is 4.
                    streamWriter.WriteLine(string.Format(format, record.Tool, UnitConverterD.Du2SomeUnit(unit, diameter)));
                }

                streamWriter.WriteLine("%");
                streamWriter.WriteLine("G05");
                streamWriter.WriteLine("M72");
                foreach (var record in apertureMap.Keys)
                {
                    var list = apertureMap[record];
                    // The select line pads the tool to two digits, so tool 5 is "T05" while the
                    // table wrote "T5"; tool 123 stays "T123".
                    string cmd = "T" + record.Tool.ToString("00");
                    streamWriter.WriteLine(cmd);

                    foreach (AbstractData item in list)
                    {
                        // Bounds, ownership and location text are captured here because the
                        // warning select actions below read them later.
                        RectangleLClass itemBound = item.GetArea();
                        // True when the drill belongs to this PCB rather than to a sub-board's
                        // data core.
                        var isBelong = _PCBId == item.BelongDataCore.PCBID;
                        // The location shown in a warning row is the drill's center converted to
                        // this PCB's unit, as "x,y".
                        string error_locate = string.Format("{0},{1}", Long_.Conversion(item.CenterPoint().X, _unit), Long_.Conversion(item.CenterPoint().Y, _unit));
                        PointL center = item.CenterPoint();

                        // Round and square drills always give a single hit at their center. Drill
                        // types are compared by their enum names as strings.
                        if (record.DrillType.EqualsAny(PCBItemType.RoundDrill.ToString(), PCBItemType.SquareDrill.ToString()))
                        {
                            streamWriter.WriteLine(gerberObject.FormatOffsetCoordinates(center.X, center.Y));
                        }
                        else if (record.DrillType.EqualsAny(PCBItemType.SlotDrill.ToString(), PCBItemType.RectangleDrill.ToString()))
                        {
                            // Center mode writes one hit per slot, like a round drill.
                            if (slotType == SlotOutputType.Center)
                            {
                                streamWriter.WriteLine(gerberObject.FormatOffsetCoordinates(center.X, center.Y));
                            }
                            else
                            {
                                //長さ方向の両端を取得
                                //両端を取得して、それぞれのPointを抽出
                                //Drill始点・終点を捜査
                                if (slotType == SlotOutputType.BothEnds)
                                {
                                    // BothEnds writes the slot's start and end points. When both
                                    // points are equal, one hit is written and a warning row is
                                    // added instead.
                                    var p = DataCalculator.GetOvalStartEndPoint(item);
                                    if (p.Type1.X == p.Type2.X && p.Type1.Y == p.Type2.Y)
                                    {
                                        streamWriter.WriteLine(gerberObject.FormatOffsetCoordinates(p.Type1.X, p.Type1.Y));
                                        _limitedAReapertureNoWarning.Add(new ExportFileWarningArgs(new MessageListDialog.RowArgs
                                            {
                                                CaptionType = MessageCaptionType.Warning,
                                                Messages = new[]
                                                {
                                                    item.ItemType.ToDescription(), cmd, error_locate,
                                                    System.Renrano_.Message(LM.DataAreaIdSame)
                                                },
                                                SelectAction = () =>
                                                {
                                                    // With several data managers and a drill from
                                                    // another PCB, the view pans to the drill's bounding
                                                    // rectangle; otherwise it pans by the drill's ID.
                                                    if (optmial && !isBelong)
                                                        mCommands.Pan.Exucecute(itemBound.X, itemBound.Y,
                                                            itemBound.X + itemBound.Width, itemBound.Y + itemBound.Height);
                                                    else
                                                        mCommands.Pan.Exucecute(item.ID);
                                                }
                                            }));
                                    }
                                    else
                                    {
                                        // Start then end, so a normal slot gives exactly two hits.
                                        streamWriter.WriteLine(gerberObject.FormatOffsetCoordinates(p.Type1.X, p.Type1.Y));
                                        streamWriter.WriteLine(gerberObject.FormatOffsetCoordinates(p.Type2.X, p.Type2.Y));
                                    }
                                }
                                else if(slotType == SlotOutputType.ThreePoint)
                                {
                                    // ThreePoint writes start, center and end. Only when all three
                                    // coincide does it fall back to one center hit with a warning;
                                    // equal ends with a different center still give three lines.
                                    var p = DataCalculator.GetOvalStartEndPoint(item);
                                    if (center.X == p.Type1.X && center.Y == p.Type1.Y && p.Type1.X == p.Type2.X && p.Type1.Y == p.Type2.Y)
                                    {
                                        streamWriter.WriteLine(gerberObject.FormatOffsetCoordinates(center.X, center.Y));
                                        _limitedAReapertureNoWarning.Add(new ExportFileWarningArgs(new MessageListDialog.RowArgs
                                        {
                                            CaptionType = MessageCaptionType.Warning,
                                            Messages = new[]
                                            {
                                                item.ItemType.ToDescription(), cmd, error_locate,
                                                System.Renrano_.Message(LM.DataAreaIdSame)
                                            },
                                            SelectAction = () =>
                                            {
                                                if (optmial && !isBelong)
                                                    mCommands.Pan.Exucecute(itemBound.X, itemBound.Y,
                                                        itemBound.X + itemBound.Width, itemBound.Y + itemBound.Height);
                                                else
                                                    mCommands.Pan.Exucecute(item.ID);
                                            }
                                        }));
                                    }
                                    else
                                    {
                                        streamWriter.WriteLine(gerberObject.FormatOffsetCoordinates(p.Type1.X, p.Type1.Y));
                                        streamWriter.WriteLine(gerberObject.FormatOffsetCoordinates(center.X, center.Y));
                                        streamWriter.WriteLine(gerberObject.FormatOffsetCoordinates(p.Type2.X, p.Type2.Y));
                                    }
                                }
                                    //等間隔に分解した点を出力
                                    //始点・終点の捜査
                                    //始点から開始して、シーケンシャルピッチ分進む点を出力する
                                else
                                {
                                    // Sequential mode, and any other slot type not handled above,
                                    // writes the start, points every slotPitch along the slot,
                                    // then the end. Equal ends give one center hit and a warning.
                                    var p = DataCalculator.GetOvalStartEndPoint(item);
                                    if (p.Type1.X == p.Type2.X && p.Type1.Y == p.Type2.Y)
                                    {
                                        streamWriter.WriteLine(gerberObject.FormatOffsetCoordinates(center.X, center.Y));
                                        _limitedAReapertureNoWarning.Add(new ExportFileWarningArgs(new MessageListDialog.RowArgs
                                        {
                                            CaptionType = MessageCaptionType.Warning,
                                            Messages = new[]
                                            {
                                                item.ItemType.ToDescription(), cmd, error_locate,
                                            System.Renrano_.Message(LM.DataAreaIdSame)
                                            },
                                            SelectAction = () =>
                                            {
                                                if (optmial && !isBelong)
                                                    mCommands.Pan.Exucecute(itemBound.X, itemBound.Y,
                                                        itemBound.X + itemBound.Width, itemBound.Y + itemBound.Height);
                                                else
                                                    mCommands.Pan.Exucecute(item.ID);
                                            }
                                        }));
                                    }
                                    else
                                    {
                                        streamWriter.WriteLine(gerberObject.FormatOffsetCoordinates(p.Type1.X, p.Type1.Y));

                                        // Intermediate points need a positive pitch; otherwise
                                        // only the two ends are written.
                                        if (slotPitch > 0)
                                        {
                                            //始点・終点の座標から長さ・角度を求める
                                            long x_y_angle = Math.Instance.GetAngleOfRightAngledTriangle(p.Type1.X, p.Type1.Y, p.Type2.X, p.Type2.Y);
                                            long length = Math.Instance.Diagonal(p.Type1.X, p.Type1.Y, p.Type2.X, p.Type2.Y, true);

                                            // Writes only points strictly before the end. For
                                            // example, length 1000 and pitch 300 give points at
                                            // 300, 600 and 900, so five hits in all. A pitch equal
                                            // to the length adds none.
                                            for (int cnt = 1; slotPitch * cnt < length; cnt++)
                                            {
                                                // The point at distance slotPitch * cnt from the
                                                // start along x_y_angle.
                                                var x_y = Math.Instance.GetPointOfRightAngledTriangle(p.Type1.X, p.Type1.Y, slotPitch * cnt, x_y_angle, false);
                                                streamWriter.WriteLine(gerberObject.FormatOffsetCoordinates(x_y.X, x_y.Y));
                                            }
                                        }
                                        streamWriter.WriteLine(gerberObject.FormatOffsetCoordinates(p.Type2.X, p.Type2.Y));

                                    }
                                }
                            }
                        }
                    }
                }

                // Ends the program after every tool's hits.
                streamWriter.WriteLine("M30");
            }
        }

        /// <summary>
        /// Writes one Gerber-format file for a span. Chart rows are grouped by an ApertureKey built
        /// from their first drill, each key gets a D-code, and the file holds the header, unit and
        /// format lines, one aperture definition per key, then each aperture's select line and its
        /// shapes, ending with M02.
        /// </summary>
        private void ExportNcDrill_
            (string path, NCDrillSetting setting, string unit, int digit, int floatDigit,
            ZeroSuppressionType zs, CoordinateFormatter gerberObject, List<string> exportPaths,
            Pair<string, List<LayerLength>> settingPair,
            Dictionary<NCDrillChartSettingMarkTable, List<AbstractData>> apertureMap)
        {
            // Aperture key maps to its named layer and the drills drawn with it; rows with equal
            // keys share one entry.
            var apertures = new Dictionary<ApertureKey, GerberLayer>();

            string header = string.Empty;
            // The header text depends on the unit; any unit other than inch or mm leaves it empty.
            if (unit.Equals(UnitType.inch.ToString()))
            {
                header = StringTable.GetString(78408);
            }
            else if (unit.Equals(UnitType.mm.ToString()))
            {
                header = StringTable.GetString(81332);
            }

            // "_layers.gbx" is replaced by the span suffix, so "board_layers.gbx" with suffix
            // "NPTH" becomes "board_NPTH.gbx".
            string filePath = path.Replace("_layers.gbx", string.Format("_{0}.gbx", settingPair.Type1));
            exportPaths.Add(filePath);

            foreach (NCDrillChartSettingMarkTable record in apertureMap.Keys)
            {
                var list = apertureMap[record];
                // Rows with no drills are skipped and define no aperture.
                AbstractData abstractData = list.FirstOrDefault();

                if (abstractData != null)
                {
                    // The key is taken from the first drill only, so every drill of the row is
                    // drawn with that drill's aperture.
                    ApertureKey key = new ApertureKey(abstractData, true);

                    if (!apertures.ContainsKey(key))
                    {
                        // The D-code is 10 plus the tool number, so tool 3 becomes "D13". The
                        // report's tool table uses the same offset.
                        var apertureNo = 10 + record.Tool;
                        apertures.Add(key, new GerberLayer("D" + apertureNo.ToString()));
                    }

                    // When a later row has the same key, its drills join the aperture named after
                    // the first row's tool.
                    apertures[key].GetObjects().AddRange(list);
                }
            }

            //key:Aperture設定 , value : データ群


            using (StreamWriter writer = new StreamWriter(filePath, false, Encoding.ASCII))
            {
                // Header lines come first, before the unit and format lines.
                writer.WriteLine(header + "%");
                writer.WriteLine(StringTable.GetString(81327));
                writer.WriteLine(StringTable.GetString(81322));
                

                // Any unit other than mm is declared as inch here.
                if (unit.Equals(UnitType.mm.ToString()))
                {
                    writer.WriteLine("%MOMM*%");
                }
                else
                {
                    writer.WriteLine("%MOIN*%");
                }

                // Trailing gives "T" and any other setting gives "L". For example Leading with
                // digit 3 and floatDigit 4 writes "%FSLALAX34Y34*%".
                if (zs == ZeroSuppressionType.Trailing)
                {
                    writer.WriteLine("%FSTALAX" + digit + "" + floatDigit + "Y" + digit + "" + floatDigit + "*%");
                }
                else
                {
                    writer.WriteLine("%FSLALAX" + digit + "" + floatDigit + "Y" + digit + "" + floatDigit + "*%");
                }

                // One definition per aperture, chosen by its bit type. Types not listed write
                // nothing, while their drills are still drawn later.
                foreach (ApertureKey key in apertures.Keys)
                {
                    ApertureType.BitType bitType = key.Type.ToBitType();

                    switch (bitType)
                    {
                        // A circle needs only its diameter, converted to the export unit.
                        case ApertureType.BitType.Circle:
                            writer.WriteLine(string.Format("%AD{0}{1},{2}X*%", apertures[key].GetName(), key.Type,
                                UnitConverterD.Du2SomeUnit(unit, key.Diameter)));
                            break;
                        // Rectangle and oval apertures write the diameter and height in the export
                        // unit.
                        case ApertureType.BitType.Rectangle:
                        case ApertureType.BitType.Oval:
                            writer.WriteLine(string.Format("%AD{0}{1},{2}X{3}*%",
                                new object[]
                                {
                                    apertures[key].GetName(),
                                    key.Type,
                                    UnitConverterD.Du2SomeUnit(unit, key.Diameter),
                                    UnitConverterD.Du2SomeUnit(unit, key.Height)
                                }));
                            break;
                        // Hexagon uses the numeric part of the name (D13 becomes 13), with the
                        // angle in degrees and the diameter and height, followed by a second line
                        // with the same number.
                        case ApertureType.BitType.Hexagon:
                            writer.WriteLine(string.Format("%AD{0}{1},{2}X{3}X{4}*%",
                                apertures[key].GetName().Replace("D", ""),
                                UnitConverterD.Du2Degree(key.Angle),
                                UnitConverterD.Du2SomeUnit(unit, key.Diameter),
                                UnitConverterD.Du2SomeUnit(unit, key.Height)
                            ));
                            writer.WriteLine(string.Format("%ASMER{0}O*%", apertures[key].GetName().Replace("D", ""))); //%ASMER10O*%
                            break;
                        // OvalD is written as a macro of two round ends and a middle part, placed
                        // by the difference between height and diameter. For example height 3000
                        // and diameter 1000 give diff 2000, end offsets of +1000 and -1000, and a
                        // width taken from 1000.
                        case ApertureType.BitType.OvalD:
                            long diff = key.Height - key.Diameter;
                            long topOffset = diff / 2;
                            long bottomOffset = -diff / 2;
                            long angle = key.Angle;

                            // When height is greater than diameter, the angle is moved by
                            // 90000000000: up if it is below 270000000000, otherwise down.
                            if (key.Height > key.Diameter)
                            {
                                if (angle < 270000000000L)
                                {
                                    angle += 90000000000L;
                                }
                                else
                                {
                                    angle -= 90000000000L;
                                }
                            }

                            writer.WriteLine(string.Format(
                                "%AD{0}{1},{2}X{3}X{4}X90*%",
                                apertures[key].GetName().Replace("D", ""),
                                UnitConverterD.Du2Degree(angle),
                                UnitConverterD.Du2SomeUnit(unit, key.Diameter),
                                UnitConverterD.Du2SomeUnit(unit, key.Height)));

                            // The width is the smaller of height and diameter, in the export unit.
                            double width = UnitConverterD.Du2SomeUnit(unit,
                                (key.Height < key.Diameter) ? key.Height : key.Diameter);
                            // The end offsets project along the angle: the cosine drives offsetX
                            // and the sine drives offsetY_.
                            double sin = System.Math.Cos(UnitConverterD.Du2Radian(angle));
                            double cos = System.Math.Sin(UnitConverterD.Du2Radian(angle));

                            // Up to six decimals, with trailing zeros dropped.
                            string formatPoint = "0.######";
                            double offsetX = UnitConverterD.Du2SomeUnit(unit, sin * topOffset);
                            double offsetY_ = UnitConverterD.Du2SomeUnit(unit, cos * topOffset);

                            writer.WriteLine(string.Format("%ASMER{0}R0P{1},{2}P{3},{4}*%",
                                width.ToString(formatPoint),
                                offsetX.ToString(formatPoint), offsetY_.ToString(formatPoint)));

                            writer.WriteLine(string.Format("%AMB{0}P{1},{2},{3},{4}*%",
                                UnitConverterD.Du2SomeUnit(unit, System.Math.Abs(diff)).ToString(formatPoint),
                                System.Math.Abs(width).ToString(formatPoint), 0,
                                UnitConverterD.Du2Degree(angle).ToString(formatPoint)));

                            // The same projection for the opposite end, using the negative half
                            // difference.
                            offsetX = UnitConverterD.Du2SomeUnit(unit, sin* bottomOffset);
                            offsetY_ = UnitConverterD.Du2SomeUnit(unit, cos* bottomOffset);


                            writer.WriteLine(string.Format("%ASMER{0}R0P{1},{2}P{3},{4}*%",
                                width.ToString(formatPoint),
                                offsetX.ToString(formatPoint), offsetY_.ToString(formatPoint)));

                            writer.WriteLine(StringTable.GetString(81026));

                            writer.WriteLine(string.Format("%ADD{0}EP*%",
                                apertures[key].GetName().Replace("D", "")));

                            break;
                        // Chamfer builds the eight corners of a rectangle, half-width from
                        // Diameter and half-height from Height, with each corner cut by
                        // ChamferLength. For example Diameter 2000, Height 1000 and ChamferLength
                        // 100 give a first point of (-1000, -400).
                        case ApertureType.BitType.Chamfer:
                            long x = key.Height / 2;
                            long y = key.Diameter / 2;

                            List<PointL> points = new List<PointL>()
                            {
                                new PointL(-y, -x + key.ChamferLength), new PointL(-y + key.ChamferLength, -x),
                                new PointL(y - key.ChamferLength, -x), new PointL(y, -x + key.ChamferLength),
                                new PointL(y, x - key.ChamferLength), new PointL(y - key.ChamferLength, x),
                                new PointL(-y + key.ChamferLength, x), new PointL(-y, x - key.ChamferLength),
                            };

                            writer.WriteLine(string.Format("%AMD{0}*",
                                apertures[key].GetName().Replace("D", ""),
                                UnitConverterD.Du2SomeUnit(unit, points[0].X),
                                UnitConverterD.Du2SomeUnit(unit, points[0].Y),
                                UnitConverterD.Du2SomeUnit(unit, points[1].X),
                                UnitConverterD.Du2SomeUnit(unit, points[1].Y),
                                UnitConverterD.Du2SomeUnit(unit, points[2].X),
                                UnitConverterD.Du2SomeUnit(unit, points[2].Y),
                                UnitConverterD.Du2SomeUnit(unit, points[3].X),
                                UnitConverterD.Du2SomeUnit(unit, points[3].Y),
                                UnitConverterD.Du2SomeUnit(unit, points[4].X),
                                UnitConverterD.Du2SomeUnit(unit, points[4].Y),
                                UnitConverterD.Du2SomeUnit(unit, points[5].X),
                                UnitConverterD.Du2SomeUnit(unit, points[5].Y),
                                UnitConverterD.Du2SomeUnit(unit, points[6].X),
                                UnitConverterD.Du2SomeUnit(unit, points[6].Y),
                                UnitConverterD.Du2SomeUnit(unit, points[7].X),
                                UnitConverterD.Du2SomeUnit(unit, points[7].Y),
                                UnitConverterD.Du2Degree(key.Angle)));
                            writer.WriteLine(string.Format("%ADD{0}EP*%",
                                apertures[key].GetName().Replace("D", "")));
                            break;
                        default:
                            break;
                    }
                }

                // Draws each aperture's drills after selecting it. ResetLastPoint is called before
                // each aperture, so nothing remembered from the previous aperture's shapes carries
                // over.
                using (var objectWriter = new GerberObjectWriter())
                {
                    foreach (var key in apertures.Keys.ToArray())
                    {
                        // Selects the aperture, for example "D13*".
                        writer.WriteLine(string.Format("{0}*", apertures[key].GetName()));

                        objectWriter.ResetLastPoint();
                        foreach (var data in apertures[key].GetObjects())
                        {
                            // Each drill is drawn with the aperture key's angle and the shared
                            // coordinate formatter.
                            objectWriter.WriteShape(writer, key.Angle, gerberObject, data, false, false);
                        }
                    }
                }

                // Ends the file after the last aperture's shapes.
                writer.WriteLine("M02*");
            }

            apertures.Clear();

            apertures = null;
        }

        /// <summary>
        /// Writes the text report: a banner, the project and title line, the drill file names, the
        /// export settings, the slot mode (Excellon only), the recalculated drill chart and, for
        /// Gerber X, a tool to aperture table per span. It returns true whenever no exception is
        /// thrown.
        /// </summary>
        private bool CreateReportFile(List<PCBObjects> dataManagerList, string filePath, List<string> exportedFilePaths,
            ExportPcbNcDrillSetting mSetting)
        {
            NCDrillSetting settging = mSetting.NCDrillSetting;
            GerberType type = settging.GerberType.ToGerberType();
            // Here digit is the number of decimals, used to format the sequential pitch.
            int digit = settging.DigitOfFloat;
            string unit = settging.Unit.ToString();
            string format = StringTable.GetString(81014) + digit.ToString() + StringTable.GetString(81009);
            using (StreamWriter sw = new StreamWriter(filePath, false))
            {
                string br = "========================================";
                sw.WriteLine(br);
                sw.WriteLine("[Drill File Exchange Setting Report]");
                sw.WriteLine(br);
                sw.WriteLine("");

                sw.WriteLine(string.Format(StringTable.GetString(81848), this._Projectname, this._PCBTitle));
                sw.WriteLine(br);

                // Lists file names without folders, in the order the files were written.
                foreach (string filePath2 in exportedFilePaths)
                {
                    sw.WriteLine(string.Format("Drill File          : {0}", Path.GetFileName(filePath2)));
                }

                sw.WriteLine(br);
                sw.WriteLine("");

                sw.WriteLine(string.Format("File Type           : {0}", (type == GerberType.Excellon) ? "NC Drill File(Excellon)" : "NC Drill File(Gerber X2)"));
                sw.WriteLine(string.Format("Unit                : {0}", settging.Unit));
                sw.WriteLine("Actual Data Size");
                sw.WriteLine(string.Format("  Integer          : {0}", settging.DigitOfInt));
                sw.WriteLine(string.Format("  Floating point   : {0}", settging.DigitOfFloat));
                sw.WriteLine(string.Format("Zero Suppression    : {0}", settging.ZeroSuppressionType));
                sw.WriteLine(string.Format("Offset              : {0} , {1}",
                    Long_.Conversion(settging.OffsetX, settging.Unit), Long_.Conversion(settging.OffsetY, settging.Unit)));

                // FlipX adds "Vertical Reverse" and FlipY adds "Horizontal Reverse"; both give
                // both words, and neither gives "None".
                string reverse = "";
                if (settging.GetFlipX())
                {
                    reverse += "Vertical Reverse ";
                }

                if (settging.GetFlipY())
                {
                    reverse += "Horizontal Reverse";
                }

                if (reverse.IsEmpty())
                {
                    reverse = "None";
                }

                sw.WriteLine(string.Format("Reverse             : {0}", reverse));
                sw.WriteLine(string.Format("Prefix              : {0}", settging.Prefix));

                // Stays empty for non-Excellon exports, so their slot line shows no value.
                string slotOutput = string.Empty;
                
                if (type == GerberType.Excellon)
                {
                    // Only Sequential mode adds the pitch, converted to the export unit and
                    // formatted with DigitOfFloat decimals.
                    if (settging.SlotOutputType == SlotOutputType.Sequential.ToString())
                    {
                        slotOutput = string.Format(StringTable.GetString(81747),
                            settging.SlotOutputType,
                            string.Format(format, UnitConverterD.Du2SomeUnit(unit, settging.SlotSequentialPitch)));
                    }
                    else
                    {
                        slotOutput = settging.SlotOutputType;
                    }
                }

                sw.WriteLine(string.Format("Slot Output        : {0}", slotOutput));

                sw.WriteLine("");

                // Works on the result of Clone() so that the column, unit and digit changes below
                // are not made on the caller's chart setting.
                var net = mSetting.NCDrillChartSetting.Clone() as NCDrillChartSetting;
                net.VisibleColumns.Clear();

                // Shows every known column, then hides Symbol.
                foreach (string key2 in DrillChartColumnType.Dictionary.Keys)
                {
                    net.VisibleColumns.Add(key2);
                }

                net.VisibleColumns.Remove(DrillChartColumnType.Symbol.ToString());
                net.Unit = settging.Unit;
                net.DigitOfFloat = settging.DigitOfFloat;

                var chart = new Chart(net, settging);
                // Spans are recomputed the same way as for export, so the chart covers the same
                // layers as the files.
                var settings = CalcExportNCDrillLayers(dataManagerList);
                chart.RecalcNCDrillChart(dataManagerList, settings.Type2s(),
                    _layers, type == GerberType.Excellon);

                // Each returned string becomes one line of the report.
                var chartText = StringConverter.Instance.FormatTextTable(chart);

                foreach (string key in chartText)
                {
                    sw.WriteLine(key);
                }

                if (settging.GerberType.ToGerberType() == GerberType.X)
                {
                    sw.WriteLine("====================");
                    sw.WriteLine("Corresponding Table Tool-Aperture No");
                    sw.WriteLine("====================");

                    // One block per span. A tool used in several spans is listed again in each
                    // block.
                    foreach (var l in settings)
                    {
                        var records =
                            chart.CreateApertureMap(dataManagerList, l.Type2).Keys.ToList();
                        SortMarkTableList(records);

                        foreach (NCDrillChartSettingMarkTable record in records)
                        {
                            // Same offset as the Gerber writer: tool 3 is written as "T3=13".
                            sw.WriteLine(string.Format("T{0}={1}", record.Tool, record.Tool + 10));
                        }
                    }
                    sw.WriteLine("====================");
                }
            }//ReportFile

            return true;
        }

        /// <summary>
        /// Sorts in place by ascending tool number. List.Sort is not stable, so rows with equal
        /// tools may end up in any order.
        /// </summary>
        private void SortMarkTableList(List<NCDrillChartSettingMarkTable> records)
        {
            records.Sort(new LambdaComparer<NCDrillChartSettingMarkTable>
                    ((p, x) =>
                    {
                        int one = p.Tool;
                        int two = x.Tool;

                        if (one == two)
                            return 0;
                        if (p.Tool < x.Tool)
                            return -1;

                        return 1;
                    }));
        }
    }
}
