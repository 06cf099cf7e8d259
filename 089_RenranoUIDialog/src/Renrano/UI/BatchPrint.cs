/*
 * Runs one saved batch of printer jobs and file exports for the open project and leaves the
 * results in a new timestamped output folder. The public execute first calls validate, which
 * checks every item's printer selection against the installed printers, and only then runs the
 * private execute. The private execute stamps the print date into sheet frames, gathers PCBs and
 * panels, and walks the setting's items in the order given by ModifyItemOrder, which moves
 * Gerber_Print printer items to the end so they can print the Gerber files exported earlier in the
 * same run. Across that loop it shares a list of exported Gerber paths, two per-run caches of PCB
 * checks, a flag for failed authorization and one message list for limit errors, which are
 * reported after the loop. MakeReport then writes a list of items and created files, and the
 * folder is optionally zipped and deleted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

using QFC = Renrano.QFileCreator;

using Renrano.Command.PCB.DetailCommand;
using Renrano.Data;
using Renrano.Data.Gerber;
using Renrano.Data.Interface;
using Renrano.Data.Manager;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using static Renrano.Data.IO.Parts;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Print.NET20;

namespace Renrano.UI
{
    using MessageCaptionType = Renrano.Type.MessageCaptionType;

    namespace Dialog
    {
        using static global::System.LM;

        /// <summary>
        /// Registered with the factory as a singleton, yet every member is static, so nothing is
        /// kept between runs; all state of a run lives in locals of the private execute.
        /// </summary>
        [FactoryProductClass(FactoryProductType.Singleton)]
        public class BatchPrint 
            : IBatchPrint, IFactoryProduct
        {
            #region これが公開公開APIです

            /// <summary>
            /// Check validation of parameters.
            /// </summary>
            /// <param name="outputDir">Output directory path</param>
            /// <param name="settingIndex">Output setting index.</param>
            /// <returns>True is OK, False is NG.</returns>
            public static bool validate(Renrano.Interface.Manager.IProjectManager pm, string outputDir, int settingIndex)
            {
                // Validation fails at the first missing link (no environment, no settings, no
                // setting at the index) before any printer is looked at.
                ProjectEnvironment pe = pm.ProjectEnvironment;
                if (pe == null) return false;
                // A project without saved batch settings falls back to the default set, matching
                // what execute uses, so both methods see the same items.
                BatchPrintSettings settings = pe.BatchPrintSettings ?? BatchPrintSettings.CreateDefault();
                if (settings == null) return false;
                // At is used instead of the indexer, and a null entry here makes validation fail
                // without a message.
                BatchPrintSetting setting = settings.Setting.At(settingIndex);
                if (setting == null) return false;

                // The installed queue names are read once and reused for every item.
                string[] queueNameOfExsitPrinter = PrinterInfoManager.PrinterNames;

                // The loop stops at the first item whose printer cannot be resolved; items before
                // it are not revisited.
                foreach (AbstractPrintSetting input in setting.Items.Tap())
                {
                    // Null items and items without a shared printer setting pass with no check.
                    if (input == null) continue;

                    AbstractPrintSetting ps = input;
                    if (ps.SharedPrinterSetting == null) continue;

                    //If no printer is selected and default printer is found, then pass.
                    if (ps.SharedPrinterSetting.SelectedPrintQueue_FullName == null && PrinterInfoManager.DefaultAt() != null) continue;

                    // Reached when a queue is selected, or when none is selected and no default
                    // printer exists; the selected full name must equal an installed queue name
                    // for the item to pass.
                    if (queueNameOfExsitPrinter.Contains(ps.SharedPrinterSetting.SelectedPrintQueue_FullName ?? ""))
                        continue;

                    // One error message is shown for the first failing item, and validate returns
                    // false without checking the rest.
                    Renrano.Utility.Dialog.MessageDialog.Show(
                        Renrano_.Message(Message.E2002),
                        Renrano.Utility.Dialog.MessageDialog.CaptionType.Error
                        );
                    return false;
                }

                // True when every item was skipped or matched; the output directory and the
                // non-printer items are not examined here.
                return true;
            }

            /// <summary>
            /// Execute Print
            /// </summary>
            /// <param name="outputDir">Output Directory</param>
            /// <param name="settingIndex">Setting Index</param>
            /// <returns>true is success, false is fail.</returns>
            public static bool execute(Renrano.Interface.Manager.IProjectManager pm, string outputDir, int settingIndex)
            {
                // The && means printing runs only after validation passes; passing null as the
                // environment makes the private execute use the project's own environment.
                return validate(pm, outputDir, settingIndex) && execute(pm, null, outputDir, settingIndex);
            }
            #endregion

            /// <summary>
            /// Execute Print.
            /// </summary>
            /// <param name="outputDir">Output directory path.</param>
            /// <param name="settingIndex">Output setting index.</param>
            /// <returns>True is OK, False is NG.</returns>
            private static bool execute(Renrano.Interface.Manager.IProjectManager pm, ProjectEnvironment temp, string outputDir, int settingIndex)
            {
                // The progress client wraps the whole run and is disposed on every return,
                // including the early one for an empty output directory and the one after a failed
                // zip.
                using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator())
                {
                    //Parameter setting
                    Renrano.Interface.Manager.IProjectManager projMgr = pm;
                    IRenranoWindow mainWindow = projMgr.ParentWindow;
                    // A non-null temp environment replaces the project's; the public entry passes
                    // null, so the project environment is used there.
                    ProjectEnvironment env = temp ?? projMgr.ProjectEnvironment;
                    BatchPrintSettings allSetting = env.BatchPrintSettings ?? BatchPrintSettings.CreateDefault();

                    // The indexer is used here instead of At; on the public path validate has
                    // already found a setting at this index.
                    BatchPrintSetting setting = allSetting.Setting[settingIndex];
                    // One timestamp serves the folder name, the print-date text in sheet frames
                    // and the report header, so all three agree.
                    DateTime printDate = DateTime.Now;

                    // Paths of Gerber files written by Gerber items in this run; the Gerber_Print
                    // case reads them, which is why those items are moved after the Gerber
                    // exports.
                    List<string> warningDfilePaths = new List<string>();
                    // Per-run cache of IsCanExport results keyed by document name, filled by
                    // _canExportPCB so each PCB is asked at most once across all items.
                    Dictionary<string, bool> checkedExportPCBs = new Dictionary<string, bool>();

                    // The empty-directory check comes before any folder is created or any sheet
                    // text is edited, so a failure here changes nothing.
                    if (string.IsNullOrEmpty(outputDir))
                    {
                        MessageDialog.Show(GetResource(Message.E2001), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                        return false;
                    }

                    //Set print date
                    var dateTimeStr = printDate.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);
                    // The project name loses its extension and is sanitized so it can be part of a
                    // folder name.
                    var projName = Renrano.Utility.IO.Path.SanitizeFileName(Path.GetFileNameWithoutExtension(pm.ProjectName));
                    // The folder name joins the project name with a fourteen-digit year-to-second
                    // stamp written with invariant digits; a project file Amp.prj gives
                    // Amp_Output_ followed by those digits.
                    var outDirName = projName + "_Output_" + dateTimeStr;
                    // From here on outputDir points to the new subfolder, so every export, the
                    // report and the zip use it.
                    outputDir = outputDir + @"\" + outDirName;
                    // CreateDirectory creates any missing parent folders and does not fail if the
                    // folder already exists.
                    Directory.CreateDirectory(outputDir);

                    // Sheets whose print-date text changed; a set, so a sheet with several date
                    // fields is refreshed once.
                    HashSet<IDataCore> editedDocuments = new HashSet<IDataCore>();
                    // All SetText commands run inside the section from
                    // CreateSection_MultiEntryCommand, which stays open for the whole sheet loop
                    // and closes after it.
                    using (projMgr.CreateSection_MultiEntryCommand())
                        foreach (IDataCore sheet in ((IProjectManagerData)pm).Sheets().OfType<IDataCore>())
                        {
                            // Sheets without a frame, or whose frame has no inner objects, are
                            // skipped.
                            var frame = sheet.DataManager.Objects.Frame;
                            if (frame != null && frame.InnerObjects != null)
                                foreach (var attributeText in frame.InnerObjects.GetObjects<Renrano.Data.AttributeText>())
                                {
                                    // Only attribute texts whose shared attribute equals the
                                    // string form of Frame_PrintDate are rewritten; other frame
                                    // texts stay as they are.
                                    if (attributeText.SharedAttribute != DefinitionedAttribute.Frame_PrintDate.ToString())
                                        continue;

                                    //Edit Print Date
                                    string text = Renrano_.Message(LM.String.P1108, printDate);
                                    // The new text is the P1108 message formatted with the run's
                                    // printDate and is set through the sheet's own command
                                    // manager.
                                    sheet.CommandManager.Commands.SetText.Exucecute(attributeText.ID, text);

                                    // Added per edited text; the set keeps one entry per sheet.
                                    editedDocuments.Add(sheet);
                                }
                        }

                    //Update progress bar
                    client.CurrentStep = 0.1;

                    //Get PCB
                    List<IPCBDataCore> pcbs = new List<IPCBDataCore>();
                    // Progress was set to 0.1 after date stamping; now PCBs and then panels are
                    // put into one list, so every per-PCB export below also visits panels, with
                    // extra panel checks where EditType is Panel.
                    foreach (IPCBDataCoreInfo info in ((IProjectManagerData)projMgr).PCBs())
                    {
                        pcbs.Add(info as IPCBDataCore);
                    }
                    foreach (IPanelDataCoreInfo info in ((IProjectManagerData)projMgr).Panels())
                    {
                        pcbs.Add(info as IPCBDataCore);
                    }

                    // Per-run cache of CheckUpdateInPanel results keyed by document path, shared
                    // by the DrillChart, Gerber, NCDrill, PartCoordinate, Odb and IPC2581B cases
                    // so each panel is checked at most once.
                    Dictionary<string, bool> limitCheckedExportPCBs = new Dictionary<string, bool>();
                    // Set by any item whose authorization check fails; after the loop one error
                    // dialog covers all such items.
                    bool limitAuthExport = false;

                    // One list dialog collects limit errors from every item, one row per item name
                    // and document name, and is shown after the loop only if it has rows.
                    MessageListDialog dialog = new MessageListDialog(Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType.OK, MessageCaptionType.Information);

                    dialog.TopMessage = GetResource(Message.E603);

                    dialog.ResetColumns();
                    // The first column gets a fixed width of 200 and the second takes the
                    // remaining width.
                    dialog.AddColumn(GetResource("0003"), 200);//DeviceName
                    dialog.AddColumn(GetResource("0002"), double.NaN);//FileName

                    // The refresh runs after the command section has closed, so the edited date
                    // texts are current before any sheet is printed.
                    foreach (var editDocumnet in editedDocuments)
                    {
                        editDocumnet.CommandManager.Commands.Refresh.Exucecute();
                    }

                    // Items are walked in the reordered sequence, with Gerber_Print printer items
                    // last.
                    List<AbstractPrintSetting> printSettings = ModifyItemOrder(setting);
                    // The sub-navigator spans 0.9 of the progress bar, split into one step per
                    // item.
                    using (ProgressNavigator.ISubClient subClient = client.CreateSubNavigator(0.9, printSettings.Count))
                    {
                        foreach (AbstractPrintSetting printSetting in printSettings)
                        {
                            // The step is counted before the IsChecked test, so unchecked items
                            // still advance the bar.
                            subClient.IncStep(1);

                            // Unchecked items are skipped here; the report still lists them as
                            // SKIP.
                            if (!printSetting.IsChecked)
                                continue;

                            // A local copy, so the extension added below for this item does not
                            // change the saved setting.
                            string outputName = printSetting.OutputName;
                            switch (printSetting.DeviceType)
                            {
                                #region PRINTER
                                case AbstractPrintSetting.DeviceTypes.Printer:
                                    {
                                        //Make prints
                                        PrinterSettingData printerSettingData = new PrinterSettingData();
                                        // Each printer item gets a fresh PrinterSettingData filled
                                        // from its shared printer setting.
                                        PrinterSettingData.CopyTo_AndSetupSetting(printSetting.SharedPrinterSetting, printerSettingData);

                                        switch (printSetting.ItemType)
                                        {
                                            case AbstractPrintSetting.ItemTypes.Sch_Print:
                                                // A failed authorization sets the flag, and the
                                                // break leaves the item-type switch, so the item is
                                                // skipped and reported in the dialog after the loop.
                                                if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Sch_Print) == false)
                                                {
                                                    limitAuthExport = true;
                                                    break;
                                                }

                                                // A new print manager receives every sheet of the
                                                // project under its document name.
                                                IPrintManager printMgr = mainWindow.ManagerFactory.CreatePrintManager();
                                                foreach (IDataCore dataMgr in pm.Sheets)
                                                {
                                                    var documentName = dataMgr.DocumentName;
                                                    printMgr.AddSheet(documentName, dataMgr.DataManager);
                                                }

                                                //Skip Peint
                                                if (printMgr.GetSheets().Count() <= 0) continue;

                                                printMgr.Environments = pm.SchematicEnvironment;
                                                // The hidden memo layers are handed over as a new
                                                // list built from the project setting.
                                                printMgr.HideLayers = new List<string>(pm.ProjectEnvironment.MemoLayerSetting.HideMemoLayers);
                                                printMgr.PrinterSettingData = printerSettingData;
                                                // Publishes one print job covering all added sheets
                                                // with the project's schematic environment.
                                                printMgr.PrintPublish();

                                                break;

                                            case AbstractPrintSetting.ItemTypes.PCB_Print:
                                                if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_Print) == false)
                                                {
                                                    limitAuthExport = true;
                                                    break;
                                                }

                                                // One PCB print manager per PCB or panel; each
                                                // enabled export layer setting of that PCB becomes
                                                // one sheet.
                                                foreach (var pcb in pcbs)
                                                {
                                                    PCBExportSetting pcbSetting = pcb.Environment.PCBExportSetting;

                                                    IPCBPrintManager pcbPrintMgr = mainWindow.ManagerFactory.CreatePCBPrintManager(false);

                                                    // The manager gets the object returned by Clone on
                                                    // the PCB environment, cast to PCBEnvironment.
                                                    pcbPrintMgr.Environments = ((Renrano.Data.PCB.Entity)pcb.Environment).Clone() as PCBEnvironment;

                                                    foreach (var setting2 in pcbSetting.ExportLayerSettings)
                                                    {
                                                        // Disabled export layer settings add no sheet.
                                                        if (setting2.IsEnable == false)
                                                            continue;

                                                        // Only layers for which IsExportLayer answers true
                                                        // are copied, as new LayerSet entries, into the
                                                        // layer list of the sheet.
                                                        var layers = new RaiseEventList<LayerSet>();
                                                        foreach (var layer in setting2.ExportLayers)
                                                        {
                                                            if (setting2.IsExportLayer(layer.LayerNo, layer.LayerType, layer.InnerLayerType))
                                                                layers.Add(new LayerSet()
                                                                {
                                                                    LayerNo = layer.LayerNo,
                                                                    LayerType = layer.LayerType,
                                                                    InnerLayerType = layer.InnerLayerType
                                                                });
                                                        }

                                                        // The sheet setting carries the name, the enabled
                                                        // flag and only the filtered layers of the source
                                                        // setting.
                                                        var es = new ExportLayerSetting()
                                                        {
                                                            Name = setting2.Name,
                                                            IsEnable = setting2.IsEnable,
                                                            ExportLayers = layers
                                                        };
                                                        pcbPrintMgr.AddSheet(setting2.Name, pcb.DataManager, es, pcb);
                                                    }

                                                    pcbPrintMgr.PrinterSettingData = printerSettingData;

                                                    // Each PCB's print job is published under its
                                                    // document name.
                                                    pcbPrintMgr.PrintPublish(pcb.DoucmentName);
                                                }
                                                break;

                                            case AbstractPrintSetting.ItemTypes.Gerber_Print:

                                                // Nothing to print unless a Gerber export earlier in
                                                // this run added files; the continue then moves to
                                                // the next batch item.
                                                if (warningDfilePaths.Count == 0)
                                                    continue;

                                                // The Gerber print manager receives the item's
                                                // printer settings before its sheets are set.
                                                IGerberPrintManager gerberPrintMgr = mainWindow.ManagerFactory.CreateGerberPrintManger();
                                                gerberPrintMgr.PrinterSettingData = printerSettingData;


                                                // The palette's cached colours are reset before the
                                                // Gerber layers are built.
                                                AbstractConfig.ColorPalette.ResetCacheColor();

                                                ObservableCollection<GerberLayerInfo> layerInfos = new ObservableCollection<GerberLayerInfo>();
                                                // Each exported path becomes one layer entry, built
                                                // with false as its second argument.
                                                foreach (var path in warningDfilePaths)
                                                {
                                                    layerInfos.Add(new GerberLayerInfo(path, false));
                                                }

                                                gerberPrintMgr.SetSheets(layerInfos);
                                                // The data core is built from the same paths, in the
                                                // same order, as the layer list.
                                                gerberPrintMgr.DataCore = mainWindow.ManagerFactory.CreateGerberDataCore(mainWindow, "Batch Gerber View", warningDfilePaths.ToArray());

                                                string outputPdf = "";

                                                //Document name compare and make pdf name.
                                                string docName = "";
                                                // The PDF name is the common leading part of the
                                                // file names; with names Amp.GTL, Amp.GBL and
                                                // Amp.TXT, i=0 compares Amp.GTL with itself and
                                                // keeps Amp.GTL, i=1 cuts it to Amp.G, and the loop
                                                // ends because i stops at Count-2, so the third name
                                                // takes no part.
                                                if (warningDfilePaths.Count > 1)
                                                {
                                                    docName = Path.GetFileName(warningDfilePaths[0]);
                                                    for (int i = 0; i < warningDfilePaths.Count - 1; i++)
                                                    {
                                                        outputPdf = "";
                                                        // The inner loop stops at the shorter of the two
                                                        // names or at the first differing character,
                                                        // building outputPdf one matching character at a
                                                        // time.
                                                        for (int j = 0;
                                                             j < System.Math.Min(Path.GetFileName(warningDfilePaths[i]).Length, docName.Length);
                                                             j++)
                                                        {
                                                            if (Path.GetFileName(warningDfilePaths[i])[j] != docName[j])
                                                                break;
                                                            outputPdf = outputPdf + Path.GetFileName(warningDfilePaths[i])[j];
                                                        }
                                                        // The running prefix becomes the base for the next
                                                        // comparison.
                                                        docName = outputPdf;
                                                    }
                                                }

                                                // With a single exported path the prefix loop never
                                                // runs, and the name is just _PDF_; in the example
                                                // above it is Amp.G_PDF_.
                                                outputPdf = outputPdf + "_PDF_";
                                                gerberPrintMgr.PrintPublish(outputPdf);
                                                break;

                                            case AbstractPrintSetting.ItemTypes.DrillChart:

                                                // Drill charts are gated by the Gerber export
                                                // authorization.
                                                if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_ExportGerber) == false)
                                                {
                                                    limitAuthExport = true;
                                                    break;
                                                }

                                                foreach (var pcb in pcbs)
                                                {

                                                    // A PCB over its limit gets one error row with the
                                                    // item name and document name and is skipped, while
                                                    // the remaining PCBs still run.
                                                    if (mainWindow.LimitObserver.IsLimit(pcb, 0))
                                                    {
                                                        dialog.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs()
                                                        {
                                                            CaptionType = MessageCaptionType.Error,
                                                            Messages = new string[] { printSetting.SharedName, pcb.DoucmentName }
                                                        });
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        // A panel is checked with CheckUpdateInPanel(true)
                                                        // once per run; the cached result keyed by its path
                                                        // decides for this and every later item, and false
                                                        // skips the panel.
                                                        if (pcb.EditType == EditType.Panel)
                                                        {
                                                            var dataPath = pcb.DocumentPath;

                                                            if (limitCheckedExportPCBs.ContainsKey(dataPath))
                                                            {
                                                                if (limitCheckedExportPCBs[dataPath] == false)
                                                                    continue;
                                                            }
                                                            else
                                                            {
                                                                limitCheckedExportPCBs[dataPath] = pcb.CheckUpdateInPanel(true);

                                                                if (limitCheckedExportPCBs[dataPath] == false)
                                                                    continue;
                                                            }
                                                        }

                                                        // The chart manager comes from the PCB's own parent
                                                        // window, created with true instead of false as for
                                                        // the PCB_Print case.
                                                        IPCBPrintManager chartPrintMgr = pcb.ParentWindow.ManagerFactory.CreatePCBPrintManager(true);

                                                        // Chart sheets are built and published inside the NC
                                                        // drill chart draw mode section, which closes after
                                                        // publishing.
                                                        using (pcb.CreateSection_NCDrillChartDrawMode())
                                                        {
                                                            chartPrintMgr.Environments = pcb.Environment;
                                                            // Each pair from RecalcNCDrillChart gives the sheet
                                                            // name from Type1 and the data passed as sheet
                                                            // content from Type2.
                                                            foreach (var pair in pcb.RecalcNCDrillChart())
                                                            {
                                                                ExportLayerSetting es = new ExportLayerSetting()
                                                                {
                                                                    Name = pair.Type1
                                                                };
                                                                chartPrintMgr.AddSheet(es.Name, pair.Type2, es, pcb);
                                                            }
                                                            chartPrintMgr.PrinterSettingData = printerSettingData;


                                                            // The job name is the document name followed by
                                                            // _NCD_.
                                                            chartPrintMgr.PrintPublish(pcb.DoucmentName + "_NCD_");
                                                        }
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                    break;
                                #endregion

                                #region FILE PATH
                                // Text and BrowseFile items share the file exports below; they
                                // differ only in the default extension.
                                case AbstractPrintSetting.DeviceTypes.Text:
                                case AbstractPrintSetting.DeviceTypes.BrowseFile:

                                    // If outputName is not specify file extension, it will be added by each output.
                                    if (string.IsNullOrEmpty(Path.GetExtension(outputName)))
                                    {
                                        // When outputName has no extension, BrowseFile items get
                                        // .zip and Text items get .cam, except NCDrill, which
                                        // builds its own names; netlist gives netlist.cam, while
                                        // out.net stays unchanged.
                                        if (printSetting.DeviceType == AbstractPrintSetting.DeviceTypes.BrowseFile)
                                            outputName += ".zip";
                                        else if (printSetting.ItemType != AbstractPrintSetting.ItemTypes.NCDrill)
                                            outputName += ".cam";
                                    }

                                    switch (printSetting.ItemType)
                                    {
                                        case AbstractPrintSetting.ItemTypes.SchNetlist:
                                            // Schematic netlist needs its own authorization and is
                                            // then checked against the limit for the whole
                                            // project.
                                            if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Sch_ExportNetlist) == false)
                                            {
                                                limitAuthExport = true;
                                                break;
                                            }
                                            if (mainWindow.LimitObserver.IsLimit(pm, 0))
                                            {
                                                dialog.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs()
                                                {
                                                    CaptionType = MessageCaptionType.Error,
                                                    Messages = new string[] { printSetting.SharedName, pm.ProjectName }
                                                });
                                                // This continue moves to the next batch item after
                                                // the error row is added.
                                                continue;
                                            }
                                            {
                                                // The item is treated as a NetlistPrintSetting; its
                                                // CAD type string picks the output format.
                                                NetlistPrintSetting prnSetting = printSetting as NetlistPrintSetting;

                                                var cadType = prnSetting.ToCadTypeString();
                                                var parts = prnSetting.SharedPartsName;
                                                var value = prnSetting.SharedValueName;

                                                // An empty CAD type skips the item without a
                                                // message.
                                                if (string.IsNullOrEmpty(cadType))
                                                    break;

                                                // outputName may contain subfolders, so the folder
                                                // of the combined path is created when missing.
                                                string output = System.IO.Path.Combine(outputDir, outputName);
                                                string directory = System.IO.Path.GetDirectoryName(output);
                                                string footEquivalenceTable = string.Empty;
                                                if (!Directory.Exists(directory))
                                                {
                                                    Directory.CreateDirectory(directory);
                                                }

                                                // Exported with an empty footprint equivalence
                                                // table, false for the flag before it and the UTF-8
                                                // code page.
                                                pm.Commands.ExportNetList.Exucecute(cadType, output, parts, value, false, footEquivalenceTable, Encoding.UTF8.CodePage);
                                            }
                                            break;

                                        case AbstractPrintSetting.ItemTypes.PCBNetlist:
                                            if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_ExportNetlist) == false)
                                            {
                                                limitAuthExport = true;
                                                break;
                                            }
                                            {
                                                // PCB netlists walk only the project's PCBs, not the
                                                // panels in the combined list.
                                                PCBNetlistPrintSetting prnSetting = printSetting as PCBNetlistPrintSetting;

                                                var cadType = prnSetting.ToCadTypeString();
                                                var parts = prnSetting.SharedPartsName;
                                                var value = prnSetting.SharedValueName;

                                                // An empty CAD type skips the item without a
                                                // message.
                                                if (string.IsNullOrEmpty(cadType))
                                                    break;

                                                if (!Directory.Exists(outputDir))
                                                {
                                                    Directory.CreateDirectory(outputDir);
                                                }

                                                // Each PCB gets its own file, with a limit check per
                                                // PCB.
                                                foreach (var info in ((IProjectManagerData)pm).PCBs())
                                                {
                                                    //Limit Error
                                                    if (mainWindow.LimitObserver.IsLimit(info as IPCBDataCore, 0))
                                                    {
                                                        dialog.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs()
                                                        {
                                                            CaptionType = MessageCaptionType.Error,
                                                            Messages = new string[] { printSetting.SharedName, info.DoucmentName }
                                                        });

                                                        continue;
                                                    }

                                                    // The document name without extension prefixes
                                                    // outputName; Main.pcb with net.cam gives
                                                    // Main_net.cam in the output folder.
                                                    var outputFileName = Path.Combine(outputDir, Path.GetFileNameWithoutExtension(info.DoucmentName) + "_" + outputName);
                                                    (info as IPCBDataCore).CommandManager.Commands.ExportNetList.Exucecute(cadType, outputFileName, parts, value, false, Encoding.UTF8.CodePage);
                                                }
                                            }
                                            break;

                                        case AbstractPrintSetting.ItemTypes.Gerber:
                                            // Gerber export needs its own authorization; the files
                                            // it writes feed the later Gerber_Print items.
                                            if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_ExportGerber) == false)
                                            {
                                                limitAuthExport = true;
                                                break;
                                            }
                                            {
                                                GerberSetting gerberSetting = (printSetting as GerberPrintSetting).GerberSetting;

                                                if (!Directory.Exists(outputDir))
                                                {
                                                    Directory.CreateDirectory(outputDir);
                                                }

                                                // The combined list is walked, so panels are
                                                // exported too after their panel check.
                                                foreach (var pcb in pcbs)
                                                {

                                                    //Limit Error
                                                    if (mainWindow.LimitObserver.IsLimit(pcb, 0))
                                                    {
                                                        //Limit Error Message
                                                        dialog.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs()
                                                        {
                                                            CaptionType = MessageCaptionType.Error,
                                                            Messages = new string[] { printSetting.SharedName, pcb.DoucmentName }
                                                        });
                                                        continue;
                                                    }

                                                    ExportGerberDetailCommand.ExportGerberResult result;
                                                    if (pcb.EditType == EditType.Panel)
                                                    {
                                                        var dataPath = pcb.DocumentPath;

                                                        if (limitCheckedExportPCBs.ContainsKey(dataPath))
                                                        {
                                                            if (limitCheckedExportPCBs[dataPath] == false)
                                                                continue;
                                                        }
                                                        else
                                                        {
                                                            limitCheckedExportPCBs[dataPath] = pcb.CheckUpdateInPanel(true);

                                                            if (limitCheckedExportPCBs[dataPath] == false)
                                                                continue;
                                                        }
                                                    }

                                                    // _canExportPCB asks IsCanExport once per document
                                                    // name and reuses the answer for later items.
                                                    if (_canExportPCB(checkedExportPCBs, pcb))
                                                    {
                                                        // The export uses the GerberSetting from the PCB's
                                                        // own environment and runs silently, writing
                                                        // straight into the output folder.
                                                        result = new ExportGerberDetailCommand(
                                                            pcb,
                                                            outputDir,
                                                            pcb.Environment.GerberSetting,
                                                            is_silent: true).ExportGerber();

                                                        // On success any warnings are shown in a dialog for
                                                        // this PCB and the file paths are added for
                                                        // Gerber_Print; on failure the error dialog is shown
                                                        // and no paths are added.
                                                        if (result.IsSuccess)
                                                        {
                                                            _showSuccessDialog(result.GetWarningMessages());
                                                            warningDfilePaths.AddRange(result.GetFilePaths());
                                                        }
                                                        else
                                                        {
                                                            _showFailedDialog(result.GetErrorMessages(), result.DCodeErrorMessage);
                                                        }
                                                    }
                                                }
                                            }
                                            break;

                                        case AbstractPrintSetting.ItemTypes.NCDrill:
                                            // NC drill export is gated by the Gerber export
                                            // authorization.
                                            if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_ExportGerber) == false)
                                            {
                                                limitAuthExport = true;
                                                break;
                                            }
                                            {
                                                Renrano.Data.PCB.NCDrillSetting ncDrillSetting = (printSetting as NCDrillPrintSetting).NCDrillSetting;

                                                string outputFile = string.Empty;

                                                if (!Directory.Exists(outputDir))
                                                {
                                                    Directory.CreateDirectory(outputDir);
                                                }

                                                // Same limit, panel and export checks as the Gerber
                                                // case, in the same order.
                                                foreach (var pcb in pcbs)
                                                {

                                                    //Limit Error
                                                    if (mainWindow.LimitObserver.IsLimit(pcb, 0))
                                                    {
                                                        //Limit Error Message
                                                        dialog.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs()
                                                        {
                                                            CaptionType = MessageCaptionType.Error,
                                                            Messages = new string[] { printSetting.SharedName, pcb.DoucmentName }
                                                        });
                                                        continue;
                                                    }

                                                    if (pcb.EditType == EditType.Panel)
                                                    {
                                                        var dataPath = pcb.DocumentPath;

                                                        if (limitCheckedExportPCBs.ContainsKey(dataPath))
                                                        {
                                                            if (limitCheckedExportPCBs[dataPath] == false)
                                                                continue;
                                                        }
                                                        else
                                                        {
                                                            limitCheckedExportPCBs[dataPath] = pcb.CheckUpdateInPanel(true);

                                                            if (limitCheckedExportPCBs[dataPath] == false)
                                                                continue;
                                                        }
                                                    }

                                                    if (_canExportPCB(checkedExportPCBs, pcb))
                                                    {
                                                        // The prefix comes from the PCB's NC drill setting,
                                                        // not from outputName; with prefix rev and document
                                                        // Main.pcb, Excellon gives rev_Main.drl and other
                                                        // types give rev_Main.nc, and an empty prefix drops
                                                        // rev_.
                                                        var prefix =
                                                            pcb.Environment.NCDrillSetting.Prefix.IsEmpty()
                                                                ? ""
                                                                : pcb.Environment.NCDrillSetting.Prefix + "_";
                                                        if (pcb.Environment.NCDrillSetting.GerberType.ToGerberType() == GerberType.Excellon)
                                                        {
                                                            outputFile = Path.Combine(outputDir, prefix + Path.GetFileNameWithoutExtension(pcb.DoucmentName) + ".drl");
                                                        }
                                                        else
                                                        {
                                                            outputFile = Path.Combine(outputDir, prefix + Path.GetFileNameWithoutExtension(pcb.DoucmentName) + ".nc");
                                                        }

                                                        // Exported with true and false as its two flags.
                                                        pcb.CommandManager.Commands.ExportNCDrill.Exucecute(outputFile, true, false);
                                                    }
                                                }
                                            }
                                            break;

                                        case AbstractPrintSetting.ItemTypes.PartCoordinate:
                                            // Part coordinates are gated by the Gerber export
                                            // authorization.
                                            if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_ExportGerber) == false)
                                            {
                                                limitAuthExport = true;
                                                break;
                                            }
                                            {
                                                Renrano.Data.PCB.PartCoordinateSetting partCoordinateSetting = (printSetting as PartCoordinatePrintSetting).PartCoordinateSetting;

                                                string outputFile = string.Empty;

                                                if (!Directory.Exists(outputDir))
                                                {
                                                    Directory.CreateDirectory(outputDir);
                                                }

                                                // Same limit, panel and export checks as the Gerber
                                                // case, in the same order.
                                                foreach (var pcb in pcbs)
                                                {
                                                    //Limit Error
                                                    if (mainWindow.LimitObserver.IsLimit(pcb, 0))
                                                    {
                                                        //Limit Error Message
                                                        dialog.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs()
                                                        {
                                                            CaptionType = MessageCaptionType.Error,
                                                            Messages = new string[] { printSetting.SharedName, pcb.DoucmentName }
                                                        });
                                                        continue;
                                                    }

                                                    if (pcb.EditType == EditType.Panel)
                                                    {
                                                        var dataPath = pcb.DocumentPath;

                                                        if (limitCheckedExportPCBs.ContainsKey(dataPath))
                                                        {
                                                            if (limitCheckedExportPCBs[dataPath] == false)
                                                                continue;
                                                        }
                                                        else
                                                        {
                                                            limitCheckedExportPCBs[dataPath] = pcb.CheckUpdateInPanel(true);

                                                            if (limitCheckedExportPCBs[dataPath] == false)
                                                                continue;
                                                        }
                                                    }

                                                    if (_canExportPCB(checkedExportPCBs, pcb))
                                                    {
                                                        // The file name joins the document name and
                                                        // outputName, then takes the extension from the
                                                        // PCB's part coordinate setting; Main.pcb with
                                                        // parts.cam and a csv extension gives
                                                        // Main_parts.csv.
                                                        var fileExtension = pcb.Environment.PartCoordinateSetting.GetFileExtension();
                                                        var csvName = Path.ChangeExtension(
                                                            Path.GetFileNameWithoutExtension(pcb.DoucmentName) +
                                                            "_" + outputName, fileExtension);
                                                        outputFile = System.IO.Path.Combine(outputDir, csvName);

                                                        // Written with false as its flag.
                                                        pcb.CommandManager.Commands.ExportPartCoordinate.Exucecute(outputFile, false);
                                                    }
                                                }
                                            }
                                            break;
                                        case AbstractPrintSetting.ItemTypes.Odb:
                                            // ODB export needs its own authorization.
                                            if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_ExportODB) == false)
                                            {
                                                limitAuthExport = true;
                                                break;
                                            }
                                            {
                                                if (!Directory.Exists(outputDir))
                                                {
                                                    Directory.CreateDirectory(outputDir);
                                                }

                                                // Same limit, panel and export checks as the Gerber
                                                // case, in the same order.
                                                foreach (var pcb in pcbs)
                                                {

                                                    //Limit Error
                                                    if (mainWindow.LimitObserver.IsLimit(pcb, 0))
                                                    {
                                                        //Limit Error Message
                                                        dialog.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs()
                                                        {
                                                            CaptionType = MessageCaptionType.Error,
                                                            Messages = new string[] { printSetting.SharedName, pcb.DoucmentName }
                                                        });
                                                        continue;
                                                    }

                                                    if (pcb.EditType == EditType.Panel)
                                                    {
                                                        var dataPath = pcb.DocumentPath;

                                                        if (limitCheckedExportPCBs.ContainsKey(dataPath))
                                                        {
                                                            if (limitCheckedExportPCBs[dataPath] == false)
                                                                continue;
                                                        }
                                                        else
                                                        {
                                                            limitCheckedExportPCBs[dataPath] = pcb.CheckUpdateInPanel(true);

                                                            if (limitCheckedExportPCBs[dataPath] == false)
                                                                continue;
                                                        }
                                                    }

                                                    if (_canExportPCB(checkedExportPCBs, pcb))
                                                    {
                                                        // With more than one PCB, a folder named document
                                                        // name, underscore and item name is created first;
                                                        // with a single PCB the folder is not created here,
                                                        // though the export gets the same path.
                                                        if (pcbs.Count() > 1 && !Directory.Exists(outputDir + @"\" + pcb.DoucmentName + "_" + printSetting.SharedName))
                                                        {
                                                            Directory.CreateDirectory(outputDir + @"\" + pcb.DoucmentName + "_" + printSetting.SharedName);
                                                        }

                                                        // The target is that per-PCB folder path, passed
                                                        // with true.
                                                        pcb.CommandManager.Commands.ExportOdb.Exucecute(outputDir + @"\" + pcb.DoucmentName + "_" + printSetting.SharedName, true);
                                                    }
                                                }
                                            }
                                            break;
                                        case AbstractPrintSetting.ItemTypes.IPC2581B:
                                            // IPC-2581 export needs its own authorization.
                                            if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_ExportIPC) == false)
                                            {
                                                limitAuthExport = true;
                                                break;
                                            }
                                            {
                                                if (!Directory.Exists(outputDir))
                                                {
                                                    Directory.CreateDirectory(outputDir);
                                                }

                                                // Limit and panel checks match the other PCB
                                                // exports, but _canExportPCB is not consulted here.
                                                foreach (var pcb in pcbs)
                                                {

                                                    //Limit Error
                                                    if (mainWindow.LimitObserver.IsLimit(pcb, 0))
                                                    {
                                                        //Limit Error Message
                                                        dialog.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs()
                                                        {
                                                            CaptionType = MessageCaptionType.Error,
                                                            Messages = new string[] { printSetting.SharedName, pcb.DoucmentName }
                                                        });
                                                        continue;
                                                    }

                                                    if (pcb.EditType == EditType.Panel)
                                                    {
                                                        var dataPath = pcb.DocumentPath;

                                                        if (limitCheckedExportPCBs.ContainsKey(dataPath))
                                                        {
                                                            if (limitCheckedExportPCBs[dataPath] == false)
                                                                continue;
                                                        }
                                                        else
                                                        {
                                                            limitCheckedExportPCBs[dataPath] = pcb.CheckUpdateInPanel(true);

                                                            if (limitCheckedExportPCBs[dataPath] == false)
                                                                continue;
                                                        }
                                                    }

                                                    //Export
                                                    string outputIpcDir = outputDir + @"\" + pcb.DoucmentName + "_" + printSetting.SharedName;
                                                    // Each PCB gets its own folder named after the
                                                    // document and the item, and a file named document
                                                    // name plus -Cad_Output.xml inside it.
                                                    string outputIpcFile = pcb.DoucmentName + "-Cad_Output.xml";

                                                    if (!Directory.Exists(outputIpcDir))
                                                    {
                                                        Directory.CreateDirectory(outputIpcDir);
                                                    }
                                                    // Written with true as its flag.
                                                    pcb.CommandManager.Commands.ExportIPC2581.Exucecute(outputIpcDir + @"\" + outputIpcFile, true);
                                                }
                                            }
                                            break;
                                    }
                                    break;
                                #endregion

                                #region BOM FILE
                                // CSV items handle BOM lists; an outputName without extension gets
                                // one from the string table.
                                case AbstractPrintSetting.DeviceTypes.Csv:

                                    if (string.IsNullOrEmpty(Path.GetExtension(outputName)))
                                        outputName += StringTable.GetString(56663);

                                    switch (printSetting.ItemType)
                                    {
                                        case AbstractPrintSetting.ItemTypes.SchBomlist:
                                            // The schematic BOM needs its own authorization and is
                                            // then checked against the limit for the whole
                                            // project.
                                            if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Sch_ExportBomlist) == false)
                                            {
                                                limitAuthExport = true;
                                                break;
                                            }
                                            if (mainWindow.LimitObserver.IsLimit(pm, 0))
                                            {
                                                dialog.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs()
                                                {
                                                    CaptionType = MessageCaptionType.Error,
                                                    Messages = new string[] { printSetting.SharedName, pm.ProjectName }
                                                });
                                                // This break leaves the item-type switch, so the
                                                // item ends here just as with continue.
                                                break;
                                            }
                                            {
                                                string output = System.IO.Path.Combine(outputDir, outputName);
                                                // The project BOM is written under outputName,
                                                // passed with false and true.
                                                pm.Commands.ExportBomList.Exucecute(output, false, true);
                                            }
                                            break;

                                        case AbstractPrintSetting.ItemTypes.PCBBomlist:
                                            // The PCB BOM walks only the project's PCBs, not the
                                            // panels, with a limit check per PCB.
                                            if (Renrano.Data.IO.Parts.AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_ExportBomlist) == false)
                                            {
                                                limitAuthExport = true;
                                                break;
                                            }
                                            foreach (var info in ((IProjectManagerData)pm).PCBs())
                                            {
                                                //Limit Error
                                                if (mainWindow.LimitObserver.IsLimit(info as IPCBDataCore, 0))
                                                {
                                                    dialog.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs()
                                                    {
                                                        CaptionType = MessageCaptionType.Error,
                                                        Messages = new string[] { printSetting.SharedName, info.DoucmentName }
                                                    });
                                                    continue;
                                                }

                                                // Named like PCB netlists: Main.pcb with bom.csv
                                                // gives Main_bom.csv.
                                                var outputFileName = Path.Combine(outputDir, Path.GetFileNameWithoutExtension(info.DoucmentName) + "_" + outputName);
                                                (info as IPCBDataCore).CommandManager.Commands.ExportBomList.Exucecute(outputFileName, false, true);
                                            }
                                            break;
                                    }
                                    break;
                                #endregion
                            }
                        }
                    }

                    // The report is written before zipping, so it is part of the archive.
                    MakeReport(pm, setting, outputDir, printDate);

                    // One error message covers every item skipped for missing authorization.
                    if (limitAuthExport == true)
                    {
                        Renrano.Utility.Dialog.MessageDialog.Show(
                            Renrano_.Message(Message.P1107),
                            Renrano.Utility.Dialog.MessageDialog.CaptionType.Error
                        );
                    }

                    // Limit errors from all items are shown together, and only when at least one
                    // row was added.
                    if (dialog.ListMessages.Any())
                        dialog.ShowDialog();

                    //zip
                    using (client.CreateSubNavigator(1, 100))
                    {
                        // The zip is made beside the folder as its path plus .zip, and the folder
                        // is then deleted recursively.
                        if (allSetting.IsCompressZip)
                        {
                            try
                            {
                                QFC.QFile file = new QFC.QFile(outputDir + ".zip", QFC.QFile.CompressMode.CompressMode_BatchPrint);
                                file.Compress(outputDir);
                                System.IO.Directory.Delete(outputDir, true);
                            }
                            catch (Exception ex)
                            {
                                // On any failure while zipping or deleting, the message is logged,
                                // garbage collection runs and false is returned; the folder may
                                // still be on disk.
                                Renrano.Utility.Debug.Logger.Default.Out(ex.Message);
                                GCs.RunGC();
                                return false;
                            }
                        }
                    }
                    GCs.RunGC();
                }
                // True even when items were skipped for authorization, limits or failed exports;
                // those cases are reported only through dialogs.
                return true;
            }

            /// <summary>
            /// Modify setting items order
            /// 1. move all setting except gerber from Items
            /// 2. add gerber settings at the end of Items
            /// </summary>
            /// <param name="_vm">setting</param>
            /// <returns></returns>
            private static List<AbstractPrintSetting> ModifyItemOrder(BatchPrintSetting _vm)
            {
                // Items keep their relative order and Gerber_Print printer items move to the end;
                // Gerber_Print, Gerber, NCDrill becomes Gerber, NCDrill, Gerber_Print.
                List<AbstractPrintSetting> newItems = new List<AbstractPrintSetting>();
                List<AbstractPrintSetting> gerberItems = new List<AbstractPrintSetting>();

                foreach (var setting in _vm.Items)
                {
                    var item = setting;

                    // Only the Printer device type is examined; every other item goes straight to
                    // the first list.
                    switch (item.DeviceType)
                    {
                        case AbstractPrintSetting.DeviceTypes.Printer:
                            if (item.ItemType == AbstractPrintSetting.ItemTypes.Gerber_Print)
                            {
                                gerberItems.Add(item);
                                // The continue keeps a Gerber_Print item out of the first list.
                                continue;
                            }
                            break;
                    }

                    newItems.Add(item);
                }

                // Collected Gerber_Print items are appended in the order they were found.
                foreach (var item in gerberItems)
                {
                    newItems.Add(item);
                }

                return newItems;
            }

            /// <summary>
            /// Make report of this batch print.
            /// </summary>
            /// <param name="pm">Project manager.</param>
            /// <param name="setting">Setting</param>
            /// <param name="outputDir">Output directory path.</param>
            /// <param name="date">Created date/time.<</param>
            private static void MakeReport(Renrano.Interface.Manager.IProjectManager pm, BatchPrintSetting setting, string outputDir, DateTime date)
            {
                // The report overwrites any file of the same name; opening the writer creates the
                // file, so the report itself appears in its own file list.
                using (StreamWriter sw = new StreamWriter(outputDir + "\\CreatedFilesList.txt", false))
                {
                    sw.WriteLine("");
                    sw.WriteLine("**********************************");
                    sw.WriteLine("*** CreatedFilesList");
                    sw.WriteLine("**********************************");
                    sw.WriteLine(string.Format("Project : {0}", pm.ProjectName));
                    // The date is written with the default DateTime format of the current culture,
                    // unlike the folder stamp.
                    sw.WriteLine(string.Format("Created : {0}", date));
                    sw.WriteLine(string.Format("Settings : {0}", setting.Name));
                    // OK and SKIP only reflect IsChecked, so OK marks a checked item, not a
                    // successful export.
                    foreach (var item in setting.Items)
                    {
                        string pass = item.IsChecked ? "[OK]" : "[SKIP]";
                        // The name and status are separated by the full-width spaces in the format
                        // string.
                        sw.WriteLine(string.Format("　{0}　{1}", item.SharedName, pass));
                    }

                    sw.WriteLine("");
                    sw.WriteLine("**********************************");
                    sw.WriteLine("*** Created files");
                    sw.WriteLine("**********************************");
                    // All files in the output folder and its subfolders are listed, by file name
                    // only, so equal names in different subfolders show up as separate lines.
                    string[] fileList = Directory.GetFiles(outputDir, "*", SearchOption.AllDirectories);
                    for (int i = 0; i < fileList.Length; i++)
                    {
                        var file = Path.GetFileName(fileList[i]);
                        sw.WriteLine(string.Format("[FILE] {0}", file));
                    }
                    sw.WriteLine("**********************************");
                }
            }

            /// <summary>
            /// Can export PCB?
            /// </summary>
            /// <param name="checkedPCBs"></param>
            /// <param name="pcb"></param>
            /// <returns></returns>
            private static bool _canExportPCB(Dictionary<string, bool> checkedPCBs, IPCBDataCore pcb)
            {
                // The cache key is the document name, so PCBs with the same document name share
                // one IsCanExport answer during the run.
                string dataPath = pcb.DoucmentName;

                // IsCanExport is called only on the first request for a name; later requests read
                // the stored result.
                if (!checkedPCBs.ContainsKey(dataPath))
                    checkedPCBs[dataPath] = pcb.IsCanExport();

                return checkedPCBs[dataPath];
            }

            /// <summary>
            /// Show failed message.
            /// </summary>
            /// <param name="errorMessages"></param>
            /// <param name="dCodeErrorMessage"></param>
            private static void _showFailedDialog(
                ExportGerberDetailCommand.ExportGerberErrors errorMessages,
                string dCodeErrorMessage)
            {
                // A list of export errors takes precedence; the single D-code message is shown
                // only when that list is empty, and nothing is shown when both are empty.
                if (errorMessages.Any())
                {
                    // The dialog is modal and is disposed when it closes.
                    using (IMessageListDialog dialog =
                            Renrano.Interface.RenranoModule.UIDialog.CreateMessageListDialog(
                            Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType.OK,
                            Renrano.Type.MessageCaptionType.Error))
                    {
                        dialog.TopMessage =
                            global::System.LM.GetResource(global::System.LM.Message.E810);

                        dialog.ResetColumns();
                        // The file-type column gets a fixed width of 76 and the other three take
                        // the remaining width.
                        dialog.AddColumn(GetResource("0008"), 76);//File Type
                        dialog.AddColumn(GetResource("0002"), double.NaN);//FileName
                        dialog.AddColumn(GetResource("0004"), double.NaN);//MessageNo
                        dialog.AddColumn(GetResource("0009"), double.NaN);//Message

                        foreach (var error in errorMessages)
                        {
                            dialog.AddMessage(error);
                        }
                        dialog.ShowDialog();
                    }
                }
                else if (dCodeErrorMessage.IsPresent())
                {
                    Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(
                        dCodeErrorMessage,
                        Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                }
            }

            /// <summary>
            /// Show success message.
            /// </summary>
            /// <param name="warningMessages">Warning messages.</param>
            private static void _showSuccessDialog(ExportGerberDetailCommand.ExportGerberWarnings warningMessages)
            {
                // Nothing is shown when there are no warnings, so a clean Gerber export opens no
                // dialog.
                if (warningMessages.Any())
                {
                    // The dialog is modal and is disposed when it closes; each PCB with warnings
                    // opens its own dialog during the batch.
                    using (IMessageListDialog dialog =
                            Renrano.Interface.RenranoModule.UIDialog.CreateMessageListDialog(
                            Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType.OK,
                            Renrano.Type.MessageCaptionType.Information))
                    {
                        dialog.TopMessage =
                            global::System.LM.GetResource(global::System.LM.Message.P1100);

                        dialog.ResetColumns();
                        // The message-type column gets a fixed width of 76 and the other three
                        // take the remaining width.
                        dialog.AddColumn(GetResource("001E"), 76);//MessageType
                        dialog.AddColumn(GetResource("0007"), double.NaN);//MessageNo.
                        dialog.AddColumn(GetResource("0003"), double.NaN);//DeviceName
                        dialog.AddColumn(GetResource("0002"), double.NaN);//FileName

                        foreach (var warning in warningMessages)
                        {
                            dialog.AddMessage(warning);
                        }
                        dialog.ShowDialog();
                    }
                }
            }
        }
    }
}
