/*
 * Builds the SQLite side files and the layer and shape structures that the UL schematic converter
 * needs. InitSQLiteBase walks the document's components once and writes each new symbol, footprint
 * and component into three separate databases. It uses HashSets owned by the caller to skip names
 * already handled. InitAttFile writes one attribute row per distinct component name into Base.qat
 * and then loads that file into attributes. Two methods build a footprint PCBEnvironment, one from
 * a footprint's own layer numbers and one from layerMap, and both register unknown layers through
 * SetupCustomLayerStruct; the remaining methods map single schematic XML nodes to Line, Arc,
 * Polygon, Text and Pin objects through Conv and Conv_angle.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Line = Renrano.Data.Line;
using Arc = Renrano.Data.Arc;
using Polygon = Renrano.Data.Polygon;
using Text = Renrano.Data.Text;

namespace Renrano.Converter.UL
{
    public partial class ULConverter : IDisposable
    {
        /// <summary>
        /// Writes one row per newly seen symbol, footprint and component into the symbol, package
        /// and library databases. The three HashSets are read and filled here, so passing the same
        /// sets into later calls makes those calls skip names already written. A name already known
        /// to symbolIDGen or footPrintIDGen is marked done but not written.
        /// </summary>
        private void InitSQLiteBase(ULXmlDocument input_xml, string path_sym, string path_pkg, string path_lib, HashSet<string> component_done, HashSet<string> symbol_done, HashSet<string> footprint_done)
        {
            // The three connection strings differ only in Data Source. The parts are joined with
            // semicolons, e.g. "Data Source=x;Version=3;New=True;Compress=True".
            List<string> libbuf = new List<string>()
            {
                string.Format("Data Source={0}", path_lib),
                "Version=3",
                "New=True",
                "Compress=True",
            };
            List<string> symbuf = new List<string>()
            {
                string.Format("Data Source={0}", path_sym),
                "Version=3",
                "New=True",
                "Compress=True",
            };
            List<string> pkgbuf = new List<string>()
            {
                string.Format("Data Source={0}", path_pkg),
                "Version=3",
                "New=True",
                "Compress=True",
            };
            using (SQLiteConnection lib_connection = new SQLiteConnection(string.Join(";", libbuf), true))
            using (SQLiteConnection sym_connection = new SQLiteConnection(string.Join(";", symbuf), true))
            using (SQLiteConnection pkg_connection = new SQLiteConnection(string.Join(";", pkgbuf), true))
            {
                // All three connections are opened before any transaction begins, since each
                // BeginTransaction needs an open connection.
                lib_connection.Open();
                sym_connection.Open();
                pkg_connection.Open();
                // Only the library database gets its DOCUMENTS table here, outside any
                // transaction. The symbol and package inserts rely on that table already existing
                // in their files, and running this against a library file that already holds the
                // table makes the CREATE fail.
                using (SQLiteCommand lib_command = lib_connection.CreateCommand())
                {
                    lib_command.CommandText = "CREATE TABLE DOCUMENTS (Type STRING, Value INTEGER)";
                    lib_command.ExecuteNonQuery();
                }
                // Each database has its own transaction. If anything throws before the commits,
                // disposing the transactions rolls back all three; the commits run one after
                // another, so a failure in a later commit leaves an earlier one in place.
                using (SQLiteTransaction sym_transaction = sym_connection.BeginTransaction())
                using (SQLiteTransaction pkg_transaction = pkg_connection.BeginTransaction())
                using (SQLiteTransaction lib_transaction = lib_connection.BeginTransaction())
                {
                    foreach (ULXmlNode_SCHComponent component in input_xml.Components)
                    {
                        // issue starts true for each component. Any step below that writes a new
                        // symbol or footprint, or finds an empty name or designator, clears it, so
                        // it stays true only when nothing new was written and every check passed.
                        bool issue = true;
                        foreach (ULXmlNode_SCHComponent_AttachedSymbol symbol in component.Childs.OfType<ULXmlNode_SCHComponent_AttachedSymbol>())
                        {
                            // A symbol entry with an empty name clears issue and writes nothing.
                            if (symbol.Name.IsEmpty())
                            {
                                issue = false;
                                continue;
                            }
                            // The HashSet add runs first, so the name is marked done even when symbolIDGen
                            // already knows it. Later components with the same symbol skip this
                            // block and do not clear issue.
                            if (symbol_done.Add(symbol.Name) == true && symbolIDGen.GetID(symbol.Name, false) == null)
                            {
                                issue = false;
                                String symbolname = symbol.Name;
                                // The symbol row pairs the symbol name with the QID that qidGen
                                // gives for it.
                                String symbolqid = qidGen.GetSymbolQID(symbolname);
                                int symbolvisible = 0;
                                bool symboltype = false;
                                using (SQLiteCommand command = sym_connection.CreateCommand())
                                {
                                    command.CommandText = "INSERT INTO DOCUMENTS (Type, Value) VALUES (@Type, @Value)";
                                    command.Parameters.Add(new SQLiteParameter() { DbType = System.Data.DbType.String, Value = symbolname, ParameterName = "Type" });
                                    command.Parameters.Add(new SQLiteParameter() { DbType = System.Data.DbType.String, Value = symbolqid, ParameterName = "Value" });
                                    command.Parameters.Add(new SQLiteParameter() { DbType = System.Data.DbType.Int32, Value = symbolvisible, ParameterName = "N" });
                                    command.Parameters.Add(new SQLiteParameter() { DbType = System.Data.DbType.Boolean, Value = symboltype, ParameterName = "JIS" });
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        // footprint_done.Add runs only for a non-empty footprint. Because it comes
                        // before the GetID check, a footprint name is handled once per set even
                        // when footPrintIDGen already has it, so a second component with the same
                        // footprint neither writes nor clears issue here.
                        if (!component.FootPrint.IsEmpty() && footprint_done.Add(component.FootPrint))
                        {
                            if (footPrintIDGen.GetID(component.FootPrint, false) == null)
                            {
                                issue = false;
                                String footname = component.FootPrint;
                                // Footprint rows pair the footprint name with its footprint QID,
                                // the same way symbol rows do.
                                String footqid = qidGen.GetFootprintQID(footname);
                                int footvisible = 0;
                                bool foottype = false;
                                using (SQLiteCommand command = pkg_connection.CreateCommand())
                                {
                                    command.CommandText = "INSERT INTO DOCUMENTS (Type, Value) VALUES (@Type, @Value)";
                                    command.Parameters.Add(new SQLiteParameter() { DbType = System.Data.DbType.String, Value = footname, ParameterName = "Type" });
                                    command.Parameters.Add(new SQLiteParameter() { DbType = System.Data.DbType.String, Value = footqid, ParameterName = "Value" });
                                    command.Parameters.Add(new SQLiteParameter() { DbType = System.Data.DbType.Int32, Value = footvisible, ParameterName = "N" });
                                    command.Parameters.Add(new SQLiteParameter() { DbType = System.Data.DbType.Boolean, Value = foottype, ParameterName = "JIS" });
                                    command.ExecuteNonQuery();
                                }
                            }
                            else
                                if (!footPrintIDGen.GetProperty(component.FootPrint).Type3)
                            {
                                issue = false;
                            }
                        }
                        // Only the first component with a given name gets a library row. Later
                        // duplicates are skipped here, but they still went through the symbol and
                        // footprint steps above.
                        if (component_done.Add(component.Name))
                        {
                            // When issue is still true, any pin with an empty designator clears
                            // it. Designated pins are gathered as Group.Designator, e.g. group A
                            // and designator 3 give "A.3".
                            if (issue)
                            {
                                List<string> libpinbuf = new List<string>();
                                foreach (ULXmlNode_SCHCompPin pin in component.Childs.OfType<ULXmlNode_SCHCompPin>())
                                {
                                    if (!pin.Designator.IsEmpty())
                                    {
                                        string libpinname = string.Format("{0}.{1}", pin.Group, pin.Designator);
                                        libpinbuf.Add(libpinname);
                                    }
                                    else
                                    {
                                        issue = false;
                                    }
                                }
                            }
                            string libname = component.Name;
                            // Library rows pair the component name with its library QID from
                            // qidGen.
                            string libvqid = qidGen.GetLibraryQID(libname);
                            // libpinnum counts every pin node, including pins without a
                            // designator.
                            int libpinnum = component.Childs.OfType<ULXmlNode_SCHCompPin>().Count();
                            // libtype takes issue after the pin check. For example, a component
                            // whose symbols and footprint were all already known and whose pins
                            // all have designators gets true, while one that added a new symbol
                            // gets false.
                            bool libtype = issue;
                            using (SQLiteCommand command = lib_connection.CreateCommand())
                            {
                                command.CommandText = "INSERT INTO DOCUMENTS (Type, Value) VALUES (@Type, @Value)";
                                command.Parameters.Add(new SQLiteParameter() { DbType = System.Data.DbType.String, Value = libname, ParameterName = "Type" });
                                command.Parameters.Add(new SQLiteParameter() { DbType = System.Data.DbType.String, Value = libvqid, ParameterName = "Value" });
                                command.Parameters.Add(new SQLiteParameter() { DbType = System.Data.DbType.Int32, Value = libpinnum, ParameterName = "N" });
                                command.Parameters.Add(new SQLiteParameter() { DbType = System.Data.DbType.Boolean, Value = libtype, ParameterName = "JIS" });
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                    sym_transaction.Commit();
                    pkg_transaction.Commit();
                    lib_transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Creates Base.qat in the given directory with one attribute row per distinct component
        /// name, then loads that file into attributes.
        /// </summary>
        private void InitAttFile(string path, ULXmlDocument input_xml)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(path);
            // The file path is built with a backslash separator, so Base.qat sits directly inside
            // path.
            string basepath = string.Format("{0}\\Base.qat", ((directoryInfo != null) ? directoryInfo.ToString() : null));
            // If Base.qat already exists, it is neither rebuilt nor reloaded, and attributes keeps its
            // previous value.
            if (File.Exists(basepath))
            {
                return;
            }
            // addset is local, so duplicates are detected only among this document's components.
            HashSet<string> addset = new HashSet<string>();
            List<string> connbuf = new List<string>()
            {
                string.Format("Data Source={0}", basepath),
                "Version=3",
                "New=True",
                "Compress=True"
            };
            using (SQLiteConnection connection = new SQLiteConnection(string.Join(";", connbuf), true))
            {
                connection.Open(); //接続開始
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    command.CommandText = "CREATE TABLE DOCUMENTS (Type STRING, Value INTEGER)"; //Dテーブル作成
                    command.ExecuteNonQuery();
                }
                // All rows go in under one transaction and take effect only at Commit. attributes
                // is loaded after that, so QAttributes reads the finished file.
                using (SQLiteTransaction transaction = connection.BeginTransaction())
                {
                    foreach (ULXmlNode_SCHComponent component in input_xml.Components)
                    {
                        //重複回避
                        if (!addset.Add(component.Name))
                        {
                            // Only the first component with a given name is written; its later
                            // duplicates are ignored even when their texts differ.
                            continue;
                        }
                        string att = component.Name;
                        // att2 is the same fixed text for every row, while att is the component
                        // name.
                        string att2 = "回路番号";
                        string input = string.Empty; //回路番号
                        string input2 = string.Empty;
                        string input3 = string.Empty;
                        string input4 = string.Empty;
                        string input5 = string.Empty;
                        string input6 = string.Empty;
                        string input7 = string.Empty;
                        // Each named text fills one of seven slots according to its Name, and
                        // texts with an empty or unmatched name are ignored. When several texts
                        // map to one slot, the last one wins, e.g. Model0 = "A" followed by
                        // Package = "B" leaves input as "B". Slots with no matching text stay
                        // empty strings.
                        foreach (ULXmlNode_SCHText text in component.Childs.OfType<ULXmlNode_SCHText>())
                        {
                            if (string.IsNullOrEmpty(text.Name))
                            {
                                continue;
                            }
                            string type = text.Name;
                            switch (type)
                            {
                                case "Model0":
                                case "ModelName":
                                case "Model0.0":
                                case "Package":
                                case "回路番号":
                                    input = text.Data;
                                    break;
                                case "DescriptionHelp":
                                case "Help":
                                case "Input2_C":
                                case "Input2_D":
                                    input2 = text.Data;
                                    break;
                                case "モデル":
                                case "Input3_B":
                                    input3 = text.Data;
                                    break;
                                case "部品名":
                                case "Input4_B":
                                    input4 = text.Data;
                                    break;
                                case "製品名":
                                case "Set Addtional":
                                case "Paramter [Component]":
                                case "Modifier1":
                                    input5 = text.Data;
                                    break;
                                case "Input6_A":
                                case "Input6_B":
                                case "Input6_C":
                                case "Input6_D":
                                case "Input6_E":
                                case "Input6_F":
                                    input6 = text.Data;
                                    break;
                                case "Input7_A":
                                case "Input7_B":
                                    input7 = text.Data;
                                    break;
                            }
                        }
                        // A new command is built per component, carrying att and att2 plus the
                        // seven slot values as parameters.
                        using (SQLiteCommand command2 = connection.CreateCommand())
                        {
                            command2.CommandText = "INSERT INTO DOCUMENTS (Type, Value) VALUES (@Type, @Value)";
                            command2.Parameters.Add(new SQLiteParameter
                            {
                                DbType = System.Data.DbType.String,
                                Value = att,
                                ParameterName = "Type"
                            });
                            command2.Parameters.Add(new SQLiteParameter
                            {
                                DbType = System.Data.DbType.String,
                                Value = att2,
                                ParameterName = "Value"
                            });
                            command2.Parameters.Add(new SQLiteParameter
                            {
                                DbType = System.Data.DbType.String,
                                Value = input,
                                ParameterName = "回路番号"
                            });
                            command2.Parameters.Add(new SQLiteParameter
                            {
                                DbType = System.Data.DbType.String,
                                Value = input2,
                                ParameterName = "説明"
                            });
                            command2.Parameters.Add(new SQLiteParameter
                            {
                                DbType = System.Data.DbType.String,
                                Value = input3,
                                ParameterName = "モデル"
                            });
                            command2.Parameters.Add(new SQLiteParameter
                            {
                                DbType = System.Data.DbType.String,
                                Value = input4,
                                ParameterName = "部品名"
                            });
                            command2.Parameters.Add(new SQLiteParameter
                            {
                                DbType = System.Data.DbType.String,
                                Value = input5,
                                ParameterName = "製品名"
                            });
                            command2.Parameters.Add(new SQLiteParameter
                            {
                                DbType = System.Data.DbType.String,
                                Value = input6,
                                ParameterName = "型番"
                            });
                            command2.Parameters.Add(new SQLiteParameter
                            {
                               DbType = System.Data.DbType.String,
                               Value = input7,
                               ParameterName = "ボディパッケージ"
                            });
                            command2.ExecuteNonQuery();
                        }
                    }
                    transaction.Commit();
                }
            }
            // attributes is replaced only on this path, after the file has been fully written and
            // committed.
            attributes = new QAttributes(basepath);
        }

        /// <summary>
        /// Builds a footprint environment sized to the footprint's own layers. It then registers
        /// every layer used by the footprint's objects that the default setting does not resolve.
        /// </summary>
        private PCBEnvironment HackyConversionFromSchematicEnvironmentToFootPrintEnvironment(FootPrint foot)
        {
            PCBEnvironment setting = PCBEnvironment.GetDefaultSetting(EditType.FootPrint);
            {
                // Layer -1 is removed before counting, and List.Remove drops only its first
                // occurrence. For example, layer numbers {-1, 1, 2} give a count of 2 for the
                // default layer setup.
                var layers = foot.SharedInnerObjects.LayerNos.ToList();
                layers.Remove(-1);
                setting.LayerSetting.SetDefaultLayersForFootPrint(layers.Count);
                // The palette color cache is reset once, before the loop creates custom layers
                // that take colors through GetSafeAnyColor in SetupCustomLayerStruct.
                AbstractConfig.ColorPalette.ResetCacheColor();
            }
            //レイヤ記述の調整（anyライン系統）
            foreach (var obj in foot.SharedInnerObjects.Objects)
            {
                int loadlayerno = obj.SharedLayer;
                string loadlayername = obj.SharedLayerType;
                // Objects on layer -1 never get a layer. A number and name pair that the setting
                // already resolves through GetLayer is left as is.
                if (loadlayerno == -1) continue;
                if (setting.LayerSetting.GetLayer(loadlayerno, loadlayername) != null) continue;
                //ここから登録「忘れ」検出(+登録)
                var customlayer = SetupCustomLayerStruct(loadlayerno, loadlayername);

                // Layer 0 goes under OtherLayer. Any other number is added under the physical
                // layer of that number, so GetPhysicalLayer must have a layer for it.
                if (loadlayerno == 0)
                    setting.LayerSetting.OtherLayer.SharedLayers.Add(customlayer);
                else
                    setting.LayerSetting.GetPhysicalLayer(loadlayerno).SharedLayers.Add(customlayer);
            }

            return setting;
        }

        /// <summary>
        /// Builds a footprint environment with four default layers, then adds each enabled layerMap
        /// entry that the setting does not resolve.
        /// </summary>
        private PCBEnvironment ConvetratingFromUnconfirmedSpecificationToThusMadePCBEnvironment()
        {
            PCBEnvironment setting = PCBEnvironment.GetDefaultSetting(EditType.FootPrint);
            {
                setting.LayerSetting.SetDefaultLayersForFootPrint(4);
                AbstractConfig.ColorPalette.ResetCacheColor();
            }
            // Each layerMap entry carries the layer number in Type1, the name in Type2 and a flag
            // in Type3. Entries with Type3 false or number -1 are skipped; placement then follows
            // the same layer 0 rule as the footprint version.
            foreach (var layerEntry in layerMap.Values)
            {
                int loadlayerno = layerEntry.Type1;
                string loadlayername = layerEntry.Type2;
                if (layerEntry.Type3 == false || loadlayerno == -1) continue;
                if (setting.LayerSetting.GetLayer(loadlayerno, loadlayername) != null) continue;
                //ここから登録「忘れ」検出(+登録)
                var customlayer = SetupCustomLayerStruct(loadlayerno, loadlayername);

                if (loadlayerno == 0)
                    setting.LayerSetting.OtherLayer.SharedLayers.Add(customlayer);
                else
                    setting.LayerSetting.GetPhysicalLayer(loadlayerno).SharedLayers.Add(customlayer);
            }
            return setting;
        }

        #region layer

        /// <summary>
        /// Makes a custom layer with the given number and name. Four fixed names get a fixed color,
        /// and only Bottom Overlay also sets its filled type to Null.
        /// </summary>
        private CustomLayer SetupCustomLayerStruct(int no, string name)
        {
            CustomLayer customlayer = new CustomLayer
            {
                SharedNo = no,
                SharedName = name
            };
            if (name == "Top Solder")
            {
                customlayer.Color = 0xFFF1936E;
            }
            else if (name == "Bottom Solder")
            {
                customlayer.Color = 0xFFEC4FA5;
            }
            else if (name == "Top Overlay")
            {
                customlayer.Color = 0xFFE4007F;
            }
            else if (name == "Bottom Overlay")
            {
                customlayer.Color = 0xFF004EA2;
                customlayer.SharedFilledType = FilledType.Null;
            }
            else customlayer.Color = AbstractConfig.ColorPalette.GetSafeAnyColor();
            return customlayer;
        }

        /// <summary>
        /// Gives hyphenated text for OpenCollector and TotemPole and the enum member name for every
        /// other value.
        /// </summary>
        public static string PinTypeToString(PinType type)
        {
            switch (type)
            {
                case PinType.OpenCollector: return "Open-collector";
                case PinType.TotemPole: return "Totem-pole";
                default: return type.ToString();
            }
        }

        #endregion

        #region DX->DU

        /// <summary>
        /// Maps a schematic line to a solid line with color 0, passing the width and both end
        /// points through Conv.
        /// </summary>
        private Line ConvertTupleToLineStruct(ULXmlNode_SCHLine line)
        {
            LineType type = LineType.Solid;
            uint color = 0;
            long width = Conv(line.Width);
            long sx = Conv(line.OriginX);
            long sy = Conv(line.OriginY);
            long ex = Conv(line.EndX);
            long ey = Conv(line.EndY);
            return new Line(type, color, width, sx, sy, ex, ey);
        }
        /// <summary>
        /// Maps a schematic arc to a solid, unfilled arc. Angles pass through Conv_angle, and the
        /// end angle is start plus sweep; the reverse flag follows the sign of the converted sweep,
        /// e.g. converted start 90 and sweep -30 give toangle 60 and reverse true.
        /// </summary>
        private Arc ConvertTupleToArcStruct(ULXmlNode_SCHArc arc)
        {
            CircleType type = CircleType.Arc;
            LineType linetype = LineType.Solid;
            FilledType filltype = FilledType.Null;

            uint lineno = 0;
            uint fillno = 0;
            long width = Conv(arc.Width);

            long fromangle = Conv_angle(arc.StartAngle);
            long spanangle = Conv_angle(arc.SweepAngle);
            long toangle = fromangle + spanangle;

            long oriX = Conv(arc.OriginX);
            long oriY = Conv(arc.OriginY);
            long radius = Conv(arc.Radius);

            bool reverse = spanangle < 0;

            Arc arcs = new Arc(type, linetype, filltype, lineno, fillno, width, fromangle, toangle, oriX, oriY, radius, reverse);
            return arcs;
        }

        /// <summary>
        /// Maps a schematic polygon to a filled polygon with a fixed 0.01 mm line width. Point
        /// coordinates are appended in order to PointX and PointY, so index i of both lists forms
        /// point i.
        /// </summary>
        private Polygon ConvertTupleToPolygonStruct(ULXmlNode_SCHPolygon polygon)
        {
            LineType type = LineType.Solid;
            FilledType filltype = FilledType.Fill;
            uint lineno = 0;
            uint fillno = 0;
            long linewidth = UnitConverterD.Mm2Du(0.01);
            Polygon poly = new Polygon(type, filltype, lineno, fillno, linewidth);

            foreach (ULXmlNode_SCHPoint point in polygon.Points)
            {
                poly.PointX.Add(Conv(point.X));
                poly.PointY.Add(Conv(point.Y));
            }
            return poly;
        }

        /// <summary>
        /// Maps a schematic text to a Text with fixed Arial at 5 pt, color 0 and no styles. Only
        /// data, origin, rotation and justification come from the node, and Justify passes through
        /// the Conv overload that returns Align.
        /// </summary>
        private Text ConvertTupleToTextStruct(ULXmlNode_SCHText text)
        {
            string data = text.Data;
            string fontname = "Arial";
            long fontsize = UnitConverterD.Pt2Du(5);
            uint color = 0;
            bool fontstyle_B = false;
            bool fontstyle_I = false;
            bool fontstyle_U = false;
            bool fontstyle_S = false;
            long oriX = Conv(text.OriginX);
            long oriY = Conv(text.OriginY);
            long rotation = Conv_angle(text.Rotation);
            Align align = Conv(text.Justify);
            Text coption = new Text(data, fontname, fontsize, color, fontstyle_B, fontstyle_I, fontstyle_U, fontstyle_S, oriX, oriY, rotation, align);
            return coption;
        }

        #endregion

        #region transform

        /* 自動生成されたDU(+α)版ピン構造体から作る */
        private Pin ConvertTupleToPinStruct(ULXmlNode_SCHSymPin pin)
        {
            // A template pin is chosen from the length written as text, and the code works on a
            // copy rather than on pcbPad or symPin1031 themselves.
            Pin pindata = null;
            {
                // The length is matched on its ToString text, so the whole values 1, 2, 3, 4 and 6
                // select symPin1031. Any other value, such as 5 or 2.5, falls to pcbPad.
                double pinlength = pin.Length;
                string pinlengthtext = pinlength.ToString();
                switch (pinlengthtext)
                {
                    default:
                        pindata = (Pin)pcbPad.Clone(true);
                        break;
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "Length3_C":
                    case "Length3_D":
                    case "6":
                        pindata = (Pin)symPin1031.Clone(true);
                        break;
                }

                // Rotation is also matched as text. 0 and 90 leave the template as is; 180, 270
                // and 360 apply one, two and three Rotate calls about the origin; any other value,
                // e.g. 45, throws.
                double pinrotation = pin.Rotation;
                string pinrotationtext = pinrotation.ToString();
                switch (pinrotationtext)
                {
                    default:
                        throw new Exception(string.Format("reason uncertain rotation type with {0}", pin.Rotation));
                    case "0":
                    case "90":
                        break;
                    case "180":
                        pindata.Rotate(System.Drawing.PointL.Empty);
                        break;
                    case "270":
                        pindata.Rotate(System.Drawing.PointL.Empty);
                        pindata.Rotate(System.Drawing.PointL.Empty);
                        break;
                    case "360":
                        pindata.Rotate(System.Drawing.PointL.Empty);
                        pindata.Rotate(System.Drawing.PointL.Empty);
                        pindata.Rotate(System.Drawing.PointL.Empty);
                        break;
                }

            }
            // The origin is converted now but applied only by Move at the end, so the rotation
            // above and the mirror below both act about the pin's local origin.
            long ox = Conv(pin.OriginX);
            long oy = Conv(pin.OriginY);
            // The electric type is always UndefinedPin here.
            ElectricType electrictype = ElectricType.UndefinedPin;
            ULXmlNode_SCHText pindesText = pin.GetText_pindes();
            ULXmlNode_SCHText noTextPinName = pin.GetText_pinname();

            string pinno = pin.Number;
            // pinnohidden is true when the designator text is not hidden and the pin number is
            // non-empty, and it is stored as the number's visibility.
            bool pinnohidden = pindesText.Hidden == false && string.IsNullOrEmpty(pinno) == false;
            // The name text passes through CosmeMistakePinName and then
            // MakeNegativeLogicFormatString before its visibility is judged, so a name that ends
            // up empty is not shown.
            string pinname = ULConverter_Utility.CosmeMistakePinName(noTextPinName.Data);
            pinname = ULConverter_Utility.MakeNegativeLogicFormatString(pinname);
            bool pinnamehidden = noTextPinName.Hidden == false && string.IsNullOrEmpty(pinname) == false;

            pindata.SharedPinNo = pinno;
            pindata.SharedPinNoVisible = pinnohidden;
            pindata.SharedPinName = pinname;
            pindata.SharedPinNameVisible = pinnamehidden;
            pindata.SharedPinElectricType = electrictype;
            // SetupPinTexts runs before Mirror and Move, and it is given the converted origin
            // together with both source texts.
            SetupPinTexts(pindata, ox, oy, pindesText, noTextPinName);

            //転結方式を座標変換として適用
            if (pin.Flipped)
                pindata.Mirror(System.Drawing.PointL.Empty);

            // Move shifts the rotated and possibly mirrored pin to its converted origin. It must
            // stay last, or the origin-based Rotate and Mirror calls would act about the wrong
            // point.
            pindata.Move(ox, oy);

            return pindata;
        }

        #endregion
    }
}
