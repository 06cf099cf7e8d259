/*
 * Exports the PCB design held by an IPCBDataCore as a folder tree of ASCII text files, with one
 * step for the board and one for each distinct panel, plus optional component, net and compression
 * output. Create drives everything: it builds _CoreLists, runs the fatal-error check, builds the
 * layer matrix in _OdbDesignData, then writes the header, profile, layer, drill, component and net
 * files for each step, and finally a symbol folder for each custom pad. _currentCore selects which
 * core the per-step writers read. Within a step, the layer features must be written first, because
 * they record feature indices, pad shapes and copper fills that the package, net and component
 * writers look up later in _OdbDesignData. CreatePackageData_Component must also run before
 * CreateComponentData, because it fills Packages and PadNets.
 */
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.QFileCreator;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.CSharp;
using Renrano.Utility.Collection;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Entity = Renrano.Data.PCB.Entity;
using System.Numerics;
using PadShape = Renrano.Command.PCB.DetailCommand.OdbPadShape;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Keeps the export state across the private writers. Each Create call rebuilds the step list
    /// and the design data. ExportFilePath or ExportDirectory tells the caller where the output
    /// ended up.
    /// </summary>
    public class CreateOdbCommand : IDisposable
    {
        #region Properties

        /// <summary>
        /// Holds the layer matrix, built once per Create. It also holds the per-step tables
        /// (features, pad nets, packages, coppers, pad shapes), which are cleared at the start of
        /// each step, and CustomPads, which is not cleared and so gathers entries from every step.
        /// </summary>
        private OdbDesignData _OdbDesignData;
        /// <summary>
        /// Create sets this to inch. Coordinates written through FormatLength with this unit come
        /// out in inch, while drill tool sizes pass mil explicitly.
        /// </summary>
        private UnitType _unit;
        /// <summary>
        /// Create assigns this before calling CreateOffsetIds, which reads its layer settings.
        /// Create also reads its BOM, net and zip flags.
        /// </summary>
        private OdbSetting _odbSetting;
        /// <summary>
        /// The key is the top core's DocumentPath or a panel key. The value pairs the step name
        /// (Type1) with a list whose first core is the one exported for that step. The step folders
        /// and the step blocks of the matrix file follow this dictionary's enumeration.
        /// </summary>
        private Dictionary<string, Pair<string, List<IPCBDataCore>>> _CoreLists;

        /// <summary>
        /// The core passed to Create. It is handed to the fatal-error and fatal-warning checks so
        /// they judge objects against the whole design.
        /// </summary>
        private IPCBDataCore _topCore;
        /// <summary>
        /// The core of the step now being written. Create sets it before any per-step writer runs,
        /// and the header, profile, feature, drill, package, net and component writers all read it.
        /// </summary>
        private IPCBDataCore _currentCore;

        private string _ExportFilePath;
        private string _ExportDirectory;

        /// <summary>
        /// Prefix put before nested lines inside the blocks of the matrix and step header files.
        /// </summary>
        private string _indent = StringTable.GetString(70742);
        /// <summary>
        /// Set in Create from the document name. It names the output folder and appears in the misc
        /// info file.
        /// </summary>
        private string _productName = string.Empty;

        #endregion Properties

        /// <summary>
        /// Sets up no state; Create initialises every field it needs.
        /// </summary>
        public CreateOdbCommand() { }

        /// <summary>
        /// Drops all references and empties the design data through ClearAll before releasing it. A
        /// later Create call would build fresh data.
        /// </summary>
        public void Dispose()
        {
            _unit = null;
            _odbSetting = null;
            _topCore = null;
            _currentCore = null;
            _CoreLists?.Clear();
            _CoreLists = null;

            if (_OdbDesignData != null)
            {
                _OdbDesignData.ClearAll();
                _OdbDesignData = null;
            }
        }

        /// <summary>
        /// Set only by CreateOdbZip after compression succeeds. When zipping is off, this property
        /// is left untouched.
        /// </summary>
        public string ExportFilePath
        {
            get { return _ExportFilePath; }
            private set { _ExportFilePath = value; }
        }
        /// <summary>
        /// Set only when compression is off, to the product folder that holds the unzipped files.
        /// </summary>
        public string ExportDirectory
        {
            get { return _ExportDirectory; }
            private set { _ExportDirectory = value; }
        }

        /// <summary>
        /// Returns false on any of these: a failed fatal-error check, a setting with no layer
        /// entries, a failed file write, or a failed compression. Otherwise it returns true.
        /// Folders and files already written stay on disk after a false return. isdemitasnx forces
        /// BOM, net and zip output on and suppresses every closing dialog. issilent only suppresses
        /// the success message, so collected warnings are still shown.
        /// </summary>
        public bool Create(IPCBDataCore core, string dir, OdbSetting setting, bool issilent, bool isdemitasnx = false)
        {
            _topCore = core;

            // Must run before CheckNetIsEmpty and before any writer, because all of them read
            // _CoreLists.
            CreateCoreList(core);

            // Aborts before any dialog is created or anything is written, when the fatal-level
            // check over the step cores fails.
            if (!CheckNetIsEmpty())
            {
                return false;
            }

            // This dialog collects warnings raised by CheckFatalWarning during feature collection.
            // The finally block disposes it on every path, including early returns.
            var dialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Information);
            try
            {
                dialog.TopMessage = LanguageMessages.GetResource(LanguageMessages.Message._567_Output_DetailData);
                // The columns must exist before the feature passes below start adding warning
                // rows.
                dialog.ResetColumns();
                dialog.AddColumn(LanguageMessages.GetResource(StringTable.GetString(70737)), 76);
                dialog.AddColumn(LanguageMessages.GetResource(StringTable.GetString(70746)), double.NaN);
                dialog.AddColumn(LanguageMessages.GetResource(StringTable.GetString(70726)), double.NaN);
                dialog.AddColumn(LanguageMessages.GetResource(StringTable.GetString(70735)), double.NaN);

                // Fixed to inch, so the export does not depend on the unit shown in the editor.
                _unit = UnitType.inch;
                _odbSetting = setting;
                bool isBom = _odbSetting.IsExportBom;
                bool isNet = _odbSetting.IsExportNet;
                bool isZip = _odbSetting.IsCompressZip;

                // Overrides the user's choices, so this mode always writes components and nets and
                // always produces a compressed file.
                if (isdemitasnx)
                {
                    isBom = true;
                    isNet = true;
                    isZip = true;
                }

                // A fresh object per call, so CreateOffsetIds starts from an empty layer list and
                // CustomPads holds nothing from a previous export.
                _OdbDesignData = new OdbDesignData();

                // The progress is split into fractions: 0.1 before the layer matrix, 0.3 before
                // the files, up to 0.7 for the steps, 0.9 for symbols and 1 for compression.
                using (DefaultIO.CreateSection_LeaveConnections())
                using (var pgns = ProgressNavigator.CreateNavigator(null))
                {
                    pgns.CurrentStep = 0.1;

                    // Returns false only when the setting has no layer entries. At that point no
                    // folder has been created yet.
                    if (!CreateOffsetIds(isBom))
                        return false;

                    pgns.CurrentStep = 0.3;

                    // The product name comes from the document name. The output folder becomes
                    // dir, plus a fixed separator string, plus that name. All output lives under
                    // this single folder, which CreateOdbZip later compresses and deletes.
                    _productName = String_.F(StringTable.GetString(70728), new object[] { core.DoucmentName });
                    dir = dir + StringTable.GetString(71600) + _productName;

                    // Fixed subfolders are made up front. Directory.CreateDirectory does nothing
                    // for a folder that already exists, so rerunning into the same path does not
                    // fail here.
                    System.IO.Directory.CreateDirectory(dir);
                    System.IO.Directory.CreateDirectory(dir + StringTable.GetString(71614));
                    System.IO.Directory.CreateDirectory(dir + StringTable.GetString(71591));
                    System.IO.Directory.CreateDirectory(dir + StringTable.GetString(71584));
                    System.IO.Directory.CreateDirectory(dir + StringTable.GetString(71592));
                    System.IO.Directory.CreateDirectory(dir + StringTable.GetString(71570));
                    System.IO.Directory.CreateDirectory(dir + StringTable.GetString(71579));
                    System.IO.Directory.CreateDirectory(dir + StringTable.GetString(71554));

                    // The three top-level files are written before any step. The matrix file needs
                    // _CoreLists and the complete layer list, both of which are ready at this
                    // point.
                    if (!StringsWriter.Instance.Write(dir + StringTable.GetString(71564), AppendDataMisc_Attrlist(), Encoding.ASCII))
                    {
                        return false;
                    }

                    if (!StringsWriter.Instance.Write(dir + StringTable.GetString(71676), AppendDataMatrixMatrix(), Encoding.ASCII))
                    {
                        return false;
                    }

                    if (!StringsWriter.Instance.Write(dir + StringTable.GetString(71661), AppendDataMisc_Info(), Encoding.ASCII))
                    {
                        return false;
                    }

                    // One progress step per entry in _CoreLists, spanning up to 0.7.
                    using (var generalNavigator = pgns.CreateSubNavigator(0.7, _CoreLists.Values.Count))
                    {
                        foreach (var list in _CoreLists.Values)
                        {
                            using (var stepNavigator = generalNavigator.IncStepCreateSubNavigator(1))
                            {
                                // A step whose core list is empty is skipped without creating a
                                // folder. Its block still appears in the matrix file, which was
                                // written from all entries.
                                var stepCore = list.Type2.FirstOrDefault();
                                if (stepCore == null)
                                    continue;

                                // Every Create* and Append* helper called below reads this core,
                                // so it must be set before the step's first file is written.
                                _currentCore = stepCore;

                                // Clears the per-step tables so feature indices, nets and packages
                                // of the previous step cannot leak into this one. Layers and
                                // CustomPads are kept.
                                _OdbDesignData.Features.Clear();
                                _OdbDesignData.PadNets.Clear();
                                _OdbDesignData.Packages.Clear();
                                _OdbDesignData.Coppers.Clear();
                                _OdbDesignData.PadShapes.Clear();

                                // step フォルダ作成
                                string steppath = dir + StringTable.GetString(71634) + list.Type1;
                                // The step folder is named after the step name held in _CoreLists.
                                // Two fixed subfolders are made now, and layer and net folders are
                                // created under the step folder further down.
                                System.IO.Directory.CreateDirectory(steppath);
                                System.IO.Directory.CreateDirectory(steppath + StringTable.GetString(71642));
                                System.IO.Directory.CreateDirectory(steppath + StringTable.GetString(71618));

                                // Header, attribute list and profile come first. The header refers
                                // to panels by the step names already fixed in _CoreLists.
                                if (!StringsWriter.Instance.Write(steppath + StringTable.GetString(71629), CreateStepHdr(), Encoding.ASCII))
                                {
                                    return false;
                                }
                                if (!StringsWriter.Instance.Write(steppath + StringTable.GetString(71476), CreateStepAttrList(), Encoding.ASCII))
                                {
                                    return false;
                                }
                                if (!StringsWriter.Instance.Write(steppath + StringTable.GetString(71482), AppendDataProfile(), Encoding.ASCII))
                                {
                                    return false;
                                }

                                // One progress step per matrix layer, including the component
                                // layers that this loop skips.
                                using (var layerNavigator = stepNavigator.CreateSubNavigator(1, _OdbDesignData.Layers.Count))
                                {
                                    // 基本レイヤ出力
                                    foreach (OdbMatrix matrix in _OdbDesignData.Layers)
                                    {
                                        layerNavigator.IncStep(1);

                                        // Component layers are written only after the package and
                                        // net pass below, because their component file needs
                                        // Packages and PadNets.
                                        if (matrix.Type == OdbLayerType.COMPONENT)
                                            continue;

                                        DirectoryInfo dinfotemp = System.IO.Directory.CreateDirectory(steppath + StringTable.GetString(71457) + matrix.Name);

                                        if (!StringsWriter.Instance.Write(dinfotemp.FullName + StringTable.GetString(71476), CreateLayerAttrList(), Encoding.ASCII))
                                        {
                                            return false;
                                        }

                                        // A drill layer gets a feature file and a tool file built
                                        // from the drill aperture map. Every other layer gets a
                                        // feature file from AppendDataFeatures.
                                        if (matrix.Type == OdbLayerType.DRILL)
                                        {
                                            if (!StringsWriter.Instance.Write(dinfotemp.FullName + StringTable.GetString(71464), CreateDrillData(matrix), Encoding.ASCII))
                                            {
                                                return false;
                                            }
                                            if (!StringsWriter.Instance.Write(dinfotemp.FullName + StringTable.GetString(71454), CreateDrillToolData(matrix), Encoding.ASCII))
                                            {
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            // Besides returning the text, this fills Features,
                                            // Coppers and PadShapes in _OdbDesignData. The net
                                            // pass relies on those tables.
                                            if (!StringsWriter.Instance.Write(dinfotemp.FullName + StringTable.GetString(71464), AppendDataFeatures(matrix, dialog), Encoding.ASCII))
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                }

                                // The package and net file must be produced before the component
                                // layers, because AppendEdaPackages fills Packages and
                                // AppendEdaPadSubnet fills PadNets, and CreateComponentData reads
                                // both.
                                if (isBom)
                                {
                                    if (!StringsWriter.Instance.Write(steppath + StringTable.GetString(71431), CreatePackageData_Component(isNet), Encoding.ASCII))
                                    {
                                        return false;
                                    }

                                    foreach (OdbMatrix matrix in _OdbDesignData.Layers)
                                    {
                                        if (matrix.Type == OdbLayerType.COMPONENT)
                                        {
                                            DirectoryInfo dinfotemp = System.IO.Directory.CreateDirectory(steppath + StringTable.GetString(71457) + matrix.Name);

                                            if (!StringsWriter.Instance.Write(dinfotemp.FullName + StringTable.GetString(71476), CreateLayerAttrList(), Encoding.ASCII))
                                            {
                                                return false;
                                            }
                                            // A null matrix makes AppendDataFeatures return an
                                            // empty list, so each component layer gets an empty
                                            // features file next to its attributes and component
                                            // list.
                                            if (!StringsWriter.Instance.Write(dinfotemp.FullName + StringTable.GetString(71464), AppendDataFeatures(null, dialog), Encoding.ASCII))
                                            {
                                                return false;
                                            }
                                            if (!StringsWriter.Instance.Write(dinfotemp.FullName + StringTable.GetString(71437), CreateComponentData(matrix), Encoding.ASCII))
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                }

                                // NetList
                                if (isNet)
                                {
                                    // The net list folder is created only when nets are requested.
                                    // Its file lists net names and pad or via points of the
                                    // current core.
                                    DirectoryInfo dinfo3temp = System.IO.Directory.CreateDirectory(steppath + StringTable.GetString(71537));
                                    if (!StringsWriter.Instance.Write(dinfo3temp.FullName + StringTable.GetString(71520), CreateNetListData(), Encoding.ASCII))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }

                    using (pgns.CreateSubNavigator(0.9, 100))
                    {
                        // Symbol
                        foreach (KeyValuePair<string, AbstractData> pad in _OdbDesignData.CustomPads)
                        {
                            // One folder per CustomPads key. A custom pad is stored only the first
                            // time its key name is seen in any step, so a shape shared across
                            // steps is written once.
                            DirectoryInfo symboltemp = System.IO.Directory.CreateDirectory(dir + StringTable.GetString(71511) + pad.Key);

                            if (!StringsWriter.Instance.Write(symboltemp.FullName + StringTable.GetString(71476), CreateSymbolAttrList(), Encoding.ASCII))
                            {
                                return false;
                            }
                            if (!StringsWriter.Instance.Write(symboltemp.FullName + StringTable.GetString(71464), CreateSymbolFeatures(pad.Value), Encoding.ASCII))
                            {
                                return false;
                            }
                        }
                    }

                    using (pgns.CreateSubNavigator(1, 100))
                    {
                        if (isZip)
                        {
                            // 圧縮
                            if (!CreateOdbZip(dir))
                                return false;
                        }
                        else
                        {
                            // Without compression, the caller finds the output through
                            // ExportDirectory.
                            ExportDirectory = dir;
                        }
                    }
                }

                // Both dialogs are suppressed in the isdemitasnx mode. Otherwise collected
                // warnings take priority over the plain success message.
                if (!isdemitasnx)
                {
                    if (dialog.IsValidListMessages)
                    {
                        // エラーメッセージがある場合は結果表示
                        dialog.ShowDialog();
                    }
                    else if (!issilent)
                    {
                        RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message._567_Output_DetailData), MessageDialog_CaptionType.Information);
                    }
                }
            }
            finally
            {
                (dialog as IDisposable)?.Dispose();
            }

            return true;
        }

        /// <summary>
        /// Builds the step list. The top core goes under a fixed step name, keyed by its
        /// DocumentPath. After it comes one entry for each distinct panel key, so panels that share
        /// a key share one step. Each new panel is cloned, mirrored back if mirrored and rotated to
        /// zero, so the extracted core is in its own upright frame. The placement of each panel is
        /// written separately by CreateStepHdr. A panel whose extraction is not an IPCBDataCore
        /// gets no entry.
        /// </summary>
        private void CreateCoreList(IPCBDataCore p)
        {
            _CoreLists = new Dictionary<string, Pair<string, List<IPCBDataCore>>>();

            var coreLists = new List<IPCBDataCore>() { p };
            // The top core's entry is added first, so _CoreLists.Count is 1 when the first panel
            // is named.
            _CoreLists[p.DocumentPath] = new Pair<string, List<IPCBDataCore>>(StringTable.GetString(71517), coreLists);

            foreach (Panel panel in p.DataManager.Objects.Panels)
            {
                string panelKey = panel.GetPanelKey();
                // Only the first panel with a given key is extracted. Later panels with the same
                // key reuse that step and differ only in the placement written by CreateStepHdr.
                if (!_CoreLists.ContainsKey(panelKey))
                {
                    // The panel is cloned so that mirroring and rotating never touch the panel in
                    // the design.
                    var temp = panel.Clone(false) as Panel;
                    if (temp.SharedMirror)
                        temp.Mirror(temp.CenterPoint(), false, false);
                    temp.RotateToZeroAngle();

                    if (temp.GetObjectsInPanel(true, true) is IPCBDataCore panelCore)
                    {
                        // The name is numbered by the current count. The first panel gets 1 and
                        // the next accepted panel gets 2; a panel that yields no core does not
                        // advance the number.
                        string nameTemp = string.Format(StringTable.GetString(71513), _CoreLists.Count);
                        var corelists = new List<IPCBDataCore>() { panelCore };
                        _CoreLists[panelKey] = new Pair<string, List<IPCBDataCore>>(nameTemp, corelists);
                    }
                }
            }
        }

        /// <summary>
        /// Collects the first core of every step and runs the fatal-level check against the top
        /// core. Create stops when this returns false. Steps with empty core lists are left out of
        /// the check.
        /// </summary>
        private bool CheckNetIsEmpty()
        {
            var features = new List<IPCBDataCoreInfo>();
            foreach (var list in _CoreLists.Values)
            {
                var core = list.Type2.FirstOrDefault();
                if (core == null)
                    continue;

                // The step core is cast to IPCBDataCoreInfo because the check takes that
                // interface.
                features.Add((IPCBDataCoreInfo)core);
            }

            // 2はFatalのみ
            if (!ManufacturingDataCommand.Instance.CheckFatalError(_topCore, features, 2))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the layer matrix, in which each layer's MatrixNo is its position, counted from 0.
        /// The order is: the top component layer if BOM is on, the enabled core layers, the bottom
        /// component layer, one drill layer for each distinct span, and then the enabled non-core
        /// layers. For example, with BOM on, two core layers, one drill span and one other layer,
        /// the numbers are 0 for the top component layer, 1 and 2 for the core layers, 3 for the
        /// bottom component layer, 4 for the drill and 5 for the other layer.
        /// </summary>
        private bool CreateOffsetIds(bool isBom)
        {
            int index = 0;
            var layerSettings = new List<ExportOdbLayerSetting>();

            foreach (ExportOdbLayerSetting exportOdbLayerSetting in _odbSetting.ExportLayerSettings)
            {
                // The matrix entries hold these clones, not the objects in the setting. Sorting a
                // separate list leaves the setting's own order alone.
                layerSettings.Add(((Entity)exportOdbLayerSetting).Clone() as ExportOdbLayerSetting);
            }

            // Only an empty setting list fails. A list whose entries are all disabled passes and
            // yields only component and drill layers.
            if (!layerSettings.Any())
                return false;

            var comparer = new LambdaComparer<ExportOdbLayerSetting>(CompareLayerSettings);
            // Sorted by layer number and then by layer type bit, as CompareLayerSettings defines.
            // This fixes the order of the core and non-core layers in the matrix.
            layerSettings.Sort(comparer);

            if (isBom)
            {
                // PlaceLayer 1 marks this component layer as the one for footprints whose
                // SharedLayer is 1. CreateComponentData filters on this value.
                _OdbDesignData.Layers.Add(
                    new OdbMatrix(index++, StringTable.GetString(71489), OdbLayerType.COMPONENT)
                    {
                        PlaceLayer = 1
                    }
                );
            }

            foreach (ExportOdbLayerSetting exportOdbLayerSetting in layerSettings)
            {
                if (!exportOdbLayerSetting.IsEnable || !exportOdbLayerSetting.IsCoreLayer())
                    continue;

                OdbLayerType odbLayerType = exportOdbLayerSetting.SharedOdbLayerType;
                string matrixName = NormalizeName(exportOdbLayerSetting.Name);

                // Names are normalised and lower-cased. The same name is used for the layer folder
                // and the matrix row.
                _OdbDesignData.Layers.Add(
                    new OdbMatrix(index++, matrixName.ToLower(), odbLayerType, exportOdbLayerSetting)
                );
            }

            if (isBom)
            {
                // PlaceLayer 255 pairs this component layer with footprints on layer 255, the
                // other placement side used by CreateComponentData.
                _OdbDesignData.Layers.Add(
                    new OdbMatrix(index++, StringTable.GetString(71350), OdbLayerType.COMPONENT)
                    {
                        PlaceLayer = 255
                    }
                );
            }

            // 穴情報
            var drillInfos = new Dictionary<string, LayerLength>();
            // Drill spans are gathered from the first core of every step and deduplicated by a
            // name built from the start and end layers. Each drill layer therefore covers all
            // steps that use that span.
            foreach (var pair in _CoreLists.Values)
            {
                var core = pair.Type2.FirstOrDefault();
                if (core == null)
                    continue;

                foreach (var id in core.DataManager.Objects.AllDrillIDs)
                {
                    if (core.DataManager.Objects[id] is AbstractDrill drill)
                    {
                        var drillLength = drill.GetLayerLength();
                        string name = string.Format(StringTable.GetString(71355), drillLength.Type1, drillLength.Type2);
                        if (!drillInfos.ContainsKey(name))
                        {
                            drillInfos.Add(name, drillLength);
                        }
                    }
                }
            }

            foreach (KeyValuePair<string, LayerLength> kayValue in drillInfos)
            {
                var odbLayerType = OdbLayerType.DRILL;
                // A drill layer has no export setting. It carries its span, which the matrix file
                // and the drill writers use to find start and end layers and to select drills.
                _OdbDesignData.Layers.Add(
                    new OdbMatrix(index++, kayValue.Key, odbLayerType, (ExportOdbLayerSetting)null, kayValue.Value)
                );
            }

            // This second pass takes the enabled settings that are not core layers, so they land
            // after the drill layers.
            foreach (ExportOdbLayerSetting exportOdbLayerSetting in layerSettings)
            {
                if (!exportOdbLayerSetting.IsEnable || exportOdbLayerSetting.IsCoreLayer())
                    continue;

                OdbLayerType odbLayerType = exportOdbLayerSetting.SharedOdbLayerType;
                string matrixName = NormalizeName(exportOdbLayerSetting.Name);

                _OdbDesignData.Layers.Add(
                    new OdbMatrix(index++, matrixName.ToLower(), odbLayerType, exportOdbLayerSetting)
                );
            }

            return true;
        }

        /// <summary>
        /// Compresses the whole product folder into one file next to it, deletes the folder with
        /// all its contents, and records the file path. The folder is deleted only after the QFile
        /// has been disposed. Any exception, including one from the delete, is logged and gives
        /// false, in which case ExportFilePath is not set.
        /// </summary>
        private bool CreateOdbZip(string path)
        {
            try
            {
                // A missing folder returns false without logging anything.
                if (!System.IO.Directory.Exists(path))
                    return false;

                string zipPath = path + StringTable.GetString(71337);
                using (QFile qfile = new QFile(zipPath, QFile.CompressMode.CompressMode_ODB))
                {
                    qfile.Compress(path);
                }
                System.IO.Directory.Delete(path, true);

                ExportFilePath = zipPath;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.Message);

                return false;
            }

            return true;
        }

        #region Create File

        /// <summary>
        /// Turns string table ids into lines, in order. A negative id gives an empty string, which
        /// the fixed tables use for blank lines.
        /// </summary>
        private static List<string> GetStrings(params int[] ids)
        {
            var strTemps = new List<string>();
            foreach (int id in ids)
            {
                strTemps.Add(id < 0 ? string.Empty : StringTable.GetString(id));
            }
            return strTemps;
        }

        /// <summary>
        /// Writes the product name, the application version and the local export time. The time
        /// format comes from the string table, so the output changes on every run.
        /// </summary>
        private List<string> AppendDataMisc_Info()
        {
            List<string> strTemps = new List<string>();

            var time = DateTime.Now;

            strTemps.Add(String_.F(StringTable.GetString(71190), new object[] { _productName }));
            strTemps.Add(StringTable.GetString(71193));
            strTemps.Add(StringTable.GetString(71285));
            strTemps.Add(StringTable.GetString(71265) + String_.F(StringTable.GetString(71253), new object[] { ApplicationPath.CurrentApplicationVersion }));
            strTemps.Add(String_.F(StringTable.GetString(71256), new object[] { time.ToString(StringTable.GetString(70070)) }));
            strTemps.Add(StringTable.GetString(70054));
            strTemps.Add(StringTable.GetString(70059));
            strTemps.Add(StringTable.GetString(70033));

            return strTemps;
        }

        /// <summary>
        /// Writes one block for each step, numbered from 1 in _CoreLists order, and then one block
        /// for each matrix layer. A layer's row number is MatrixNo + 1. For example, the top
        /// component layer with MatrixNo 0 is row 1.
        /// </summary>
        private List<string> AppendDataMatrixMatrix()
        {
            List<string> strTemps = new List<string>();

            int index = 1;
            foreach (var set in _CoreLists.Values)
            {
                strTemps.Add(@"");
                strTemps.Add(StringTable.GetString(71316));
                strTemps.Add(_indent + StringTable.GetString(71325) + (index++).ToString());
                strTemps.Add(_indent + StringTable.GetString(71320) + set.Type1);
                strTemps.Add(StringTable.GetString(71298));
                strTemps.Add(@"");
            }

            foreach (OdbMatrix item in _OdbDesignData.Layers)
            {
                strTemps.Add(StringTable.GetString(71296));
                strTemps.Add(_indent + StringTable.GetString(71304) + (item.MatrixNo + 1).ToString());
                // Layers without a setting, such as component and drill layers, are given the same
                // context line as core layers.
                if (item.Setting != null)
                {
                    if (item.Setting.IsCoreLayer())
                        strTemps.Add(_indent + StringTable.GetString(71411));
                    else
                        strTemps.Add(_indent + StringTable.GetString(71397));
                }
                else
                    strTemps.Add(_indent + StringTable.GetString(71411));
                strTemps.Add(_indent + StringTable.GetString(71400) + item.Type.ToString());
                strTemps.Add(_indent + StringTable.GetString(71320) + item.Name);
                strTemps.Add(_indent + StringTable.GetString(71378));

                // Drill rows name their start and end layers, which GetDrillTargetName resolves
                // from the span's layer numbers. Other rows keep those two keys with no value.
                if (item.Type == OdbLayerType.DRILL)
                {
                    var fromName = _OdbDesignData.GetDrillTargetName(item.DrillLength.Type1);
                    var toName = _OdbDesignData.GetDrillTargetName(item.DrillLength.Type2);

                    strTemps.Add(_indent + StringTable.GetString(71360) + fromName);
                    strTemps.Add(_indent + StringTable.GetString(71220) + toName);
                }
                else
                {
                    strTemps.Add(_indent + StringTable.GetString(71360));
                    strTemps.Add(_indent + StringTable.GetString(71220));
                }

                strTemps.Add(_indent + StringTable.GetString(71226));
                strTemps.Add(_indent + StringTable.GetString(71200));
                strTemps.Add(StringTable.GetString(71298));
                strTemps.Add(@"");
            }

            return strTemps;
        }

        /// <summary>
        /// The fixed attribute-list file, built as a table of string ids. Each -1 inserts a blank
        /// line between groups.
        /// </summary>
        private List<string> AppendDataMisc_Attrlist()
        {
            return GetStrings(
                67529, 67385, 67369, -1, -1, 67353, 67330, 67420, 67220, -1,
                67230, 67207, 67295, 67220, -1,
                67113, 67090, 67177, 65954, 66043, 67220, -1,
                65844, 65853, 65910, 65869, 65670, 65744, 65577, 65633, 66489, 67220, -1,
                66546, 66555, 66355, 66315, 67220, -1,
                66371, 66380, 66180, 66268, 66068, 66157, 69031, 69104, 68919, 68877, 68932, 67220, -1,
                68765, 68742, 68816, 67220, -1,
                68650, 68627, 68715, 69539, 67220, -1,
                69628, 69605, 69437, 69495, 67220, -1,
                69440, 69449, 69249, 65853, 67220, -1,
                69337, 69314, 69147, 67220, -1,
                69204, 69213, 67990, 67220, -1,
                68064, 69314, 67220, -1,
                68073, 68050, 67220, -1,
                67882, 69449, 67220, -1,
                67859, 68919, 67868, 67923, 67755, 67812, 67646, 67703, 67663, 69449, 67220, -1,
                68486, 68495, 68568, 67868, 67220, -1,
                68369, 66268, 68378, 68435, 68269, 68327, 68145, 68107, 68163, 67220, -1,
                95642, 95619, 95708, 68327, 68145, 95510, 95584, 95417, 95473, 95432, 67220, -1,
                95246, 67177, 95351, 65954, 67220, -1,
                95296, 95305, 96130, 96218, 96019, 96109, 95417, 95473, 95432, 67220, -1,
                95910, 95919, 95993, 95794, 68919, 67868, 67923, 95753, 65670, 95810, 67220, -1,
                94619, 95619, 94596, 67220, -1,
                94684, 68378, 94661, 67868, 94494, 68269, 69104, 95584, 68435, 67703, 94550, 65577, 95510, 94368, 67923, 95432, 67220, -1,
                94456, 94433, 68932, 94264, 67812, 67646, 67703, 94494, 94322, 94282, 67220, -1,
                95107, 95116, 95174, 67220, -1,
                95006, 94983, 95071, 94889, 67220, -1,
                94947, 94956, 94757, 67220, -1,
                94845, 66043, 65954, 67220, -1,
                94822, 94831, 97720, 67220, -1,
                97776, 66268, 68378, 68435, 97785, 97587, 67420, 67220, -1,
                97549, 95473, 95432, 97654, 66268, 68378, 68435, 97613, 97415, 97489, 97323, 67220, -1,
                97381, 97390, 66268, 68378, 68435, 98213, 69314, 67220, -1,
                98302, 98279, 68435, 68269, 68327, 95510, 95584, 95417, 98096, 67090, 94661, 67220, -1,
                98167, 95417, 95473, 95432, 97654, 66268, 68378, 68435, 67220, -1,
                98160, 98279, 68435, 98169, 95417, 98096, 67090, 67220, -1,
                97970, 95619, 68163, 97979, 98036, 67220, -1,
                97995, 95619, 97979, 98036, 67220, -1,
                97844, 97853, 67703, 67663, 68919, 97910, 97869, 96646, 67220, -1,
                96720, 98036, 96729, 69314, 67220, -1,
                96530, 68378, 67868, 68568, 67220, -1,
                96539, 96516, 95417, 95473, 95432, 67220, -1,
                96605, 98036, 96582, 96415, 67220, -1,
                96471, 98036, 68163, 67220, -1,
                96464, 96473, 96272, 96361, 96729, 67220, -1,
                97187, 96473, 97196, 97252, 67220, -1,
                97085, 97654, 66268, 68378, 68435, 98169, 95417, 95473, 95432, 67220, -1,
                97062, 96473, 98279, 68435, 68269, 68327, 95810, 67220, -1,
                97071, 97654, 66268, 68378, 68435, 97613, 97064, 97121, 95432, 96952, 67220, -1,
                97009, 96473, 98279, 68435, 68269, 68327, 95810, 94757, 67220, -1,
                97018, 68919, 67868, 67923, 95753, 65670, 65744, 65577, 66180, 66268, 68378, 68435, 67220, -1,
                96995, 95619, 68568, 67220, -1,
                97004, 96981, 68919, 67868, 67923, 96812, 67220, -1,
                96869, 96878, 91558, 67220, -1,
                91647, 98036, 91640, 91440, 97252, 67220, -1,
                91401, 97196, 66555, 67220, -1,
                91506, 96272, 96361, 91515, 67220, -1,
                91316, 95619, 91325, 68163, 67220, -1,
                91381, 67646, 91390, 67868, 67220, -1,
                91189, 97196, 67220, -1,
                91198, 68378, 91175, 95473, 67220, -1,
                91248, 91257, 92082, 67220, -1,
                92044, 68163, 67220, -1,
                92149, 92158, 67220, -1,
                91959, 91952, 96019, 91913, 91970, 95432, 91801, 91856, 67220, -1,
                91689, 98036, 91666, 67923, 91753, 90530, 90620, 90422, 67220, -1,
                90383, 90376, 90433, 90265, 68919, 97910, 67220, -1,
                90320, 96729, 91970, 95432, 90329, 90128, 90216, 91041, 67220, -1,
                91131, 95473, 95432, 90329, 90128, 91952, 96019, 91108, 90942, 67220, -1,
                90999, 90992, 68495, 90807, 68435, 90753, 67220, -1,
                90842, 90819, 90650, 97869, 90530, 90706, 90433, 93611, 93667, 93498, 67220, -1,
                93553, 98036, 93562, 93363, 96019, 91913, 67220, -1,
                93325, 93430, 93391, 93191, 67220, -1,
                93265, 93274, 94099, 94187, 93986, 94072, 67220, -1,
                93874, 98036, 93883, 96952, 93940, 67220, -1,
                93901, 93750, 93711, 93391, 67220, -1,
                93784, 93761, 90128, 92568, 97587, 92625, 96019, 91913, 67220, -1,
                92459, 92436, 92523, 93363, 96019, 91913, 67220, -1,
                92324, 90329, 90128, 91952, 96019, 96109, 95417, 95473, 95432, 67220, -1,
                92333, 92310, 90128, 91952, 96019, 92397, 92199, 92272, 67220, -1,
                93111, 93104, 90530, 90706, 90433, 93611, 93667, 93498, 67220, -1,
                93065, 92436, 92523, 93170, 67220, -1,
                93132, 91666, 67923, 92981, 92942, 92999, 90128, 92831, 67220, -1,
                92904, 92881, 92712, 92783, 67923, 96218, 67220, -1,
                87463, 95794, 68919, 68877, 68932, 87456, 67220, -1,
                87545, 87522, 87354, 67220, -1,
                87411, 87420, 87219, 87179, 87236, 67220, -1,
                87069, 87046, 87134, 67220, -1,
                87958, 87967, 93667, 93498, 88023, 87840, 87928, 67220, -1,
                87743, 66043, 87736, 68163, 67220, -1,
                87792, 87801, 87603, 87564, 90433, 87620, 86428, 92712, 92783, 67220, -1,
                86483, 68568, 67220, -1,
                86492, 93750, 86469, 86303, 96019, 91108, 86377, 86178, 97121, 67220, -1,
                86266, 66268, 86243, 86076, 67220);
        }

        /// <summary>
        /// The fixed per-step attribute file. It has no data-dependent lines.
        /// </summary>
        private List<string> CreateStepAttrList()
        {
            return GetStrings(
                70022, 70129, 70120, 70080, 69926, 69934, 69916, 69888, 70000, 69987, 69981, 69812, 69793,
                69781, 69785, 69877, 69869, 69824, 69692, 69660, 69753, 69722, 70584, 70556, 70647, 70626);
        }

        /// <summary>
        /// After the fixed opening lines, writes one block for each panel on the current core. Each
        /// block gives the step name found by panel key, the panel origin in _unit, a rotation and
        /// a mirror flag. Fixed trailing lines close the file. A panel whose key is missing from
        /// _CoreLists would make the indexer throw.
        /// </summary>
        private List<string> CreateStepHdr()
        {
            List<string> strTemps = GetStrings(70622, 70596, 70602, 70463, -1);

            foreach (Panel panel in _currentCore.DataManager.Objects.Panels)
            {
                strTemps.Add(StringTable.GetString(70436));
                strTemps.Add(_indent + StringTable.GetString(70422) + _CoreLists[panel.GetPanelKey()].Type1);
                strTemps.Add(_indent + StringTable.GetString(70416) + Long_.Conversion(panel.SharedPointX, _unit).ToString());
                strTemps.Add(_indent + StringTable.GetString(70429) + Long_.Conversion(panel.SharedPointY, _unit).ToString());
                strTemps.Add(_indent + StringTable.GetString(70426));
                strTemps.Add(_indent + StringTable.GetString(70405));
                strTemps.Add(_indent + StringTable.GetString(70400));
                strTemps.Add(_indent + StringTable.GetString(70411));

                // 回転方向が逆のため、360度から引いて角度を求める
                double dtemp = UnitConverterD.Du2Degree((double)(360000000000L - panel.SharedAngle));
                strTemps.Add(_indent + StringTable.GetString(70518) + dtemp.ToString());
                strTemps.Add(_indent + StringTable.GetString(70527));
                string isMirrorType = panel.SharedMirror ? StringTable.GetString(70500) : StringTable.GetString(70503);
                strTemps.Add(_indent + StringTable.GetString(70496) + isMirrorType);
                strTemps.Add(StringTable.GetString(70504));
                strTemps.Add(@"");
            }

            strTemps.AddRange(GetStrings(
                70486, 70489, 70473, 70330, 70316, 70299, 70386, 70382, 70364,
                70198, 70189, 70148, 70256, 70254, 70232, 73150, 73135));

            return strTemps;
        }

        /// <summary>
        /// Wraps the board outline of the current core in the profile's header and unit lines,
        /// followed by the closing lines.
        /// </summary>
        private List<string> AppendDataProfile()
        {
            List<string> strTemps = GetStrings(73095, 73093, 73095, 73207, -1, 73095, 73203, 73095);
            strTemps.Add(StringTable.GetString(73212) + _unit.ToString().ToUpper());
            strTemps.AddRange(GetStrings(-1, 73095, 73209, 73095, 73193));

            // The outline is appended in place between the header and the two closing lines, so
            // those lines must be added after this call.
            WriteCoreToLine(strTemps);

            strTemps.Add(StringTable.GetString(73171));
            strTemps.Add(StringTable.GetString(73168));

            return strTemps;
        }

        /// <summary>
        /// Builds the closed board outline of the current core and writes only its first path group
        /// (Type1) as one contour. When no outline exists, it triggers a debug break and returns,
        /// leaving the profile without a contour.
        /// </summary>
        private void WriteCoreToLine(List<string> strTemps)
        {
            using (var corelince = new CorrectBoardLine((IPCBDataCoreInfo)_currentCore))
            {
                var paths = corelince.GetClosedBoardOutLineAsPathVertex();
                if (!((IEnumerable<object>)paths).Any())
                {
                    Renrano.Utility.Debug.Setting.Break();
                    return;
                }

                AppendPathVertexes(strTemps, paths.Type1, _unit, 73181, 72997, 73152, 72999, 73017);
            }
        }

        /// <summary>
        /// Writes one closed contour. i runs from 0 to Count inclusive, and i == Count wraps to
        /// vertex 0, so the contour ends where it began. The first vertex uses firstFormatId and
        /// the others use nextFormatId, each with its start point. Arc vertices also get an arc
        /// record with the end point, centre and direction, except on the final wrap step, so no
        /// arc is repeated. For lines A, B and C the output is first(A), next(B), next(C), next(A).
        /// At least one vertex is required.
        /// </summary>
        private void AppendPathVertexes(List<string> strTemps, IList<AbstractPathVertex> vertexes, UnitType unit,
            int firstFormatId, int nextFormatId, int arcFormatId, int clockwiseId, int counterClockwiseId)
        {
            bool isStarted = false;
            for (int i = 0; i <= vertexes.Count; i++)
            {
                // With a single vertex, the wrap step is skipped, so only its own record (and arc)
                // is written.
                if (vertexes.Count == 1 && i == 1)
                    continue;

                AbstractPathVertex vertexTemp = vertexes[i == vertexes.Count ? 0 : i];

                if (!isStarted)
                {
                    if (vertexTemp is LinePathVertex)
                    {
                        strTemps.Add(string.Format(StringTable.GetString(firstFormatId),
                            FormatLength(vertexTemp.SharedStartPointX, unit), FormatLength(vertexTemp.SharedStartPointY, unit)));
                    }
                    else if (vertexTemp is ArcPathVertex)
                    {
                        strTemps.Add(string.Format(StringTable.GetString(firstFormatId),
                            FormatLength(vertexTemp.SharedStartPointX, unit), FormatLength(vertexTemp.SharedStartPointY, unit)));
                        strTemps.Add(FormatArcVertex(arcFormatId, vertexTemp, unit, clockwiseId, counterClockwiseId));
                    }
                    // A vertex that is neither a line nor an arc still ends the start state, even
                    // though nothing was written for it.
                    isStarted = true;
                }
                else if (vertexTemp is LinePathVertex)
                {
                    strTemps.Add(string.Format(StringTable.GetString(nextFormatId),
                        FormatLength(vertexTemp.SharedStartPointX, unit), FormatLength(vertexTemp.SharedStartPointY, unit)));
                }
                else if (vertexTemp is ArcPathVertex)
                {
                    strTemps.Add(string.Format(StringTable.GetString(nextFormatId),
                        FormatLength(vertexTemp.SharedStartPointX, unit), FormatLength(vertexTemp.SharedStartPointY, unit)));
                    if (i < vertexes.Count)
                    {
                        strTemps.Add(FormatArcVertex(arcFormatId, vertexTemp, unit, clockwiseId, counterClockwiseId));
                    }
                }
            }
        }

        /// <summary>
        /// Arc record: end point, centre, and the clockwise or counterclockwise string chosen by
        /// the vertex flag.
        /// </summary>
        private string FormatArcVertex(int formatId, AbstractPathVertex vertexTemp, UnitType unit, int clockwiseId, int counterClockwiseId)
        {
            return string.Format(StringTable.GetString(formatId), new object[]
            {
                FormatLength(vertexTemp.SharedEndPointX, unit), FormatLength(vertexTemp.SharedEndPointY, unit),
                FormatLength(vertexTemp.SharedPointX, unit), FormatLength(vertexTemp.SharedPointY, unit),
                vertexTemp.SharedIsClockwise ? StringTable.GetString(clockwiseId) : StringTable.GetString(counterClockwiseId)
            });
        }

        /// <summary>
        /// Mostly fixed lines. One line switches on whether the current core has any drill at all,
        /// and the same choice is made for every layer of the step.
        /// </summary>
        private List<string> CreateLayerAttrList()
        {
            List<string> strTemps = GetStrings(73002, 72985, 72969, 73083, 73066, 73054, 73039, 72882, 72867, 72851, 72843, 72954);

            bool hasDrill = _currentCore.DataManager.Objects.AllDrillIDs.Any();
            if (hasDrill)
                strTemps.Add(StringTable.GetString(72913));
            else
                strTemps.Add(StringTable.GetString(72759));

            strTemps.AddRange(GetStrings(72736, 72710, 72802, 72785, 72768, 73650, 73647, 73604));

            return strTemps;
        }

        private List<string> AppendDataFeatures(OdbMatrix matrix, IMessageListDialog dialog)
        {
            List<string> strTemps = new List<string>();
            var apertures = new Dictionary<OdbApertureKey, OdbApertureSet>();
            var apertureOutPut = new Dictionary<OdbApertureKey, OdbApertureSet>();

            if (matrix == null)
                return strTemps;

            AppenDataFeatures_Symbols(matrix, dialog, apertures);

            strTemps.AddRange(GetStrings(73713, 73727, 73713, 73697, -1, 73713, 73709, 73713));
            strTemps.Add(StringTable.GetString(73686) + _unit.ToString().ToUpper());
            strTemps.AddRange(GetStrings(-1, 73713, 73683, 73713));

            var index = 0;
            // Keys of type None get no symbol number and are dropped from output, so their objects
            // produce no feature records.
            foreach (OdbApertureKey key in apertures.Keys)
            {
                if (key.Type == OdbApertureType.None)
                    continue;

                apertures[key].FeatureSymbolNo = index++;
                apertureOutPut.Add(key, apertures[key]);

                strTemps.Add(string.Format(StringTable.GetString(73677), apertures[key].FeatureSymbolNo, key.Name));
            }

            strTemps.AddRange(GetStrings(-1, 73713, 73524, 73713, 73515, -1, 73713, 73501, 73713));

            int featureIndex = 0;
            // Called before Features[matrix.MatrixNo] is indexed below, so this layer's table is
            // available for the Add calls.
            _OdbDesignData.AddSafeFeature(matrix.MatrixNo);

            foreach (OdbApertureKey key in apertureOutPut.Keys)
            {
                foreach (AbstractData item in apertureOutPut[key].Objects)
                {
                    // Returns the records for one object and advances featureIndex by the number
                    // of records written. The aperture number has a fixed substring removed before
                    // use.
                    var strTemps2 = AppendDataFeatures_LayersPath(item, apertureOutPut[key].FeatureSymbolNo,
                        apertureOutPut[key].ApertureNo.Replace(StringTable.GetString(73485), string.Empty), ref featureIndex);
                    if (!String_.IsEmpty(strTemps2))
                    {
                        var eda = new List<OdbFeature>();

                        // A copper's records are the cached fills, one record each. The first
                        // fill's index is featureIndex minus the cached count. For example, if
                        // featureIndex is 5 before a copper with 3 fills, it is 8 afterwards, and
                        // the fills get 5, 6 and 7.
                        if (item.ItemType == PCBItemType.DynamicCopper)
                        {
                            if (!_OdbDesignData.Coppers.ContainsKey(item.ID))
                                continue;

                            var copperObjects = _OdbDesignData.Coppers[item.ID];

                            int cpindex = featureIndex - copperObjects.Count();

                            foreach (var obj in copperObjects)
                            {
                                eda.Add(new OdbFeature(obj.ID, matrix.MatrixNo, apertureOutPut[key].FeatureSymbolNo, cpindex++));
                            }
                        }
                        else
                        {
                            // Other objects are tied to their last record, featureIndex - 1. A
                            // line split into several segments is therefore referenced by its
                            // final segment.
                            eda.Add(new OdbFeature(item.ID, matrix.MatrixNo, apertureOutPut[key].FeatureSymbolNo, featureIndex - 1));
                        }

                        foreach (var temp in eda)
                        {
                            _OdbDesignData.Features[matrix.MatrixNo].Add(temp.ID, temp);
                        }

                        strTemps.InsertRange(strTemps.Count, strTemps2);
                    }
                }
            }

            // The header's count line sits at index 3, so the four header lines must stay ahead of
            // it. The value is the total number of records written.
            strTemps[3] = string.Format(StringTable.GetString(73483), featureIndex);
            return strTemps;
        }

        /// <summary>
        /// Selects the objects of the current core that belong to this layer and groups them into
        /// apertures. Its allow-list maps each layer number and layer type to the inner types that
        /// the setting exports. Objects are checked against this list, against visibility and
        /// against silk display, and warnings go to the dialog. Shapes, texts and voids are sorted
        /// into lists. Symbol names are then numbered from 10, and the numbering carries on through
        /// shapes, pads and voids.
        /// </summary>
        private void AppenDataFeatures_Symbols(OdbMatrix matrix, IMessageListDialog dialog, Dictionary<OdbApertureKey, OdbApertureSet> dictionary)
        {
            var Setting = new SafetyNewDictionary<int, SafetyNewDictionary<string, List<string>>>();
            foreach (LayerSet layerSet in matrix.Setting.ExportLayers)
            {
                if (!matrix.Setting.IsExportLayer(layerSet.LayerNo, layerSet.LayerType, layerSet.InnerLayerType))
                {
                    continue;
                }
                Setting[layerSet.LayerNo][layerSet.LayerType].Add(layerSet.InnerLayerType);
            }

            var tempObjects = new List<AbstractData>();
            var tempVoidObjects = new List<AbstractData>();
            var tempTextObjects = new List<AbstractData>();

            foreach (int id in _currentCore.DataManager.Objects.AllObjectIDs)
            {
                AbstractData abstractData = _currentCore.DataManager.Objects[id];
                // Objects on layers or layer types absent from the export setting are skipped.
                if (!Setting.ContainsKey(abstractData.SharedLayer) || !Setting[abstractData.SharedLayer].ContainsKey(abstractData.SharedLayerType))
                    continue;

                // For this one layer type, the object's inner layer type must also be listed, so
                // only selected kinds of objects on that layer are exported.
                if (abstractData.SharedLayerType == StringTable.GetString(73589)
                    && !Setting[abstractData.SharedLayer][abstractData.SharedLayerType].Contains(abstractData.ItemType.ToInnerLayerType().ToString()))
                    continue;

                if (abstractData.ItemType.Equals(PCBItemType.AttributeText))
                {
                    if (!abstractData.GetAttributeVisible())
                        continue;
                }
                else if (abstractData.SharedLayerType == StringTable.GetString(73596) && abstractData.ParentData != null && !abstractData.ParentData.SharedVisibleSilk)
                {
                    continue;
                }

                // The final flag tells the check whether more than one step exists. The check adds
                // its messages to the dialog shown at the end of Create.
                ManufacturingDataCommand.Instance.CheckFatalWarning(_topCore, abstractData, dialog, _CoreLists.Count > 1);

                switch (abstractData.ItemType.ToBitType())
                {
                    case PCBItemType.BitType.Line:
                    case PCBItemType.BitType.Rectangle:
                    case PCBItemType.BitType.Circle:
                    case PCBItemType.BitType.Arc:
                    case PCBItemType.BitType.Polygon:
                    case PCBItemType.BitType.Route:
                    case PCBItemType.BitType.ArcRoute:
                    case PCBItemType.BitType.PolyRoute:
                    case PCBItemType.BitType.ThermalLine:
                    case PCBItemType.BitType.ViaWire:
                        tempObjects.Add(abstractData);
                        break;
                    case PCBItemType.BitType.Text:
                    case PCBItemType.BitType.AttributeText:
                        tempTextObjects.Add(abstractData);
                        break;
                    case PCBItemType.BitType.DynamicCopper:
                        // メッシュで且つ、充填なら、充填分のオブジェクトを集める
                        if (abstractData.SharedUseMesh && abstractData.SharedPlaneFilledType == PlaneFilledType.Grid)
                        {
                            // A filled mesh copper is replaced by its fill objects, so the grid
                            // elements become separate features. Any other copper is kept whole
                            // and later expanded by the copper writer.
                            DynamicCopper copper = abstractData as DynamicCopper;
                            tempObjects.AddRange(((AbstractCopper)copper).GetFillObjects());
                        }
                        else
                        {
                            tempObjects.Add(abstractData);
                        }
                        break;
                    case PCBItemType.BitType.HorizontalResistance:
                    case PCBItemType.BitType.HorizontalCapacitance:
                    case PCBItemType.BitType.HorizontalCoil:
                    case PCBItemType.BitType.HorizontalGeneral:
                    case PCBItemType.BitType.HorizontalZD:
                    case PCBItemType.BitType.HorizontalConnector:
                    case PCBItemType.BitType.HorizontalDynamicPad:
                    case PCBItemType.BitType.HorizontalDiode:
                    case PCBItemType.BitType.HorizontalLED:
                    case PCBItemType.BitType.HorizontalCCL:
                        // Dimension-like objects are replaced by clones of their drawn parts. Text
                        // parts join the text list and the rest become plain shapes.
                        var horizonData = abstractData as AbstractDimension;
                        foreach (var inData in horizonData.GetDrawObjects(false))
                        {
                            var outData = inData.Clone(true);
                            if (outData is Text)
                                tempTextObjects.Add(outData);
                            else
                                tempObjects.Add(outData);
                        }
                        break;
                }
            }

            // TaperObject
            foreach (AbstractData taperObject in _currentCore.DataManager.TaperObjects.Values)
            {
                if (Setting.ContainsKey(taperObject.SharedLayer) && Setting[taperObject.SharedLayer].ContainsKey(taperObject.SharedLayerType))
                {
                    // Tear drops pass the same layer and inner-type filter as other objects. Each
                    // kept tear drop adds its two edge objects and all fill objects as shapes.
                    if (!(taperObject.SharedLayerType == StringTable.GetString(73589))
                        || Setting[taperObject.SharedLayer][taperObject.SharedLayerType].Contains(taperObject.ItemType.ToInnerLayerType().ToString()))
                    {
                        TearDrop tearDrop = taperObject as TearDrop;
                        tempObjects.Add(tearDrop.EdgeObject1);
                        tempObjects.Add(tearDrop.EdgeObject2);
                        foreach (AbstractData item in tearDrop.FillObjects)
                        {
                            tempObjects.Add(item);
                        }
                    }
                }
            }

            // テキスト
            foreach (var abstractData in tempTextObjects)
            {
                var text = abstractData as Text;
                // Vector-font text becomes line objects with the text's line thickness, on the
                // text's layer. Reversal text, and text drawn in other fonts, contribute only
                // their void parts.
                if (abstractData.SharedUseVectorFont)
                {
                    if (text.IsReversal)
                    {
                        foreach (AbstractData path in text.GetReversalLineSegments())
                        {
                            if (path is AbstractVoid)
                                tempVoidObjects.Add(path);
                        }
                    }
                    else
                    {
                        foreach (DrawingObjectBuilder.LineSegment path in text.GetLineSegments())
                        {
                            tempObjects.Add(new Line(path.P1.X, path.P1.Y, path.P2.X, path.P2.Y, LineType.Solid,
                                abstractData.SharedTextLineThickness, abstractData.SharedLayer, abstractData.SharedLayerType));
                        }
                    }
                }
                else
                {
                    AbstractData[] drawObjectsTemp = null;
                    if (text.IsReversal)
                    {
                        drawObjectsTemp = text.GetReversalObjectsSegments();
                    }
                    else
                    {
                        drawObjectsTemp = text.GetDrawObjects();
                    }
                    foreach (var path in drawObjectsTemp)
                    {
                        if (path is AbstractVoid)
                            tempVoidObjects.Add(path);
                    }
                }
            }

            var safeSetting = new HashSet<int>();
            // Symbol numbering starts at 10. Each builder returns the next free number, so names
            // stay distinct across shapes, pads and voids.
            int currentSymbolId = 10;
            currentSymbolId = AddApertureSetting(dictionary, safeSetting, currentSymbolId, tempObjects);
            currentSymbolId = CreateApertures_Pads(dictionary, safeSetting, currentSymbolId, Setting);
            CreateApertures_Voids(dictionary, safeSetting, currentSymbolId, tempVoidObjects);
        }

        /// <summary>
        /// Groups objects by aperture key and appends each object to its key's set. A new key is
        /// named with a fixed prefix and the next number, then the number advances. Starting at 10,
        /// three objects with two distinct keys give names ending 10 and 11, and the method returns
        /// 12.
        /// </summary>
        private static int AddApertureSetting(Dictionary<OdbApertureKey, OdbApertureSet> dictionary, HashSet<int> safeSetting
            , int currentSymbolId, List<AbstractData> abstractDatas)
        {
            foreach (AbstractData item in abstractDatas)
            {
                var key = new OdbApertureKey(item);
                if (!dictionary.ContainsKey(key))
                {
                    dictionary.Add(key, new OdbApertureSet(StringTable.GetString(73575) + (currentSymbolId++).ToString(CultureInfo.InvariantCulture), 0));
                    while (safeSetting.Contains(currentSymbolId))
                    {
                        ++currentSymbolId;
                    }
                }

                dictionary[key].Objects.Add(item);
            }
            return currentSymbolId;
        }

        /// <summary>
        /// For every pad stack and via stack, and for every exported layer and layer type, picks
        /// either the stack's drill or the pad on that layer. It replaces imitation pads and drops
        /// zero-size or unconnected pads. It then files the result under an aperture key, stores
        /// the first custom pad seen for each name, and adds a PadShape record that the net pass
        /// uses to find the pad's features.
        /// </summary>
        private int CreateApertures_Pads(Dictionary<OdbApertureKey, OdbApertureSet> dictionary, HashSet<int> safeSetting
            , int currentSymbolId, SafetyNewDictionary<int, SafetyNewDictionary<string, List<string>>> settings)
        {
            var ids = _currentCore.DataManager.Objects.AllPadStackIDs.Concat(_currentCore.DataManager.Objects.AllViaStackIDs);
            foreach (var id in ids)
            {
                var stackData = _currentCore.DataManager.Objects[id] as PadStack;
                var ltype = stackData.ItemType.ToInnerLayerType().ToString();

                foreach (var layer in settings.Keys)
                {
                    foreach (var ltempType in settings[layer].Keys)
                    {
                        // For this layer type, only stacks whose inner layer type is allowed are
                        // exported. A continue inside these loops moves on to the next layer type.
                        if (ltempType == StringTable.GetString(73573) && !settings[layer][ltempType].Contains(ltype))
                            continue;

                        AbstractData data = null;
                        // On this layer type, the stack's drill stands in for a pad. Stacks with
                        // the drill disabled, or with no drill, are skipped.
                        if (ltempType == StringTable.GetString(73580))
                        {
                            if (!stackData.IsEnableDrill)
                            {
                                continue;
                            }
                            data = stackData.SharedDrill;

                            if (data == null)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            data = stackData.GetPad(layer, ltempType);

                            if (data == null)
                            {
                                continue;
                            }

                            // An imitation pad is rebuilt from the stack's pad of the named type
                            // on the same layer. Its size grows by twice SharedAdditionalSize,
                            // while its own offset, layer and parent are kept. For example, a
                            // round pad of diameter 40 with an additional size of 5 becomes 50. A
                            // custom imitation keeps its own outline vertices.
                            if (data.ItemType == PCBItemType.ImitationPad)
                            {
                                AbstractData pad = stackData.GetPad(layer, StringTable.GetString(73573));
                                if (pad == null)
                                {
                                    continue;
                                }

                                var additionalSize = data.SharedAdditionalSize * 2L;

                                switch (pad.ItemType.ToBitType())
                                {
                                    case PCBItemType.BitType.RoundPad:
                                        data = new RoundPad(pad.SharedDiameter + additionalSize,
                                                        data.SharedOffsetX, data.SharedOffsetY,
                                                        data.SharedLayer, data.SharedLayerType)
                                        { ParentData = data.ParentData };
                                        break;

                                    case PCBItemType.BitType.SquarePad:
                                        data = new SquarePad(pad.SharedDiameter + additionalSize,
                                                        data.SharedOffsetX, data.SharedOffsetY,
                                                        pad.SharedRectRadius,
                                                        data.SharedLayer, data.SharedLayerType)
                                        { ParentData = data.ParentData };
                                        break;

                                    case PCBItemType.BitType.OblongPad:
                                        data = new OblongPad(pad.SharedWidth + additionalSize,
                                                        pad.SharedHeight + additionalSize,
                                                        data.SharedOffsetX, data.SharedOffsetY,
                                                        data.SharedLayer, data.SharedLayerType)
                                        { ParentData = data.ParentData };
                                        break;

                                    case PCBItemType.BitType.RectanglePad:
                                        data = new RectanglePad(pad.SharedWidth + additionalSize,
                                                        pad.SharedHeight + additionalSize,
                                                        data.SharedOffsetX, data.SharedOffsetY,
                                                        pad.SharedRectRadius,
                                                        data.SharedLayer, data.SharedLayerType)
                                        { ParentData = data.ParentData };
                                        break;

                                    case PCBItemType.BitType.CustomPad:
                                        var temp = new CustomPad(data.SharedOffsetX, data.SharedOffsetY,
                                                        data.SharedLayer, data.SharedLayerType)
                                        { ParentData = data.ParentData };
                                        temp.PathVertexes.AddRange(data.SharedPathVertexes);
                                        data = temp;
                                        break;
                                }
                            }

                            // Zero-size shapes are skipped. This covers a round pad with radius 0,
                            // and a square, oblong or rectangle pad with zero width or height.
                            switch (data.ItemType.ToBitType())
                            {
                                case PCBItemType.BitType.RoundPad:
                                    if (data.SharedRadius == 0)
                                    {
                                        continue;
                                    }
                                    break;
                                case PCBItemType.BitType.SquarePad:
                                case PCBItemType.BitType.OblongPad:
                                case PCBItemType.BitType.RectanglePad:
                                    if (data.SharedWidth == 0 || data.SharedHeight == 0)
                                    {
                                        continue;
                                    }
                                    break;
                            }

                            // An unconnected pad is kept only on layer 1 or 255, or on the start
                            // or end layer of its via's span. Connection is tested on this layer.
                            if (data is AbstractPad abstractPad && !abstractPad.IsConnected(layer, null))
                            {
                                bool isDrill = false;

                                if (data.ParentData is ViaStack)
                                {
                                    var length = data.ParentData.GetLayerLength();

                                    if (layer == length.Type1 || layer == length.Type2)
                                        isDrill = true;
                                }

                                if (!isDrill && layer != 1 && layer != 255)
                                    continue;
                            }
                        }

                        var key = new OdbApertureKey(data);
                        // Custom pads are recorded under their key name the first time it is seen,
                        // in any step. Create writes a symbol folder for each of them.
                        if (key.Type == OdbApertureType.Custom && !_OdbDesignData.CustomPads.ContainsKey(key.Name))
                        {
                            _OdbDesignData.CustomPads.Add(key.Name, data);
                        }

                        if (!dictionary.ContainsKey(key))
                        {
                            dictionary.Add(key, new OdbApertureSet(StringTable.GetString(73558) + (currentSymbolId++).ToString(CultureInfo.InvariantCulture), 0));
                            while (safeSetting.Contains(currentSymbolId))
                            {
                                ++currentSymbolId;
                            }
                        }

                        dictionary[key].Objects.Add(data);

                        // The PadShape links this shape to its stack through ParentID, with the
                        // layer and layer type. AppendEdaPadSubnet uses these records to find the
                        // shape's feature index on the matching matrix layer.
                        _OdbDesignData.PadShapes.Add(new PadShape(data.ID, data.ParentData?.ID, layer, ltempType));
                    }
                }
            }

            return currentSymbolId;
        }

        /// <summary>
        /// Void objects that are paths become one aperture each. Others are opened up, and each
        /// inner object is filed under its own key. Numbering continues from the pad builder's
        /// result.
        /// </summary>
        private static int CreateApertures_Voids(Dictionary<OdbApertureKey, OdbApertureSet> dictionary, HashSet<int> safeSetting
            , int currentSymbolId, List<AbstractData> abstractDatas)
        {
            foreach (AbstractData item in abstractDatas)
            {
                if (item is Renrano.Data.Interface.IPaths)
                {
                    var key = new OdbApertureKey(item);
                    if (!dictionary.ContainsKey(key))
                    {
                        dictionary.Add(key, new OdbApertureSet(StringTable.GetString(73556) + (currentSymbolId++).ToString(CultureInfo.InvariantCulture), 0));
                        while (safeSetting.Contains(currentSymbolId))
                        {
                            ++currentSymbolId;
                        }
                    }

                    dictionary[key].Objects.Add(item);
                }
                else
                {
                    foreach (AbstractData inItem in item.SharedInnerObjects.Objects)
                    {
                        var keyInner = new OdbApertureKey(inItem);
                        if (!dictionary.ContainsKey(keyInner))
                        {
                            dictionary.Add(keyInner, new OdbApertureSet(StringTable.GetString(73556) + (currentSymbolId++).ToString(CultureInfo.InvariantCulture), 0));
                            while (safeSetting.Contains(currentSymbolId))
                            {
                                ++currentSymbolId;
                            }
                        }

                        dictionary[keyInner].Objects.Add(inItem);
                    }
                }
            }

            return currentSymbolId;
        }

        /// <summary>
        /// Picks a writer by shape, and the order of the tests matters. Line shapes that are not
        /// paths come first, then rectangles, then pad and drill types as placed symbols. Solid
        /// circles are written as one closed arc. Other circles, arcs and arc routes go through the
        /// arc writer. Remaining paths are written as polygons, copper surfaces, split poly routes
        /// or a single path. Children of a tear drop carry an extra area string on their line and
        /// arc records.
        /// </summary>
        private List<string> AppendDataFeatures_LayersPath(AbstractData data, int apertureIndex, string apertureNo, ref int featureIndex)
        {
            var strTemps = new List<string>();
            var area = string.Empty;

            if (data.ParentData is TearDrop)
            {
                area = StringTable.GetString(73554);
            }

            if (data.IsLineShape && !(data is Renrano.Data.Interface.IPaths))
            {
                featureIndex = AppendDataFeatures_LayersPath_LineLine(data, apertureIndex, apertureNo, featureIndex, strTemps, area);
            }
            else if (data is Renrano.Data.PCB.Rectangle)
            {
                featureIndex = AppendDataFeatures_LayersPath_LineRect(data, apertureIndex, apertureNo, featureIndex, strTemps);
            }
            else if (Object_.EqualsAny(data.ItemType, new object[] { PCBItemType.SquarePad, PCBItemType.RectanglePad, PCBItemType.RoundPad, PCBItemType.RoundDrill,
                PCBItemType.OblongPad, PCBItemType.CustomPad, PCBItemType.SquareDrill, PCBItemType.OctagonPad, PCBItemType.SlotDrill, PCBItemType.RectangleDrill }))
            {
                featureIndex = AppendDataFeatures_LayersPath_LineSymbol(data, apertureIndex, apertureNo, featureIndex, strTemps);
            }
            else if (data.ItemType.Equals(PCBItemType.Circle) && data.SharedLineType == LineType.Solid)
            {
                featureIndex = AppendDataFeatures_LayersPath_LineCircle(data, apertureIndex, apertureNo, featureIndex, strTemps);
            }
            else if (data.ItemType.Equals(PCBItemType.Circle) || data.ItemType.Equals(PCBItemType.Arc) || data.ItemType.Equals(PCBItemType.ArcRoute))
            {
                featureIndex = AppendDataFeatures_LayersPath_Arc(data, apertureIndex, apertureNo, featureIndex, strTemps, area);
            }
            else if (data is Renrano.Data.Interface.IPaths paths)
            {
                List<List<AbstractPathVertex>> onePathes = new List<List<AbstractPathVertex>>();

                if (data.ItemType == PCBItemType.Polygon)
                {
                    // 図形が存在していなければ除外
                    if (data.SharedPathVertexes.Count == 0)
                    {
                        // Polygons without vertices produce no record and leave featureIndex
                        // unchanged, so the caller adds no feature entry for them.
                        return strTemps;
                    }

                    featureIndex = AppendDataFeatures_LayersPath_LineOutline(data, featureIndex, strTemps);
                }
                else if (data.ItemType == PCBItemType.DynamicCopper)
                {
                    featureIndex = AppendDataFeatures_LayersPath_LineDynamicCopper(data, featureIndex, strTemps);
                }
                else if (data.ItemType == PCBItemType.PolyRoute)
                {
                    // A poly route may split into several separate paths. Empty ones are dropped,
                    // and each remaining path becomes its own record.
                    foreach (var oneVertices in (data as PolyRoute).ToOnePathes())
                    {
                        if (oneVertices.Any())
                            onePathes.Add(oneVertices);
                    }
                }
                else
                {
                    var onePath = paths.ToOnePath();
                    if (onePath.Any())
                    {
                        onePathes.Add(onePath);
                    }
                }

                if (onePathes.Any())
                {
                    featureIndex = AppendDataFeatures_LayersPath_LinePath(featureIndex, strTemps, onePathes);
                }
            }

            return strTemps;
        }

        /// <summary>
        /// An object that is not a Line is written as one record from its start to its end, with
        /// the area string. A Line is split by GetLineSegments into one record per segment, without
        /// the area string. Each record advances featureIndex by one.
        /// </summary>
        private int AppendDataFeatures_LayersPath_LineLine(AbstractData data, int index, string appertureNo, int featureIndex, List<string> strTemps, string area)
        {
            var lineTemp = data as Line;
            if (lineTemp == null)
            {
                featureIndex++;
                strTemps.Add(string.Format(StringTable.GetString(73395), new object[]
                {
                    FormatLength(data.SharedStartPointX, _unit), FormatLength(data.SharedStartPointY, _unit),
                    FormatLength(data.SharedEndPointX, _unit), FormatLength(data.SharedEndPointY, _unit),
                    index, appertureNo, area
                }));

                return featureIndex;
            }

            foreach (DrawingObjectBuilder.LineSegment path in lineTemp.GetLineSegments())
            {
                featureIndex++;
                strTemps.Add(string.Format(StringTable.GetString(73567), new object[]
                {
                    FormatLength(path.P1.X, _unit), FormatLength(path.P1.Y, _unit),
                    FormatLength(path.P2.X, _unit), FormatLength(path.P2.Y, _unit),
                    index, appertureNo
                }));
            }

            return featureIndex;
        }

        /// <summary>
        /// A rectangle is written as one line record for each edge segment, using the aperture of
        /// the rectangle's key.
        /// </summary>
        private int AppendDataFeatures_LayersPath_LineRect(AbstractData data, int index, string appertureNo, int featureIndex, List<string> strTemps)
        {
            var rectTemp = data as Renrano.Data.PCB.Rectangle;
            var lines = rectTemp.GetLineSegments();

            foreach (var line in lines)
            {
                featureIndex++;
                strTemps.Add(string.Format(StringTable.GetString(73364), new object[]
                {
                    FormatLength(line.P1.X, _unit), FormatLength(line.P1.Y, _unit),
                    FormatLength(line.P2.X, _unit), FormatLength(line.P2.Y, _unit),
                    index, appertureNo
                }));
            }

            return featureIndex;
        }

        /// <summary>
        /// Start and end are both the point (centre X + radius, centre Y), so the arc closes on
        /// itself and forms a full circle around the centre.
        /// </summary>
        private int AppendDataFeatures_LayersPath_LineCircle(AbstractData data, int index, string appertureNo, int featureIndex, List<string> strTemps)
        {
            featureIndex++;
            strTemps.Add(string.Format(StringTable.GetString(73416), new object[]
            {
                FormatLength(data.SharedPointX + data.SharedRadius, _unit), FormatLength(data.SharedPointY, _unit),
                FormatLength(data.SharedPointX + data.SharedRadius, _unit), FormatLength(data.SharedPointY, _unit),
                FormatLength(data.SharedPointX, _unit), FormatLength(data.SharedPointY, _unit),
                index, appertureNo, data.SharedIsClockwise ? StringTable.GetString(73246) : StringTable.GetString(73232)
            }));

            return featureIndex;
        }

        /// <summary>
        /// Places a pad or drill symbol at the pad centre. The negated angle is normalised and
        /// converted to degrees. A positive multiple of 90 becomes an orientation code of angle/90,
        /// plus 4 when mirrored, so 270 mirrored gives 7. Any other positive angle is written with
        /// separate mirror and rotation strings. An angle of 0 gives code 0, or 4 when mirrored.
        /// </summary>
        private int AppendDataFeatures_LayersPath_LineSymbol(AbstractData data, int index, string appertureNo, int featureIndex, List<string> strTemps)
        {
            double angleTemp = UnitConverterD.Du2Degree((double)Renrano.Utility.Math.Instance.NormalizeAngle(-data.SharedAngle));

            if (angleTemp > 0d)
            {
                if (angleTemp % 90d == 0d)
                {
                    var angleInt = (int)angleTemp / 90;
                    if (data.SharedMirror)
                        angleInt += 4;

                    PointL padStackPos = DataCalculator.GetPadCenter(data);
                    featureIndex++;
                    strTemps.Add(string.Format(StringTable.GetString(73352), new object[]
                    {
                        FormatLength(padStackPos.X, _unit), FormatLength(padStackPos.Y, _unit),
                        index, appertureNo, angleInt
                    }));
                }
                else
                {
                    var mirrorTemp = data.SharedMirror ? StringTable.GetString(73454) : StringTable.GetString(73440);
                    var rotation = string.Format(StringTable.GetString(73452), angleTemp);

                    PointL padStackPos = DataCalculator.GetPadCenter(data);
                    featureIndex++;
                    strTemps.Add(string.Format(StringTable.GetString(73428), new object[]
                    {
                        FormatLength(padStackPos.X, _unit), FormatLength(padStackPos.Y, _unit),
                        index, appertureNo, mirrorTemp, rotation
                    }));
                }
            }
            else
            {
                int angleInt = 0;
                if (data.SharedMirror)
                    angleInt += 4;

                PointL padStackPos = DataCalculator.GetPadCenter(data);
                featureIndex++;
                strTemps.Add(string.Format(StringTable.GetString(73352), new object[]
                {
                    FormatLength(padStackPos.X, _unit), FormatLength(padStackPos.Y, _unit),
                    index, appertureNo, angleInt
                }));
            }

            return featureIndex;
        }

        /// <summary>
        /// A circle, or an arc whose start and end angles are equal, is written as one arc record
        /// when its line type is solid. Otherwise the object's arc segments are written one record
        /// each. Endpoints are computed from centre + radius × cos/sin of each segment's start and
        /// end angle in degrees, then converted to _unit. For example, a segment from 0 to 90
        /// around (0,0) with radius R runs from (R,0) to (0,R). Every segment record uses the same
        /// fixed direction string.
        /// </summary>
        private int AppendDataFeatures_LayersPath_Arc(AbstractData data, int index, string appertureNo, int featureIndex, List<string> strTemps, string area)
        {
            bool isSingleArc = data.ItemType.Equals(PCBItemType.Circle);
            if (!isSingleArc && data.ItemType.Equals(PCBItemType.Arc))
            {
                long startAngle = data.SharedStartAngle;
                long endAngle = data.SharedEndAngle;
                isSingleArc = startAngle == endAngle;
            }

            if (isSingleArc && data.SharedLineType == LineType.Solid)
            {
                featureIndex++;
                strTemps.Add(string.Format(StringTable.GetString(73244), new object[]
                {
                    FormatLength(data.SharedStartPointX, _unit), FormatLength(data.SharedStartPointY, _unit),
                    FormatLength(data.SharedEndPointX, _unit), FormatLength(data.SharedEndPointY, _unit),
                    FormatLength(data.SharedPointX, _unit), FormatLength(data.SharedPointY, _unit),
                    index, appertureNo, data.SharedIsClockwise ? StringTable.GetString(73314) : StringTable.GetString(73316)
                }));
                return featureIndex;
            }

            var oneDraws = new List<DrawingObjectBuilder.ArcSegment>();
            switch (data.ItemType.ToBitType())
            {
                case PCBItemType.BitType.Circle:
                    var circle = data as Circle;
                    ((AbstractData)circle)._doRecalcLineSegments = true;
                    oneDraws.AddRange(circle.GetArcSegments());
                    break;
                case PCBItemType.BitType.Arc:
                    var arc = data as Arc;
                    oneDraws.AddRange(arc.GetArcSegments());
                    break;
                case PCBItemType.BitType.ArcRoute:
                    var arcroute = data as ArcRoute;
                    oneDraws.AddRange(arcroute.GetArcSegments());
                    break;
            }

            for (int i = 0; i < oneDraws.Count; ++i)
            {
                var vertexTemp = oneDraws[i];

                featureIndex++;

                strTemps.Add(string.Format(StringTable.GetString(73312), new object[]
                {
                    FormatNumber(UnitConverterD.Du2SomeUnit(_unit, System.Math.Cos(UnitConverterD.Degree2Radian(vertexTemp.StartAngle)) * data.SharedRadius + data.SharedPointX)),
                    FormatNumber(UnitConverterD.Du2SomeUnit(_unit, System.Math.Sin(UnitConverterD.Degree2Radian(vertexTemp.StartAngle)) * data.SharedRadius + data.SharedPointY)),
                    FormatNumber(UnitConverterD.Du2SomeUnit(_unit, System.Math.Cos(UnitConverterD.Degree2Radian(vertexTemp.EndAngle)) * data.SharedRadius + data.SharedPointX)),
                    FormatNumber(UnitConverterD.Du2SomeUnit(_unit, System.Math.Sin(UnitConverterD.Degree2Radian(vertexTemp.EndAngle)) * data.SharedRadius + data.SharedPointY)),
                    FormatLength(data.SharedPointX, _unit), FormatLength(data.SharedPointY, _unit),
                    index, appertureNo, StringTable.GetString(73316), area
                }));
            }

            return featureIndex;
        }

        /// <summary>
        /// Writes one surface record: the polygon outline, followed by each cutout with vertices as
        /// a hole contour, each closed by the same line. Only one feature index is consumed,
        /// however many cutouts there are.
        /// </summary>
        private int AppendDataFeatures_LayersPath_LineOutline(AbstractData data, int featureIndex, List<string> strTemps)
        {
            featureIndex++;
            strTemps.Add(StringTable.GetString(72117));

            AppendPathVertexes(strTemps, data.SharedPathVertexes, _unit, 72127, 72071, 72098, 72089, 72091);
            strTemps.Add(StringTable.GetString(72076));

            foreach (AbstractData item in data.SharedInnerObjects.ObjectTypeObjects(PCBItemType.Cutout))
            {
                if (item.SharedPathVertexes.Count != 0)
                {
                    AppendPathVertexes(strTemps, item.SharedPathVertexes, _unit, 72073, 72071, 72098, 72089, 72091);
                    strTemps.Add(StringTable.GetString(72076));
                }
            }

            strTemps.Add(StringTable.GetString(72188));

            return featureIndex;
        }

        /// <summary>
        /// Caches the copper's filling and static shapes under its ID the first time only, so later
        /// calls in this step reuse that list. The features pass and the net pass both read this
        /// cache. Each filling or static shape with a non-empty outer contour gets one surface
        /// record, with its non-empty holes. Other shapes, and shapes with an empty outer contour,
        /// are skipped without consuming an index.
        /// </summary>
        private int AppendDataFeatures_LayersPath_LineDynamicCopper(AbstractData data, int featureIndex, List<string> strTemps)
        {
            var objects = (data as DynamicCopper).GetFillingAndStaticCoppersForExport().ToList();
            if (!_OdbDesignData.Coppers.ContainsKey(data.ID))
                _OdbDesignData.Coppers.Add(data.ID, objects);

            foreach (var dCopper in _OdbDesignData.Coppers[data.ID])
            {
                VectorsSet pathTemp = null;

                // 充填ならエッジ指定する
                if (dCopper is FillingShape copperF)
                {
                    pathTemp = ((GeometryShape)copperF).GetThicknessVectorsSet(false, true);
                }
                else if (dCopper is StaticCopper copperS)
                {
                    pathTemp = copperS.GetThicknessVectorsSet(false);
                }
                else
                {
                    continue;
                }

                if (pathTemp.Type1.Count != 0)
                {
                    featureIndex++;
                    strTemps.Add(StringTable.GetString(72185));

                    AppendPathVertexes(strTemps, pathTemp.Type1.ToPathVertex(true), _unit, 72163, 72139, 72150, 72141, 72143);
                    strTemps.Add(StringTable.GetString(71984));

                    foreach (Vectors paths in pathTemp.Type2)
                    {
                        if (paths.Count != 0)
                        {
                            AppendPathVertexes(strTemps, paths.ToPathVertex(true), _unit, 71997, 72139, 72150, 72141, 72143);
                            strTemps.Add(StringTable.GetString(71984));
                        }
                    }

                    strTemps.Add(StringTable.GetString(71968));
                }
            }

            return featureIndex;
        }

        /// <summary>
        /// Each path becomes its own record, closed by two lines, and consumes one feature index.
        /// </summary>
        private int AppendDataFeatures_LayersPath_LinePath(int featureIndex, List<string> strTemps, List<List<AbstractPathVertex>> onePathes)
        {
            foreach (var paths in onePathes)
            {
                featureIndex++;
                strTemps.Add(StringTable.GetString(71981));

                AppendPathVertexes(strTemps, paths, _unit, 71959, 72063, 71962, 72049, 72051);

                strTemps.Add(StringTable.GetString(72036));
                strTemps.Add(StringTable.GetString(72033));
            }

            return featureIndex;
        }

        private List<string> CreateDrillData(OdbMatrix matrix)
        {
            List<string> strTemps = new List<string>();

            NCDrillSetting NCDrillSetting = new NCDrillSetting();
            List<LayerLength> currentLayer = new List<LayerLength>() { matrix.DrillLength };
            var maps = new Chart(new NCDrillChartSetting(), NCDrillSetting).CreateApertureMap(_currentCore.DataManager, currentLayer);

            strTemps.AddRange(GetStrings(72046, 72044, 72046, 72030, -1, 72046, 72026, 72046));
            strTemps.Add(StringTable.GetString(72003) + _unit.ToString().ToUpper());
            strTemps.AddRange(GetStrings(-1, 72046, 72000, 72046));

            int toolIndex = 0;
            foreach (NCDrillChartSettingMarkTable item in maps.Keys)
            {
                long drillSize = 0L;
                // For example, a slot with diameter 20 and length 50 yields a size of 20. With no
                // length, the diameter is used.
                if (item.Length > 0L)
                    drillSize = item.Diameter < item.Length ? item.Diameter : item.Length;
                else
                    drillSize = item.Diameter;

                var drillType = item.DrillType.ToPCBItemType();
                if (drillType == PCBItemType.RoundDrill)
                {
                    strTemps.Add(string.Format(StringTable.GetString(71866), toolIndex++, FormatLength(drillSize, UnitType.mil)));
                }
                else if (drillType == PCBItemType.RectangleDrill)
                {
                    strTemps.Add(string.Format(StringTable.GetString(71840), toolIndex++, FormatLength(item.Diameter, UnitType.mil), FormatLength(item.Length, UnitType.mil)));
                }
                else if (drillType == PCBItemType.SlotDrill)
                {
                    strTemps.Add(string.Format(StringTable.GetString(71839), toolIndex++, FormatLength(item.Diameter, UnitType.mil), FormatLength(item.Length, UnitType.mil)));
                }
                else if (drillType == PCBItemType.SquareDrill)
                {
                    strTemps.Add(string.Format(StringTable.GetString(71822), toolIndex++, FormatLength(drillSize, UnitType.mil)));
                }
            }

            strTemps.AddRange(GetStrings(-1, 72046, 71924, 72046, 71915, 71902, -1, 72046, 71876, 72046, 71716, -1, 72046, 71725, 72046));

            int lastData = 0;
            int number = 0;
            _OdbDesignData.AddSafeFeature(matrix.MatrixNo);

            foreach (var item in maps.Keys)
            {
                foreach (AbstractData data in maps[item])
                {
                    number++;
                    strTemps.Add(string.Format(StringTable.GetString(71709), new object[]
                    {
                        FormatLength(data.SharedPointX, _unit), FormatLength(data.SharedPointY, _unit),
                        lastData, UnitConverterD.Du2Degree((double)item.Angle)
                    }));

                    // The feature index is the 0-based position of this drill record on the layer.
                    // The symbol number is the tool number lastData.
                    var feature = new OdbFeature(data.ID, matrix.MatrixNo, lastData, number - 1);
                    _OdbDesignData.Features[matrix.MatrixNo].Add(data.ID, feature);
                    // This PadShape carries the matrix number directly, so AppendEdaPadSubnet does
                    // not need to look it up by layer. A matrix number of 0 is treated there as
                    // unset.
                    _OdbDesignData.PadShapes.Add(new PadShape(data.ID, data.ParentData?.ID, matrix.MatrixNo));
                }
                lastData++;
            }
            strTemps[3] = string.Format(StringTable.GetString(71805), number);

            return strTemps;
        }

        /// <summary>
        /// Rebuilds the same kind of map with three-point slot output and lists only round and slot
        /// drills. Each tool is written with its tool number, and its diameter in mil appears on
        /// two lines.
        /// </summary>
        private List<string> CreateDrillToolData(OdbMatrix matrix)
        {
            List<string> strTemps = new List<string>();

            NCDrillSetting NCDrillSetting = new NCDrillSetting() { SlotOutputType = SlotOutputType.ThreePoint.ToString() };
            List<LayerLength> currentLayer = new List<LayerLength>() { matrix.DrillLength };
            var maps = new Chart(new NCDrillChartSetting(), NCDrillSetting).CreateApertureMap(_currentCore.DataManager, currentLayer);

            strTemps.Add(StringTable.GetString(71783));
            strTemps.Add(StringTable.GetString(71787));
            strTemps.Add(@"");

            foreach (NCDrillChartSettingMarkTable item in maps.Keys)
            {
                var drillType = item.DrillType.ToPCBItemType();
                if (drillType != PCBItemType.RoundDrill && drillType != PCBItemType.SlotDrill)
                    continue;

                string diameter = FormatLength(item.Diameter, UnitType.mil);
                strTemps.Add(StringTable.GetString(71774));
                strTemps.Add(StringTable.GetString(71750) + item.Tool.ToString());
                strTemps.Add(StringTable.GetString(71757));
                strTemps.Add(StringTable.GetString(72637));
                strTemps.Add(StringTable.GetString(72623));
                strTemps.Add(StringTable.GetString(72593));
                strTemps.Add(StringTable.GetString(72600) + diameter);
                strTemps.Add(StringTable.GetString(72695) + diameter);
                strTemps.Add(StringTable.GetString(72679));
                strTemps.Add(@"");
            }

            return strTemps;
        }

        /// <summary>
        /// Writes the footprints whose layer matches this component layer's PlaceLayer. Each gets a
        /// position and rotation in inch, a reference, a normalised view name, a mount type of 1
        /// when every pad stack is SMD (or there are none) and 2 otherwise, and the maximum height.
        /// One pin line follows for each of its pins that has a net in PadNets. Component numbers
        /// restart at 0 on each component layer.
        /// </summary>
        private List<string> CreateComponentData(OdbMatrix matrix)
        {
            List<string> strTemps = GetStrings(72677, 72675, 72677, 72664, 72500, -1);

            int componentIndex = 0;
            foreach (OdbPackage package in _OdbDesignData.Packages.Values)
            {
                // A package whose ID no longer exists on the current core triggers a debug break
                // and is skipped.
                if (!_currentCore.DataManager.Objects.ContainsKey(package.ID))
                {
                    Renrano.Utility.Debug.Setting.Break();
                    continue;
                }

                var footPrint = _currentCore.DataManager.Objects[package.ID] as FootPrint;
                if (footPrint == null || footPrint.SharedLayer != matrix.PlaceLayer)
                    continue;

                string pointX = FormatLength(footPrint.SharedPointX, UnitType.inch);
                string pointY = FormatLength(footPrint.SharedPointY, UnitType.inch);
                // The rotation is the negated footprint angle after normalisation, in degrees, the
                // same convention as the symbol placements. Pin lines reuse it.
                double rotation = UnitConverterD.Du2Degree((double)Renrano.Utility.Math.Instance.NormalizeAngle(-footPrint.SharedAngle));
                string mirror = StringTable.GetString(72484);

                bool isSmd = true;
                foreach (AbstractData padStack in footPrint.SharedInnerObjects.ObjectTypeObjects(PCBItemType.PadStack))
                {
                    if (!padStack.GetLayerLength().IsSMD)
                    {
                        isSmd = false;
                        break;
                    }
                }

                int mountType = isSmd ? 1 : 2;
                string height = FormatLength(footPrint.GetMaxHeight(true), UnitType.inch);

                strTemps.Add(string.Format(StringTable.GetString(72482), componentIndex++));
                strTemps.Add(string.Format(StringTable.GetString(72488), new object[]
                {
                    package.PackageIndex, pointX, pointY, rotation, mirror, footPrint.SharedReference,
                    NormalizeName(footPrint.ViewName(UnitType.mm, true)), mountType, height
                }));

                int pinIndex = 0;
                foreach (int pinId in package.PinList)
                {
                    AbstractData pin = footPrint.SharedInnerObjects[pinId];
                    if (pin == null)
                        continue;

                    // Pins get net and subnet numbers from PadNets, which AppendEdaPadSubnet fills
                    // during the package and net pass. Pins without an entry are skipped, and
                    // pinIndex advances only for pins that are written.
                    if (_OdbDesignData.PadNets.ContainsKey(pin.ID))
                    {
                        OdbNet net = _OdbDesignData.PadNets[pin.ID];
                        pointX = FormatLength(pin.SharedPointX, UnitType.inch);
                        pointY = FormatLength(pin.SharedPointY, UnitType.inch);
                        mirror = StringTable.GetString(72484);
                        string pinName = string.IsNullOrEmpty(pin.SharedPinNo) ? StringTable.GetString(72571) : pin.SharedPinNo;
                        strTemps.Add(string.Format(StringTable.GetString(72548), new object[]
                        {
                            pinIndex++, pointX, pointY, rotation, mirror, net.NetIndex, net.SubNetIndex, pinName
                        }));
                    }
                    else
                    {
                        Renrano.Utility.Debug.Setting.Break();
                    }
                }

                strTemps.Add(StringTable.GetString(72677));
            }

            return strTemps;
        }

        /// <summary>
        /// Writes a timestamp using the invariant format, then a line listing every matrix layer
        /// name. Next come the nets, then the package lines. Packages are built into their own list
        /// first, because building them fills Packages, and the net pass needs Packages to describe
        /// pads by component and pin.
        /// </summary>
        private List<string> CreatePackageData_Component(bool isNet)
        {
            List<string> strTemps = new List<string>();
            List<string> packageLines = new List<string>();

            strTemps.Add(string.Format(StringTable.GetString(72512), DateTime.Now.ToString(StringTable.GetString(72522), DateTimeFormatInfo.InvariantInfo)));
            strTemps.Add(StringTable.GetString(72520));
            strTemps.Add(StringTable.GetString(72374));

            string layerNames = StringTable.GetString(72377);
            foreach (OdbMatrix matrix in _OdbDesignData.Layers)
            {
                layerNames += string.Format(StringTable.GetString(72357), matrix.Name);
            }
            strTemps.Add(layerNames);

            AppendEdaPackages(packageLines);
            AppendEdaNets(isNet, strTemps);

            strTemps.Add(StringTable.GetString(72520));
            strTemps.AddRange(packageLines);

            return strTemps;
        }

        /// <summary>
        /// With nets on, writes the named nets in sorted order. With nets off, writes one unnamed
        /// net holding every object. Empty nets are skipped without using a number. Within a net,
        /// pads and vias, traces and coppers each add subnets by their features, followed by the
        /// net's tear drops.
        /// </summary>
        private void AppendEdaNets(bool isNet, List<string> strTemps)
        {
            int netIndex = 0;
            strTemps.Add(StringTable.GetString(72352));

            SortedDictionary<string, List<AbstractData>> nets;
            if (isNet)
            {
                nets = new SortedDictionary<string, List<AbstractData>>((IDictionary<string, List<AbstractData>>)_currentCore.DataManager.Objects.NetObjects);
            }
            else
            {
                nets = new SortedDictionary<string, List<AbstractData>>()
                {
                    { string.Empty, _currentCore.DataManager.Objects.AllObjects.ToList() }
                };
            }

            foreach (KeyValuePair<string, List<AbstractData>> net in nets)
            {
                if (!net.Value.Any())
                    continue;

                // netIndex is raised here, before the subnets, so AppendEdaPadSubnet receives one
                // more than this net's number and stores netIndex - 1.
                strTemps.Add(string.Format(StringTable.GetString(72366), netIndex++));
                if (String_.IsDummyNetOrEmptyNet(net.Key))
                    strTemps.Add(StringTable.GetString(72340));
                else
                    strTemps.Add(string.Format(StringTable.GetString(72345), net.Key));

                int subnetIndex = 0;
                foreach (AbstractData data in net.Value)
                {
                    if (data.ItemType == PCBItemType.PadStack || data.ItemType == PCBItemType.ViaStack)
                    {
                        subnetIndex = AppendEdaPadSubnet(strTemps, netIndex, subnetIndex, data);
                    }
                    else if (data.ItemType == PCBItemType.Route || data.ItemType == PCBItemType.ArcRoute
                        || data.ItemType == PCBItemType.PolyRoute || data.ItemType == PCBItemType.ThermalLine)
                    {
                        subnetIndex = AppendEdaTraceSubnet(strTemps, subnetIndex, data);
                    }
                    else if (data.ItemType == PCBItemType.DynamicCopper && _OdbDesignData.Coppers.ContainsKey(data.ID))
                    {
                        subnetIndex = AppendEdaCopperSubnets(strTemps, subnetIndex, data);
                    }
                }

                AppendEdaTearDropSubnets(strTemps, net, subnetIndex);
            }
        }

        /// <summary>
        /// For each cached fill of this copper, looks up the matrix from the copper's layer. A fill
        /// that has a feature there becomes a plane subnet, with a fill type that depends on mesh
        /// use and a width taken from its inner line thickness.
        /// </summary>
        private int AppendEdaCopperSubnets(List<string> strTemps, int subnetIndex, AbstractData copper)
        {
            foreach (AbstractData fill in _OdbDesignData.Coppers[copper.ID])
            {
                int matrixNo = _OdbDesignData.GetMatrixNo(copper.SharedLayer, copper.SharedLayerType, copper.ItemType.ToInnerLayerType().ToString());
                if (!_OdbDesignData.Features.ContainsKey(matrixNo))
                    continue;
                if (!_OdbDesignData.Features[matrixNo].ContainsKey(fill.ID))
                    continue;

                OdbFeature feature = _OdbDesignData.Features[matrixNo][fill.ID];
                string fillType = fill.SharedUseMesh ? StringTable.GetString(72335) : StringTable.GetString(72321);
                string cutoutType = StringTable.GetString(72333);
                string width = FormatLength(fill.SharedInnerlineThickness, UnitType.inch);
                strTemps.Add(string.Format(StringTable.GetString(72331), fillType, cutoutType, width));
                strTemps.Add(string.Format(StringTable.GetString(72423), feature.MatrixNo, feature.FeatureIndex));
                subnetIndex++;
            }

            return subnetIndex;
        }

        /// <summary>
        /// A trace becomes a subnet only when the features pass recorded it on the matrix found
        /// from its layer and type. Otherwise subnetIndex is unchanged.
        /// </summary>
        private int AppendEdaTraceSubnet(List<string> strTemps, int subnetIndex, AbstractData data)
        {
            int matrixNo = _OdbDesignData.GetMatrixNo(data.SharedLayer, data.SharedLayerType, data.ItemType.ToInnerLayerType().ToString());
            if (_OdbDesignData.Features.ContainsKey(matrixNo) && _OdbDesignData.Features[matrixNo].ContainsKey(data.ID))
            {
                OdbFeature feature = _OdbDesignData.Features[matrixNo][data.ID];
                strTemps.Add(StringTable.GetString(72425));
                strTemps.Add(string.Format(StringTable.GetString(72401), feature.MatrixNo, feature.FeatureIndex));
                subnetIndex++;
            }

            return subnetIndex;
        }

        /// <summary>
        /// Writes a pad or via subnet. A pad without a parent gets a fixed line. A pad whose parent
        /// is a package gets its side (layer 1 or other), component number and pin position in
        /// PinList, which is -1 if absent. Any other parent gets no line. In every case, the pad's
        /// net and subnet go into PadNets, and every PadShape whose parent is this pad adds a
        /// feature reference.
        /// </summary>
        private int AppendEdaPadSubnet(List<string> strTemps, int netIndex, int subnetIndex, AbstractData pad)
        {
            if (pad.ParentData == null)
            {
                strTemps.Add(StringTable.GetString(72251));
            }
            else if (_OdbDesignData.Packages.ContainsKey(pad.ParentData.ID))
            {
                string side = pad.ParentData.SharedLayer == 1 ? StringTable.GetString(72385) : StringTable.GetString(72387);
                int compIndex = _OdbDesignData.Packages[pad.ParentData.ID].CompIndex;
                int pinIndex = _OdbDesignData.Packages[pad.ParentData.ID].PinList.IndexOf(pad.ID);
                strTemps.Add(string.Format(StringTable.GetString(72399), side, compIndex, pinIndex));
            }

            _OdbDesignData.PadNets.Add(pad.ID, new OdbNet(pad.ID, netIndex - 1, subnetIndex++));

            foreach (PadShape padShape in _OdbDesignData.PadShapes)
            {
                if (padShape.ParentID != pad.ID)
                    continue;

                // Drill shapes carry their matrix number. Pad shapes carry 0 and are looked up by
                // layer and layer type, and -1 means no matching layer.
                int matrixNo = padShape.MatrixNo > 0 ? padShape.MatrixNo : _OdbDesignData.GetMatrixNo(padShape.Layer, padShape.LayerType, null);
                if (matrixNo != -1 && _OdbDesignData.Features.ContainsKey(matrixNo) && _OdbDesignData.Features[matrixNo].ContainsKey(padShape.ID))
                {
                    OdbFeature feature = _OdbDesignData.Features[matrixNo][padShape.ID];
                    // The record format is chosen by the shape's layer type. Two fixed types have
                    // their own formats, and all others share a third.
                    if (padShape.LayerType == StringTable.GetString(72227))
                        strTemps.Add(string.Format(StringTable.GetString(72237), feature.MatrixNo, feature.FeatureIndex));
                    else if (padShape.LayerType == StringTable.GetString(72223))
                        strTemps.Add(string.Format(StringTable.GetString(72216), feature.MatrixNo, feature.FeatureIndex));
                    else
                        strTemps.Add(string.Format(StringTable.GetString(72202), feature.MatrixNo, feature.FeatureIndex));
                }
            }

            return subnetIndex;
        }

        /// <summary>
        /// Tear drops are stored per group under net name. For each tear drop on this net, every
        /// inner object with a feature on its matrix becomes one subnet.
        /// </summary>
        private int AppendEdaTearDropSubnets(List<string> strTemps, KeyValuePair<string, List<AbstractData>> net, int subnetIndex)
        {
            foreach (Dictionary<string, IList<AbstractData>> taperObjects in _currentCore.DataManager.TaperObjects.Objects.Values)
            {
                if (!taperObjects.ContainsKey(net.Key))
                    continue;

                foreach (AbstractData taperObject in taperObjects[net.Key])
                {
                    var tearDrop = taperObject as TearDrop;
                    if (tearDrop == null)
                        continue;

                    int matrixNo = _OdbDesignData.GetMatrixNo(taperObject.SharedLayer, taperObject.SharedLayerType, taperObject.ItemType.ToInnerLayerType().ToString());
                    if (!_OdbDesignData.Features.ContainsKey(matrixNo))
                        continue;

                    foreach (AbstractData inner in tearDrop.AllInnerObjects)
                    {
                        if (_OdbDesignData.Features[matrixNo].ContainsKey(inner.ID))
                        {
                            OdbFeature feature = _OdbDesignData.Features[matrixNo][inner.ID];
                            strTemps.Add(StringTable.GetString(72316));
                            strTemps.Add(string.Format(StringTable.GetString(72292), feature.MatrixNo, feature.FeatureIndex));
                            subnetIndex++;
                        }
                    }
                }
            }

            return subnetIndex;
        }

        /// <summary>
        /// Numbers packages from 0 in footprint order and gives each a unique normalised name. Each
        /// package gets its outline and pins, and is then stored in Packages under the footprint's
        /// ID. The pins fill the package's PinList, which sets the pin numbers used by the nets and
        /// components.
        /// </summary>
        private void AppendEdaPackages(List<string> strTemps)
        {
            int packageIndex = 0;
            var footPrints = GetFootPrints();
            var nameGenerator = new UniqueNameGenerator();

            foreach (Pair<FootPrint, int> pair in footPrints)
            {
                strTemps.Add(string.Format(StringTable.GetString(72278), packageIndex++));

                FootPrint footPrint = pair.Type1;
                int compIndex = pair.Type2;
                // CompIndex is the footprint's index within its own side from GetFootPrints, so
                // top and bottom components each count from 0.
                var package = new OdbPackage(footPrint.ID, packageIndex - 1, compIndex);
                string packageName = nameGenerator.MakeUnique(NormalizeName(footPrint.GetFootPrintName(true)));

                AppendEdaPackageOutline(strTemps, footPrint, packageName);
                AppendEdaPackagePins(strTemps, footPrint, package);

                strTemps.Add(StringTable.GetString(72284));
                _OdbDesignData.Packages.Add(footPrint.ID, package);
            }
        }

        /// <summary>
        /// Writes the package header: name, minimum pin pitch, and the bounds of the tallest
        /// assembly area in inch. The area shape follows. Fewer than 3 or exactly 4 vertices give a
        /// rectangle from the bounds. Any other count gives a contour of the area's vertices.
        /// </summary>
        private void AppendEdaPackageOutline(List<string> strTemps, FootPrint footPrint, string packageName)
        {
            AssemblyArea area = footPrint.GetMaxHeightAssemlbyArea(true);
            long pitch = GetMinimumPinPitch(footPrint);
            RectangleLClass bounds = ((AbstractData)area).GetArea(AbstractData.AreaStates.Outline);

            long left = bounds.X;
            long bottom = bounds.Y;
            long right = bounds.X + bounds.Width;
            long top = bounds.Y + bounds.Height;

            strTemps.Add(string.Format(StringTable.GetString(72282), new object[]
            {
                packageName, FormatLength(pitch, UnitType.inch),
                FormatLength(left, UnitType.inch), FormatLength(bottom, UnitType.inch),
                FormatLength(right, UnitType.inch), FormatLength(top, UnitType.inch)
            }));

            int vertexCount = ((AbstractVoid)area).PathVertexes.Count;
            // A four-vertex area is always written as its bounding rectangle, even if it is not
            // axis-aligned.
            if (vertexCount < 3 || vertexCount == 4)
            {
                strTemps.Add(string.Format(StringTable.GetString(67006), new object[]
                {
                    FormatLength(bounds.X, UnitType.inch), FormatLength(bounds.Y, UnitType.inch),
                    FormatLength(bounds.Width, UnitType.inch), FormatLength(bounds.Height, UnitType.inch)
                }));
                return;
            }

            strTemps.Add(StringTable.GetString(66987));
            AppendPathVertexes(strTemps, ((AbstractData)area).SharedPathVertexes, UnitType.inch, 66984, 67056, 66971, 67058, 67060);
            strTemps.Add(StringTable.GetString(67045));
            strTemps.Add(StringTable.GetString(67042));
        }

        /// <summary>
        /// For each pad number with a pad stack, appends the stack to PinList, so pin numbers
        /// follow GetPadNumbers order. It then writes a pin line with the type (SMD, through from 1
        /// to 255, or other), position and drill size. The pin's outline comes from the first inner
        /// object of a fixed layer type, or else the first inner object. Round, square and
        /// rectangle shapes without rounded corners get simple records, and everything else becomes
        /// a contour from zero-clearance vectors.
        /// </summary>
        private void AppendEdaPackagePins(List<string> strTemps, FootPrint footPrint, OdbPackage package)
        {
            foreach (string padNumber in footPrint.GetPadNumbers())
            {
                PadStack padStack = footPrint.GetPadStack(padNumber);
                if (padStack == null)
                    continue;

                package.PinList.Add(padStack.ID);

                LayerLength length = padStack.GetLayerLength();
                string pinType = string.Empty;
                if (length.IsSMD)
                    pinType = StringTable.GetString(67055);
                else if (length.Type1 == 1 && length.Type2 == 255)
                    pinType = StringTable.GetString(67053);
                else
                    pinType = StringTable.GetString(67051);

                string drillSize = StringTable.GetString(67049);
                string pinName = string.IsNullOrEmpty(padStack.SharedPinNo) ? StringTable.GetString(67031) : padStack.SharedPinNo;
                if (padStack.SharedDrill != null)
                {
                    drillSize = FormatLength(((AbstractData)padStack.SharedDrill).SharedDiameter, UnitType.inch);
                }

                strTemps.Add(string.Format(StringTable.GetString(67024), new object[]
                {
                    pinName, pinType,
                    FormatLength(padStack.SharedPointX, UnitType.inch), FormatLength(padStack.SharedPointY, UnitType.inch),
                    drillSize, StringTable.GetString(66864), StringTable.GetString(66864)
                }));

                AbstractData shape = null;
                foreach (AbstractData inner in padStack.SharedInnerObjects.Objects)
                {
                    if (inner.SharedLayerType == StringTable.GetString(66878))
                    {
                        shape = inner;
                        break;
                    }
                }

                if (shape == null)
                {
                    shape = padStack.SharedInnerObjects.Objects.FirstOrDefault();
                    if (shape == null)
                    {
                        Renrano.Utility.Debug.Setting.Break();
                    }
                }

                PointL center = DataCalculator.GetPadCenter(shape);

                // A round shape is written as centre and radius. A square shape is written as
                // centre and half its width.
                if ((shape.ItemType == PCBItemType.RoundPad || shape.ItemType == PCBItemType.RoundDrill) && shape.SharedRectRadius == 0L)
                {
                    strTemps.Add(string.Format(StringTable.GetString(66853),
                        FormatLength(center.X, UnitType.inch), FormatLength(center.Y, UnitType.inch), FormatLength(shape.SharedRadius, UnitType.inch)));
                    continue;
                }

                if ((shape.ItemType == PCBItemType.SquarePad || shape.ItemType == PCBItemType.SquareDrill) && shape.SharedRectRadius == 0L)
                {
                    strTemps.Add(string.Format(StringTable.GetString(66838),
                        FormatLength(center.X, UnitType.inch), FormatLength(center.Y, UnitType.inch),
                        FormatNumber(Long_.Conversion(shape.SharedWidth, UnitType.inch) / 2d)));
                    continue;
                }

                if ((shape.ItemType == PCBItemType.RectanglePad || shape.ItemType == PCBItemType.RectangleDrill) && shape.SharedRectRadius == 0L)
                {
                    long width;
                    long height;
                    // At 90 or 270 degrees (stored as 90000000000 and 270000000000), width and
                    // height are swapped. The record then gives the lower-left corner as centre
                    // minus half size, plus the size. For example, width 10 and height 4 at 90
                    // degrees become width 4 and height 10.
                    if (shape.SharedAngle == 90000000000L || shape.SharedAngle == 270000000000L)
                    {
                        width = shape.SharedHeight;
                        height = shape.SharedWidth;
                    }
                    else
                    {
                        width = shape.SharedWidth;
                        height = shape.SharedHeight;
                    }

                    strTemps.Add(string.Format(StringTable.GetString(66823), new object[]
                    {
                        FormatLength(center.X - width / 2L, UnitType.inch), FormatLength(center.Y - height / 2L, UnitType.inch),
                        FormatLength(width, UnitType.inch), FormatLength(height, UnitType.inch)
                    }));
                    continue;
                }

                foreach (Vectors vectors in shape.GetClosedClearanceVectors(0, 0L))
                {
                    if (!vectors.Any())
                        continue;

                    strTemps.Add(StringTable.GetString(66932));
                    bool isStarted = false;
                    // Uses the same wrap-around scheme as AppendPathVertexes. The last step
                    // returns to vector 0 without repeating its arc record.
                    for (int i = 0; i <= vectors.Count; i++)
                    {
                        AbstractVector vector = vectors[i == vectors.Count ? 0 : i];
                        bool isArc = vector is VectorArc || vector is VectorCircle;

                        if (!isStarted)
                        {
                            if (vector is VectorLine)
                            {
                                strTemps.Add(string.Format(StringTable.GetString(66929),
                                    FormatLength(vector.SharedStartPointX, UnitType.inch), FormatLength(vector.SharedStartPointY, UnitType.inch)));
                            }
                            else if (isArc)
                            {
                                strTemps.Add(string.Format(StringTable.GetString(66929),
                                    FormatLength(vector.SharedStartPointX, UnitType.inch), FormatLength(vector.SharedStartPointY, UnitType.inch)));
                                strTemps.Add(FormatArcVector(vector));
                            }
                            isStarted = true;
                        }
                        else if (vector is VectorLine)
                        {
                            strTemps.Add(string.Format(StringTable.GetString(66905),
                                FormatLength(vector.SharedStartPointX, UnitType.inch), FormatLength(vector.SharedStartPointY, UnitType.inch)));
                        }
                        else if (isArc)
                        {
                            strTemps.Add(string.Format(StringTable.GetString(66905),
                                FormatLength(vector.SharedStartPointX, UnitType.inch), FormatLength(vector.SharedStartPointY, UnitType.inch)));
                            if (i < vectors.Count)
                            {
                                strTemps.Add(FormatArcVector(vector));
                            }
                        }
                    }

                    strTemps.Add(StringTable.GetString(66894));
                    strTemps.Add(StringTable.GetString(66891));
                }
            }
        }

        /// <summary>
        /// Arc record for pin contours: end point, centre, and a direction chosen by the clockwise
        /// flag, all in inch.
        /// </summary>
        private string FormatArcVector(AbstractVector vector)
        {
            return string.Format(StringTable.GetString(66916), new object[]
            {
                FormatLength(vector.SharedEndPointX, UnitType.inch), FormatLength(vector.SharedEndPointY, UnitType.inch),
                FormatLength(vector.SharedPointX, UnitType.inch), FormatLength(vector.SharedPointY, UnitType.inch),
                vector.SharedIsClockwise ? StringTable.GetString(66907) : StringTable.GetString(66909)
            });
        }

        /// <summary>
        /// Clones each footprint on the current core and resets its position. Mirrored footprints
        /// are numbered on the bottom counter and the rest on the top counter. For example, top,
        /// bottom, top gives 0, 0 and 1.
        /// </summary>
        private List<Pair<FootPrint, int>> GetFootPrints()
        {
            int topIndex = 0;
            int bottomIndex = 0;
            var footPrints = new List<Pair<FootPrint, int>>();

            foreach (AbstractData footPrintTemp in _currentCore.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint))
            {
                FootPrint clone = footPrintTemp.Clone(false) as FootPrint;
                // ミラー前の値で
                bool mirror = clone.SharedMirror;
                clone.ResetFootprintPosition(true);

                // The mirror flag is read before ResetFootprintPosition, so the side is decided
                // from the state as placed.
                if (mirror)
                    footPrints.Add(new Pair<FootPrint, int>(clone, bottomIndex++));
                else
                    footPrints.Add(new Pair<FootPrint, int>(clone, topIndex++));
            }

            return footPrints;
        }

        private List<string> CreateSymbolAttrList()
        {
            return GetStrings(66888, 66744, 66728, 66695, 66699, 66791, 66771, 66765);
        }

        /// <summary>
        /// Writes a custom pad's outline in the pad's own frame. It clones the parent stack and
        /// moves it by the negated sum of the stack position and the pad offset. If the stack is
        /// mirrored, it mirrors the clone back and uses the paired layer number, then rotates the
        /// clone to zero. The pad on that layer is written as one contour. A parent that is not a
        /// PadStack gives an empty list.
        /// </summary>
        private List<string> CreateSymbolFeatures(AbstractData pad)
        {
            List<string> strTemps = new List<string>();
            var onePathes = new List<List<AbstractPathVertex>>();

            AbstractData parent = pad.ParentData;
            AbstractData parentClone = parent != null ? parent.Clone(false) : null;
            var padStack = parentClone as PadStack;
            if (padStack == null)
                return strTemps;

            padStack.Move(-(padStack.SharedPointX + pad.SharedOffsetX), -(padStack.SharedPointY + pad.SharedOffsetY));
            int layer = pad.SharedLayer;
            if (padStack.SharedMirror)
            {
                padStack.Mirror(padStack.CenterPoint(), false, false);
                // After mirroring back, the pad sits on the paired layer, so the lookup below must
                // use that layer instead of the original one.
                layer = pad.BelongDataCore.Environment.LayerSetting.GetPairLayerNo(pad.SharedLayer, true);
            }
            padStack.RotateToZeroAngle();

            var onePath = ((Renrano.Data.Interface.IPaths)padStack.GetPad(layer, pad.SharedLayerType)).ToOnePath();
            if (onePath.Any())
                onePathes.Add(onePath);

            strTemps.Add(StringTable.GetString(66599));
            strTemps.Add(StringTable.GetString(66597));
            strTemps.Add(StringTable.GetString(66599));

            foreach (var path in onePathes)
            {
                strTemps.Add(StringTable.GetString(66581));
                AppendPathVertexes(strTemps, path, _unit, 66591, 66663, 66562, 66681, 66683);
                strTemps.Add(StringTable.GetString(66668));
                strTemps.Add(StringTable.GetString(66665));
            }

            return strTemps;
        }

        /// <summary>
        /// Lists every net name in NetObjects order, numbered from 0. Dummy or empty nets get a
        /// numbered line without a name and are left out of netIndexes, so they get no point
        /// records. For each named net, writes one point per pad or via. An SMD pad gets a fixed
        /// size, with its side taken from its first pad shape's layer. A round drill with a radius
        /// gets that radius, and any other drill gets width and height records.
        /// </summary>
        private List<string> CreateNetListData()
        {
            List<string> strTemps = new List<string>();
            var netIndexes = new Dictionary<string, int>();
            int netIndex = 0;

            strTemps.Add(StringTable.GetString(66646));
            foreach (string netName in _currentCore.DataManager.Objects.NetObjects.Keys)
            {
                if (String_.IsDummyNetOrEmptyNet(netName))
                {
                    strTemps.Add(string.Format(StringTable.GetString(66637), netIndex));
                }
                else
                {
                    strTemps.Add(string.Format(StringTable.GetString(67505), netIndex, netName));
                    netIndexes.Add(netName, netIndex);
                }
                netIndex++;
            }

            strTemps.Add(StringTable.GetString(67512));
            strTemps.Add(StringTable.GetString(67494));
            strTemps.Add(StringTable.GetString(67512));

            foreach (KeyValuePair<string, int> net in netIndexes)
            {
                foreach (AbstractData data in _currentCore.DataManager.DataDictionary.NetObjects[net.Key])
                {
                    if (data.ItemType != PCBItemType.PadStack && data.ItemType != PCBItemType.ViaStack)
                        continue;

                    if (data.GetLayerLength().IsSMD)
                    {
                        string side = StringTable.GetString(67477);
                        if (data.SharedInnerObjects.PadShapeIDs.Any())
                        {
                            // A pad shape on layer 1 picks the first side string and anything else
                            // the second. With no pad shapes, the first side string is kept.
                            side = data.SharedInnerObjects[data.SharedInnerObjects.PadShapeIDs.First()].SharedLayer == 1
                                ? StringTable.GetString(67477) : StringTable.GetString(67475);
                        }
                        strTemps.Add(string.Format(StringTable.GetString(67473), new object[]
                        {
                            net.Value, 0.002, FormatLength(data.SharedPointX, UnitType.inch), FormatLength(data.SharedPointY, UnitType.inch), side
                        }));
                    }
                    else if (data.SharedDrill != null)
                    {
                        AbstractData drill = data.SharedDrill;
                        if (drill.SharedRadius > 0L)
                        {
                            strTemps.Add(string.Format(StringTable.GetString(67473), new object[]
                            {
                                net.Value, FormatLength(drill.SharedRadius, UnitType.inch),
                                FormatLength(data.SharedPointX, UnitType.inch), FormatLength(data.SharedPointY, UnitType.inch),
                                StringTable.GetString(67475)
                            }));
                        }
                        else
                        {
                            strTemps.Add(string.Format(StringTable.GetString(67577), new object[]
                            {
                                net.Value, 0,
                                FormatLength(data.SharedPointX, UnitType.inch), FormatLength(data.SharedPointY, UnitType.inch),
                                StringTable.GetString(67475),
                                FormatLength(drill.SharedWidth, UnitType.inch), FormatLength(drill.SharedHeight, UnitType.inch)
                            }));
                        }
                    }
                }
            }

            return strTemps;
        }

        /// <summary>
        /// Every number in the output goes through the format from the string table, so precision
        /// is controlled there.
        /// </summary>
        private string FormatNumber(double value)
        {
            return value.ToString(StringTable.GetString(86134));
        }

        /// <summary>
        /// Converts an internal length to the given unit with Long_.Conversion before formatting.
        /// </summary>
        private string FormatLength(long value, UnitType unit)
        {
            return FormatNumber(Long_.Conversion(value, unit));
        }

        /// <summary>
        /// Applies a regex replacement from the string table to layer, package and view names
        /// before they are written.
        /// </summary>
        private string NormalizeName(string name)
        {
            return Regex.Replace(name, StringTable.GetString(86131), StringTable.GetString(86127));
        }

        /// <summary>
        /// Returns the smallest distance between any two pad stack centres, truncated to a long, or
        /// 0 with fewer than two pad stacks. Squared distances are compared and the root is taken
        /// once. For example, centres (0,0), (3,4) and (10,0) give squared distances 25, 100 and
        /// 65, so the pitch is 5.
        /// </summary>
        private long GetMinimumPinPitch(AbstractData footPrint)
        {
            long pitch = 0L;
            var centers = new List<PointL>();
            foreach (AbstractData padStack in footPrint.SharedInnerObjects.ObjectTypeObjects(PCBItemType.PadStack))
            {
                centers.Add(padStack.CenterPoint());
            }

            if (centers.Count > 1)
            {
                int count = centers.Count;
                double minimum = double.MaxValue;
                for (int i = 0; i < count; i++)
                {
                    for (int j = i + 1; j < count; j++)
                    {
                        double distance = System.Math.Pow(centers[i].Y - centers[j].Y, 2d) + System.Math.Pow(centers[i].X - centers[j].X, 2d);
                        if (distance < minimum)
                        {
                            minimum = distance;
                        }
                    }
                }
                pitch = (long)System.Math.Sqrt(minimum);
            }

            return pitch;
        }

        /// <summary>
        /// Orders settings by layer number ascending, and breaks ties by the layer type's bit
        /// value. Layer 255 reverses the tie-break to descending. For example, on layer 1 the bits
        /// 2 and 8 sort as 2, 8, but on layer 255 they sort as 8, 2.
        /// </summary>
        internal static int CompareLayerSettings(ExportOdbLayerSetting first, ExportOdbLayerSetting second)
        {
            if (first.LayerNo > second.LayerNo)
                return 1;
            if (first.LayerNo < second.LayerNo)
                return -1;

            BigInteger firstBit = first.SharedOdbLayerType.ToBit();
            BigInteger secondBit = second.SharedOdbLayerType.ToBit();

            if (first.LayerNo == 255)
            {
                if (firstBit > secondBit)
                    return -1;
                if (firstBit < secondBit)
                    return 1;
                return 0;
            }

            if (firstBit > secondBit)
                return 1;
            if (firstBit < secondBit)
                return -1;
            return 0;
        }

        #endregion Create File

        /// <summary>
        /// Gives repeated package names a numbered form within one AppendEdaPackages call. The
        /// first use of a name is returned unchanged. The second gets count 1 and the third count
        /// 2, using a format from the string table.
        /// </summary>
        private class UniqueNameGenerator
        {
            private Dictionary<string, int> _counts = new Dictionary<string, int>();

            public string MakeUnique(string name)
            {
                if (!_counts.ContainsKey(name))
                {
                    _counts[name] = 0;
                    return name;
                }

                _counts[name] = _counts[name] + 1;
                return string.Format(StringTable.GetString(86125), name, _counts[name]);
            }
        }
    }
}
