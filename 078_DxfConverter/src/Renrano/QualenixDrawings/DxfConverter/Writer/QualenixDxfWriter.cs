/*
 * Exports one loaded schematic, PCB or Gerber document through QUALENIX to the file at
 * OdWriteParam.path. The caller first sets the static field for that document kind and the
 * OdWriteParam settings, then calls Write. Write creates a new database, lets ApertureMacroDrawer
 * fill it, writes it with the chosen save type and version, and resets OdWriteParam. Finalize
 * drops the static document data afterwards. GetPcbLayerList flattens a PCB layer stack into the
 * rows listed by the export dialog.
 */
using DataDictionary = Renrano.Data.DataDictionary;
using Renrano.Data;
using Renrano.Data.Gerber;
using Renrano.Data.PCB;
using Renrano.QualenixDrawings.DxfConverter.Enums;
using Renrano.QualenixInitialize.Shared.Services;
using Renrano.Utility;
using Renrano.Utility.Debug;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using QUALENIX.Drawings;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;
using static Renrano.Utility.CSharp.ProgressNavigator;

namespace Renrano.QualenixDrawings.DxfConverter.Writer{
    public static class QualenixDxfWriter{
        /// <summary>
        /// Write reads this field for the SCH case, _pcbdic for PCB and _gerberDm for GERBER. Write
        /// never reads the other two fields in a given call.
        /// </summary>
        public static DataDictionary _schdic;

        public static IEnumerable<Pair<string, IPCBDataCoreInfo>> _pcbdic;

        public static GerberDataManager _gerberDm;

        /// <summary>
        /// 後始末
        /// </summary>
        public static void Finalize(){
            _schdic = null;
            _pcbdic = null;
            _gerberDm = null;
        }

        /// <summary>
        /// Schdicを使用したスタティック変数をセットしてから呼びましょう
        /// 主な処理はしません
        /// </summary>
        public static bool Write(OdDocumentType type){
            // The scope wraps the whole export, so the QUALENIX service instance used below is only
            // valid inside it.
            using (var disposeme = QualenixDrawingsServices.CreateScope()){
                // This stays true unless an OdError or another exception is caught. In every case
                // the scope is disposed before the result is returned.
                var retBool = true;

                try{
                    var hostAppServices = QualenixDrawingsServices.CurrentInstance.HostAppServices;

                    hostAppServices.disableOutput(false);

                    // The dialog enums are cast straight to QUALENIX enums, so their numeric values
                    // must stay aligned with the QUALENIX ones.
                    var version = (DwgVersion)OdWriteParam.version;

                    var type2 = (OdDb_SaveType)OdWriteParam.type;

                    var measurement = (MeasurementValue)OdWriteParam.measurement;

                    // Progress is reported in two steps: the drawing runs under a sub-navigator
                    // created with 0.9, and the file write runs under one created with 1D.
                    using(var navigator = CreateNavigator()){
                        using (var database = hostAppServices.createDatabase(true, measurement)){
                            // The comment goes back into the database's summary info, so it is
                            // saved with the written file.
                            var summaryInfo = TD_DbCoreIntegrated_Globals.oddbGetSummaryInfo(database);

                            summaryInfo.setComments("This file has been created by Renrano.");

                            TD_DbCoreIntegrated_Globals.oddbPutSummaryInfo(summaryInfo);

                            var qualenixDxfAllWriter = new ApertureMacroDrawer();

                            using(navigator.CreateSubNavigator(0.9)){
                                // Any other OdDocumentType value matches no case, so an empty
                                // database is still written to the path.
                                switch (type){
                                    case OdDocumentType.SCH:
                                        qualenixDxfAllWriter.WriteDocument(database, _schdic);
                                        break;
                                    case OdDocumentType.PCB:
                                        qualenixDxfAllWriter.WriteDocumentPairs(database, _pcbdic);
                                        break;
                                    case OdDocumentType.GERBER:
                                        qualenixDxfAllWriter.WriteGerberDocument(database, _gerberDm);
                                        break;
                                }
                            }

                            //Qualenix2014 is vulnerable when handling unmanaged memory. The below code is a workaround.
                            GCs.RunGC();

                            // Opening in Append mode creates the file if it is absent and fails
                            // early if it is locked, before QUALENIX writes to it.
                            using(new FileStream(OdWriteParam.path, FileMode.Append)){}

                            // The short waits give the file handle time to be released around the
                            // QUALENIX write.
                            Task.WaitAll(Task.Delay(100));

                            using(navigator.CreateSubNavigator(1D)){
                                database.writeFile(OdWriteParam.path, type2, version);
                            }
                            
                            Task.WaitAll(Task.Delay(100));
                        }
                    }

                    // This is reached only when drawing and writing both succeeded, so the next
                    // export starts from the default settings.
                    OdWriteParam.Initialize();

                    GCs.RunGC();
                }catch (OdError ex){
                    // QUALENIX errors are only logged, while any other exception goes to
                    // Trap_ShowMessage. Both paths make Write return false and skip the
                    // OdWriteParam reset.
                    Logger.Default.Out(ex.ToString());

                    retBool = false;
                }catch (Exception ex){
                    ex.Trap_ShowMessage();

                    retBool = false;
                }

                return retBool;
            }
        }

        /// <summary>
        /// ExportDXFDialog向けにリストを作る
        /// </summary>
        public static IEnumerable<NotifyPair<int, string, string, bool, UInt32>> GetPcbLayerList(LayerStack layer_stack){
            // The method is an iterator, so nothing is read from layer_stack until the result is
            // enumerated. Each shared layer of a physical layer becomes one row named level-view.
            // For example, level "L1" with view "Top" gives "L1-Top".
            foreach (var p in layer_stack.PhysicalLayers){
                var p_level = p.SharedName;

                // A physical layer whose SharedLayers is null adds no rows.
                if (p.SharedLayers != null)
                    foreach (var l in p.SharedLayers){
                        var l_name = string.Format("{0}-{1}", p_level, l.ViewName);

                        // A hidden physical layer hides all of its shared layers. The layer's own
                        // flag counts only when the parent is visible.
                        var l_visible = (p.IsVisible ? l.IsVisible : p.IsVisible);

                        yield return new NotifyPair<int, string, string, bool, uint>(p.SharedNo, l.SharedName, l_name, l_visible, l.Color);
                    }
            }

            // Other layers get the number 0 and their view name in brackets. Their visibility is
            // combined with the group's flag in the same way as above.
            foreach (var l in layer_stack.OtherLayer.Layers){
                var l_name = string.Format("[{0}]", l.ViewName);

                var o_visible = (layer_stack.OtherLayer.IsVisible ? l.IsVisible : layer_stack.OtherLayer.IsVisible);

                yield return new NotifyPair<int, string, string, bool, uint>(0, l.SharedName, l_name, o_visible, l.Color);
            }

            var drlayer = layer_stack.DrillLayer;

            var cplaye = layer_stack.ConnectionPointLayer;

            var mplaye = layer_stack.MountPointLayer;

            // The drill, connection point and mount point rows always come last. They carry the
            // number -1 and use only their own visibility flag.
            yield return new NotifyPair<int, string, string, bool, uint>(-1, drlayer.SharedName, string.Format("[{0}]", drlayer.ViewName), drlayer.IsVisible, drlayer.Color);

            yield return new NotifyPair<int, string, string, bool, uint>(-1, cplaye.SharedName, string.Format("[{0}]", cplaye.ViewName), cplaye.IsVisible, cplaye.Color);

            yield return new NotifyPair<int, string, string, bool, uint>(-1, mplaye.SharedName, string.Format("[{0}]", mplaye.ViewName), mplaye.IsVisible, mplaye.Color);
        }
    }
}
