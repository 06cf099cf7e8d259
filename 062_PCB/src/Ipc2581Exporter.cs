/*
 * Writes a board data core to an IPC-2581 revision B file, optionally zipped, by building a tree
 * of SexpsParserNode elements and passing the root to WriteTofile. ExportBoard resets all per-run
 * tables and then calls SetContent, SetHistoryRecord, SetEcad, Set_Bom and SetDictionary in that
 * order. The order matters: SetContent fills the drill-layer tables that SetCadData and
 * AddPadShapes read, and SetEcad fills the BOM, part and shape tables that Set_Bom, SetPackages
 * and SetDictionary write out. SetEcad swaps the shared pcb, netlists, netObjectIndex and panelNo
 * fields for each panel, and warnings go to MessageDialog, which is shown after a successful
 * write.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Renrano.Command.PCB.DetailCommand;
using static Renrano.Command.PCB.DetailCommand.IPC2581Objects;
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.QFileCreator;
using Renrano.Type;
using Renrano.Utility;
using static Renrano.Utility.Builder.DrawingObjectBuilder;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Arc = Renrano.Data.PCB.Arc;
using Circle = Renrano.Data.PCB.Circle;
using Polygon = Renrano.Data.PCB.Polygon;
using Rectangle = Renrano.Data.PCB.Rectangle;
using Text = Renrano.Data.PCB.Text;

/// <summary>
/// Holds the state of one export run. ExportBoard recreates every collection at its start, so an
/// instance can export again; Dispose clears and drops them and expects ExportBoard to have run
/// first.
/// </summary>
internal sealed class Ipc2581Exporter : IDisposable
{
    /// <summary>
    /// Data core of the panel being written. SetEcad first sets it to the whole board, which
    /// SetCadData reads for the stackup, and then reassigns it to each panel's data core, so every
    /// output method after that reads the current panel.
    /// </summary>
    private IPCBDataCoreInfo pcb;
    /// <summary>
    /// Zero-based index of the panel being written. Panel 0 keeps references and net names
    /// unchanged, while higher numbers are formatted into them so parts and nets of different
    /// panels stay distinct in one file.
    /// </summary>
    private int panelNo;

    /// <summary>
    /// 出力対象のbaseノード
    /// </summary>
    private SexpsParserNode heiarchyNode;

    /// <summary>
    /// 出力物のフォーマット設定値構造体
    /// </summary>
    private IPCSetting exportIPCSetting;

    /// <summary>
    /// 標準形状データベース
    /// </summary>
    private StandardShapeDB stdShapeDB;

    /// <summary>
    /// ネットごとの端子
    /// </summary>
    private Dictionary<string, List<Netlist.Pin>> netlists;

    /// <summary>
    /// パーツデータベース
    /// </summary>
    private partClassDb partDB;

    /// <summary>
    /// BOMデータベース
    /// </summary>
    private bomClassDb bomDB;

    /// <summary>
    /// Maps each drill layer name to its start and end layer numbers. GetDrillLayerName fills it;
    /// SetCadData, AddPadShapes and SetLayerFeature read it, and it stays empty when the drill
    /// function is disabled.
    /// </summary>
    private Dictionary<string, LayerLength> drillLayerNameDB;
    /// <summary>
    /// For blind or buried drill names only, the export layer names at the drill's start and end,
    /// used for the Span element in SetCadData. Every non-through name in drillLayerNameDB is added
    /// here in the same step, so that lookup finds it.
    /// </summary>
    private Dictionary<string, Pair<string, string>> viewNameDB;
    /// <summary>
    /// One entry per panel from GetPanelIncludeObjects; this class reads only Type2, the panel's
    /// data core.
    /// </summary>
    private List<Pair<string, IPCBDataCoreInfo>> layerData;
    /// <summary>
    /// Per-layer, per-net lookup of the current panel's objects; SetEcad rebuilds it for every
    /// panel before features are written.
    /// </summary>
    private NetObjectIndex netObjectIndex;
    /// <summary>
    /// Collects warning rows through CheckFatalWarning while features are written; it is only
    /// usable inside ExportBoard's using block, which disposes the dialog when it ends.
    /// </summary>
    public IMessageListDialog MessageDialog;
    /// <summary>
    /// Unit name passed to every Conversion call and compared against fixed names to pick unit
    /// attributes; ExportBoard overwrites this default with its argument.
    /// </summary>
    private string globalUnit = UnitType.mm.ToString();

    /// <summary>
    /// IPC-2581B形式ファイルの出力を行う
    /// </summary>
    /// <param name="dataCore">出力対象DataCore</param>
    /// <param name="filePath">ファイルのパス</param>
    /// <param name="settingData">IPC-2581出力設定データ</param>
    /// <param name="unit">出力単位</param>
    /// <param name="isSilentMode">完了メッセージを表示しない</param>
    public (bool BoolResult, string Path) ExportBoard(IPCBDataCore dataCore, string filePath, IPCSetting settingData, string unit, bool isSilentMode = false)
    {
        // Every table is recreated here, so data from an earlier run on the same instance cannot
        // reach this file.
        globalUnit = unit;
        stdShapeDB = new StandardShapeDB();
        netlists = new Dictionary<string, List<Netlist.Pin>>();
        partDB = new partClassDb();
        bomDB = new bomClassDb();
        drillLayerNameDB = new Dictionary<string, LayerLength>();
        viewNameDB = new Dictionary<string, Pair<string, string>>();
        layerData = new List<Pair<string, IPCBDataCoreInfo>>();
        // Built from the whole board for now; SetEcad replaces it with a per-panel index before
        // any layer feature is written.
        netObjectIndex = new NetObjectIndex(dataCore);

        exportIPCSetting = settingData;
        // Maps layer number to the set of layer types that some enabled layer setting exports. For
        // example enabled entries (1, Silk), (1, CUF) and (255, CUF) give {1: {Silk, CUF}, 255:
        // {CUF}}. Entries with an empty type are skipped and disabled settings add nothing, so
        // objects only on those layers are never collected.
        var actualPosObjDB = new Dictionary<int, HashSet<string>>();
        foreach (var exportLayerSetting in exportIPCSetting.ExportLayerSettings)
        {
            if (!IsEnableLayer(exportLayerSetting))
            { continue; }
            foreach (var layer in exportLayerSetting.ExportLayers)
            {
                if (String_.IsEmpty(layer.LayerType))
                { continue; }
                if (!actualPosObjDB.ContainsKey(layer.LayerNo))
                { actualPosObjDB[layer.LayerNo] = new HashSet<string>(); }
                actualPosObjDB[layer.LayerNo].Add(layer.LayerType);
            }
        }

        // Collects normal and copper-pour objects per panel, restricted to the layer and type
        // pairs gathered above; every later stage iterates this list.
        layerData.AddRange(dataCore.GetPanelIncludeObjects(new[] { GetIncludeObjectsType.Normal, GetIncludeObjectsType.CopperPour }, actualPosObjDB));
        bool boolResult = false;
        // Remains the requested path unless the file is written and zipped, in which case the zip
        // path replaces it.
        string path = filePath;
        // The dialog lives for the whole export so warnings raised while writing features can be
        // added to it; the using block disposes it on every exit, including the early return.
        using (var dialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Information))
        {
            MessageDialog = dialog;
            MessageDialog.TopMessage = LanguageMessages.GetResource(LanguageMessages.Message.ECOCheckMain);
            MessageDialog.ResetColumns();
            MessageDialog.AddColumn(LanguageMessages.GetResource(StringMessage.Number), 76);	    // No.
            MessageDialog.AddColumn(LanguageMessages.GetResource(StringMessage.Item));	        // 項目
            MessageDialog.AddColumn(LanguageMessages.GetResource(StringMessage.Reason));          // 理由
            MessageDialog.AddColumn(LanguageMessages.GetResource(StringMessage.Message));         // メッセージ

            using (var dbConnection = DefaultIO.CreateSection_LeaveConnections()) //データベース接続を切断して保持するスコープを確保する 
            {
                using (var navigator = ProgressNavigator.CreateNavigator()) //進捗バーナビゲーターを生成する
                {
                    // The root has an empty name and only serves as the node passed to
                    // WriteTofile; heiarchyNode is the top element that every Set method writes
                    // under.
                    SexpsParserNode sexpsRootNode = new SexpsParserNode("", null);
                    // Assigned to the field because the Set methods add their sections to it
                    // directly rather than receiving it as a parameter.
                    heiarchyNode = sexpsRootNode.AddChild("IPC-2581"); //階層構造のノードを作成
                    heiarchyNode.AddAttribute("DoubleLetter", "MM", false); //属性を設定
                    heiarchyNode.AddAttribute("OriginationDate", StringTable.GetString(73923), false); //属性を設定
                    heiarchyNode.AddAttribute("Pennr", "IPC-2581", false); //属性を設定
                    heiarchyNode.AddAttribute("Version", "B", false); //属性を設定

                    // Each section runs inside a sub-navigator with a rising fraction so the
                    // progress bar moves section by section. SetContent must precede SetEcad
                    // because it fills the drill tables, and Set_Bom and SetDictionary must follow
                    // SetEcad because they write tables it fills.
                    using (navigator.CreateSubNavigator(0.05)) { SetContent(); }          //コンテンツの設定
                    using (navigator.CreateSubNavigator(0.10)) { SetHistoryRecord(); }    //ヒストリーレコードの設定
                    // A false result means the fatal-error check in SetEcad failed; the method
                    // returns at once with no file written, while the using blocks still dispose
                    // the navigators, connection section and dialog.
                    using (navigator.CreateSubNavigator(0.80)) { if (!SetEcad(dataCore)) { return (false, string.Empty); } }  //Ecadの設定
                    using (navigator.CreateSubNavigator(0.90)) { Set_Bom(heiarchyNode); }  //BOMの設定
                    using (navigator.CreateSubNavigator(0.95)) { SetDictionary(heiarchyNode); }  //辞書の設定
                    // Runs only after every section has been built, since the addresses name nodes
                    // that SetEcad and Set_Bom create.
                    heiarchyNode.RepositionNodeInTreeAtAdress("Ecad/CadHeader", "CadData/Layer");
                    heiarchyNode.RepositionNodeInTreeAtAdress("Bom/BomHeader", "CadData/Layer");
                    // When writing fails, boolResult stays false, no message is shown and the
                    // original path is returned.
                    if (sexpsRootNode.WriteTofile(filePath, OutputFormat.IPC2581))
                    {
                        ValueTuple<bool, string> result;
                        if (exportIPCSetting.IsCompressZip)
                        {
                            // The zip path replaces filePath in the result, and a failed
                            // compression makes boolResult false.
                            result = CompressZipFile(filePath); // zip圧縮を行なってfilePathへの参照を潰す
                        }
                        else
                        {
                            result = (true, filePath);
                        }
                        (boolResult, path) = result;
                    }

                    // Moves the navigator to its final step whether or not the write succeeded.
                    navigator.CurrentStep = 1;
                }
            }
            // Messages appear only after a successful write: the warning list takes precedence
            // when it has rows, and otherwise a completion message is shown unless isSilentMode is
            // set.
            if (boolResult) // ファイル出力に成功したなら
            {
                if (MessageDialog.IsValidListMessages)
                {
                    MessageDialog.ShowDialog();
                }
                else if (isSilentMode == false)
                {
                    RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.ECOCheckMain), MessageDialog_CaptionType.Confirmation);
                }
            }
        }
        return (boolResult, path);
    }

    /// <summary>
    /// ドリル設定に基づいてドリルレイヤー名称を取得
    /// </summary>
    private void GetDrillLayerName()
    {
        // Walks every drill of every panel and registers one drill layer name per distinct start
        // and end layer pair. SetContent is the only caller and calls it only when the drill
        // function is enabled, so both drill tables stay empty otherwise.
        foreach (var pcb in layerData)
        {
            var curPCB = pcb.Type2;

            if (curPCB is null)
            {
                continue;
            }

            foreach (var drillID in curPCB.DataManager.Objects.AllDrillIDs)
            {
                var drill = curPCB.DataManager.Objects[drillID] as AbstractDrill;
                if (drill is null)
                {
                    continue;
                }

                // Type1 is the start layer number and Type2 the end layer number; 1 is the top
                // layer and 255 the bottom, matching the numbers GetPanelSide uses.
                var pair = drill.GetLayerLength();

                //貫通ドリル
                string name;
                // A drill from layer 1 to 255 passes through the board: it gets one fixed name,
                // needs no export-layer lookup and no viewNameDB entry, because SetCadData writes
                // no Span for it.
                if (pair.Type1 == 1 && pair.Type2 == 255)
                {
                    name = string.Format($"Drill_{SilkType.TOP}_to_{SilkType.BOTTOM}");
                    if (drillLayerNameDB.ContainsKey(name))
                    { continue; }
                    drillLayerNameDB.Add(name, pair);
                    continue;
                }

                //ブラインドドリル対応
                string topname = string.Empty;
                string ibottomname = string.Empty;

                // Finds enabled layer settings that export a Drill entry at the drill's start and
                // at its end layer number; when several settings match, the last one in the list
                // supplies the name.
                foreach (var layer in exportIPCSetting.ExportLayerSettings)
                {
                    if (IsEnableLayer(layer))
                    {
                        foreach (var logicallayer in layer.ExportLayers)
                        {
                            if (logicallayer.LayerNo == pair.Type1 && logicallayer.LayerType == StringMessage.Drill)
                            {
                                topname = layer.Name;
                            }

                            if (logicallayer.LayerNo == pair.Type2 && logicallayer.LayerType == StringMessage.Drill)
                            {
                                ibottomname = layer.Name;
                            }
                        }
                    }
                }

                // A blind drill whose two end layers are not both exported as Drill layers is left
                // out, so AddPadShapes later drops its holes.
                if (topname == string.Empty || ibottomname == string.Empty)
                {
                    continue;
                }

                // Layers 1 and 255 use the SilkType names and other layers their number; for
                // example a pair (1, 4) becomes Drill_ plus SilkType.TOP plus _to_4, and (2, 3)
                // becomes Drill_2_to_3.
                name = string.Format($"Drill_{(pair.Type1 == 1 ? SilkType.TOP : pair.Type1.ToString())}_to_{(pair.Type2 == 255 ? SilkType.BOTTOM : pair.Type2.ToString())}");

                //出力レイヤー情報保存
                if (!drillLayerNameDB.ContainsKey(name))
                {
                    drillLayerNameDB.Add(name, pair);
                }

                if (viewNameDB.ContainsKey(name))
                {
                    continue;
                }
                viewNameDB.Add(name, new Pair<string, string>(topname, ibottomname));
            }
        }
    }

    /// <summary>
    /// 任意ファンクション設定名称から有効かを取得
    /// </summary>
    /// <param name="panelName">取得したい任意ファンクションの設定名称</param>
    /// <returns></returns>
    private bool IsEnableLayer(string panelName)
    {
        // Functional section settings are searched before functional layer settings, and the first
        // setting whose Name equals the given name decides. A name found in neither list counts as
        // disabled, so a function absent from the settings is never written.
        foreach (var panelSet in exportIPCSetting.ExportFunctionalSectionSettings)
        {
            if (panelSet.Name.Equals(panelName))
            { return panelSet.IsEnable; }
        }
        foreach (var layerSet in exportIPCSetting.ExportFunctionalLayerSettings)
        {
            if (layerSet.Name.Equals(panelName))
            { return layerSet.IsEnable; }
        }
        return false;
    }

    /// <summary>
    ///指定レイヤーの有効をIPC2581レイヤー任意ファンクションの有効から取得
    /// </summary>
    /// <param name="layerSetting">指定レイヤー</param>
    /// <returns></returns>
    private bool IsEnableLayer(ExportIPCLayerSetting layerSetting)
    {
        // A layer counts as enabled only when its own IsEnable flag is set and the functional
        // layer setting named by its SharedIPCFunction description is enabled as well; with no
        // matching functional setting it is disabled.
        if (layerSetting.IsEnable)
        {
            foreach (var layerSet in exportIPCSetting.ExportFunctionalLayerSettings)
            {
                if (layerSet.Name.Equals
                    (layerSetting.SharedIPCFunction.ToDescription()))
                { return layerSet.IsEnable; }
            }
        }
        return false;
    }

    /// <summary>
    /// レイヤー設定情報からレイヤー種別を取得する
    /// </summary>
    /// <param name="layerSetting"></param>
    /// <returns></returns>
    private IPCLayerType GetLayerType(ExportIPCLayerSetting layerSetting)
    {
        // Collects the distinct non-empty layer types of the setting. Only a setting with exactly
        // one type maps to a specific function: {Silk, Silk} gives SILKSCREEN, while {Silk,
        // Solder} or no types at all give OTHER.
        List<string> layerTypes = new List<string>();
        foreach (var layer in layerSetting.ExportLayers)
        {
            if (String_.IsEmpty(layer.LayerType))
            { continue; }

            if (layerTypes.Contains(layer.LayerType))
            { continue; }

            layerTypes.Add(layer.LayerType);
        }

        if (layerTypes.Count != 1)
        {
            return IPCLayerType.OTHER;
        }


        switch (layerTypes[0])
        {
            case StringMessage.Silk:
                return IPCLayerType.SILKSCREEN;
            case StringMessage.CUF:
                return IPCLayerType.CONDUCTOR;
            case StringMessage.Cream:
                return IPCLayerType.PASTEMASK;
            case StringMessage.Solder:
                return IPCLayerType.SOLDERMASK;
            // Every plane variant, including anti-pad and thermal land layers, maps to PLANE.
            case StringMessage.Plane:
            case StringMessage.PowerPlane:
            case StringMessage.UnPlane:
            case StringMessage.UnPowerPlane:
            case StringMessage.AntiPadLandLayer:
            case StringMessage.ThermalLandLayer:
                return IPCLayerType.PLANE;
            case StringMessage.Assembly:
                return IPCLayerType.ASSEMBLY;
            case StringMessage.Drill:
                return IPCLayerType.DRILL;

            //対応していないレイヤー
            default:
                return IPCLayerType.OTHER;
        }

    }

    /// <summary>
    /// レイヤー設定情報からSideを設定取得する
    /// </summary>
    private IPCSideType GetPanelSide(ExportIPCLayerSetting p)
    {
        // Holds the first layer number seen among entries with a non-empty type; 0 means none seen
        // yet, so a layer number of 0 is never latched.
        var flag = 0;
        foreach (var layer in p.ExportLayers)
        {
            if (String_.IsEmpty(layer.LayerType))
            { continue; }

            // Entries on one layer number all agree; a second, different number means the setting
            // spans several layers. For example layers 3 and 3 give INTERNAL, while 1 and 255 give
            // NONE.
            if (flag != 0)
            {
                if (flag == layer.LayerNo)
                {
                    continue;
                }

                return IPCSideType.NONE; // 2面以上に渡るときはSide無し
            }

            flag = layer.LayerNo;
        }

        // 1 maps to TOP, 255 to BOTTOM and 2 through 254 to INTERNAL; a setting with no typed
        // entries, or a number outside these ranges, falls through to ALL.
        if (flag == 1)
        { return IPCSideType.TOP; }
        else if (flag == 255)
        { return IPCSideType.BOTTOM; }
        else if (flag > 1 && flag < 255)
        { return IPCSideType.INTERNAL; }

        return IPCSideType.ALL;
    }

    /// <summary>
    /// PolyLineのパラメータを取得
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="vertexLists"></param>              
    private void CreatePolyLine(SexpsParserNode parent, List<AbstractPathVertex> vertexLists)
    {
        // Requires at least one vertex. Writes a closed outline: PolyBegin at the first vertex's
        // start, an extra PolyStepCurve when that vertex is an arc, one step per remaining vertex,
        // and finally a segment back to the first start point.
        var vertex = vertexLists[0];
        var polyBeginNode = parent.AddChild("PolyBegin");

        polyBeginNode.AddAttribute("x", vertex.SharedStartPointX.Conversion(globalUnit));
        polyBeginNode.AddAttribute("y", vertex.SharedStartPointY.Conversion(globalUnit));
        if (vertex is ArcPathVertex arcObj)
        {
            var polyStepCurNode = parent.AddChild("PolyStepCurve");
            polyStepCurNode.AddAttribute("x", vertex.SharedEndPointX.Conversion(globalUnit));
            polyStepCurNode.AddAttribute("y", vertex.SharedEndPointY.Conversion(globalUnit));
            polyStepCurNode.AddAttribute("centerX", vertex.SharedPointX.Conversion(globalUnit));
            polyStepCurNode.AddAttribute("centerY", vertex.SharedPointY.Conversion(globalUnit));
            polyStepCurNode.AddAttribute("clockwise", vertex.SharedIsClockwise ? "TRUE" : "FALSE", false);
        }

        // Line vertices emit their start point, not their end. For four line vertices A, B, C, D
        // this gives PolyBegin at A, segments to B, C and D, then the closing segment back to A.
        for (var i = 1; i < vertexLists.Count; i++)
        {
            //直線
            if (vertexLists[i] is LinePathVertex)
            {
                var polyStepSegNode = parent.AddChild("PolyStepSegment");
                polyStepSegNode.AddAttribute("x", vertexLists[i].SharedStartPointX.Conversion(globalUnit));
                polyStepSegNode.AddAttribute("y", vertexLists[i].SharedStartPointY.Conversion(globalUnit));
                continue;
            }
            //円弧
            if (vertexLists[i] is ArcPathVertex)
            {
                var polyStepSegNode = parent.AddChild("PolyStepSegment");
                polyStepSegNode.AddAttribute("x", vertexLists[i].SharedStartPointX.Conversion(globalUnit));
                polyStepSegNode.AddAttribute("y", vertexLists[i].SharedStartPointY.Conversion(globalUnit));

                var polyStepCurNode = parent.AddChild("PolyStepCurve");
                polyStepCurNode.AddAttribute("x", vertexLists[i].SharedEndPointX.Conversion(globalUnit));
                polyStepCurNode.AddAttribute("y", vertexLists[i].SharedEndPointY.Conversion(globalUnit));
                polyStepCurNode.AddAttribute("centerX", vertexLists[i].SharedPointX.Conversion(globalUnit));
                polyStepCurNode.AddAttribute("centerY", vertexLists[i].SharedPointY.Conversion(globalUnit));
                polyStepCurNode.AddAttribute("clockwise", vertexLists[i].SharedIsClockwise ? "TRUE" : "FALSE", false);
            }
        }
        var endPolyStepSegNode = parent.AddChild("PolyStepSegment");
        endPolyStepSegNode.AddAttribute("x", vertex.SharedStartPointX.Conversion(globalUnit));
        endPolyStepSegNode.AddAttribute("y", vertex.SharedStartPointY.Conversion(globalUnit));
    }

    /// <summary>
    /// 線種パラメータ設定取得
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="assumeObj"></param>
    private void CreateLineOnZip(SexpsParserNode parent, AbstractData assumeObj)
    {
        // Writes the LineDesc child shared by stroked features: square caps become SQUARE and
        // every other cap ROUND, the width is converted to the output unit, and lineProperty is
        // written only for the four dotted or dashed styles, so solid lines carry none.
        var lineNode = parent.AddChild("LineDesc");

        if (assumeObj.SharedLineCap.Equals(LineCapType.Square))
        {
            lineNode.AddAttribute("lineEnd", "SQUARE", false);
        }
        else
        {
            lineNode.AddAttribute("lineEnd", "ROUND", false);
        }
        lineNode.AddAttribute("lineWidth", assumeObj.SharedLineThickness.Conversion(globalUnit));
        if (assumeObj.SharedLineType.Equals(LineType.Dot))
        {
            lineNode.AddAttribute("lineProperty", "DOTTED", false);
        }
        else if (assumeObj.SharedLineType.Equals(LineType.Dash))
        {
            lineNode.AddAttribute("lineProperty", "DASHED", false);
        }
        else if (assumeObj.SharedLineType.Equals(LineType.DashDot))
        {
            lineNode.AddAttribute("lineProperty", "CENTER", false);
        }
        else if (assumeObj.SharedLineType.Equals(LineType.DashDotDot))
        {
            lineNode.AddAttribute("lineProperty", "PHANTOM", false);
        }
    }

    /// <summary>
    /// ZIP圧縮の処理
    /// </summary>
    /// <param name="filePath">書き込みファイルのパス</param>
    private (bool, string) CompressZipFile(string filePath)
    {
        bool result = true;
        string nextFileName = filePath;
        // The zip flag is checked again here, so a call with zipping off returns success and the
        // unchanged path.
        if (exportIPCSetting.IsCompressZip)
        {
            try
            {
                string directory = System.IO.Path.GetDirectoryName(filePath);
                // Places the zip beside the source with the same base name; for example directory
                // C:\out and file board.xml give C:\out\board.zip.
                nextFileName = string.Format(@"{0}\{1}.{2}",
                    directory,
                    System.IO.Path.GetFileNameWithoutExtension(filePath),
                    "zip");
                using (QFile qFile = new QFile(nextFileName, QFile.CompressMode.CompressMode_IPC2581B))
                {
                    qFile.CompressFile(filePath);
                }
                // The uncompressed file is deleted only after compression returned without
                // throwing, so a failure leaves it on disk.
                System.IO.File.Delete(filePath);
                result = true;
            }
            catch (Exception ex)
            {
                Renrano.Utility.Debug.Logger.Default.Out(ex.Message);
                result = false;
            }
        }
        return (result, nextFileName);
    }

    /// <summary>
    /// コンテンツ情報の設定
    /// </summary>
    private void SetContent()
    {
        // Builds the content header; element and attribute names in this method come from the
        // string table.
        SexpsParserNode contentNode = heiarchyNode.AddChild(StringTable.GetString(74464));
        SexpsParserNode functionModeNode = contentNode.AddChild(StringTable.GetString(74472));
        functionModeNode.AddAttribute(StringTable.GetString(74459), exportIPCSetting.FunctionalMode, false);
        // In user-defined mode the level is fixed at 1; any other mode takes the configured
        // functional level.
        double level = exportIPCSetting.FunctionalMode.Equals(IPCFunctionalModeType.USERDEF.ToDescription()) ? 1 : exportIPCSetting.FunctionalLevel;
        functionModeNode.AddAttribute(StringTable.GetString(74438), level);
        contentNode.AddChild(StringTable.GetString(74432)).AddElement(StringTable.GetString(74440), StringTable.GetString(74291));

        // One layer reference per enabled layer setting, in settings order, the same settings for
        // which SetCadData writes Layer elements.
        foreach (var layerSetting in exportIPCSetting.ExportLayerSettings)
        {
            if (IsEnableLayer(layerSetting))
            {
                contentNode.AddChild(StringTable.GetString(74303)).AddElement(StringTable.GetString(74440), layerSetting.Name);
            }
        }

        //ドリルレイヤーの参照
        if (IsEnableLayer(IPCFunctionType.Drill.ToDescription()))
        {
            GetDrillLayerName();
            foreach (var drillName in drillLayerNameDB)
            {
                contentNode.AddChild(StringTable.GetString(74303)).AddElement(StringTable.GetString(74440), drillName.Key);
            }
        }

        contentNode.AddChild(StringTable.GetString(74278)).AddElement(StringTable.GetString(74440), StringTable.GetString(74287));

        SexpsParserNode dictionaryNode = contentNode.AddChild(StringTable.GetString(74280));
        // Picks the dictionary unit by comparing globalUnit with two string-table values, with a
        // third value for any other unit.
        var units = globalUnit.Equals(StringTable.GetString(74265)) ? StringTable.GetString(74358) :
            globalUnit.Equals(StringTable.GetString(74246)) ? StringTable.GetString(74253) : StringTable.GetString(74242);
        dictionaryNode.AddAttribute(StringTable.GetString(74363), units, false);

        contentNode.AddChild(StringTable.GetString(74341));
    }

    /// <summary>
    /// 出力者情報とヒストリーレコードの設定
    /// </summary>
    private void SetHistoryRecord()
    {
        // Records the current user ID as the enterprise identifier.
        heiarchyNode.AddChild(StringTable.GetString(77012)).AddChild("Enterprise").AddAttribute("Id", ApplicationPath.CurrentUserID, false);

        SexpsParserNode historyRecord = heiarchyNode.AddChild("HistoryRecord");

        historyRecord.AddAttribute("Number", 1d);
        // Origination and LastChange both take the current local time, formatted with a
        // string-table pattern and the invariant culture so digits and separators do not depend on
        // the user's locale.
        historyRecord.AddAttribute("Origination", DateTime.Now.ToString(StringTable.GetString(76840), DateTimeFormatInfo.InvariantInfo), false);
        historyRecord.AddAttribute("Software", Renrano_.Message(LanguageMessages.String.ApplicationName).ToUpper(), false);
        historyRecord.AddAttribute("LastChange", DateTime.Now.ToString(StringTable.GetString(76840), DateTimeFormatInfo.InvariantInfo), false);

        SexpsParserNode fileRevision = historyRecord.AddChild("FileRevision");
        fileRevision.AddAttribute("FileRevision", "B", false);
        fileRevision.AddAttribute("Comment", "NEW", false);

        SexpsParserNode softwarePackage = fileRevision.AddChild("SoftwarePackage");
        softwarePackage.AddAttribute("Id", Renrano_.Message(LanguageMessages.String.ApplicationName).ToUpper(), false);
        softwarePackage.AddAttribute(StringTable.GetString(76876), Renrano_.Message(LanguageMessages.String.ApplicationName).ToUpper(), false);
        // The version text joins the application's major and minor version, for example VER 3.2.
        softwarePackage.AddAttribute(StringTable.GetString(77749), string.Format("VER {0}.{1}", ApplicationPath.CurrentApplicationMajorVersion, ApplicationPath.CurrentApplicationMinorVersion), false);
    }

    /// <summary>
    /// Ecad情報の作成
    /// </summary>
    private bool SetEcad(IPCBDataCore dataCore)
    {
        using (var navigator = ProgressNavigator.CreateNavigator())//進捗バーナビゲーターを生成する
        {
            // pcb starts as the whole board so SetCadData can read the board thickness and
            // physical layers for the stackup; the panel loop below reassigns it.
            pcb = dataCore;
            if (IsEnableLayer(IPCFunctionType.BOM.ToDescription()))
            {
                SexpsParserNode bomNode = heiarchyNode.AddChild("BomRef");
                // The BOM reference name is the document name followed by _BOM.
                bomNode.AddAttribute("name", string.Format("{0}_{1}", pcb.DoucmentName, "BOM"), false);
            }

            SexpsParserNode ipcNode = heiarchyNode.AddChild("Content");
            ipcNode.AddAttribute("name", "Owner", false);
            SexpsParserNode functionMode = ipcNode.AddChild("FunctionMode");
            // The comparison is exact and case-sensitive: Inch maps to INCH, mm to MILLIMETER, and
            // any other unit to MICRON.
            var functionalUnit = globalUnit.Equals("Inch") ? "INCH" :
                globalUnit.Equals("mm") ? "MILLIMETER" : "MICRON";
            functionMode.AddAttribute("mode", functionalUnit, false);

            // SetCadData fills this node before StepRef is added, so the layer definitions come
            // ahead of the step in the file.
            SexpsParserNode cadDataNode = ipcNode.AddChild(StringTable.GetString(77781));
            using (navigator.CreateSubNavigator(0.01))
            {
                SetCadData(cadDataNode);
            }

            SexpsParserNode stepNode = cadDataNode.AddChild("StepRef");
            stepNode.AddAttribute("name", "MAIN", false);
            SexpsParserNode stepref = stepNode.AddChild("Profile");
            stepref.AddAttribute("x", 0d);
            stepref.AddAttribute("y", 0d);

            // The fatal-error check covers every panel's data core before any panel is written; a
            // failure makes SetEcad return false, which stops ExportBoard before the file is
            // written.
            List<IPCBDataCoreInfo> processPCBs = new List<IPCBDataCoreInfo>();
            foreach (var cnt in layerData)
            {
                processPCBs.Add(cnt.Type2);
            }
            if (ManufacturingDataCommand.Instance.CheckFatalError(dataCore, processPCBs, 3) == false)
            {
                return false;
            }

            // Panels are numbered from 0 in layerData order; the counter feeds every name prefix
            // written while the panel is processed.
            panelNo = 0;
            using (var subNavigator = navigator.CreateSubNavigator(1, layerData.Count()))
            {
                // These are temporary container nodes under StepRef: features, components and nets
                // of all panels collect in them, and all but the main section are later replaced
                // by their children.
                SexpsParserNode layerMain = stepNode.GetChild("LayerFeatureMainSection");
                SexpsParserNode layerForward = stepNode.GetChild("LayerFeatureForwardSection");

                foreach (var content in layerData)
                {
                    // Each panel gets one navigator step, divided among the stages below by rising
                    // fractions.
                    using (var panelNavigator = subNavigator.IncStepCreateSubNavigator())
                    {
                        pcb = content.Type2;
                        // Each panel gets its own object index and netlist, so every lookup below
                        // sees only that panel's objects.
                        netObjectIndex = new NetObjectIndex(pcb as IPCBDataCore);
                        var errorList = new List<FailedToECOItem>();
                        var netList = Netlist.FromPCB(pcb, errorList);
                        // A panel whose netlist cannot be built is reported in a dialog and
                        // skipped; its panelNo is not advanced, so the next panel is written under
                        // the same number.
                        if (errorList.Count > 0)
                        {
                            RenranoModule.UIDialog.CreateFailedToECODialog(errorList, (Renrano.Interface.Command.IPanableCommand)null, (Renrano.Interface.Command.IPanableCommand)null).ShowDialog();
                            continue;
                        }
                        // netlists maps each net name to its pins for this panel; an object whose
                        // net name is not a key is treated as unconnected by the Primitive
                        // methods.
                        netlists = netList.ToNetChunk();

                        //BOM情報の格納
                        using (panelNavigator.CreateSubNavigator(0.1))
                        {
                            if (IsEnableLayer(IPCFunctionType.BOM.ToDescription()))
                            {
                                // Each footprint adds a BOM entry with its pin count, view name
                                // and footprint name; references of later panels are reformatted
                                // with the panel number so they do not collide with panel 0.
                                foreach (var fp in pcb.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>())
                                {
                                    var viewName = fp.ViewName(null, true);
                                    var fpName = fp.GetFootPrintName(true);
                                    bomDB.Add(fp.GetPins().Count(), "bomItem", viewName, fpName,
                                        panelNo == 0 || String_.IsEmpty(fp.SharedReference) ? fp.SharedReference : string.Format(PartsOrientation.PanelAttacheFootPrints, panelNo, fp.SharedReference));
                                }
                            }
                        }

                        //基板外形出力
                        using (panelNavigator.CreateSubNavigator(0.2))
                        {
                            // The outline goes into the main feature section; only panel 0 writes
                            // it as the profile.
                            CorrectionLayerFeature(layerMain);
                        }

                        //フットプリント・パッド・ビアの格納
                        using (panelNavigator.CreateSubNavigator(0.3))
                        {
                            // Fills partDB and stdShapeDB for this panel; the component, pad,
                            // drill and package output all read these tables, so this step must
                            // come before them.
                            CorrectFootPrint();
                        }

                        //部品出力
                        using (panelNavigator.CreateSubNavigator(0.5))
                        {
                            if (IsEnableLayer(IPCFunctionType.CompDesc.ToDescription()))
                            {
                                // partDB grows across panels, so the components node is cleared
                                // and rewritten each time; after the last panel it lists every
                                // part instance of every panel once.
                                SexpsParserNode componentsNode = stepNode.GetChild("ComponentsRef");
                                componentsNode.children.Clear();
                                SetSMDComponents(componentsNode);
                            }
                        }

                        //ネット出力
                        using (panelNavigator.CreateSubNavigator(0.7))
                        {
                            if (IsEnableLayer(IPCFunctionType.NetList.ToDescription()))
                            {
                                // Net names and physical net points are appended for each panel
                                // without clearing, using panel-prefixed names.
                                SexpsParserNode netNode = stepNode.GetChild("Netname_Ref");
                                SetLogicalNet(netNode);

                                SexpsParserNode localStdHeaderNode = stepNode.GetChild("LocalStandardRef");
                                localStdHeaderNode.AddAttribute("name", "LocalStandard", false);
                                SetPhyNetGroup(localStdHeaderNode);
                            }
                        }

                        //レイヤー図形出力
                        using (panelNavigator.CreateSubNavigator(1.0))
                        {
                            // Layer features are written last for the panel, after partDB,
                            // stdShapeDB and netlists hold this panel's data.
                            SetLayerFeature(stepNode);
                        }

                        this.panelNo++;
                    }
                }

                // Packages are written once after all panels, since partDB then holds every part.
                SetPackages(layerForward);

                // 仮ノードの子要素をStepへ展開する
                var layerFeatureForward = layerForward.children;
                stepNode.children.InsertRange(stepNode.children.IndexOf(layerForward), layerFeatureForward);
                stepNode.children.Remove(layerForward);

                // The same splice is applied to the components and net containers, so their
                // children end up directly under StepRef at the container's position, in order.
                var comp = stepNode.GetChild("ComponentsRef");
                var layerFeatureComp = comp.children;
                stepNode.children.InsertRange(stepNode.children.IndexOf(comp), layerFeatureComp);
                stepNode.children.Remove(comp);

                var netRef = stepNode.GetChild("Netname_Ref");
                var netChildren = netRef.children;
                stepNode.children.InsertRange(stepNode.children.IndexOf(netRef), netChildren);
                stepNode.children.Remove(netRef);
            }
        }
        return true;
    }

    /// <summary>
    /// BOM情報の作成
    /// </summary>
    private void Set_Bom(SexpsParserNode childNode)
    {
        // Does nothing when the BOM function is disabled, matching SetEcad, which writes BomRef
        // only when it is enabled.
        if (!IsEnableLayer(IPCFunctionType.BOM.ToDescription()))
        {
            return;
        }

        // The BOM node is fetched by a string-table name; its header and items are added beneath
        // it.
        SexpsParserNode bomNode = childNode.GetChild(StringTable.GetString(74325));
        SexpsParserNode bomHeaderNode = bomNode.AddChild(StringTable.GetString(74321));
        bomHeaderNode.AddAttribute(StringTable.GetString(74311), "", false);
        bomHeaderNode.AddAttribute(StringTable.GetString(74318), StringTable.GetString(77237), false);
        bomHeaderNode.AddAttribute(StringTable.GetString(77233), StringTable.GetString(77241), false);

        // One item per BOM entry collected during SetEcad; the first numeric attribute is the
        // count of its reference designators and the second its numberIO.
        foreach (var bomItem in bomDB.bomclassDb)
        {
            SexpsParserNode bomItemNode = bomNode.AddChild(StringTable.GetString(77221));
            bomItemNode.AddAttribute(StringTable.GetString(77229), (double)bomItem.partbomRefDes.Count);
            bomItemNode.AddAttribute(StringTable.GetString(77204), (double)bomItem.numberIO);
            bomItemNode.AddAttribute(StringTable.GetString(77211), bomItem.category, false);
            bomItemNode.AddAttribute(StringTable.GetString(77186), bomItem.internalPartNumber, false);
            // Each reference designator becomes a child with its name, populate flag as text and
            // package reference.
            foreach (var refDes in bomItem.partbomRefDes)
            {
                SexpsParserNode refDesNode = bomItemNode.AddChild(StringTable.GetString(77311));
                refDesNode.AddAttribute(StringTable.GetString(77304), refDes.name, false);
                refDesNode.AddAttribute(StringTable.GetString(77283), refDes.populate.ToString(), false);
                refDesNode.AddAttribute(StringTable.GetString(77290), refDes.packageRef, false);
            }
        }
    }

    /// <summary>
    /// 色・標準形状の辞書の作成
    /// </summary>
    private void SetDictionary(SexpsParserNode childNode)
    {
        // Writes a colour dictionary with a single entry; its unit attribute is chosen by
        // comparing globalUnit with a string-table value.
        SexpsParserNode colorDictionary = childNode.AddChild(StringTable.GetString(77279));
        colorDictionary.AddAttribute(StringTable.GetString(77260), globalUnit.Equals(StringTable.GetString(77110)) ? StringTable.GetString(77118) : StringTable.GetString(77107), false);
        SexpsParserNode colorEntry = colorDictionary.AddChild(StringTable.GetString(77091));
        colorEntry.AddAttribute(StringTable.GetString(77077), StringTable.GetString(77074), false);
        SexpsParserNode colorNode = colorEntry.AddChild(StringTable.GetString(77063));
        colorNode.AddAttribute(StringTable.GetString(77070), StringTable.GetString(77169), false);

        SexpsParserNode standardDictionary = childNode.AddChild(StringTable.GetString(77180));
        standardDictionary.AddAttribute(StringTable.GetString(77260), globalUnit.Equals(StringTable.GetString(77110)) ? StringTable.GetString(77118) : StringTable.GetString(77107), false);

        // Runs after SetEcad, so stdShapeDB holds every pad shape that pad features reference by
        // name. Drill shapes are skipped because PrimitiveObjectCreationDrill writes holes and
        // slots with their own geometry rather than dictionary references.
        foreach (var shape in stdShapeDB.db)
        {
            if (shape.type == StandardShapeType.RoundDrill || shape.type == StandardShapeType.SlotDrill)
            {
                continue;
            }

            SexpsParserNode entryNode = standardDictionary.AddChild(StringTable.GetString(77161));
            entryNode.AddAttribute(StringTable.GetString(77077), shape.name, false);
            // Circles carry one diameter, rectangles and ovals a width and height, donuts an outer
            // and inner diameter, and contours a polyline; each entry also gets the same fill
            // child.
            if (shape.type == StandardShapeType.Circle)
            {
                SexpsParserNode circleNode = entryNode.AddChild(StringTable.GetString(77147));
                circleNode.AddAttribute(StringTable.GetString(77124), shape.outer_diameter);
                circleNode.AddChild(StringTable.GetString(77131)).AddAttribute(StringTable.GetString(77077), StringTable.GetString(77074), false);
            }
            else if (shape.type == StandardShapeType.Rectangle)
            {
                SexpsParserNode rectNode = entryNode.AddChild(StringTable.GetString(76991));
                rectNode.AddAttribute(StringTable.GetString(76964), shape.width);
                rectNode.AddAttribute(StringTable.GetString(76974), shape.height);
                rectNode.AddChild(StringTable.GetString(77131)).AddAttribute(StringTable.GetString(77077), StringTable.GetString(77074), false);
            }
            else if (shape.type == StandardShapeType.Donut)
            {
                SexpsParserNode donutNode = entryNode.AddChild(StringTable.GetString(76951));
                donutNode.AddAttribute(StringTable.GetString(76945), StringTable.GetString(76955), false);
                donutNode.AddAttribute(StringTable.GetString(76933), shape.outer_diameter);
                donutNode.AddAttribute(StringTable.GetString(77047), shape.inner_diameter);
                donutNode.AddChild(StringTable.GetString(77131)).AddAttribute(StringTable.GetString(77077), StringTable.GetString(77074), false);
            }
            else if (shape.type == StandardShapeType.Oval)
            {
                SexpsParserNode ovalNode = entryNode.AddChild(StringTable.GetString(77049));
                ovalNode.AddAttribute(StringTable.GetString(76964), shape.width);
                ovalNode.AddAttribute(StringTable.GetString(76974), shape.height);
                ovalNode.AddChild(StringTable.GetString(77131)).AddAttribute(StringTable.GetString(77077), StringTable.GetString(77074), false);
            }
            else if (shape.type == StandardShapeType.Contour)
            {
                SexpsParserNode polygonNode = entryNode.AddChild(StringTable.GetString(77028)).AddChild(StringTable.GetString(77036));
                // The contour polygon was stored by GetComputedStandardShape and must hold at
                // least one vertex, since CreatePolyLine reads the first.
                CreatePolyLine(polygonNode, shape.polygons);
                polygonNode.AddChild(StringTable.GetString(77131)).AddAttribute(StringTable.GetString(77077), StringTable.GetString(77074), false);
            }
        }
    }

    /// <summary>
    /// レイヤー・スタックアップ情報の作成
    /// </summary>
    private void SetCadData(SexpsParserNode cadDataNode)
    {
        // Writes one Layer per enabled layer setting, with its function from GetLayerType, its
        // side from GetPanelSide and positive polarity.
        foreach (var layerSetting in exportIPCSetting.ExportLayerSettings)
        {
            if (!IsEnableLayer(layerSetting))
            {
                continue;
            }

            SexpsParserNode layerNode = cadDataNode.AddChild("Layer");
            layerNode.AddAttribute("name", layerSetting.Name, false);
            layerNode.AddAttribute("layerFunction", GetLayerType(layerSetting).ToDescription(), false);
            layerNode.AddAttribute("side", GetPanelSide(layerSetting).ToDescription(), false);
            layerNode.AddAttribute("polarity", "POSITIVE", false);
        }

        // Then one drill-depth layer per drill name found by GetDrillLayerName; there are none
        // when the drill function is off.
        foreach (var drillName in drillLayerNameDB)
        {
            var layerNode = cadDataNode.AddChild("Layer");
            layerNode.AddAttribute("name", drillName.Key, false);
            layerNode.AddAttribute("layerFunction", "DRILLDEPTH", false);
            layerNode.AddAttribute("side", "All", false);
            layerNode.AddAttribute("polarity", "POSITIVE", false);

            // Only blind or buried drills get a Span; the through drill from 1 to 255 spans the
            // whole board and has no viewNameDB entry.
            if (drillName.Value.Type1 != 1 || drillName.Value.Type2 != 255)
            {
                //spanのレイヤー情報
                var spanNode = layerNode.AddChild("Span");
                spanNode.AddAttribute("fromLayer", viewNameDB[drillName.Key].Type1, false);
                spanNode.AddAttribute("toLayer", viewNameDB[drillName.Key].Type2, false);
            }
        }

        // The stackup is optional and is read from the board-wide data core in pcb, since this
        // runs before the panel loop reassigns it.
        if (!IsEnableLayer(IPCFunctionType.Stackup.ToDescription()))
        {
            return;
        }

        SexpsParserNode stackup = cadDataNode.AddChild("Stackup");
        stackup.AddAttribute("name", "Stations_Up", false);
        stackup.AddAttribute("thickness", pcb.Environment.LayerSetting.BoardThickness.Conversion(globalUnit));
        stackup.AddAttribute("tolPlus", 0.0);
        stackup.AddAttribute("tolMinus", 0.0);
        stackup.AddAttribute("whereMeasured", "METAL", false);

        SexpsParserNode syn = stackup.AddChild("StackupGroup");
        syn.AddAttribute("name", "Stations_Up_Synthetic", false);
        syn.AddAttribute(StringTable.GetString(77363), pcb.Environment.LayerSetting.BoardThickness.Conversion(globalUnit));
        syn.AddAttribute("tolPlus", 0.0);
        syn.AddAttribute("tolMinus", 0.0);

        //スタックアップ設定する
        int lastLayerNo = 0;
        // The stackup lists the physical layers followed by the separate OtherLayer.
        var layers = pcb.Environment.LayerSetting.PhysicalLayers.ToList();
        layers.Add(pcb.Environment.LayerSetting.OtherLayer);

        foreach (var pLayer in layers)
        {
            SexpsParserNode stackpLayer = syn.AddChild("StackupLayer");
            // An unnamed layer is named with the number of the layer written just before it,
            // starting at 0; an unnamed first layer gets serial 0, and an unnamed layer after
            // layer 3 gets serial 3.
            stackpLayer.AddAttribute("layerOrGroupRef", String_.IsEmpty(pLayer.SharedName) ?
                string.Format(StringMessage.Stations_Layer_Serial_Number, lastLayerNo) : pLayer.SharedName, false);
            stackpLayer.AddAttribute("material", pLayer.SharedMaterialName, false);
            stackpLayer.AddAttribute(StringTable.GetString(77363), pLayer.SharedThickness.Conversion(globalUnit));
            stackpLayer.AddAttribute("tolPlus", 0.0);
            stackpLayer.AddAttribute("tolMinus", 0.0);

            lastLayerNo = pLayer.SharedNo;
        }
    }

    /// <summary>
    /// 基板外形出力
    /// </summary>
    private void CorrectionLayerFeature(SexpsParserNode sexpsParser)
    {
        // Writes the current panel's closed board outline; nothing is written when the outline has
        // no vertices.
        using (var border = new CorrectBoardLine(pcb))
        {
            var closedVertex = border.GetClosedBoardOutLineAsPathVertex();
            if (closedVertex.Type1.Any())
            {
                SexpsParserNode behaiverNode;

                // Only panel 0's outline becomes the profile features; outlines of later panels go
                // under UserSpecial.
                if (panelNo == 0)
                {
                    behaiverNode = sexpsParser.AddChild("Features");
                }
                else
                {
                    behaiverNode = sexpsParser.AddChild("UserSpecial");
                }
                CreatePolyLine(behaiverNode, closedVertex.Type1);
            }
        }
    }

    /// <summary>
    /// Registers a dictionary shape for one pad and returns it; the caller keeps only its name.
    /// Sizes are converted to the output unit first; rectangle, oval and donut shapes pass height
    /// before width, and a square pad uses its diameter for both sides.
    /// </summary>
    private StandardShape GetComputedStandardShape(AbstractData dataObj)
    {
        StandardShape shape = null;

        if (dataObj is SquarePad square)
        {
            shape = stdShapeDB.Add(StandardShapeType.Rectangle, dataObj.SharedDiameter.Conversion(globalUnit),
                dataObj.SharedDiameter.Conversion(globalUnit));
        }
        else if (dataObj is RectanglePad rect)
        {
            shape = stdShapeDB.Add(StandardShapeType.Rectangle, dataObj.SharedHeight.Conversion(globalUnit),
                dataObj.SharedWidth.Conversion(globalUnit));
        }
        else if (dataObj is OblongPad oblong)
        {
            shape = stdShapeDB.Add(StandardShapeType.Oval,
                dataObj.SharedHeight.Conversion(globalUnit),
                dataObj.SharedWidth.Conversion(globalUnit));
        }
        else if (dataObj is DonutPad donut)
        {
            shape = stdShapeDB.Add(StandardShapeType.Donut,
                dataObj.SharedHeight.Conversion(globalUnit),
                dataObj.SharedWidth.Conversion(globalUnit));
        }
        else if (dataObj is CustomPad || dataObj is ImitationPad)
        {
            // 外形がcontourになるから
            shape = stdShapeDB.Add(StandardShapeType.Contour);

            // The contour comes from a copy of the parent pad stack, moved so the pad's point plus
            // offset sits at the origin, mirrored back when needed and rotated to zero, so the
            // outline is stored in the pad's own frame and pad features then place and rotate it.
            var pad = (dataObj.ParentData?.Clone(false) as PadStack);

            pad.Move(-(dataObj.SharedPointX + dataObj.SharedOffsetX), -(dataObj.SharedPointY + dataObj.SharedOffsetY));
            int layer = dataObj.SharedLayer;
            if (pad.SharedMirror)
            {
                pad.Mirror(pad.CenterPoint(), false, false);
                // Mirroring moves the pad to the paired layer, so the pad is read from that layer
                // instead of the original one.
                layer = dataObj.BelongDataCore.Environment.LayerSetting.GetPairLayerNo(dataObj.SharedLayer, true);
            }
            pad.RotateToZeroAngle();
            var getPad = pad.GetPad(layer, dataObj.SharedLayerType);

            shape.polygons = ((IPaths)getPad).ToOnePath();
        }
        else
        {
            // Any other pad is registered through the diameter-only overload.
            shape = stdShapeDB.Add(dataObj.SharedDiameter.Conversion(globalUnit));
        }
        return shape;
    }

    /// <summary>
    /// Registers a drill shape for AddPadShapes. Round drills keep a converted diameter; rectangle,
    /// square and slot drills become SlotDrill shapes whose outline stays in internal units centred
    /// on the origin, because PrimitiveObjectCreationDrill adds the pin position before converting.
    /// Any other drill type returns null.
    /// </summary>
    private StandardShape ConvertDrillType(AbstractData drill)
    {
        StandardShape shape = null;

        if (drill is RoundDrill round)
        {
            shape = stdShapeDB.Add(StandardShapeType.RoundDrill,
                round.SharedDiameter.Conversion(globalUnit), 0);
        }
        else if (drill is RectangleDrill || drill is SquareDrill)
        {
            //角穴ドリル
            shape = stdShapeDB.Add(StandardShapeType.SlotDrill);
            // Five vertices close the rectangle; for width 100 and height 40 they are (-50,-20),
            // (-50,20), (50,20), (50,-20) and back to (-50,-20).
            shape.polygons = new List<AbstractPathVertex>
            {
                new LinePathVertex(-(drill.SharedWidth / 2), -(drill.SharedHeight / 2)),
                new LinePathVertex(-(drill.SharedWidth / 2), (drill.SharedHeight / 2)),
                new LinePathVertex((drill.SharedWidth / 2), (drill.SharedHeight / 2)),
                new LinePathVertex((drill.SharedWidth / 2), -(drill.SharedHeight / 2)),
                new LinePathVertex(-(drill.SharedWidth / 2), -(drill.SharedHeight / 2))
            };
        }
        //長穴ドリル
        else if (drill is SlotDrill)
        {
            shape = stdShapeDB.Add(StandardShapeType.SlotDrill);
            shape.polygons = new List<AbstractPathVertex>();
            // A slot wider than tall gets straight sides of length width minus height and
            // semicircular ends. For width 100 and height 40: a line from (-30,-20), an arc about
            // (-30,0) to (-30,20), a line at (30,20), an arc about (30,0) to (30,-20), and the
            // closing point (-30,-20).
            if (drill.SharedWidth > drill.SharedHeight)
            {
                //X
                shape.polygons.Add(new LinePathVertex(-(drill.SharedWidth - drill.SharedHeight) / 2, -(drill.SharedHeight / 2)));
                shape.polygons.Add(new ArcPathVertex(-(drill.SharedWidth - drill.SharedHeight) / 2, 0,
                    drill.SharedHeight,
                    -(drill.SharedWidth - drill.SharedHeight) / 2, -(drill.SharedHeight / 2),
                    -(drill.SharedWidth - drill.SharedHeight) / 2, (drill.SharedHeight / 2),
                    true));
                shape.polygons.Add(new LinePathVertex((drill.SharedWidth - drill.SharedHeight) / 2, (drill.SharedHeight / 2)));
                shape.polygons.Add(new ArcPathVertex((drill.SharedWidth - drill.SharedHeight) / 2, 0,
                    drill.SharedHeight,
                    (drill.SharedWidth - drill.SharedHeight) / 2, (drill.SharedHeight / 2),
                    (drill.SharedWidth - drill.SharedHeight) / 2, -(drill.SharedHeight / 2),
                    true));
                shape.polygons.Add(new LinePathVertex(-(drill.SharedWidth - drill.SharedHeight) / 2, -(drill.SharedHeight / 2)));
            }
            else if (drill.SharedWidth < drill.SharedHeight)
            {
                //Y
                shape.polygons.Add(new LinePathVertex(-(drill.SharedWidth / 2), -(drill.SharedHeight - drill.SharedWidth) / 2));
                shape.polygons.Add(new ArcPathVertex(0, -(drill.SharedHeight - drill.SharedWidth) / 2,
                    drill.SharedWidth,
                    -(drill.SharedWidth / 2), -(drill.SharedHeight - drill.SharedWidth) / 2, (drill.SharedWidth / 2), -(drill.SharedHeight - drill.SharedWidth) / 2, false));
                shape.polygons.Add(new LinePathVertex((drill.SharedWidth / 2), (drill.SharedHeight - drill.SharedWidth) / 2));
                shape.polygons.Add(new ArcPathVertex(0, (drill.SharedHeight - drill.SharedWidth) / 2, drill.SharedWidth,
                    (drill.SharedWidth / 2), (drill.SharedHeight - drill.SharedWidth) / 2, -(drill.SharedWidth / 2), (drill.SharedHeight - drill.SharedWidth) / 2, false));
                shape.polygons.Add(new LinePathVertex(-(drill.SharedWidth / 2), -(drill.SharedHeight - drill.SharedWidth) / 2));
            }
            else
            {
                // A slot with equal width and height is a circle, so it is registered as a round
                // drill of that width.
                shape = stdShapeDB.Add(StandardShapeType.RoundDrill,
                    drill.SharedWidth.Conversion(globalUnit), 0);
            }
        }
        return shape;
    }

    /// <summary>
    /// フットプリント・パッドスタック・ビアのパッド形状を格納
    /// </summary>
    private void CorrectFootPrint()
    {
        // Builds partDB for the current panel: one instance per footprint with its pins, then
        // single-pin instances for free pad stacks and vias, registering every pad and drill shape
        // through AddPadShapes.
        foreach (var footPrint in pcb.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>())
        {
            // Later panels reformat the reference with the panel number; an empty reference stays
            // empty on every panel.
            var reference = panelNo == 0 ||
                String_.IsEmpty(footPrint.SharedReference)
                ? footPrint.SharedReference
                : string.Format(PartsOrientation.PanelAttacheReference, panelNo, footPrint.SharedReference);
            // Add returns the part entry, and its last instance is the one just added for this
            // footprint.
            var instance = partDB.Add(panelNo, footPrint, reference).partInstances.Last();

            foreach (var pin in footPrint.GetPins().OfType<PadStack>())
            {
                // The pin's net name gets the panel prefix too, so pad and hole features of later
                // panels carry the panel's net name.
                var viewNo = panelNo == 0 ||
                    String_.IsEmpty(pin.SharedDisplayNetName)
                    ? pin.SharedDisplayNetName
                    : string.Format(PartsOrientation.PanelAttacheReference, panelNo, pin.SharedDisplayNetName);

                // The pin type is SMD when the pad stack's layer span reports IsSMD and THMount
                // otherwise; SetSMDComponents later inspects this type.
                var pinClass = new pinClass(pin.SharedPinNo, pin.PadNumber, pin.SharedPointX,
                    pin.SharedPointY, pin.SharedAngle, pin.SharedMirror, pin.GetLayerLength().IsSMD ? StringMessage.SMD : StringMessage.THMount,
                    pin.SharedPlated, viewNo)
                {
                    parent = instance
                };
                instance.pins.Add(pinClass);
                AddPadShapes(pinClass, pin);
            }
        }

        foreach (var parts in pcb.DataManager.Objects.ObjectTypeObjects(PCBItemType.PadStack).OfType<PadStack>())
        {
            // Free pad stacks are grouped under the Drill_Pattern part and vias under Via_Pattern;
            // each gets a fresh instance with one pin that has no pad number or type.
            var instance = partDB.AddSingle(panelNo, StringMessage.Drill_Pattern).partInstances.Last();
            var viewName = panelNo == 0 ||
                String_.IsEmpty(parts.SharedDisplayNetName)
                ? parts.SharedDisplayNetName
                : string.Format(PartsOrientation.PanelAttacheReference, panelNo, parts.SharedDisplayNetName);

            var pin = new pinClass(parts.SharedPinNo, "", parts.SharedPointX,
                parts.SharedPointY, parts.SharedAngle, parts.SharedMirror,
                "", parts.SharedPlated, viewName)
            {
                parent = instance
            };
            instance.pins.Add(pin);
            AddPadShapes(pin, parts);
        }

        foreach (var parts in pcb.DataManager.Objects.ObjectTypeObjects(PCBItemType.ViaStack).OfType<ViaStack>())
        {
            var instance = partDB.AddSingle(panelNo, StringMessage.Via_Pattern).partInstances.Last();
            var viewName = panelNo == 0 ||
                String_.IsEmpty(parts.SharedDisplayNetName)
                ? parts.SharedDisplayNetName
                : string.Format(PartsOrientation.PanelAttacheReference, panelNo, parts.SharedDisplayNetName);

            var pin = new pinClass(parts.SharedPinNo, "", parts.SharedPointX,
                parts.SharedPointY, parts.SharedAngle, parts.SharedMirror,
                "", parts.SharedPlated, viewName)
            {
                parent = instance
            };
            instance.pins.Add(pin);
            AddPadShapes(pin, parts);
        }
    }

    /// <summary>
    /// パッドスタックの各パッドとドリルの形状を端子に格納
    /// </summary>
    private void AddPadShapes(pinClass pin, PadStack padStack)
    {
        // Each pad or drill the pad stack draws on the physical layers becomes one padShapeClass
        // under the pin, keeping its layer and raw offsets for later placement.
        foreach (var dObj in padStack.GetDrawingAllPads(pcb.Environment.LayerSetting.GetPhysicalLayers()))
        {
            if (dObj is AbstractDrill)
            {
                var length = dObj.GetLayerLength();
                string viewname = "";

                // A drill is matched by exact start and end layer numbers against
                // drillLayerNameDB; if several names share the pair, the last one wins.
                foreach (var pair in drillLayerNameDB)
                {
                    if (length.Type1 == pair.Value.Type1 && length.Type2 == pair.Value.Type2)
                    { viewname = pair.Key; }
                }

                //一致するドリルレイヤーがある場合
                if (viewname != "")
                {
                    var stdShape = ConvertDrillType(dObj);
                    var padShape = new padShapeClass(dObj.SharedLayer, viewname, stdShape.name,
                        dObj.SharedOffsetX, dObj.SharedOffsetY)
                    {
                        parent = pin
                    };
                    pin.padShapes.Add(padShape);
                    // Diameter and tolerances stay in internal units; PrimitiveObjectCreationDrill
                    // converts them when writing.
                    padShape.setDrill(dObj.SharedDiameter, dObj.SharedPlusTolerance, dObj.SharedMinusTolerance);
                }
                continue;
            }

            var stShape = GetComputedStandardShape(dObj);
            var padStackShape = new padShapeClass(dObj.SharedLayer, dObj.SharedLayerType, stShape.name,
                dObj.SharedOffsetX, dObj.SharedOffsetY)
            {
                parent = pin
            };
            pin.padShapes.Add(padStackShape);
        }
    }

    /// <summary>
    /// パッケージ情報の出力
    /// </summary>
    private void SetPackages(SexpsParserNode parent)
    {
        // Runs once after every panel, so it writes one package per part in partDB; board and
        // fiducial parts are never written as packages.
        if (!IsEnableLayer(IPCFunctionType.CompPack.ToDescription()))
        {
            return;
        }

        foreach (var info in partDB.db)
        {
            if (info.partname.Equals(StringMessage.Board))
            {
                continue;
            }

            if (info.partname.Equals(StringMessage.FiducialMarker))
            {
                continue;
            }

            var packageNode = parent.AddChild(StringTable.GetString(76219));
            packageNode.AddAttribute("padstackRef", info.partname, false);
            packageNode.AddAttribute("type", StringTable.GetString(76201), false);
            var outlineNode = packageNode.AddChild(StringTable.GetString(76179)).AddChild(StringTable.GetString(76163));
            var lineDescNode = outlineNode.AddChild(StringTable.GetString(76171));
            lineDescNode.AddAttribute(StringTable.GetString(76274), StringTable.GetString(76282), false);
            // The outline line width is written as the literal 0.001 without unit conversion.
            lineDescNode.AddAttribute(StringTable.GetString(76260), 0.001);
            var polygonNode = outlineNode.AddChild(StringTable.GetString(76266));
            // The assembly area must hold at least one vertex, since CreatePolyLine reads the
            // first.
            CreatePolyLine(polygonNode, info.assemblyArea);

            // ランドパターンの出力
            if (IsEnableLayer(IPCFunctionType.LandPatterns.ToDescription()))
            {
                var pinLocate = packageNode.AddChild("PkgPinLoc");
                foreach (var pinRef in info.pins)
                {
                    var pinRefNode = pinLocate.AddChild("PkgPinRef");
                    pinRefNode.AddAttribute("pin", pinRef.pinNo, false);
                    var locateNode = pinRefNode.AddChild("Location");
                    locateNode.AddAttribute("x", pinRef.posX.Conversion(globalUnit));
                    locateNode.AddAttribute("y", pinRef.posY.Conversion(globalUnit));
                }
            }

            foreach (var pinRef in info.pins)
            {
                var partPin = packageNode.AddChild("Pin");
                partPin.AddAttribute("pin", pinRef.pinNo, false);
                partPin.AddAttribute("padstackRef", pinRef.padNumber, false);
                partPin.AddAttribute("type", pinRef.type, false);
                partPin.AddAttribute("electricalType", "ELECTRICAL", false);
                var LocationNode = partPin.AddChild("Location");
                LocationNode.AddAttribute("x", pinRef.posX.Conversion(globalUnit));
                LocationNode.AddAttribute("y", pinRef.posY.Conversion(globalUnit));
            }
        }
    }

    /// <summary>
    /// 部品配置情報をパネルごとに出力
    /// </summary>
    /// <param name="p">格納先ノード</param>
    private void SetSMDComponents(SexpsParserNode p)
    {
        // Writes one Pkg per part instance, skipping board and fiducial parts; the caller clears
        // the components node first, so each instance appears once.
        foreach (var info in partDB.db)
        {
            if (info.partname.Equals(StringMessage.Board))
            {
                continue;
            }

            if (info.partname.Equals(StringMessage.FiducialMarker))
            {
                continue;
            }

            foreach (var instance in info.partInstances)
            {
                var key = p.AddChild("Pkg");
                key.AddAttribute("ref", instance.reference, false);
                key.AddAttribute("padstackRef", info.partname, false);
                // The layer reference is the first enabled outer-copper setting on the BOTTOM side
                // for a mirrored instance, or on the TOP side otherwise; when none matches, no
                // layerRef is written.
                foreach (var layer in exportIPCSetting.ExportLayerSettings)
                {
                    if (instance.mirror)
                    {
                        if (layer.IPCFunction.Equals(IPCFunctionType.OutCopperLayers.ToDescription()) && GetPanelSide(layer).Equals(IPCSideType.BOTTOM) && IsEnableLayer(layer))
                        {
                            key.AddAttribute("layerRef", layer.Name, false);
                            break;
                        }
                    }
                    else
                    {
                        if (layer.IPCFunction.Equals(IPCFunctionType.OutCopperLayers.ToDescription()) && GetPanelSide(layer).Equals(IPCSideType.TOP) && IsEnableLayer(layer))
                        {
                            key.AddAttribute("layerRef", layer.Name, false);
                            break;
                        }
                    }
                }
                key.AddAttribute(StringTable.GetString(76118), StringTable.GetString(76113), false);

                // heightProfile is TOP when any pin has the Mount type and BOTTOM otherwise; an
                // instance with no pins is BOTTOM.
                bool isTop = false;
                foreach (var pin in instance.pins)
                {
                    if (pin.type.Equals(StringMessage.Mount))
                    {
                        isTop = true;
                        break;
                    }
                }

                key.AddAttribute("heightProfile", isTop ? "TOP" : "BOTTOM", false);
                key.AddAttribute("originY", 0.0);
                key.AddAttribute(StringTable.GetString(75941), info.height.Conversion(globalUnit));

                // The transform is written only when needed: the rotation is converted from
                // internal angle units to degrees, and mirroring adds one flag.
                if (instance.angle != 0 || instance.mirror)
                {
                    var xformNode = key.AddChild(StringTable.GetString(75950));
                    if (instance.angle != 0)
                    {
                        xformNode.AddAttribute(StringTable.GetString(75944), UnitConverterD.Du2Degree((double)instance.angle));
                    }
                    if (instance.mirror)
                    {
                        xformNode.AddAttribute(StringTable.GetString(75935), StringTable.GetString(75928), false);
                    }
                }

                // The location is the instance position converted to the output unit.
                var locationNode = key.AddChild(StringTable.GetString(75907));
                locationNode.AddAttribute(StringTable.GetString(75914), instance.posX.Conversion(globalUnit));
                locationNode.AddAttribute(StringTable.GetString(75912), instance.posY.Conversion(globalUnit));
            }
        }
    }

    /// <summary>
    /// 論理ネット情報の出力
    /// </summary>
    private void SetLogicalNet(SexpsParserNode p)
    {
        // Writes one net element per net of the current panel, prefixed with the panel number
        // after panel 0. Pin references are added only when component descriptions are enabled.
        bool isCompDesc = IsEnableLayer(IPCFunctionType.CompDesc.ToDescription());
        foreach (var netName in netlists.Keys)
        {
            var netNode = p.AddChild(StringTable.GetString(76022));
            netNode.AddAttribute(StringTable.GetString(76027), panelNo == 0 || String_.IsEmpty(netName)
                ? netName
                : string.Format(StringTable.GetString(76006), panelNo, netName), false);
            if (!isCompDesc)
            {
                continue;
            }

            foreach (var pin in netlists[netName])
            {
                // Pins whose parent reference contains a string-table marker are left out of the
                // net's pin list.
                if (pin.Parent.Reference.Contains(StringTable.GetString(76014)))
                {
                    continue;
                }

                var pinRefNode = netNode.AddChild(StringTable.GetString(75998));
                pinRefNode.AddAttribute(StringTable.GetString(75968), pin.No, false);
                pinRefNode.AddAttribute(StringTable.GetString(75980), panelNo == 0 || String_.IsEmpty(pin.Parent.Reference)
                    ? pin.Parent.Reference
                    : string.Format(StringTable.GetString(76006), panelNo, pin.Parent.Reference), false);
            }
        }
    }

    /// <summary>
    /// 指定座標に端点を持つ配線のレイヤーごとの本数を取得
    /// </summary>
    private Dictionary<string, int> GetRouteLayerCounts(long x, long y, string netName)
    {
        // Scans every route of the panel on each call, so the cost grows with pins times routes. A
        // route counts when its net matches and its start or end equals the point exactly; two
        // routes on one export layer ending at the pin give {layer: 2}.
        var layerCounts = new Dictionary<string, int>();
        foreach (AbstractData route in pcb.DataManager.Objects.ObjectTypeObjects(PCBItemType.Route))
        {
            if (route.SharedDisplayNetName != netName)
            {
                continue;
            }

            bool isStart = route.SharedStartPointX == x && route.SharedStartPointY == y;
            bool isEnd = route.SharedEndPointX == x && route.SharedEndPointY == y;
            if (!isStart && !isEnd)
            {
                continue;
            }

            string layerName = "";
            // Routes on layers that no export setting covers are not counted; when several
            // settings cover the layer, the last one supplies the name.
            foreach (var layerSetting in exportIPCSetting.ExportLayerSettings)
            {
                foreach (var layer in layerSetting.ExportLayers)
                {
                    if (route.SharedLayer.Equals(layer.LayerNo) && route.SharedLayerType.Equals(layer.LayerType))
                    {
                        layerName = layerSetting.Name;
                    }
                }
            }

            if (String_.IsEmpty(layerName))
            {
                continue;
            }

            if (layerCounts.ContainsKey(layerName))
            {
                layerCounts[layerName]++;
            }
            else
            {
                layerCounts.Add(layerName, 1);
            }
        }
        return layerCounts;
    }

    /// <summary>
    /// 物理ネットの接続点情報の出力
    /// </summary>
    private void SetPhyNetGroup(SexpsParserNode p)
    {
        // For each net and pin, finds the part instance by name and panel-prefixed reference and
        // writes one point per export layer where routes end on the pin; pins without a matching
        // instance or without routes are skipped.
        foreach (var netName in netlists.Keys)
        {
            var phyNetNode = p.AddChild(StringTable.GetString(75839));
            phyNetNode.AddAttribute(StringTable.GetString(75832), panelNo == 0 || String_.IsEmpty(netName)
                ? netName
                : string.Format(StringTable.GetString(75811), panelNo, netName), false);

            foreach (var pin in netlists[netName])
            {
                var reference = panelNo == 0 || String_.IsEmpty(pin.Parent.Reference)
                    ? pin.Parent.Reference
                    : string.Format(StringTable.GetString(75811), panelNo, pin.Parent.Reference);
                // A null instance means no part with that name and reference was stored for the
                // panel, so the pin gets no points.
                var instance = partDB.getPartClass(pin.Parent.Name, reference);
                if (instance == null)
                {
                    continue;
                }

                foreach (var partPin in instance.pins)
                {
                    if (!partPin.pinNo.Equals(pin.No))
                    {
                        continue;
                    }

                    var layerCounts = GetRouteLayerCounts(partPin.posX, partPin.posY, netName);
                    if (layerCounts.Count == 0)
                    {
                        continue;
                    }

                    // The point type keeps the first value only when a single route on a single
                    // layer meets the pin: {Top: 1} keeps it, while {Top: 2} or {Top: 1, Bottom:
                    // 1} switch to the second value.
                    string pointType = StringTable.GetString(75819);
                    if (layerCounts.Count > 1)
                    {
                        pointType = StringTable.GetString(75799);
                    }
                    else
                    {
                        foreach (var layerCount in layerCounts)
                        {
                            if (layerCount.Value > 1)
                            {
                                pointType = StringTable.GetString(75799);
                            }
                        }
                    }

                    foreach (var layerName in layerCounts.Keys)
                    {
                        var pointNode = phyNetNode.AddChild(StringTable.GetString(75792));
                        pointNode.AddAttribute(StringTable.GetString(75780), partPin.posX.Conversion(globalUnit));
                        pointNode.AddAttribute(StringTable.GetString(75778), partPin.posY.Conversion(globalUnit));
                        pointNode.AddAttribute(StringTable.GetString(75776), layerName, false);
                        pointNode.AddAttribute(StringTable.GetString(75895), pointType, false);
                        pointNode.AddAttribute(StringTable.GetString(75903), StringTable.GetString(75878), false);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 配線の出力
    /// </summary>
    private void PrimitiveObjectCreationRoute(SexpsParserNode parent, int layerNo, string layerType, string netName)
    {
        // An empty net name selects every object on the layer whose net is not in the current
        // netlist, so unconnected objects are written in the net-less pass; a net name instead
        // reads only that net's objects from the index.
        IEnumerable<AbstractData> objects;
        if (String_.IsEmpty(netName))
        {
            objects = pcb.DataManager.Objects.GetLayerObjects(layerNo, layerType).Where(o => !netlists.ContainsKey(o.SharedDisplayNetName));
        }
        else
        {
            objects = netObjectIndex.EnumerateLayerObjects(layerNo, layerType, netName);
        }

        foreach (var dataObj in objects)
        {
            bool isOutput = true;
            SexpsParserNode polyNode;
            // Only route lines, arcs and polylines are written; every other object type is skipped
            // without a warning check.
            switch (dataObj.ItemType.ToBitType())
            {
                case PCBItemType.BitType.RouteLine:
                    {
                        polyNode = parent.AddChild(StringTable.GetString(75886));
                        var beginNode = polyNode.AddChild(StringTable.GetString(75861));
                        beginNode.AddAttribute(StringTable.GetString(75867), dataObj.SharedStartPointX.Conversion(globalUnit));
                        beginNode.AddAttribute(StringTable.GetString(75865), dataObj.SharedStartPointY.Conversion(globalUnit));
                        var segmentNode = polyNode.AddChild(StringTable.GetString(75847));
                        segmentNode.AddAttribute(StringTable.GetString(75867), dataObj.SharedEndPointX.Conversion(globalUnit));
                        segmentNode.AddAttribute(StringTable.GetString(75865), dataObj.SharedEndPointY.Conversion(globalUnit));
                        CreateLineOnZip(polyNode, dataObj);
                        break;
                    }
                case PCBItemType.BitType.RouteArc:
                    {
                        polyNode = parent.AddChild(StringTable.GetString(75886));
                        var beginNode = polyNode.AddChild(StringTable.GetString(75861));
                        beginNode.AddAttribute(StringTable.GetString(75867), dataObj.SharedStartPointX.Conversion(globalUnit));
                        beginNode.AddAttribute(StringTable.GetString(75865), dataObj.SharedStartPointY.Conversion(globalUnit));
                        var curveNode = polyNode.AddChild(StringTable.GetString(76727));
                        curveNode.AddAttribute(StringTable.GetString(75867), dataObj.SharedEndPointX.Conversion(globalUnit));
                        curveNode.AddAttribute(StringTable.GetString(75865), dataObj.SharedEndPointY.Conversion(globalUnit));
                        curveNode.AddAttribute(StringTable.GetString(76729), dataObj.SharedPointX.Conversion(globalUnit));
                        curveNode.AddAttribute(StringTable.GetString(76705), dataObj.SharedPointY.Conversion(globalUnit));
                        curveNode.AddAttribute(StringTable.GetString(76713), dataObj.SharedIsClockwise.ToString().ToUpper(), false);
                        CreateLineOnZip(polyNode, dataObj);
                        break;
                    }
                case PCBItemType.BitType.RoutePolyLine:
                    {
                        polyNode = parent.AddChild(StringTable.GetString(75886));
                        // A route polyline starts at its first point and adds a segment to each
                        // later point, reading parallel X and Y lists.
                        for (int i = 0; i < dataObj.SharedPointXs.Count; i++)
                        {
                            long pointX = dataObj.SharedPointXs[i];
                            long pointY = dataObj.SharedPointYs[i];
                            if (i == 0)
                            {
                                var beginNode = polyNode.AddChild(StringTable.GetString(75861));
                                beginNode.AddAttribute(StringTable.GetString(75867), pointX.Conversion(globalUnit));
                                beginNode.AddAttribute(StringTable.GetString(75865), pointY.Conversion(globalUnit));
                            }
                            else
                            {
                                var segmentNode = polyNode.AddChild(StringTable.GetString(75847));
                                segmentNode.AddAttribute(StringTable.GetString(75867), pointX.Conversion(globalUnit));
                                segmentNode.AddAttribute(StringTable.GetString(75865), pointY.Conversion(globalUnit));
                            }
                        }
                        CreateLineOnZip(polyNode, dataObj);
                        break;
                    }
                default:
                    isOutput = false;
                    break;
            }
            // Each written object is checked for fatal warnings, which land in MessageDialog; the
            // last argument passes whether panelNo is above 0.
            if (isOutput)
            {
                ManufacturingDataCommand.Instance.CheckFatalWarning(pcb as IPCBDataCore, dataObj, MessageDialog, panelNo > 0);
            }
        }
    }

    /// <summary>
    /// 図形の出力
    /// </summary>
    private void PrimitiveObjectCreationStep(SexpsParserNode parent, int layerNo, string layerType, string netName)
    {
        // Chooses objects the same way as PrimitiveObjectCreationRoute: unconnected objects for an
        // empty net name, otherwise that net's indexed objects.
        IEnumerable<AbstractData> objects;
        if (String_.IsEmpty(netName))
        {
            objects = pcb.DataManager.Objects.GetLayerObjects(layerNo, layerType).Where(o => !netlists.ContainsKey(o.SharedDisplayNetName));
        }
        else
        {
            objects = netObjectIndex.EnumerateLayerObjects(layerNo, layerType, netName);
        }

        foreach (var dataObj in objects)
        {
            // Hidden attribute texts are skipped, and so are objects on one string-table layer
            // type whose parent has its silk hidden.
            if (dataObj.ItemType.Equals(PCBItemType.AttributeText))
            {
                if (!dataObj.GetAttributeVisible())
                {
                    continue;
                }
            }
            else if (dataObj.SharedLayerType == StringTable.GetString(76703) && dataObj.ParentData != null && !dataObj.ParentData.SharedVisibleSilk)
            {
                continue;
            }

            bool isOutput = true;
            SexpsParserNode polyNode;
            switch (dataObj.ItemType.ToBitType())
            {
                // Lines and board lines become a two-point polyline with a line description.
                case PCBItemType.BitType.Line:
                case PCBItemType.BitType.BoardLine:
                    {
                        polyNode = parent.AddChild(StringTable.GetString(76698));
                        var beginNode = polyNode.AddChild(StringTable.GetString(76673));
                        beginNode.AddAttribute(StringTable.GetString(76791), dataObj.SharedStartPointX.Conversion(globalUnit));
                        beginNode.AddAttribute(StringTable.GetString(76789), dataObj.SharedStartPointY.Conversion(globalUnit));
                        var segmentNode = polyNode.AddChild(StringTable.GetString(76787));
                        segmentNode.AddAttribute(StringTable.GetString(76791), dataObj.SharedEndPointX.Conversion(globalUnit));
                        segmentNode.AddAttribute(StringTable.GetString(76789), dataObj.SharedEndPointY.Conversion(globalUnit));
                        CreateLineOnZip(polyNode, dataObj);
                        break;
                    }
                // Circles and arcs are written as one curve from their start to end point about
                // their centre.
                case PCBItemType.BitType.Circle:
                case PCBItemType.BitType.Arc:
                    {
                        polyNode = parent.AddChild(StringTable.GetString(76698));
                        var beginNode = polyNode.AddChild(StringTable.GetString(76673));
                        beginNode.AddAttribute(StringTable.GetString(76791), dataObj.SharedStartPointX.Conversion(globalUnit));
                        beginNode.AddAttribute(StringTable.GetString(76789), dataObj.SharedStartPointY.Conversion(globalUnit));
                        var curveNode = polyNode.AddChild(StringTable.GetString(76771));
                        curveNode.AddAttribute(StringTable.GetString(76791), dataObj.SharedEndPointX.Conversion(globalUnit));
                        curveNode.AddAttribute(StringTable.GetString(76789), dataObj.SharedEndPointY.Conversion(globalUnit));
                        curveNode.AddAttribute(StringTable.GetString(76757), dataObj.SharedPointX.Conversion(globalUnit));
                        curveNode.AddAttribute(StringTable.GetString(76765), dataObj.SharedPointY.Conversion(globalUnit));
                        curveNode.AddAttribute(StringTable.GetString(76741), dataObj.SharedIsClockwise.ToString().ToUpper(), false);
                        CreateLineOnZip(polyNode, dataObj);
                        break;
                    }
                case PCBItemType.BitType.Text:
                case PCBItemType.BitType.AttributeText:
                    {
                        var text = dataObj as Text;
                        // Reversed text is written as filled contours with cutouts, taken from
                        // line segments for vector fonts and from object segments otherwise.
                        if (text.SharedIsReversal)
                        {
                            AbstractData[] reversalObjects = null;
                            if (text.SharedUseVectorFont)
                            {
                                reversalObjects = text.GetReversalLineSegments();
                            }
                            else
                            {
                                reversalObjects = text.GetReversalObjectsSegments();
                            }
                            foreach (var reversalObj in reversalObjects)
                            {
                                var polygon = reversalObj as Polygon;
                                var contourNode = parent.AddChild(StringTable.GetString(76747));
                                polyNode = contourNode.AddChild(StringTable.GetString(76595));
                                CreatePolyLine(polyNode, polygon.SharedPathVertexes.ToList());
                                foreach (AbstractData cutout in polygon.SharedInnerObjects.ObjectTypeObjects(PCBItemType.Cutout))
                                {
                                    var cutoutNode = contourNode.AddChild(StringTable.GetString(76603));
                                    CreatePolyLine(cutoutNode, cutout.SharedPathVertexes.ToList());
                                }
                            }
                        }
                        else if (text.SharedUseVectorFont)
                        {
                            // Vector text segments are stitched into polylines: a segment starting
                            // where the last ended extends the current one, and a gap closes it
                            // and starts another. Segments (0,0)-(1,0), (1,0)-(1,1), (5,5)-(6,5)
                            // give (0,0)->(1,0)->(1,1) and (5,5)->(6,5); each end point is written
                            // only when the chain continues, breaks or ends.
                            var segments = text.GetLineSegments();
                            bool isFirst = true;
                            long lastX = 0;
                            long lastY = 0;
                            polyNode = parent.AddChild(StringTable.GetString(76698));
                            for (int i = 0; i < segments.Length; i++)
                            {
                                var segment = segments[i];
                                if (isFirst)
                                {
                                    var beginNode = polyNode.AddChild(StringTable.GetString(76673));
                                    beginNode.AddAttribute(StringTable.GetString(76791), segment.P1.X.Conversion(globalUnit));
                                    beginNode.AddAttribute(StringTable.GetString(76789), segment.P1.Y.Conversion(globalUnit));
                                    lastX = segment.P2.X;
                                    lastY = segment.P2.Y;
                                    isFirst = false;
                                }
                                else if (segment.P1.X == lastX && segment.P1.Y == lastY)
                                {
                                    var segmentNode = polyNode.AddChild(StringTable.GetString(76787));
                                    segmentNode.AddAttribute(StringTable.GetString(76791), segment.P1.X.Conversion(globalUnit));
                                    segmentNode.AddAttribute(StringTable.GetString(76789), segment.P1.Y.Conversion(globalUnit));
                                    lastX = segment.P2.X;
                                    lastY = segment.P2.Y;
                                }
                                else
                                {
                                    var segmentNode = polyNode.AddChild(StringTable.GetString(76787));
                                    segmentNode.AddAttribute(StringTable.GetString(76791), lastX.Conversion(globalUnit));
                                    segmentNode.AddAttribute(StringTable.GetString(76789), lastY.Conversion(globalUnit));
                                    CreateLineOnZip(polyNode, dataObj);
                                    polyNode = parent.AddChild(StringTable.GetString(76698));
                                    var beginNode = polyNode.AddChild(StringTable.GetString(76673));
                                    beginNode.AddAttribute(StringTable.GetString(76791), segment.P1.X.Conversion(globalUnit));
                                    beginNode.AddAttribute(StringTable.GetString(76789), segment.P1.Y.Conversion(globalUnit));
                                    lastX = segment.P2.X;
                                    lastY = segment.P2.Y;
                                }
                                if (i == segments.Length - 1)
                                {
                                    var endNode = polyNode.AddChild(StringTable.GetString(76787));
                                    endNode.AddAttribute(StringTable.GetString(76791), segment.P2.X.Conversion(globalUnit));
                                    endNode.AddAttribute(StringTable.GetString(76789), segment.P2.Y.Conversion(globalUnit));
                                    CreateLineOnZip(polyNode, dataObj);
                                }
                            }
                        }
                        else
                        {
                            // Other text is written from its draw objects, each handled as a
                            // polygon with cutouts.
                            foreach (var drawObj in text.GetDrawObjects())
                            {
                                var polygon = drawObj as Polygon;
                                var contourNode = parent.AddChild(StringTable.GetString(76747));
                                polyNode = contourNode.AddChild(StringTable.GetString(76595));
                                CreatePolyLine(polyNode, polygon.SharedPathVertexes.ToList());
                                foreach (AbstractData cutout in polygon.SharedInnerObjects.ObjectTypeObjects(PCBItemType.Cutout))
                                {
                                    var cutoutNode = contourNode.AddChild(StringTable.GetString(76603));
                                    CreatePolyLine(cutoutNode, cutout.SharedPathVertexes.ToList());
                                }
                            }
                        }
                        break;
                    }
                case PCBItemType.BitType.Rectangle:
                    {
                        // A rectangle's segments form one polyline: begin at the first start
                        // point, a segment to each later start point, and a final segment to the
                        // last end point, which closes it.
                        var segments = (dataObj as Rectangle).GetLineSegments();
                        polyNode = parent.AddChild(StringTable.GetString(76698));
                        for (int i = 0; i < segments.Length; i++)
                        {
                            var segment = segments[i];
                            if (i == 0)
                            {
                                var beginNode = polyNode.AddChild(StringTable.GetString(76673));
                                beginNode.AddAttribute(StringTable.GetString(76791), segment.P1.X.Conversion(globalUnit));
                                beginNode.AddAttribute(StringTable.GetString(76789), segment.P1.Y.Conversion(globalUnit));
                            }
                            else
                            {
                                var segmentNode = polyNode.AddChild(StringTable.GetString(76787));
                                segmentNode.AddAttribute(StringTable.GetString(76791), segment.P1.X.Conversion(globalUnit));
                                segmentNode.AddAttribute(StringTable.GetString(76789), segment.P1.Y.Conversion(globalUnit));
                            }
                            if (i == segments.Length - 1)
                            {
                                var endNode = polyNode.AddChild(StringTable.GetString(76787));
                                endNode.AddAttribute(StringTable.GetString(76791), segment.P2.X.Conversion(globalUnit));
                                endNode.AddAttribute(StringTable.GetString(76789), segment.P2.Y.Conversion(globalUnit));
                            }
                        }
                        CreateLineOnZip(polyNode, dataObj);
                        break;
                    }
                case PCBItemType.BitType.Polygon:
                case PCBItemType.BitType.StaticCopper:
                case PCBItemType.BitType.Keepout:
                case PCBItemType.BitType.RouteKeepout:
                case PCBItemType.BitType.ViaKeepout:
                case PCBItemType.BitType.PlaceKeepout:
                case PCBItemType.BitType.AssemblyArea:
                    {
                        // Assembly areas are written only when they belong to a footprint; other
                        // shapes need at least one vertex and get a cutout for each Cutout among
                        // their inner objects.
                        if (dataObj is AssemblyArea)
                        {
                            if (dataObj.ParentData is FootPrint)
                            {
                                polyNode = parent.AddChild(StringTable.GetString(76747)).AddChild(StringTable.GetString(76595));
                                CreatePolyLine(polyNode, dataObj.SharedPathVertexes.ToList());
                            }
                        }
                        else if (dataObj.SharedPathVertexes.Count > 0)
                        {
                            var contourNode = parent.AddChild(StringTable.GetString(76747));
                            polyNode = contourNode.AddChild(StringTable.GetString(76595));
                            CreatePolyLine(polyNode, dataObj.SharedPathVertexes.ToList());
                            if (dataObj.SharedInnerObjects != null)
                            {
                                foreach (var cutout in dataObj.SharedInnerObjects.Objects.OfType<Cutout>())
                                {
                                    var cutoutNode = contourNode.AddChild(StringTable.GetString(76603));
                                    CreatePolyLine(cutoutNode, cutout.SharedPathVertexes.ToList());
                                }
                            }
                        }
                        break;
                    }
                case PCBItemType.BitType.DynamicCopper:
                    {
                        // Mesh-filled grid copper is written as strokes: fill lines as line
                        // elements, and fill arcs and circles as polylines of their segments.
                        if (dataObj.SharedUseMesh && dataObj.SharedPlaneFilledType == PlaneFilledType.Grid)
                        {
                            // メッシュ塗りは線で出力
                            foreach (var fillObj in (dataObj as DynamicCopper).GetFillObjects())
                            {
                                if (fillObj.ItemType == PCBItemType.Line)
                                {
                                    var lineNode = parent.AddChild(StringTable.GetString(76580));
                                    lineNode.AddAttribute(StringTable.GetString(76591), fillObj.SharedStartPointX.Conversion(globalUnit));
                                    lineNode.AddAttribute(StringTable.GetString(76584), fillObj.SharedStartPointY.Conversion(globalUnit));
                                    lineNode.AddAttribute(StringTable.GetString(76561), fillObj.SharedEndPointX.Conversion(globalUnit));
                                    lineNode.AddAttribute(StringTable.GetString(76572), fillObj.SharedEndPointY.Conversion(globalUnit));
                                    CreateLineOnZip(lineNode, fillObj);
                                }
                                else if (fillObj.ItemType == PCBItemType.Arc || fillObj.ItemType == PCBItemType.Circle)
                                {
                                    LineSegment[] segments;
                                    if (fillObj.ItemType == PCBItemType.Arc)
                                    {
                                        segments = (fillObj as Arc).GetLineSegments();
                                    }
                                    else
                                    {
                                        segments = (fillObj as Circle).GetLineSegments();
                                    }
                                    polyNode = parent.AddChild(StringTable.GetString(76698));
                                    bool isStarted = false;
                                    foreach (var segment in segments)
                                    {
                                        // Zero-length segments are skipped, and the polyline
                                        // begins at the first segment that has length.
                                        if (segment.P1 == segment.P2)
                                        {
                                            continue;
                                        }
                                        if (!isStarted)
                                        {
                                            var beginNode = polyNode.AddChild(StringTable.GetString(76673));
                                            beginNode.AddAttribute(StringTable.GetString(76791), segment.P1.X.Conversion(globalUnit));
                                            beginNode.AddAttribute(StringTable.GetString(76789), segment.P1.Y.Conversion(globalUnit));
                                            isStarted = true;
                                        }
                                        var segmentNode = polyNode.AddChild(StringTable.GetString(76787));
                                        segmentNode.AddAttribute(StringTable.GetString(76791), segment.P2.X.Conversion(globalUnit));
                                        segmentNode.AddAttribute(StringTable.GetString(76789), segment.P2.Y.Conversion(globalUnit));
                                    }
                                    CreateLineOnZip(polyNode, fillObj);
                                }
                            }
                            break;
                        }

                        // Solid copper is written from its fill and static parts as contours;
                        // parts of any other type are skipped.
                        foreach (var copper in (dataObj as DynamicCopper).GetFillingAndStaticCoppersForExport())
                        {
                            var contourNode = parent.AddChild(StringTable.GetString(76747));
                            polyNode = contourNode.AddChild(StringTable.GetString(76595));
                            VectorsSet vectorsSet = null;
                            if (copper is FillingShape)
                            {
                                vectorsSet = (copper as FillingShape).GetThicknessVectorsSet(false, true);
                            }
                            else if (copper is StaticCopper)
                            {
                                vectorsSet = (copper as StaticCopper).GetThicknessVectorsSet(false);
                            }
                            else
                            {
                                continue;
                            }

                            // Type1 of the vector set is the outer boundary, and each entry of
                            // Type2 is a hole written as a cutout.
                            AddVectors(polyNode, vectorsSet.Type1);
                            foreach (var hole in vectorsSet.Type2)
                            {
                                var cutoutNode = contourNode.AddChild(StringTable.GetString(76603));
                                AddVectors(cutoutNode, hole);
                            }
                        }
                        break;
                    }
                case PCBItemType.BitType.LinearDimension:
                case PCBItemType.BitType.AlignedDimension:
                case PCBItemType.BitType.AngularDimension:
                case PCBItemType.BitType.RadiusDimension:
                case PCBItemType.BitType.DiameterDimension:
                case PCBItemType.BitType.LeaderDimension:
                case PCBItemType.BitType.OrdinateDimension:
                case PCBItemType.BitType.ChainDimension:
                case PCBItemType.BitType.BaselineDimension:
                case PCBItemType.BitType.CenterMark:
                    {
                        // Dimensions are written from their draw objects: lines and arcs with a
                        // line description whose cap depends on LineCapType.Circle, and text
                        // stitched into polylines the same way as vector text.
                        foreach (var drawObj in (dataObj as AbstractDimension).GetDrawObjects(false))
                        {
                            if (drawObj.ItemType == PCBItemType.Line)
                            {
                                var lineNode = parent.AddChild(StringTable.GetString(76698));
                                var beginNode = lineNode.AddChild(StringTable.GetString(76673));
                                beginNode.AddAttribute(StringTable.GetString(76791), drawObj.SharedStartPointX.Conversion(globalUnit));
                                beginNode.AddAttribute(StringTable.GetString(76789), drawObj.SharedStartPointY.Conversion(globalUnit));
                                var segmentNode = lineNode.AddChild(StringTable.GetString(76787));
                                segmentNode.AddAttribute(StringTable.GetString(76791), drawObj.SharedEndPointX.Conversion(globalUnit));
                                segmentNode.AddAttribute(StringTable.GetString(76789), drawObj.SharedEndPointY.Conversion(globalUnit));
                                var lineDescNode = lineNode.AddChild(StringTable.GetString(76551));
                                lineDescNode.AddAttribute(StringTable.GetString(76558), drawObj.SharedLineCap == LineCapType.Circle ? StringTable.GetString(76671) : StringTable.GetString(76662), false);
                                lineDescNode.AddAttribute(StringTable.GetString(76665), drawObj.SharedLineThickness.Conversion(globalUnit));
                            }
                            else if (drawObj.ItemType == PCBItemType.Arc)
                            {
                                var arcNode = parent.AddChild(StringTable.GetString(76698));
                                var beginNode = arcNode.AddChild(StringTable.GetString(76673));
                                beginNode.AddAttribute(StringTable.GetString(76791), drawObj.SharedStartPointX.Conversion(globalUnit));
                                beginNode.AddAttribute(StringTable.GetString(76789), drawObj.SharedStartPointY.Conversion(globalUnit));
                                var curveNode = arcNode.AddChild(StringTable.GetString(76771));
                                curveNode.AddAttribute(StringTable.GetString(76791), drawObj.SharedEndPointX.Conversion(globalUnit));
                                curveNode.AddAttribute(StringTable.GetString(76789), drawObj.SharedEndPointY.Conversion(globalUnit));
                                curveNode.AddAttribute(StringTable.GetString(76757), drawObj.SharedPointX.Conversion(globalUnit));
                                curveNode.AddAttribute(StringTable.GetString(76765), drawObj.SharedPointY.Conversion(globalUnit));
                                curveNode.AddAttribute(StringTable.GetString(76741), drawObj.SharedIsClockwise.ToString().ToUpper(), false);
                                var lineDescNode = arcNode.AddChild(StringTable.GetString(76551));
                                lineDescNode.AddAttribute(StringTable.GetString(76558), drawObj.SharedLineCap == LineCapType.Circle ? StringTable.GetString(76671) : StringTable.GetString(76662), false);
                                lineDescNode.AddAttribute(StringTable.GetString(76665), drawObj.SharedLineThickness.Conversion(globalUnit));
                            }
                            else if (drawObj.ItemType == PCBItemType.Text)
                            {
                                var text = drawObj as Text;
                                var segments = text.GetLineSegments();
                                bool isFirst = true;
                                long lastX = 0;
                                long lastY = 0;
                                polyNode = parent.AddChild(StringTable.GetString(76698));
                                for (int i = 0; i < segments.Length; i++)
                                {
                                    var segment = segments[i];
                                    if (isFirst)
                                    {
                                        var beginNode = polyNode.AddChild(StringTable.GetString(76673));
                                        beginNode.AddAttribute(StringTable.GetString(76791), segment.P1.X.Conversion(globalUnit));
                                        beginNode.AddAttribute(StringTable.GetString(76789), segment.P1.Y.Conversion(globalUnit));
                                        lastX = segment.P2.X;
                                        lastY = segment.P2.Y;
                                        isFirst = false;
                                    }
                                    else if (segment.P1.X == lastX && segment.P1.Y == lastY)
                                    {
                                        var segmentNode = polyNode.AddChild(StringTable.GetString(76787));
                                        segmentNode.AddAttribute(StringTable.GetString(76791), segment.P1.X.Conversion(globalUnit));
                                        segmentNode.AddAttribute(StringTable.GetString(76789), segment.P1.Y.Conversion(globalUnit));
                                        lastX = segment.P2.X;
                                        lastY = segment.P2.Y;
                                    }
                                    else
                                    {
                                        var segmentNode = polyNode.AddChild(StringTable.GetString(76787));
                                        segmentNode.AddAttribute(StringTable.GetString(76791), lastX.Conversion(globalUnit));
                                        segmentNode.AddAttribute(StringTable.GetString(76789), lastY.Conversion(globalUnit));
                                        CreateLineOnZip(polyNode, text);
                                        polyNode = parent.AddChild(StringTable.GetString(76698));
                                        var beginNode = polyNode.AddChild(StringTable.GetString(76673));
                                        beginNode.AddAttribute(StringTable.GetString(76791), segment.P1.X.Conversion(globalUnit));
                                        beginNode.AddAttribute(StringTable.GetString(76789), segment.P1.Y.Conversion(globalUnit));
                                        lastX = segment.P2.X;
                                        lastY = segment.P2.Y;
                                    }
                                    if (i == segments.Length - 1)
                                    {
                                        var endNode = polyNode.AddChild(StringTable.GetString(76787));
                                        endNode.AddAttribute(StringTable.GetString(76791), segment.P2.X.Conversion(globalUnit));
                                        endNode.AddAttribute(StringTable.GetString(76789), segment.P2.Y.Conversion(globalUnit));
                                        CreateLineOnZip(polyNode, text);
                                    }
                                }
                            }
                        }
                        break;
                    }
                default:
                    isOutput = false;
                    break;
            }
            if (isOutput)
            {
                ManufacturingDataCommand.Instance.CheckFatalWarning(pcb as IPCBDataCore, dataObj, MessageDialog, panelNo > 0);
            }
        }

        // ティアドロップの出力
        foreach (var taperObj in netObjectIndex.EnumerateTaperObjects(layerNo, layerType, netName))
        {
            var tearDrop = taperObj as TearDrop;
            var tearDropObjects = new List<AbstractData> { tearDrop.EdgeObject1, tearDrop.EdgeObject2 };
            tearDropObjects.AddRange(tearDrop.FillObjects);
            foreach (var edgeObj in tearDropObjects)
            {
                SexpsParserNode edgeNode;
                switch (edgeObj.ItemType.ToBitType())
                {
                    case PCBItemType.BitType.RouteLine:
                        {
                            edgeNode = parent.AddChild(StringTable.GetString(76698));
                            var beginNode = edgeNode.AddChild(StringTable.GetString(76673));
                            beginNode.AddAttribute(StringTable.GetString(76791), edgeObj.SharedStartPointX.Conversion(globalUnit));
                            beginNode.AddAttribute(StringTable.GetString(76789), edgeObj.SharedStartPointY.Conversion(globalUnit));
                            var segmentNode = edgeNode.AddChild(StringTable.GetString(76787));
                            segmentNode.AddAttribute(StringTable.GetString(76791), edgeObj.SharedEndPointX.Conversion(globalUnit));
                            segmentNode.AddAttribute(StringTable.GetString(76789), edgeObj.SharedEndPointY.Conversion(globalUnit));
                            CreateLineOnZip(edgeNode, edgeObj);
                            break;
                        }
                    case PCBItemType.BitType.RouteArc:
                        {
                            edgeNode = parent.AddChild(StringTable.GetString(76698));
                            var beginNode = edgeNode.AddChild(StringTable.GetString(76673));
                            beginNode.AddAttribute(StringTable.GetString(76791), edgeObj.SharedStartPointX.Conversion(globalUnit));
                            beginNode.AddAttribute(StringTable.GetString(76789), edgeObj.SharedStartPointY.Conversion(globalUnit));
                            var curveNode = edgeNode.AddChild(StringTable.GetString(76771));
                            curveNode.AddAttribute(StringTable.GetString(76791), edgeObj.SharedEndPointX.Conversion(globalUnit));
                            curveNode.AddAttribute(StringTable.GetString(76789), edgeObj.SharedEndPointY.Conversion(globalUnit));
                            curveNode.AddAttribute(StringTable.GetString(76757), edgeObj.SharedPointX.Conversion(globalUnit));
                            curveNode.AddAttribute(StringTable.GetString(76765), edgeObj.SharedPointY.Conversion(globalUnit));
                            curveNode.AddAttribute(StringTable.GetString(76741), edgeObj.SharedIsClockwise.ToString().ToUpper(), false);
                            CreateLineOnZip(edgeNode, edgeObj);
                            break;
                        }
                }
            }
        }
    }

    /// <summary>
    /// ベクトル列を外形として出力
    /// </summary>
    private void AddVectors(SexpsParserNode parent, List<AbstractVector> vectors)
    {
        // Starts the outline at the first vector's start point, then adds a segment for each line
        // vector and a curve for each arc or circle vector; an empty list writes nothing.
        bool isStarted = false;
        foreach (var vector in vectors)
        {
            if (!isStarted)
            {
                var beginNode = parent.AddChild(StringTable.GetString(76673));
                beginNode.AddAttribute(StringTable.GetString(76791), vector.SharedStartPointX.Conversion(globalUnit));
                beginNode.AddAttribute(StringTable.GetString(76789), vector.SharedStartPointY.Conversion(globalUnit));
                isStarted = true;
            }
            if (vector is VectorLine)
            {
                var segmentNode = parent.AddChild(StringTable.GetString(76787));
                segmentNode.AddAttribute(StringTable.GetString(76791), vector.SharedEndPointX.Conversion(globalUnit));
                segmentNode.AddAttribute(StringTable.GetString(76789), vector.SharedEndPointY.Conversion(globalUnit));
            }
            else if (vector is VectorArc || vector is VectorCircle)
            {
                var curveNode = parent.AddChild(StringTable.GetString(76771));
                curveNode.AddAttribute(StringTable.GetString(76791), vector.SharedEndPointX.Conversion(globalUnit));
                curveNode.AddAttribute(StringTable.GetString(76789), vector.SharedEndPointY.Conversion(globalUnit));
                curveNode.AddAttribute(StringTable.GetString(76757), vector.SharedPointX.Conversion(globalUnit));
                curveNode.AddAttribute(StringTable.GetString(76765), vector.SharedPointY.Conversion(globalUnit));
                curveNode.AddAttribute(StringTable.GetString(76741), vector.SharedIsClockwise.ToString().ToUpper(), false);
            }
        }
    }

    /// <summary>
    /// パッドの出力
    /// </summary>
    private void PrimitiveObjectCreationPad(SexpsParserNode parent, int layerNo, string layerType, bool isVia)
    {
        // Pin references on pad features need both the net list and component description
        // functions enabled.
        bool isCompDesc = IsEnableLayer(IPCFunctionType.NetList.ToDescription())
            ? IsEnableLayer(IPCFunctionType.CompDesc.ToDescription())
            : false;

        // Reads the pad shapes stored for the current panel on the given layer and type; shapes
        // without a pin are skipped.
        foreach (var padShape in partDB.GetPadShapes(panelNo, layerNo, layerType))
        {
            var pin = padShape.parent;
            if (pin == null)
            {
                continue;
            }

            var instance = pin.parent;
            // The via part is recognised by its instance reference. On one string-table layer
            // type, via pads are written only when isVia is set and other pads only when it is
            // not.
            bool isViaReference = instance.reference.Equals(StringTable.GetString(76630));
            if (layerType.Equals(StringTable.GetString(76655)) && (isViaReference && !isVia || !isViaReference && isVia))
            {
                continue;
            }

            // Each pad feature carries the pin's net name and its plated flag written in upper
            // case.
            var padNode = parent.AddChild(StringTable.GetString(76625));
            padNode.AddAttribute(StringTable.GetString(76637), pin.netname, false);
            padNode.AddAttribute(StringTable.GetString(76633), StringTable.GetString(76623), false);
            padNode.AddAttribute(StringTable.GetString(76617), pin.plated.ToString().ToUpper(), false);
            if (isViaReference)
            {
                padNode.AddAttribute(StringTable.GetString(76467), StringTable.GetString(76474), false);
            }
            else if (layerType.Equals(StringTable.GetString(76454)))
            {
                padNode.AddAttribute(StringTable.GetString(76467), StringTable.GetString(76448), false);
            }
            else if (layerType.Equals(StringTable.GetString(76655)))
            {
                padNode.AddAttribute(StringTable.GetString(76467), StringTable.GetString(76448), false);
            }
            else
            {
                padNode.AddAttribute(StringTable.GetString(76467), StringTable.GetString(76448), false);
            }

            var featureNode = padNode.AddChild(StringTable.GetString(76459));
            // The pin reference is skipped for via pads and for one reserved instance reference,
            // and is formatted from the instance reference and pin number.
            if (isCompDesc && !instance.reference.Equals(StringTable.GetString(76439)) && !isViaReference)
            {
                featureNode.AddAttribute(StringTable.GetString(76443), string.Format(StringTable.GetString(76423), instance.reference, pin.pinNo), false);
            }

            // The transform rotates the pad shape by the pin angle in degrees and adds a mirror
            // flag for mirrored pins.
            var xformNode = featureNode.AddChild(StringTable.GetString(76431));
            xformNode.AddAttribute(StringTable.GetString(76425), UnitConverterD.Du2Degree((double)pin.angle));
            if (pin.mirror)
            {
                xformNode.AddAttribute(StringTable.GetString(76528), StringTable.GetString(76537), false);
            }

            // オフセットを端子の角度で回転する
            long offsetXCos = (long)(padShape.offsetX * Renrano.Utility.Math.ToCos(pin.angle));
            long offsetYSin = (long)(-padShape.offsetY * Renrano.Utility.Math.ToSin(pin.angle));
            long offsetXSin = (long)(padShape.offsetX * Renrano.Utility.Math.ToSin(pin.angle));
            long offsetYCos = (long)(padShape.offsetY * Renrano.Utility.Math.ToCos(pin.angle));
            // The location is the pin position plus the offset rotated by the pin angle, x' = ox
            // cos - oy sin and y' = ox sin + oy cos, each term truncated to long; for a quarter
            // turn an offset (10, 0) becomes (0, 10). The sum is converted to the output unit only
            // at the end.
            var locationNode = featureNode.AddChild(StringTable.GetString(76516));
            locationNode.AddAttribute(StringTable.GetString(76523), (pin.posX + offsetXCos + offsetYSin).Conversion(globalUnit));
            locationNode.AddAttribute(StringTable.GetString(76521), (pin.posY + offsetXSin + offsetYCos).Conversion(globalUnit));

            // The pad's geometry is a reference to the dictionary shape named by
            // GetComputedStandardShape.
            featureNode.AddChild(StringTable.GetString(76503)).AddAttribute(StringTable.GetString(76482), padShape.shape, false);
        }
    }

    /// <summary>
    /// ドリル穴の出力
    /// </summary>
    private void PrimitiveObjectCreationDrill(SexpsParserNode parent, int layerNo, string layerType)
    {
        // Counts the holes of one drill layer so each hole or slot gets a numbered name from a
        // string-table pattern.
        int holeCount = 0;
        foreach (var padShape in partDB.GetPadShapes(panelNo, layerNo, layerType))
        {
            var pin = padShape.parent;
            if (pin == null)
            {
                continue;
            }

            var setNode = parent.AddChild(StringTable.GetString(76495));
            setNode.AddAttribute(StringTable.GetString(76491), pin.netname, false);
            holeCount++;
            // The shape is looked up by the name AddPadShapes stored; round drills become hole
            // elements at the pin position, and every other shape becomes a slot outlined by its
            // polygon.
            var shape = stdShapeDB.getShape(padShape.shape);
            if (shape.type == StandardShapeType.RoundDrill)
            {
                var holeNode = setNode.AddChild(StringTable.GetString(76343));
                string holeName = string.Format(StringTable.GetString(76338), holeCount);
                holeNode.AddAttribute(StringTable.GetString(76349), holeName, false);
                holeNode.AddAttribute(StringTable.GetString(76344), padShape.diameter.Conversion(globalUnit));
                // The plating attribute has three cases: one reserved instance reference takes the
                // first value, plated pins the second, and all others the third.
                if (pin.parent.reference.Equals(StringTable.GetString(76335)))
                {
                    holeNode.AddAttribute(StringTable.GetString(76330), StringTable.GetString(76316), false);
                }
                else if (pin.plated)
                {
                    holeNode.AddAttribute(StringTable.GetString(76330), StringTable.GetString(76312), false);
                }
                else
                {
                    holeNode.AddAttribute(StringTable.GetString(76330), StringTable.GetString(76289), false);
                }
                holeNode.AddAttribute(StringTable.GetString(76407), padShape.plusTol.Conversion(globalUnit));
                holeNode.AddAttribute(StringTable.GetString(76415), padShape.minusTol.Conversion(globalUnit));
                holeNode.AddAttribute(StringTable.GetString(76390), pin.posX.Conversion(globalUnit));
                holeNode.AddAttribute(StringTable.GetString(76388), pin.posY.Conversion(globalUnit));
            }
            else
            {
                var slotNode = setNode.AddChild(StringTable.GetString(76386));
                string slotName = string.Format(StringTable.GetString(76375), holeCount);
                slotNode.AddAttribute(StringTable.GetString(76349), slotName, false);
                if (pin.parent.reference.Equals(StringTable.GetString(76335)))
                {
                    slotNode.AddAttribute(StringTable.GetString(76330), StringTable.GetString(76316), false);
                }
                else if (pin.plated)
                {
                    slotNode.AddAttribute(StringTable.GetString(76330), StringTable.GetString(76312), false);
                }
                else
                {
                    slotNode.AddAttribute(StringTable.GetString(76330), StringTable.GetString(76289), false);
                }
                slotNode.AddAttribute(StringTable.GetString(76407), padShape.plusTol.Conversion(globalUnit));
                slotNode.AddAttribute(StringTable.GetString(76415), padShape.minusTol.Conversion(globalUnit));
                var outlineNode = slotNode.AddChild(StringTable.GetString(76370));
                var lineDescNode = outlineNode.AddChild(StringTable.GetString(76378));
                lineDescNode.AddAttribute(StringTable.GetString(76353), StringTable.GetString(76361), false);
                lineDescNode.AddAttribute(StringTable.GetString(71091), 0d);
                var polygonNode = outlineNode.AddChild(StringTable.GetString(71097));
                bool isStarted = false;
                // Slot vertices are offset by the pin position before conversion; the first vertex
                // begins the outline, line vertices add segments to their start points, and arc
                // vertices add curves to their end points about their centres.
                foreach (var vertex in shape.polygons)
                {
                    vertex.Rotate(default(System.Drawing.PointL), pin.angle);
                    if (!isStarted)
                    {
                        var beginNode = polygonNode.AddChild(StringTable.GetString(71073));
                        beginNode.AddAttribute(StringTable.GetString(76390), (pin.posX + vertex.SharedStartPointX).Conversion(globalUnit));
                        beginNode.AddAttribute(StringTable.GetString(76388), (pin.posY + vertex.SharedStartPointY).Conversion(globalUnit));
                        isStarted = true;
                    }
                    else if (vertex is LinePathVertex)
                    {
                        var segmentNode = polygonNode.AddChild(StringTable.GetString(71063));
                        segmentNode.AddAttribute(StringTable.GetString(76390), (pin.posX + vertex.SharedStartPointX).Conversion(globalUnit));
                        segmentNode.AddAttribute(StringTable.GetString(76388), (pin.posY + vertex.SharedStartPointY).Conversion(globalUnit));
                    }
                    else
                    {
                        var curveNode = polygonNode.AddChild(StringTable.GetString(71047));
                        curveNode.AddAttribute(StringTable.GetString(76390), (pin.posX + vertex.SharedEndPointX).Conversion(globalUnit));
                        curveNode.AddAttribute(StringTable.GetString(76388), (pin.posY + vertex.SharedEndPointY).Conversion(globalUnit));
                        curveNode.AddAttribute(StringTable.GetString(71049), (pin.posX + vertex.SharedPointX).Conversion(globalUnit));
                        curveNode.AddAttribute(StringTable.GetString(71153), (pin.posY + vertex.SharedPointY).Conversion(globalUnit));
                        curveNode.AddAttribute(StringTable.GetString(71161), vertex.SharedIsClockwise.ToString().ToUpper(), false);
                    }
                }
            }
        }
    }

    /// <summary>
    /// レイヤーごとの図形データを出力
    /// </summary>
    /// <param name="p">格納先ノード</param>
    private void SetLayerFeature(SexpsParserNode p)
    {
        // Writes the features of every enabled layer setting for the current panel in two passes:
        // first per net under a NetRef and NetClass node, then unconnected objects and pads with
        // an empty net name.
        foreach (var layerSetting in exportIPCSetting.ExportLayerSettings)
        {
            if (!IsEnableLayer
                (layerSetting)) { continue; }

            var layer = p.GetChildbyAttribute("Layer", "layerRef", layerSetting.Name);

            foreach (var key in netlists.Keys)
            {
                // Later panels prefix net names, so one layer node holds the nets of all panels
                // side by side.
                var netNameText = panelNo == 0 || String_.IsEmpty(key)
                    ? key
                    : string.Format(PartsOrientation.PanelAttacheReference, panelNo, key);

                var netName = layer.GetChildbyAttribute("NetRef", "name", netNameText);
                var classNode = netName.GetChild("NetClass");

                foreach (var layerType in layerSetting.ExportLayers)
                {
                    if (String_.IsEmpty(layerType.LayerType))
                    { continue; }
                    // Drill entries without an inner layer type have nothing to write and are
                    // skipped in both passes.
                    if (layerType.LayerType.Equals(StringMessage.Drill) &&
                        String_.IsEmpty(layerType.InnerLayerType))
                    { continue; }

                    // Route entries go to the route writer; pad stack and via entries are left for
                    // the second pass, and anything else goes to the general shape writer.
                    if (layerType.InnerLayerType == InnerLayerType.Route.ToString())
                    {
                        PrimitiveObjectCreationRoute(classNode, layerType.LayerNo, layerType.LayerType, key);
                    }
                    else if (layerType.InnerLayerType != InnerLayerType.PadStack.ToString() &&
                        layerType.InnerLayerType != InnerLayerType.ViaStack.ToString())
                    {
                        PrimitiveObjectCreationStep(classNode, layerType.LayerNo, layerType.LayerType, key);
                    }
                }

                // A net with no features on this layer is removed again, so the layer lists only
                // nets with geometry on it.
                if (classNode.children.Count == 0)
                {
                    netName.children.Remove(classNode);
                    layer.children.Remove(netName);
                }
            }

            foreach (var layerType in layerSetting.ExportLayers)
            {
                if (String_.IsEmpty(layerType.LayerType))
                { continue; }
                if (layerType.LayerType.Equals(StringMessage.Drill) &&
                    String_.IsEmpty(layerType.InnerLayerType))
                { continue; }

                var net = layer.GetChild("NetRef");
                var childNode = net.GetChild("NetClass");
                // On a Drill layer the inner layer type picks exactly one writer; on other layers
                // both pads and unconnected shapes are written. Pads go directly under the layer
                // node, not under the net class.
                if (layerType.LayerType.Equals(StringMessage.Drill))
                {
                    if (layerType.InnerLayerType == InnerLayerType.Route.ToString())
                    {
                        PrimitiveObjectCreationRoute(childNode, layerType.LayerNo, layerType.LayerType, "");
                    }
                    else if (layerType.InnerLayerType == InnerLayerType.PadStack.ToString() ||
                        layerType.InnerLayerType == InnerLayerType.ViaStack.ToString())
                    {
                        PrimitiveObjectCreationPad(layer, layerType.LayerNo,
                          layerType.LayerType, layerType.InnerLayerType == InnerLayerType.ViaStack.ToString());
                    }
                    else
                    {
                        PrimitiveObjectCreationStep(childNode, layerType.LayerNo, layerType.LayerType, "");
                    }
                }
                else
                {
                    PrimitiveObjectCreationPad(layer, layerType.LayerNo, layerType.LayerType, false);
                    PrimitiveObjectCreationStep(childNode, layerType.LayerNo, layerType.LayerType, "");
                }

                // Empty net-class and net nodes are pruned so layers without unconnected objects
                // keep no empty containers.
                if (childNode.children.Count == 0)
                {
                    net.children.Remove(childNode);
                    if (net.children.Count == 0)
                    { layer.children.Remove(net); }
                }
            }
        }

        //ドリルレイヤーの出力
        if (IsEnableLayer(IPCFunctionType.Drill.ToDescription()))
        {
            // Each drill layer gets its holes from PrimitiveObjectCreationDrill, which reads the
            // pad shapes stored under the drill name.
            foreach (var drillName in drillLayerNameDB)
            {
                var layer = p.GetChildbyAttribute("Layer", "layerRef", drillName.Key);

                PrimitiveObjectCreationDrill(layer, -1, drillName.Key);
            }
        }
    }

    /// <summary>
    /// Explicit interface implementation, so it runs through a using block or a cast to
    /// IDisposable. It expects ExportBoard to have created the collections, since it clears them
    /// before dropping the references.
    /// </summary>
    void IDisposable.Dispose()
    {
        globalUnit = null;
        pcb = null;
        heiarchyNode = null;
        stdShapeDB.db.Clear();
        stdShapeDB = null;
        netlists.Clear();
        netlists = null;
        partDB.Clear();
        partDB = null;
        bomDB.Clear();
        bomDB = null;
        drillLayerNameDB.Clear();
        drillLayerNameDB = null;
        viewNameDB.Clear();
        viewNameDB = null;
        layerData = null;
    }

    /// <summary>
    /// レイヤー・ネットごとの図形の索引
    /// </summary>
    private class NetObjectIndex
    {
        /// <summary>
        /// Outer key is layer number and layer type, inner key the display net name; each list
        /// holds that net's objects on that layer.
        /// </summary>
        private Dictionary<LayerNetKey, Dictionary<string, List<AbstractData>>> layerObjects;
        /// <summary>
        /// The same structure for taper objects, served by EnumerateTaperObjects for tear-drop
        /// output.
        /// </summary>
        private Dictionary<LayerNetKey, Dictionary<string, List<AbstractData>>> taperObjects;

        public NetObjectIndex(IPCBDataCore dataCore)
        {
            layerObjects = new Dictionary<LayerNetKey, Dictionary<string, List<AbstractData>>>();
            taperObjects = new Dictionary<LayerNetKey, Dictionary<string, List<AbstractData>>>();
            // Built from the whole data core of the board being exported. Later lookups only read it
            // and never add to it.
            foreach (var layer in dataCore.DataManager.Objects.LayerObjects)
            {
                // Every layer and type pair gets a dictionary even when it holds no objects.
                foreach (var typeObjects in layer.Value)
                {
                    var netObjects = new Dictionary<string, List<AbstractData>>();
                    layerObjects.Add(new LayerNetKey(layer.Key, typeObjects.Key), netObjects);
                    foreach (var dataObj in typeObjects.Value)
                    {
                        string netName = dataObj.SharedDisplayNetName;
                        // A null from At means no list exists yet, so a new one is stored before
                        // the object is added.
                        var list = netObjects.At(netName) ?? new List<AbstractData>();
                        netObjects[netName] = list;
                        list.Add(dataObj);
                    }
                }
            }

            // Taper objects are grouped by their own layer, type and net name, in the order the
            // data manager yields them.
            foreach (var taperObj in dataCore.DataManager.TaperObjects.Values)
            {
                var key = new LayerNetKey(taperObj.SharedLayer, taperObj.SharedLayerType);
                var netObjects = taperObjects.At(key) ?? new Dictionary<string, List<AbstractData>>();
                taperObjects[key] = netObjects;
                string netName = taperObj.SharedDisplayNetName;
                var list = netObjects.At(netName) ?? new List<AbstractData>();
                netObjects[netName] = list;
                list.Add(taperObj);
            }
        }

        /// <summary>
        /// Lazy: the lookup runs when the caller starts enumerating. An unknown layer, type or net
        /// yields an empty sequence instead of failing.
        /// </summary>
        public IEnumerable<AbstractData> EnumerateLayerObjects(int layerNo, string layerType, string netName)
        {
            var netObjects = layerObjects.At(new LayerNetKey(layerNo, layerType));
            if (netObjects == null)
            {
                yield break;
            }
            var list = netObjects.At(netName);
            if (list == null)
            {
                yield break;
            }
            foreach (var dataObj in list)
            {
                yield return dataObj;
            }
        }

        /// <summary>
        /// Same lookup over the taper objects; an unknown layer, type or net yields an empty
        /// sequence.
        /// </summary>
        public IEnumerable<AbstractData> EnumerateTaperObjects(int layerNo, string layerType, string netName)
        {
            var netObjects = taperObjects.At(new LayerNetKey(layerNo, layerType));
            if (netObjects == null)
            {
                yield break;
            }
            var list = netObjects.At(netName);
            if (list == null)
            {
                yield break;
            }
            foreach (var dataObj in list)
            {
                yield return dataObj;
            }
        }

        /// <summary>
        /// Value key for the index dictionaries. Without the Equals and GetHashCode overrides each
        /// new key would be a distinct object, and every lookup in the Enumerate methods would
        /// miss.
        /// </summary>
        internal class LayerNetKey
        {
            private int layerNo;
            private string layerType;

            public LayerNetKey(int layerNo, string layerType)
            {
                this.layerNo = layerNo;
                this.layerType = layerType;
            }

            public override bool Equals(object obj)
            {
                var other = obj as LayerNetKey;
                if (other == null)
                {
                    return false;
                }
                // Two keys are equal when both the layer number and the layer type string match,
                // whichever instances they are.
                return layerNo == other.layerNo && layerType == other.layerType;
            }

            public override int GetHashCode()
            {
                // Equal keys give equal hashes, as Dictionary requires; layerType must not be
                // null, because its hash is taken here.
                return layerNo.GetHashCode() ^ layerType.GetHashCode();
            }
        }
    }
}
