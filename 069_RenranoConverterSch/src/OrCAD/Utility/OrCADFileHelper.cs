/*
 * Collects parsed schematic data in keyed dictionaries and turns registered pages into project
 * sheets. Pages are stored per cell by AddPage. CreateSchematicFile then sorts them by page number
 * and makes one sheet each through the project manager, filling in the frame and objects. A second
 * pass over the created sheets adds off-page and in-page pins, moves net endpoints that cross
 * buses, and gives every pin a library path. Scoped StateCondition sections hold the current
 * library, port, cell and view, and lookups such as AddPowerNet and GetPortType read the current
 * cell name from them.
 */
using Renrano.Converter.Sch.OrCAD.ConvertData;
using Renrano.Data;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Header = Renrano.Data.IO.Parts.Header;
using Project = Renrano.Data.Project;
using Frame = Renrano.Data.Frame;

namespace Renrano.Converter.Sch.OrCAD.Utility
{
    public class OrCADFileHelper
    {
        /// <summary>
        /// Static state section holder that CreateSection_OrCADFileHelperInstance switches to the
        /// newly created helper.
        /// </summary>
        private static StateCondition<OrCADFileHelper> State = new StateCondition<OrCADFileHelper>();
        /// <summary>
        /// Set only by CreateSection_OrCADFileHelperInstance. While it is null, Instance hands out
        /// throwaway objects instead of this field.
        /// </summary>
        private static OrCADFileHelper instance = null;
        /// <summary>
        /// Replaces the shared instance with a fresh, empty helper and opens a state section for
        /// it. The returned IDisposable ends that section, but this method itself does not clear
        /// the instance field.
        /// </summary>
        public static IDisposable CreateSection_OrCADFileHelperInstance() { instance = new OrCADFileHelper(); return State.CreateSection_Change(Instance); }

        /// <summary>
        /// Returns the shared helper when one has been created. Otherwise every read yields a new,
        /// unshared helper, so data stored through it is not seen by the next read.
        /// </summary>
        public static OrCADFileHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    // The new object is not stored in instance, so two reads here give two
                    // different helpers.
                    return new OrCADFileHelper();
                }
                return instance;
            }
        }

        /// <summary>
        /// Private, so helpers come only from Instance or CreateSection_OrCADFileHelperInstance.
        /// </summary>
        private OrCADFileHelper()
        {
        }

        #region APS情報
        private bool isExcludedVersion;
        public bool IsExcludedVersion { get => isExcludedVersion; set => isExcludedVersion = value; }
        private string path;
        public string Path { get => path; protected set => path = value; }
        private string edifName;
        /// <summary>
        /// Assigned the file name passed to CreateSchematicFile.
        /// </summary>
        public string EDIFName { get => edifName; protected set => edifName = value; }

        private string libraryName;
        /// <summary>
        /// Set to the library recorded by AddPage for each page, just before that page's sheet is
        /// created.
        /// </summary>
        public string LibraryName { get => libraryName; protected set => libraryName = value; }

        private double pointZoom;
        /// <summary>
        /// 座標変換倍率定義データ　＋　100％使用時のmmあたりのスケール＋　1000　　　　4/4400　　×1000
        /// </summary>
        public double PointZoom { get => pointZoom; protected set => pointZoom = value; }
        /// <summary>
        /// PointGridX and PointGridY are copied unchanged from the grid map in SetSetting.
        /// </summary>
        private long pointGridX;
        public long PointGridX { get => pointGridX; protected set => pointGridX = value; }
        private long pointGridY;
        public long PointGridY { get => pointGridY; protected set => pointGridY = value; }
        #endregion

        #region 解析済みデータ格納用

        /// <summary>
        /// ライブラリ名,ライブラリ情報
        /// </summary>
        public Dictionary<string, LibraryData> LibraryList = new Dictionary<string, LibraryData>();
        /// <summary>
        /// セル名,セル情報
        /// </summary>
        public Dictionary<string, CellData> Cells = new Dictionary<string, CellData>();

        /// <summary>
        /// ビュー名,ビュー情報
        /// </summary>
        public Dictionary<string, ViewData> Views = new Dictionary<string, ViewData>();

        /// <summary>
        /// インスタンスバックアノテーションの情報
        /// </summary>
        public Dictionary<string, InstanceBackAnnotateData> InstanceBAList = new Dictionary<string, InstanceBackAnnotateData>();

        /// <summary>
        /// インスタンスに対応したピン
        /// </summary>
        public Dictionary<string, Dictionary<string, AbstractData>> InstancePins = new Dictionary<string, Dictionary<string, AbstractData>>();

        /// <summary>
        /// 図形ブロックの情報 ReferenceNameでアクセス可能,ブロックの情報
        /// </summary>
        public Dictionary<string, FigureGroupData> FigureGroup = new Dictionary<string, FigureGroupData>();

        /// <summary>
        /// キーはNET名
        /// </summary>
        public Dictionary<string, Dictionary<string, HashSet<AbstractData>>> NetPins = new Dictionary<string, Dictionary<string, HashSet<AbstractData>>>();

        /// <summary>
        /// キーはオフパージョイントの座標 (位置情報 x,y)│(インスタンス名＋ピン名)
        /// </summary>
        public Dictionary<long, Dictionary<long, HashSet<string>>> OffPagePinPoint = new Dictionary<long, Dictionary<long, HashSet<string>>>();

        /// <summary>
        /// キーはインスタンス名とピン名から
        /// </summary>
        public Dictionary<string, Dictionary<string, AbstractData>> Instances = new Dictionary<string, Dictionary<string, AbstractData>>();

        /// <summary>
        /// 上位階層を含む デバイスのインスタンスの事
        /// Instanceからの呼び出しによるデータを格納
        /// また、ここでのキーはreference名
        /// </summary>
        public Dictionary<string, DeviceData> DeviceInstances = new Dictionary<string, DeviceData>();

        #endregion

        #region 

        /// <summary>
        /// 上位階層のピンに反映
        /// </summary>
        public ProjectHasLibrary ProjectHasLibrary = null;

        #endregion

        #region 変換済みデータ格納用
        /// <summary>
        /// 今使ってるページのフレーム
        /// </summary>
        public Frame Frame = null;

        /// <summary>
        /// 現在作成中のプロジェクト
        /// </summary>
        public Project Project = new Project();

        /// <summary>
        /// リファレンス名の格納用、現在作成中のライブラリで使用している
        /// </summary>
        public HashSet<string> ReferenceList = new HashSet<string>();

        /// <summary>
        /// 上位階層のピンに反映 ProjectDictionaryにまとめて反映
        /// </summary>
        public HashSet<ProjectHasLibrary> Libraries = new HashSet<ProjectHasLibrary>();


        #endregion

        #region あとでしかつかわない情報

        /// <summary>
        /// （オフページコネクタのあるセル名,(オフページコネクタ,NET名)
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> OffPageConnectorNetList = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// partisionnumber,busname デバイスのピンの分割数とネーム用に使う
        /// </summary>
        public Dictionary<int, string> BusLIst = new Dictionary<int, string>();

        /// <summary>
        /// 　デバイスインスタンスの番号とピン（ポート）名とNet名をdic化
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> DevicePorts = new Dictionary<string, Dictionary<string, string>>();

        #endregion
        #region 使わない情報

        /// <summary>
        /// 電源NET　CELL名,{PowerNet、NET名}
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> PowerNets = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// ポートの型（PortWireItemのポートスタイル) Net名、ポートスタイル
        /// </summary>
        private Dictionary<string, Dictionary<string, PortIOType>> portNetDic = new Dictionary<string, Dictionary<string, PortIOType>>();

        /// <summary>
        /// ページ名、{net名}
        /// </summary>
        private Dictionary<string, HashSet<string>> PageNetList = new Dictionary<string, HashSet<string>>();

        #endregion 
        #region セル名、ビュー名を保持させて取得しないとめんどくさくなるデータ
        /// <summary>
        /// セル名と（ページ名、ページデータ）
        /// </summary>
        private Dictionary<string, Dictionary<string, PageData>> PageDic = new Dictionary<string, Dictionary<string, PageData>>();

        /// <summary>
        /// セル名＋ページ名、ライブラリ名
        /// </summary>
        private Dictionary<string, string> PageLibraryDic = new Dictionary<string, string>();

        /// <summary>
        /// 代表（図形ブロック）フィグルを格納
        /// </summary>
        private FigureGroupData PinNameFigure = new FigureGroupData();
        #endregion

        #region　その他

        /// <summary>
        /// セルデータを格納するstate
        /// </summary>
        private StateCondition<LibraryData> currentLibraryData = new StateCondition<LibraryData>();
        /// <summary>
        /// 計算する前の論理値とマッチした図形ブロック
        /// </summary>
        private StateCondition<PortImplementationData> currentPortData = new StateCondition<PortImplementationData>();
        /// <summary>
        /// 今存在しているセルの名称を格納するstate
        /// </summary>
        private StateCondition<string> cellName = new StateCondition<string>();
        /// <summary>
        /// Name of the current view, set for the length of a CreateSection_CurrentViewName section
        /// in the same way as the cell name.
        /// </summary>
        private StateCondition<string> viewName = new StateCondition<string>();

        public const string OriginalAttributeName = "Original";

        /// <summary>
        /// 4278190080 is 0xFF000000 written as a decimal double.
        /// </summary>
        public const double Color0xFF000000 = 4278190080;
        #endregion

        #region メソッド　メソッド用のフィールド

        public const string Sig_UnConnect = "Sig_UnConnect";
        /// <summary>
        /// Each CreateSection_ method changes one state for as long as the returned IDisposable is
        /// alive. It is meant for a using block, as CreateSchematicFile does with the cell name.
        /// </summary>
        public System.IDisposable CreateSection_CurrentLibraryData(LibraryData data) { return currentLibraryData.CreateSection_Change(data); }
        public System.IDisposable CreateSection_CurrentPortData(PortImplementationData data) { return currentPortData.CreateSection_Change(data); }

        public System.IDisposable CreateSection_CurrentCellName(string cellName) { return this.cellName.CreateSection_Change(cellName); }
        public System.IDisposable CreateSection_CurrentViewName(string viewName) { return this.viewName.CreateSection_Change(viewName); }

        /// <summary>
        /// The GetState_ readers return whatever value the innermost open section set.
        /// </summary>
        public LibraryData GetState_CurrentLibraryData() { return currentLibraryData.State; }
        public PortImplementationData GetState_CurrentPortData() { return currentPortData.State; }

        public string GetState_CurrentCellName() { return cellName.State; }
        public string GetState_CurrentViewName() { return viewName.State; }


        #endregion

        #region メソッド
        /// <summary>
        /// A null may be stored here. GetPinNameFigure swaps it for an empty figure group the next
        /// time it is read.
        /// </summary>
        public void SetPinNameFigure(FigureGroupData data) { PinNameFigure = data; }

        public FigureGroupData GetPinNameFigure()
        {
            if (PinNameFigure == null)
            {
                PinNameFigure = new FigureGroupData();
            }
            return PinNameFigure;
        }

        /// <summary>
        /// Returns the first figure group, in dictionary order, whose upper-cased key contains a
        /// full-width space followed by REFERENCE. The match must not be at index 0, because the
        /// test is greater than zero. If no key matches, an empty FigureGroupData is returned.
        /// </summary>
        public FigureGroupData GetReferenceFigure()
        {
            foreach (string tmp in FigureGroup.Keys)
            {
                if (tmp.ToUpper().IndexOf("　"+"REFE" + "RENCE") > 0)
                {
                    return FigureGroup[tmp];
                }
            }
            return new FigureGroupData();
        }


        #region プロジェクトの作成
        /// <summary>
        /// Replaces the current project with a new one built from the bone's path and name, and
        /// returns it. Libraries added to the previous Project stay with that old object.
        /// </summary>
        public Project SetProject(ProjectBone bone)
        {
            var me = this;
            Project tmpProject = new Project { FixPath = bone.Path, FixName = bone.Name };
            me.Project = tmpProject;
            return Project;
        }
        #endregion
        #region MyRegion
        /// <summary>
        /// セルのポート名から電源NETを取得する
        /// </summary>
        public string GetPowerNet(string portName)
        {
            // This reads cellName.State without the empty check used in AddPowerNet. With no open
            // cell section the key may be null, and Dictionary.ContainsKey then throws
            // ArgumentNullException.
            if (PowerNets.ContainsKey(cellName.State))
            {
                if (PowerNets[cellName.State].ContainsKey(portName))
                {
                    return PowerNets[cellName.State][portName];
                }
            }
            return string.Empty;
        }
        public void AddPowerNet(string portName, string net)
        {
            // Outside a cell section nothing is recorded.
            if (string.IsNullOrEmpty(cellName.State))
            {
                return;
            }
            if (!PowerNets.ContainsKey(cellName.State))
            {
                PowerNets[cellName.State] = new Dictionary<string, string>();
            }
            // The first net stored for a port in a cell is kept, and later calls for the same port
            // are ignored.
            if (PowerNets[cellName.State].ContainsKey(portName))
            {
                return;
            }
            PowerNets[cellName.State][portName] = net;
        }

        /// <summary>
        /// ポートの入出力の型をセル名とポート名で登録する
        /// </summary>
        public void AddPortType(string portName, PortIOType type)
        {
            // Same rules as AddPowerNet: it is skipped without a current cell name, and the first
            // type registered for a port wins.
            if (string.IsNullOrEmpty(cellName.State))
            {
                return;
            }
            if (!portNetDic.ContainsKey(cellName.State))
            {
                portNetDic[cellName.State] = new Dictionary<string, PortIOType>();
            }
            if (portNetDic[cellName.State].ContainsKey(portName))
            {
                return;
            }
            portNetDic[cellName.State][portName] = type;
        }
        /// <summary>
        /// Falls back to PortIOType.UndefinedPort when the cell or port is unknown. Like
        /// GetPowerNet, it uses cellName.State as a key without a null check.
        /// </summary>
        public PortIOType GetPortType(string portName)
        {
            if (portNetDic.ContainsKey(cellName.State))
            {
                if (portNetDic[cellName.State].ContainsKey(portName))
                {
                    return portNetDic[cellName.State][portName];
                }
            }
            return PortIOType.UndefinedPort;
        }
        #endregion
        #region ページ配置用のメソッド
        /// <summary>
        /// ページ間配線のコネクタを追加
        /// </summary>
        /// <param name="cellName"></param>
        /// <param name="connectorName"></param>
        public void AddOffPageConnector(string cellName, string connectorName)
        {
            // Registers the connector with an empty net name. A second call for the same cell and
            // connector leaves the existing entry alone.
            if (!OffPageConnectorNetList.ContainsKey(cellName))
            {
                OffPageConnectorNetList[cellName] = new Dictionary<string, string>();
            }
            if (OffPageConnectorNetList[cellName].ContainsKey(connectorName))
            {
                return;
            }
            OffPageConnectorNetList[cellName][connectorName] = string.Empty;
        }
        /// <summary>
        /// Adding the same PageData object twice under a cell is ignored. A clashing page name gets
        /// "page" prepended until it is free. For example, "1" becomes "page1", and then
        /// "pagepage1" if "page1" is already taken. The library is stored under cellName + "_" +
        /// the final page name, which is the key CreateSchematicFile looks it up by.
        /// </summary>
        public void AddPage(string cellName, string pageName, PageData page, string libaryName)
        {
            if (!PageDic.ContainsKey(cellName))
            {
                PageDic[cellName] = new Dictionary<string, PageData>();
            }
            if (PageDic[cellName].ContainsValue(page))
            {
                return;
            }
            while (PageDic[cellName].ContainsKey(pageName))
            {
                pageName = "page" + pageName;
            }
            PageDic[cellName][pageName] = page;
            PageLibraryDic[cellName + "_" + pageName] = libaryName;
        }
        public HashSet<IDataCore> CreateSchematicFile(IProjectManager projectManager, string fileName)
        {
            HashSet<IDataCore> cores = new HashSet<IDataCore>();
            //ページ番号,セル名,ページ名
            List<Pair<int, string, string>> orders = new List<Pair<int, string, string>>();
            // Holds the cell, page and sheet of every sheet that was actually created, so the
            // second pass can revisit them.
            HashSet<Pair<string, PageData, IDataCore>> idList = new HashSet<Pair<string, PageData, IDataCore>>();
            EDIFName = (fileName);
            foreach (var cellName in PageDic.Keys)
            {
                foreach (var pageName in PageDic[cellName].Keys)
                {
                    // Each entry carries the page's number so the list can be put in page order
                    // across all cells.
                    int number = PageDic[cellName][pageName].GetPageNumber();
                    orders.Add(new Pair<int, string, string>(number, cellName, pageName));
                }
            }
            //順番に
            orders.Sort(Pair<int, string, string>.ComparerAsType1());
            // Sheets are created in page-number order. Sort is not stable, so pages that share a
            // number may come out in any relative order.
            foreach (var order in orders)
            {
                string cellName = order.Type2;
                string pageName = order.Type3;
                // The key must match the one AddPage wrote, which is the cell name, an underscore
                // and the final page name.
                LibraryName = PageLibraryDic[cellName + "_" + pageName];

                // PageDic.Count counts cells, not pages. With two or more cells the sheet name
                // gets the cell-name prefix, while a single cell with several pages uses the bare
                // page names.
                string pageKeyName = projectManager.AddSheetAs(null, (PageDic.Count > 1) ? cellName + "_" + pageName : pageName, false);
                IDataCore core = projectManager.Sheet(pageKeyName);
                // When the sheet cannot be fetched, the page is skipped in both passes.
                if (core != null)
                {
                    // The cell-name section is opened on Instance, so the shared helper reports
                    // this cell while the page's frame and objects are built.
                    using (Instance.CreateSection_CurrentCellName(cellName))
                    using (FailedMessageList.Instance.CreateSection_CurrentPage(core))
                    {
                        // PointZoom, set by SetSetting, times ten is passed to Mm2DuRound, and the
                        // same result is used for both grid and snap.
                        core.SchematicEnvironment.Grid = core.SchematicEnvironment.Snap = (PointZoom * 10).Mm2DuRound();
                        // Libraries is emptied for each page so that only what it holds after this
                        // page is built gets appended to Project.Libraries below.
                        Libraries.Clear();

                        Frame = PageDic[cellName][pageName].ToFrame();
                        foreach (var item in PageDic[cellName][pageName].ToObjects())
                        {
                            core.DataManager.Objects.Objects.Add(item);
                        }

                        core.DataManager.Objects.Frame = Frame;
                        Project.Libraries.AddRange(Libraries);
                        cores.Add(core);

                    }
                    // Recorded only for sheets that exist, so the pin pass below visits only pages
                    // that got a sheet.
                    idList.Add(new Pair<string, PageData, IDataCore>(cellName, PageDic[cellName][pageName], core));
                }
            }
            // This pass runs after every sheet has been created and given its frame and objects.
            foreach (var tupple in idList)
            {
                PageData page = tupple.Type2;
                IDataCore core = tupple.Type3;
                using (Instance.CreateSection_CurrentCellName(tupple.Type1))
                using (FailedMessageList.Instance.CreateSection_CurrentPage(core))
                {
                    //DeviceInstancesの中にいるdeviceSheetNameを入れる
                    foreach(string key in DeviceInstances.Keys)
                    {
                        // Every device instance of this cell gets the current sheet name. If a
                        // cell spans several pages, each page overwrites it, so the last page
                        // visited wins.
                        if(DeviceInstances[key].CellName == tupple.Type1)
                        {
                            DeviceInstances[key].DeviceSheetName = FailedMessageList.Instance.GetCurrentPageName();
                        }
                    }
                    DataDictionary dataDictionary = core.DataManager.Objects;
                    // Off-page pins are added before in-page pins, and both go in before the bus
                    // adjustment and library-path steps, which scan the sheet's objects.
                    foreach (var data in page.ToOffPagePins())
                    {
                        dataDictionary.Objects.Add(data);
                    }
                    foreach (var netData in page.ToInPagePins())
                    {
                        dataDictionary.Objects.Add(netData);
                    }

                    //BusItemのスタートとエンドに接続がある場合の問題の解決の為のピンの動き調整
                    FixBusInBusOutEndPointMove(dataDictionary);

                    //ピンのライブラリパスを設定
                    FixPinPropertyType(dataDictionary);
                }
            }
            return cores;
        }

        /// <summary>
        /// Only buses with a name in BusLIst are handled. For each one, this looks for signal wires
        /// whose net name starts with the bus name, that lie at a different angle from the bus, and
        /// that overlap the bus area. Where such a wire crosses the bus inside that area, the wire
        /// endpoint nearer the crossing is moved onto it.
        /// </summary>
        private void FixBusInBusOutEndPointMove(DataDictionary dataDictionary)
        {
            foreach (var tmpBus in dataDictionary.BusIDs)
            {
                int busId = tmpBus;
                if (BusLIst.ContainsKey(busId)==false)
                {
                    continue;
                }
                string busName = BusLIst[busId];
                var bus = dataDictionary[busId];
                RectangleLClass busArea = bus.GetArea(AbstractData.AreaStates.Shape);
                long busAngle = bus.LineAngle();
                PointL busStart = bus.GetStartPoint();
                PointL busEnd = bus.GetEndPoint();
                // バス名で始まるネットから斜めのネットを検索し座標を算出
                foreach (var netName in dataDictionary.NetNames)
                {
                    // An empty bus name skips every net, so such a bus is never adjusted.
                    if (string.IsNullOrEmpty(busName))
                    {
                        continue;
                    }
                    // IndexOf equal to 0 means the net name begins with the bus name. For a bus
                    // named D, nets D0 and D1 qualify but AD0 does not.
                    if (netName.IndexOf(busName) != 0)
                    {
                        continue;
                    }
                    foreach (var net in dataDictionary.GetObjectsFromNetName(netName))
                    {
                        //角度を比較し斜めネットを探す
                        if (net.ObjectType == ItemType.SignalWireItem && net.LineAngle() != busAngle && busArea.IntersectsWith(net.GetArea()))
                        {
                            PointL netStart = net.GetStartPoint();
                            PointL netEnd = net.GetEndPoint();
                            PointL cross = new PointL();
                            // Only when CrossTest returns a crossing point is the wire considered
                            // for a move.
                            if (CrossTest.Instance.BisectLineToLineAtRightAngles(busStart, busEnd, netStart, netEnd, out cross))
                            {
                                // The crossing must pass ContainsWithoutOnline for the bus area
                                // and must not already equal either wire endpoint, so a wire
                                // already ending there is left unchanged.
                                if (busArea.ContainsWithoutOnline(cross.X, cross.Y) && !netStart.Equals(cross) && !netEnd.Equals(cross))
                                {//斜めネットとの交差座標に動かす
                                    // The distance to each endpoint is the sum of the absolute X
                                    // and Y offsets, so the endpoint nearer to the crossing is
                                    // moved. Example: a start offset of (-5, 3) gives 8 and an
                                    // end offset of (1, 1) gives 2, so the end is moved.
                                    if (System.Math.Abs(netStart.X - cross.X) + System.Math.Abs(netStart.Y - cross.Y) < System.Math.Abs(netEnd.X - cross.X) + System.Math.Abs(netEnd.Y - cross.Y))
                                    {//netの始点側に近い場合はnetの始点を動かす
                                        // The start point moves only if it already lies inside the
                                        // bus area, so wires that start outside the bus keep their
                                        // position.
                                        if (busArea.ContainsWithoutOnline(netStart.X, netStart.Y))
                                        {

                                            net.SharedStartPointX = cross.X;
                                            net.SharedStartPointY = cross.Y;
                                        }
                                    }
                                    else
                                    {//netの終点を動かす
                                        // Likewise, the end point moves only when it is already
                                        // inside the bus area.
                                        if (busArea.ContainsWithoutOnline(netEnd.X, netEnd.Y))
                                        {
                                            net.SharedEndPointX = cross.X;
                                            net.SharedEndPointY = cross.Y;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region NET名が１つのページに整列していないかの調査用に使う。
        /// <summary>
        /// ページ名ごとにNet名を登録する
        /// </summary>
        /// <param name="pageName"></param>
        /// <param name="netName"></param>
        public void SetPageNetName(string pageName, string netName)
        {
            // A net name is stored once per page, because the set ignores repeats.
            if (!PageNetList.ContainsKey(pageName))
            {
                PageNetList[pageName] = new HashSet<string>();
            }
            PageNetList[pageName].Add(netName);
        }

        /// <summary>
        /// ある配線はページ間にも存在しているか
        /// </summary>
        /// <param name="currentPageName"></param>
        /// <param name="netName"></param>
        /// <returns></returns>
        public string IsOffPageNetName(string currentPageName, string netName)
        {
            // Returns the first other page, in dictionary order, that also holds the net, or an
            // empty string if no other page does.
            foreach (var item in PageNetList.Keys)
            {
                if (item == currentPageName)
                {
                    continue;
                }
                if (PageNetList[item].Contains(netName))
                {
                    return item;
                }
            }
            return string.Empty;
        }
        #endregion

        /// <summary>
        /// 調整用のデータをセット
        /// 座標変換に使う
        /// </summary>
        /// <param name="ndData"></param>
        public void SetSetting(NumberDefinitionData ndData)
        {
            // Casting both values to double keeps the division fractional. For example, Zoom 1 and
            // Size 1000 give 0.001 × 1000 = 1.0. A Size of zero makes the result infinity or NaN
            // instead of throwing.
            double zoom = ((double)ndData.Scale.Zoom / (double)ndData.Scale.Size) * 1000L;
            PointZoom = zoom;//4÷4,400×1000
            PointGridX = ndData.GridMap.PointX;// 5 × 4
            PointGridY = ndData.GridMap.PointY;// 5 × 4
        }
        #endregion
        #region 構造の不備を解決し解析しやすくする処理

        /// <summary>
        /// Every pin gets a path built from its shape. Port and power pins use their
        /// SharedLibraryName when it is set, and otherwise fall back to the shape-based path under
        /// their own sub-type.
        /// </summary>
        private static void FixPinPropertyType(DataDictionary dataDictionary)
        {
            foreach (var pinID in dataDictionary.AllPinIDs)
            {
                dataDictionary[pinID].SharedLibraryPath = CreateLibraryPath_IOPin(dataDictionary[pinID]);
            }
            foreach (var data in dataDictionary.AllPortPinIDs.Select(a => dataDictionary[a]))
            {
                //ポートのライブラリパスを2種類作る必要がある。
                if (data.SharedLibraryName.IsEmpty())
                {
                    data.SharedLibraryPath = CreateLibraryPath_Port(data);
                }
                else
                {
                    data.SharedLibraryPath = CreateLibraryPath_Port(data.SharedLibraryName);
                }
            }
            foreach (var data in dataDictionary.AllPowerPinIDs.Select(a => dataDictionary[a]))
            {
                if (data.SharedLibraryName.IsEmpty())
                {
                    data.SharedLibraryPath = CreateLibraryPath_Power(data);
                }
                else
                {
                    data.SharedLibraryPath = CreateLibraryPath_Power(data.SharedLibraryName);
                }
            }
        }
        /// <summary>
        /// I/Oピンのライブラリパス作成
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static string CreateLibraryPath_IOPin(AbstractData data)
        {
            return CreateLibraryPath(data, Header.SubTypes.pins);
        }
        /// <summary>
        /// Portによる（Input or Output or Bidirectional）ライブラリパス作成
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static string CreateLibraryPath_Port(AbstractData data)
        {
            return CreateLibraryPath(data, Header.SubTypes.port_pins);
        }
        /// <summary>
        /// 電源ピンのライブラリパスを作成するメソッド
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static string CreateLibraryPath_Power(AbstractData data)
        {
            return CreateLibraryPath(data, Header.SubTypes.power_pins);
        }
        /// <summary>
        /// ライブラリパスを作る
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static string CreateLibraryPath(AbstractData data, Header.SubTypes type)
        {
            // Works on a clone, so the pin on the sheet keeps its attribute texts and position.
            AbstractData dataDummy = data.Clone(false);
            // The IDs are copied into an array first, so removing objects does not change the
            // collection being looped over.
            int[] ids = dataDummy.SharedInnerObjects.AttributeTextIDs.ToArray();
            for (int i = 0; i < ids.Length; i++)
            {
                int ID = ids[i];
                dataDummy.SharedInnerObjects.Remove(ID);
            }
            // Moving the clone back to the origin makes pins that differ only in placement or
            // attribute text hash alike, and so share a library path.
            dataDummy.Move(-dataDummy.SharedPointX, -dataDummy.SharedPointY);
            // The v2 part of the clone's hash is used as the name the library ID is generated
            // from.
            return CreateLibraryPath(type, dataDummy.CreateHash().v2);
        }
        /// <summary>
        /// ポート名のライブラリパスを作る
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>

        private static string CreateLibraryPath_Port(string name)
        {
            // Named ports build their path from the library name instead of a shape hash.
            return CreateLibraryPath(Header.SubTypes.port_pins, name);
        }
        /// <summary>
        /// 電源ポート名のライブラリパスを作る
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string CreateLibraryPath_Power(string name)
        {
            return CreateLibraryPath(Header.SubTypes.power_pins, name);
        }

        /// <summary>
        /// ライブラリパスを作成するメソッド
        /// </summary>
        /// <param name="types"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string CreateLibraryPath(Header.SubTypes types, string name)
        {
            // Builds a convert-spatial header of the given sub-type with an ID generated from the
            // name, and returns that header's Path.
            return new Header_objs(Header.Spatials.convert, types, AbstractHeader.GenerateNewId(name), null).Path;
        }
        #endregion
    }
}
