/*
 * Exports schematic, board or Gerber data to a DWG/DXF file through the Teigha libraries. Callers
 * fill the static data fields and the OdWriteParam options, then call Write. Write initializes the
 * Teigha runtime, builds a new database and hands it to DxfEntityWriter for the chosen document
 * type. It then writes the database to OdWriteParam.Path and tears the runtime down again. Once
 * the file is written, OdWriteParam is reset to its defaults, so options must be set again before
 * each export; Finalize drops the data references. GetPcbLayerList separately flattens a board
 * layer stack into rows of layer number, internal name, display name, visibility and color.
 */
using System.Collections.Generic;

using System;
using System.IO;
using Renrano.Data.PCB;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Teigha.Core;
using Teigha.TD;
using Renrano.Data;
using Renrano.Data.Gerber;

namespace Renrano.Converter.DXF
{
    public static class OdWriteSwingMgd
    {
        /// <summary>
        /// 回路図のデータ
        /// </summary>
        public static DataDictionary _schdic;

        /// <summary>
        /// 基板のデータ
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Pair<string, IPCBDataCoreInfo>> _pcbdic;

        /// <summary>
        /// ガーバーのデータ
        /// </summary>
        public static GerberDataManager _gerberDm;


        /// <summary>
        /// Clears the three data references. A later Write passes null to the DxfEntityWriter
        /// export for whichever type is chosen, so the data must be assigned again first.
        /// </summary>
        public static void Finalize()
        {
            _schdic = null;
            _pcbdic = null;
            _gerberDm = null;
        }

        /// <summary>
        /// dxfファイルを出力する
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool Write(OdDocumentType type)
        {
            bool b = true;
            try
            {
                // Services and the runtime are set up on every call and released below, so each
                // Write is a full initialize, export and uninitialize cycle.
                var services = new ExHostAppServices();

                SystemServices sys = new SystemServices();
                TD_Db.odInitialize(sys);
                Globals.odrxInitialize(sys);

                //always enable the output of messages.
                services.disableOutput(false);

                // The dialog enums are cast to the Teigha enums by underlying number, so their
                // members must keep the same numeric values as the Teigha ones.
                DwgVersion version = (DwgVersion)OdWriteParam.version;
                Teigha.TD.SaveType savetype = (Teigha.TD.SaveType)OdWriteParam.SaveType;
                MeasurementValue unit = (MeasurementValue)OdWriteParam.measurement;
                // The module handles returned by loadApp are disposed at once. The modules are
                // loaded before any database is created.
                Globals.odrxDynamicLinker().loadApp("lexps1g19").Dispose();
                Globals.odrxDynamicLinker().loadApp("ExamplesDgnImport").Dispose();
                using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator())
                {
                    using (OdDbDatabase commandDatabase = services.createDatabase(true, unit))
                    {
                        // The summary info is read, given a comment and put back. The change only
                        // reaches the database through oddbPutSummaryInfo.
                        OdDbDatabaseSummaryInfo summaryInfo = TD_Db.oddbGetSummaryInfo(commandDatabase);
                        summaryInfo.setComments("created by odawincoreconsole.cs sample");
                        TD_Db.oddbPutSummaryInfo(summaryInfo);

                        DxfEntityWriter my = new DxfEntityWriter();
                        using (client.CreateSubNavigator(0.9))
                        {
                            // There is no default branch: any other type leaves the database
                            // without exported entities, and it is still written.
                            switch (type)
                            {
                                case OdDocumentType.SCH:
                                    my.ExportDataDictionary(commandDatabase, _schdic);
                                    break;

                                case OdDocumentType.PCB:
                                    my.ExportPcbDataCores(commandDatabase, _pcbdic);
                                    break;

                                case OdDocumentType.GERBER:
                                    my.ExportGerberData(commandDatabase, _gerberDm);
                                    break;
                            }
                        }
                        GCs.RunGC();
                        // FileMode.Append creates the file if it is absent and throws here if Path
                        // cannot be opened for writing. That failure goes to the general handler
                        // before writeFile runs.
                        using (var stream = new FileStream(OdWriteParam.Path, FileMode.Append))
                        {

                        }
                        // The output format and version come from OdWriteParam, not from the
                        // extension of Path.
                        using (client.CreateSubNavigator(1.0))
                            commandDatabase.writeFile(OdWriteParam.Path, savetype, version);
                    }
                }
                //reset stored options
                OdWriteParam.Initialize();
                services.Dispose();
                //run garbage collector
                GCs.RunGC();

                // The host services are released and unregistered before odUninitialize, which
                // runs last.
                Globals.odrxServiceDictionary().remove("DbHostAppServices");

                // A failure while uninitializing is logged and makes Write return false, even
                // though the file has already been written and the options reset.
                try
                {
                    TD_Db.odUninitialize();
                }
                catch (OdError e)
                {
                    Logger.Default.Out(e.ToString());
                    b = false;
                }
            }
            catch (TypeInitializationException ex)
            {
                // Type-initialization failures are not reported through the return value. They are
                // rethrown wrapped in QualenixRuntimeException, carrying the original text.
                throw new QualenixRuntimeException(ex.ToString());
            }
            catch (OdError ex)
            {
                // Teigha errors from setup, export or writing are logged. In that case
                // OdWriteParam.Initialize and the teardown steps after the error point are
                // skipped, so the options stay as they were.
                Logger.Default.Out(ex.ToString());
                b = false;
            }
            catch (Exception ex)
            {
                // Any other exception, such as a FileStream error on a null or unwritable Path,
                // goes to ExceptionTool.Trap_ShowMessage and yields false.
                ExceptionTool.Trap_ShowMessage(ex);
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Static export options shared by every caller. Until Initialize runs, the fields hold
        /// their type defaults: a null path, zero-valued enums and false flags.
        /// </summary>
        public static class OdWriteParam
        {
            static string _path;
            static ExportDXFDialog_SaveType _type;
            static ExportDXFDialog_DwgVersion _version;
            static ExportDXFDialog_MeasurementValue _measurement;

            static bool _blockmode;
            static bool _onepathmode;
            static bool _teadropmode;
            static bool _textlinemode;
            static ExportDXFDialog_RouteType _routemode;
            static bool _routecap;

            // レイヤーリスト
            static List<NotifyPair<BigInteger, string, string, bool, uint>> _objectlist;

            // レイヤーリスト
            static List<NotifyPair<int, string, string, bool, uint>> _layerlist;

            public static string Path
            {
                get { return _path; }
                set { _path = value; }
            }

            public static ExportDXFDialog_SaveType SaveType
            {
                get { return _type; }
                set { _type = value; }
            }

            public static ExportDXFDialog_DwgVersion version
            {
                get { return _version; }
                set { _version = value; }
            }

            public static ExportDXFDialog_MeasurementValue measurement
            {
                get { return _measurement; }
                set { _measurement = value; }
            }

            public static bool blockmode
            {
                get { return _blockmode; }
                set { _blockmode = value; }
            }

            public static bool onepathmode
            {
                get { return _onepathmode; }
                set { _onepathmode = value; }
            }

            public static bool teadropmode
            {
                get { return _teadropmode; }
                set { _teadropmode = value; }
            }

            public static bool textlinemode
            {
                get { return _textlinemode; }
                set { _textlinemode = value; }
            }

            public static ExportDXFDialog_RouteType routemode
            {
                get { return _routemode; }
                set { _routemode = value; }
            }

            public static bool routecap
            {
                get { return _routecap; }
                set { _routecap = value; }
            }

            public static List<NotifyPair<BigInteger, string, string, bool, uint>> Objectlist
            {
                get { return _objectlist; }
                set { _objectlist = value; }
            }

            public static List<NotifyPair<int, string, string, bool, uint>> Layerlist
            {
                get { return _layerlist; }
                set { _layerlist = value; }
            }

            /// <summary>
            /// Restores the defaults: DWG output at version 2004, millimeters, block and text-line
            /// modes on, wide routes, and no object or layer lists. Write calls this once the file
            /// is written.
            /// </summary>
            public static void Initialize()
            {
                _path = string.Empty;
                _type = ExportDXFDialog_SaveType.DWG;
                _version = ExportDXFDialog_DwgVersion.Version_2004;
                _measurement = ExportDXFDialog_MeasurementValue.Millimeter;

                _blockmode = true;
                _onepathmode = false;
                _teadropmode = false;
                _textlinemode = true;
                _routemode = ExportDXFDialog_RouteType.Wide;
                _routecap = false;

                _objectlist = null;
                _layerlist = null;
            }
        }

        /// <summary>
        /// This is an iterator, so nothing runs, including access to layer_stack, until the result
        /// is enumerated. A null stack therefore throws at first enumeration rather than at this
        /// call.
        /// </summary>
        public static IEnumerable<NotifyPair<int, string, string, bool, uint>> GetPcbLayerList(LayerStack layer_stack)
        {
            // Electrical
            foreach (var lyr in layer_stack.PhysicalLayers)
            {
                string shared_name = lyr.SharedName;
                // Plane/Routeは2つ以上のサブレイヤを持つので列挙
                if (lyr.SharedLayers != null)
                {
                    // Physical layers whose SharedLayers is null yield no rows. Each sub-layer
                    // yields one row numbered with the parent's SharedNo.
                    foreach (var sub_lyr in lyr.SharedLayers)
                    {
                        // For example, a parent shared name Route and a sub-layer view name Top
                        // give the display name Route(Top).
                        string view_name = String.Format("{0}({1})", shared_name, sub_lyr.ViewName);
                        // The row is visible only when both the parent and the sub-layer are
                        // visible.
                        bool visible = lyr.IsVisible;
                        if (visible)
                        {
                            visible = sub_lyr.IsVisible;
                        }
                        yield return new NotifyPair<int, string, string, bool, uint>(lyr.SharedNo, sub_lyr.SharedName, view_name, visible, sub_lyr.Color);
                    }
                }
            }

            // Other
            foreach (var layer in layer_stack.OtherLayer.Layers)
            {
                // Every other-layer row gets number 0. It is visible only when both the
                // other-layer group and the layer itself are visible.
                var view_name = String.Format(ResourceStrings.LookupString(28273), layer.ViewName);
                bool visible = layer_stack.OtherLayer.IsVisible;
                if (visible)
                {
                    visible = layer.IsVisible;
                }
                yield return new NotifyPair<int, string, string, bool, uint>(0, layer.SharedName, view_name, visible, layer.Color);
            }

            // Drill
            var dlyr = layer_stack.DrillLayer;
            var clyr = layer_stack.ConnectionPointLayer;
            // Drill and connection-point rows both get number -1 and the same display-name format,
            // and they take only their own visibility.
            yield return new NotifyPair<int, string, string, bool, uint>(-1, dlyr.SharedName, String.Format(ResourceStrings.LookupString(28167), dlyr.ViewName), dlyr.IsVisible, dlyr.Color);

            // CPL
            yield return new NotifyPair<int, string, string, bool, uint>(-1, clyr.SharedName, String.Format(ResourceStrings.LookupString(28167), clyr.ViewName), clyr.IsVisible, clyr.Color);
        }
    }
}
