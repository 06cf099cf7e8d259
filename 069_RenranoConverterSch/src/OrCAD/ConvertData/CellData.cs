/*
 * Converts one parsed cell record into converter objects. SetDatas runs first: it reads the cell's
 * name, type and view map from the parsed child records and fills PropertyList and ViewList.
 * ToObjects then uses those lists and the shared OrCADFileHelper singleton to pick one output
 * form. That form is either frame geometry, nothing, plain view objects, geometry with line items
 * turned into signal wires, or a library whose gates are built from the symbol items.
 * ToObjectsByGate and ToGeometry build on the same lists, and the two cached properties read cell
 * types out of PropertyList on demand.
 */
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Symbol = Renrano.Data.Symbol;
using Library = Renrano.Data.Library;
using Header = Renrano.Data.IO.Parts.Header;
using Frame = Renrano.Data.Frame;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    /// <summary>
    /// Serializable cell record. The five DataMember properties carry its state, and the two cached
    /// strings are computed only when read.
    /// </summary>
    [DataContract(Name = "CellData")]
    public class CellData : AbstractParsecData
    {
        private NameData name;
        private string cellType;
        private ViewMapData viewMap;
        private ObservableCollection<PropertyData> propertyList;
        private ObservableCollection<ViewData> viewList;

        /// <summary>
        /// Cache behind PropertyCellType. An empty string means no value has been found yet, so the
        /// property scans again on each read until it finds a non-empty match.
        /// </summary>
        private string CACHED_PropertyCellType = string.Empty;

        /// <summary>
        /// Cache behind PropertyEtcCellType, with the same empty-means-unset rule as
        /// CACHED_PropertyCellType.
        /// </summary>
        private string CACHED_PropertyEtcCellType = string.Empty;


        /// <summary>
        /// 各プロパティの値をセットする
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            // The record needs at least two children because child 1 holds the cell name; anything
            // shorter is reported as an error and leaves this cell unchanged.
            if (data.Propertys == null || data.Propertys.Count <= 1)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            // cellNameの取得
            if (!string.IsNullOrEmpty(data.Propertys[1].Data))
            {
                // Seeds Name from child 1 so the catch-all branch below can skip that same token;
                // a later name or view command result replaces it.
                Name = new NameData() { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
            }

            foreach (ParsecData propertyData in data.Propertys)
            {
                string key = propertyData.GetTypeName();

                // Cell初期宣言文の場合はスキップ
                if (key == data.GetTypeName())
                {
                    // The declaration record shares the cell's own type name and carries no
                    // content to convert.
                    continue;
                }

                // cellViewの取得
                if (string.Equals(key, StringData.Instance.GetString(16113))) // CellView
                {
                    // Runs the command registered under this key. A non-NameData or null result is
                    // logged as an error and leaves the current Name in place; when several such
                    // records exist, the last valid one wins.
                    NameData commandResult = ParsecData.Commands[key].Excecute(propertyData, data.GetTypeName()) as NameData;

                    if (commandResult != null)
                    {
                        Name = commandResult;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                    }
                }

                // cellNameの取得
                else if (string.Equals(key, StringData.Instance.GetString(16126))) // CellName
                {
                    NameData commandResult = ParsecData.Commands[key].Excecute(propertyData, data.GetTypeName()) as NameData;

                    if (commandResult != null)
                    {
                        Name = commandResult;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                    }
                }

                // cellTypeの取得
                else if (string.Equals(key, StringData.Instance.GetString(16133))) // CellType
                {
                    // Only a record with a second, non-empty child sets CellType; otherwise the
                    // previous value stays and no error is logged.
                    if (propertyData.Propertys.Count > 1 && !string.IsNullOrEmpty(propertyData.Propertys[1].Data))
                    {
                        CellType = propertyData.Propertys[1].Data;
                    }
                }

                // ViewMapの取得
                else if(string.Equals(key, StringData.Instance.GetString(16142))) // ViewMap
                {
                    // Replaces the empty ViewMapData created by the constructor only when the
                    // command returns a ViewMapData, so ViewMap never becomes null here.
                    ViewMapData commandResult = ParsecData.Commands[key].Excecute(propertyData, data.GetTypeName()) as ViewMapData;

                    if(commandResult != null)
                    {
                        ViewMap = commandResult;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                    }
                }

                // その他命令の取得
                else
                {
                    // Skips the bare name token, because child 1 was already used as the name and
                    // would otherwise be converted again.
                    if (Name.SystemName == propertyData.Data)
                    {
                        continue; // 処理せずスキップ
                    }

                    // Each converted item is sorted by runtime type: properties and views are
                    // kept, and any other type is logged against the whole child record.
                    List<AbstractParsecData> dataList = propertyData.ToConvertData(data.GetTypeName());

                    foreach (AbstractParsecData dataObj in dataList)
                    {
                        if (dataObj is PropertyData)
                        {
                            PropertyList.Add(dataObj as PropertyData);
                        }
                        else if (dataObj is ViewData)
                        {
                            ViewList.Add(dataObj as ViewData);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(propertyData, data.GetTypeName());
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Objectに変換する
        /// </summary>
        /// <returns></returns>
        public override List<AbstractData> ToObjects()
        {
            // 未登録のセルの場合は登録しておく
            if (!string.IsNullOrEmpty(Name.SystemName) && !OrCADFileHelper.Instance.Cells.ContainsKey(Name.SystemName))
            {
                // Registers this cell under its name only when that name is not taken yet, so the
                // first cell with a given name stays in Cells.
                OrCADFileHelper.Instance.Cells[Name.SystemName] = this;
            }
            List<AbstractData> ret = new List<AbstractData>();
            // Views is reset on every call, so view entries gathered during an earlier conversion
            // are dropped before this one.
            OrCADFileHelper.Instance.Views = new Dictionary<string, ViewData>();

            // ゲート名、CellName、CellType取得
            int gates = 0;
            string libraryName = string.Empty;
            string cellType = string.Empty;
            string etcCellType = string.Empty;

            // When several properties match the same label, the last one wins. The type values are
            // lowercased so they can be compared with the lowercase keys used below.
            foreach (PropertyData propData in PropertyList)
            {
                if (propData.Name.SystemName == StringData.Instance.GetString(16150)) // PARTITION
                {
                    // The gate count is the number of comma-separated parts, for example "A,B,C"
                    // gives 3; an empty text still splits into one part and gives 1.
                    gates = propData.Text.GetString().Split(',').Count();
                }

                else if (propData.Name.SystemName == StringData.Instance.GetString(16160) || propData.Name.SystemName == StringData.Instance.GetString(16183)) // $CellName or _Cell
                {
                    libraryName = propData.Text.GetString();
                }

                else if (propData.Name.SystemName == StringData.Instance.GetString(16193)) // $CellType
                {
                    cellType = propData.Text.GetString().ToLower();
                }

                else if(propData.Name.SystemName == StringData.Instance.GetString(16202)) // $Etc CellType
                {
                    etcCellType = propData.Text.GetString().ToLower();
                }
            }

            // 旧バージョンのみ、オブジェクトタイプ="Device"だった場合にPartとして返却したい
            if (OrCADFileHelper.Instance.IsExcludedVersion == true)
            {
                // Applies only when the helper marks the file version as excluded. A matching
                // object type rewrites cellType to the same value tested before the plain-objects
                // branch below, so such cells leave through that branch.
                foreach (ViewData view in ViewList)
                {
                    foreach (PropertyData propData in view.Interface.PropertyList)
                    {
                        if (propData.Name.SystemName.ToUpper() == StringData.Instance.GetString(16222)) // OBJECT TYPE
                        {
                            cellType = propData.Text.GetString().ToLower() == StringData.Instance.GetString(16236) ? StringData.Instance.GetString(16242) : cellType; // Device or Part
                        }
                    }
                }
            }

            // This is the first of several early returns, and the tests run in this order: frame
            // geometry, then the skipped types, then plain objects, then the CellType geometry
            // case, then library building.
            if (etcCellType == StringData.Instance.GetString(16251)) // SCHEMATIC
            {
                // フレームを返却する場合は、Frameを生成してSharedInnerObjectsのみを含む
                if (OrCADFileHelper.Instance.Frame == null)
                {
                    // The shared frame is created on first use and kept on the helper, so geometry
                    // from every such cell collects in one frame.
                    OrCADFileHelper.Instance.Frame = new Frame() { SharedInnerObjects = new DataDictionary() };
                }

                foreach (ViewData view in ViewList)
                {
                    foreach (AbstractData obj in view.ToGeometry())
                    {
                        // Each geometry object goes both into the shared frame and into the
                        // returned list.
                        OrCADFileHelper.Instance.Frame.SharedInnerObjects.Add(obj);
                        ret.Add(obj);
                    }
                }

                return ret;
            }

            // These types yield an empty list; the cell is still registered in Cells and Views is
            // still reset.
            if (etcCellType == StringData.Instance.GetString(16266) || cellType == StringData.Instance.GetString(16285)) // SBG or cursor
            {
                // マクロなどだった場合は返却しない
                return ret;
            }

            // 単純図形の場合はObjectReferenceと思われる
            if (cellType == StringData.Instance.GetString(16290) || cellType == StringData.Instance.GetString(16242)) // FIG or Part
            {
                foreach (ViewData view in ViewList)
                {
                    foreach (AbstractData obj in view.ToObjects())
                    {
                        ret.Add(obj);
                    }
                }
                return ret;
            }

            // ジオメトリ返却の場合はPartにしない
            if (CellType == StringData.Instance.GetString(16307)) // globalsymbol
            {
                foreach (ViewData view in ViewList)
                {
                    foreach (AbstractData obj in view.ToGeometry())
                    {
                        // OrCAD上はpartItemとlineItemは同じ扱い。
                        // しかし、idea上はサークル表現でのみ使用してシグナルワイヤとしては使用しないためシグナルワイアに変換する
                        // ※idea上はpartItemの配置だけでサークル表現としている
                        if (obj.ObjectType == ItemType.LineItem)
                        {
                            // Keeps the line's type, colour, thickness and both end points, and
                            // passes an empty string as the last argument.
                            SignalWire wire = new SignalWire(
                                obj.SharedLineType,
                                obj.SharedLineColor,
                                obj.SharedThickness,
                                obj.SharedStartPointX,
                                obj.SharedStartPointY,
                                obj.SharedEndPointX,
                                obj.SharedEndPointY,
                                string.Empty);

                            ret.Add(wire);
                        }
                        else
                        {
                            ret.Add(obj);
                        }
                    }
                }

                return ret;
            }

            // ヘッダーID作成
            string headerId = AbstractHeader.GenerateNewId(StringData.Instance.GetString(16314) + libraryName);
            string symbolGroupInstanceID = StringData.Instance.GetString(16335) + Name.GetNameString();

            // GATE情報を作成
            List<LibraryHasGate> symbolList = new List<LibraryHasGate>();
                                
            ProjectHasLibrary projectHasLibrary = new ProjectHasLibrary()
            {
                Library = new Library(string.Empty, true, false)
            };

            LibraryHasSymbolGroup symbolGroup = new LibraryHasSymbolGroup();
            projectHasLibrary.Library.SymbolGroups.Add(symbolGroup);
            symbolGroup.InstanceID = headerId;
            
            // The header object exists only to supply a path for the library.
            Header_objs headerObjs = new Header_objs(Header.Spatials.convert, Header.SubTypes.libraries, AbstractHeader.GenerateNewId(libraryName), null);

            projectHasLibrary.Library.Path = headerObjs.Path;
            projectHasLibrary.Library.SharedLibraryName = libraryName;
            
            // When the helper reports a current view name, only views with that name contribute
            // objects; when it is empty, every view contributes.
            string stateCurrentViewName = OrCADFileHelper.Instance.GetState_CurrentViewName();

            foreach (ViewData view in ViewList)
            {
                // State_CURRENT VIEWが存在する場合
                // ビューネームが異なる場合はスキップ
                if (!string.IsNullOrEmpty(stateCurrentViewName) && view.Name.GetNameString() != stateCurrentViewName)
                {
                    continue;
                }

                foreach (AbstractData obj in view.ToObjects())
                {
                    // ゲートオブジェクトの配置はGateを作成後に行う
                    if (obj.ObjectType == ItemType.SymbolItem)
                    {
                        // Symbol items are not returned directly. Each one is linked to this
                        // library, symbol group and gate ID, and wrapped as a gate template for
                        // the loop below.
                        Header_objs headerSymbol = new Header_objs(Header.Spatials.convert, Header.SubTypes.symbols, AbstractHeader.GenerateNewId(view.Name.GetNameString()), null);

                        Symbol symbol = (Symbol)obj;
                        symbol.LibraryInstanceID = projectHasLibrary.Library.InstanceID;
                        symbol.SymbolGroupInstanceID = headerId;
                        symbol.GateInstanceID = symbolGroupInstanceID; // ジェネレートされるGateのInstanceIdはシンボルグループの紐づけIdになるためここで設定
                        symbol.ParentLibrary = projectHasLibrary.Library;
                        symbol.Path = headerSymbol.Path;

                        symbolList.Add(new LibraryHasGate()
                        {
                            SymbolLink = symbol,
                            SymbolName = view.Name.GetNameString()
                        });
                    }
                    else
                    {
                        // Objects that are not symbols are returned as they are, next to the
                        // library.
                        ret.Add(obj);
                    }
                }
            }

            // シンボル
            if (symbolList.Count > 0)
            {
                // A missing or zero partition count is treated as one gate, so a cell with symbols
                // always gets at least one gate.
                if (gates == 0) // ゲートが存在しないOrCADファイルが存在する
                {
                    gates = 1;
                }

                // Cycles through the symbol templates until the library holds the wanted gate
                // count. With 2 templates and 3 gates, the first pass adds gates from counts 0 and
                // 1; the next pass adds one more from count 2 and stops. The loop relies on each
                // addition raising the count that GetLibraryHasGates reports.
                while (projectHasLibrary.Library.GetLibraryHasGates().Count() < gates)
                {
                    foreach (LibraryHasGate addition in symbolList)
                    {
                        LibraryHasGate clone = addition.Clone();
                        // The gate number comes from the number of gates present before this clone
                        // is added, so numbers follow insertion order.
                        clone.GateNumber = GateFooterConverter.ToGateFooterWithOutDiagonal(projectHasLibrary.Library.GetLibraryHasGates().Count());
                        projectHasLibrary.CreateSymbolFromGate(clone);
                        symbolGroup.Gates.Add(clone);
                        // Every gate gets the same instance ID, the one already written into each
                        // symbol's GateInstanceID.
                        clone.InstanceID = symbolGroupInstanceID;
                        // The symbol path is taken from the symbol's own header with its spatial
                        // switched to the project form.
                        clone.SymbolPath = Header.Create(clone.SymbolLink.Path, null).TouchSpatial(Header.Spatials.qproj).Path;

                        if (projectHasLibrary.Library.GetLibraryHasGates().Count() >= gates)
                        {
                            break;
                        }
                    }
                }
            }

            if (symbolList.Count > 0)
            {
                // The library is returned only when the cell had at least one symbol item.
                ret.Add(projectHasLibrary.Library);
            }
            
            // キャッシュにもたせるためにObservable応答を利用して設定
            OrCADFileHelper.Instance.ProjectHasLibrary = projectHasLibrary;

            return ret;
        }

        /// <summary>
        /// Objectに変換してゲート走査を行う
        /// </summary>
        /// <param name="gate_number"></param>
        /// <returns></returns>
        public List<AbstractData> ToObjectsByGate(string gate_number)
        {
            // Runs the full ToObjects conversion first, with all of its side effects on the
            // helper, and then trims the gates of each returned library.
            List<AbstractData> ret = ToObjects();

            foreach(AbstractData data in ret)
            {
                if(data.ObjectType == ItemType.PartItem)
                {
                    foreach(LibraryHasGate gate in ((Library)data).GetLibraryHasGates())
                    {
                        // An empty gate_number keeps the first gate and takes its number. From
                        // then on, only gates with that same number keep their symbol.
                        if(string.IsNullOrEmpty(gate_number) || gate.GateNumber == gate_number)
                        {
                            gate_number = gate.GateNumber;
                            continue;
                        }

                        // Symbolは正常に閲覧できないので再設定する
                        gate.SymbolLink = null;
                        gate.SymbolName = string.Empty;
                        gate.SymbolPath = string.Empty;
                    }
                }
            }

            return ret;
        }


        /// <summary>
        /// ビューをテストしてポート属性をセットする
        /// </summary>
        /// <remarks>
        /// CellTypeがgenericcableだった場合はポート属性をセットする
        /// </remarks>
        public void SetPortProperty()
        {
            // GenericCable以外はスキップ
            if(CellType != StringData.Instance.GetString(16341))
            {
                return;
            }

            foreach(ViewData view in ViewList)
            {
                // Port types are set before power nets are searched, so the power-net pass runs on
                // views whose ports are already typed.
                if (view.ViewType == StringData.Instance.GetString(16349)) // SCHEMATIC
                {
                    // ビューのポート属性をセットする
                    view.SetPortTypes();

                    // 電力ネットを探索してポート属性を除く
                    view.SetPowerNets();
                }
            }
        }

        /// <summary>
        /// ビューマップをセットする
        /// </summary>
        public void SetViewMap()
        {
            // Delegates to the view map, which the constructor creates and SetDatas only replaces
            // with a non-null result.
            ViewMap.SetBackAnnotate();
        }

        /// <summary>
        /// ジオメトリを取得する
        /// </summary>
        /// <returns></returns>
        public List<AbstractData> ToGeometry()
        {
            // Unlike ToObjects, this collects geometry from every view and leaves the helper's
            // state untouched.
            List<AbstractData> ret = new List<AbstractData>();

            foreach(ViewData view in ViewList)
            {
                // 機能回路（FIG）やシンボルに配置する場合
                ret.AddRange(view.ToGeometry());
            }
            return ret;
        }

        /// <summary>
        /// プロパティのセル種別を取得する
        /// </summary>
        public string PropertyCellType
        {
            get
            {
                // The scan stops at the first matching property. A cached value is not refreshed
                // if PropertyList changes later.
                if (string.IsNullOrEmpty(CACHED_PropertyCellType))
                {
                    foreach (PropertyData propData in PropertyList)
                    {
                        if (propData.Name.SystemName == StringData.Instance.GetString(16359)) // $Cell Type
                        {
                            CACHED_PropertyCellType = propData.Text.GetString().ToLower();
                            break;
                        }
                    }
                }

                return CACHED_PropertyCellType;
            }
        }

        /// <summary>
        /// プロパティの他セル種別を取得する
        /// </summary>
        public string PropertyEtcCellType
        {
            get
            {
                // Same first-match scan and caching as PropertyCellType, against a different
                // label.
                if (string.IsNullOrEmpty(CACHED_PropertyEtcCellType))
                {
                    foreach (PropertyData propData in PropertyList)
                    {
                        if (propData.Name.SystemName == StringData.Instance.GetString(16360)) // $Etc Cell Type
                        {
                            CACHED_PropertyEtcCellType = propData.Text.GetString().ToLower();
                            break;
                        }
                    }
                }

                return CACHED_PropertyEtcCellType;
            }
        }



        /// <summary>
        /// Starts with empty collections, an empty view map and an empty name, so SetDatas can add
        /// to them and read Name.SystemName without null checks.
        /// </summary>
        public CellData()
        {
            this.viewList = new ObservableCollection<ViewData>();
            this.OnAfterPropertyChanged("ViewList", this);
            this.propertyList = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged("PropertyList", this);
            this.viewMap = new ViewMapData();
            this.OnAfterPropertyChanged("ViewMap", this);
            this.name = new NameData();
            this.OnAfterPropertyChanged("Name", this);
        }

        /// <summary>
        /// The setter raises the before and after change events only when the value differs by
        /// Equals, or when the current name is null.
        /// </summary>
        [DataMember]
        public NameData Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if ((this.name != null))
                {
                    if ((this.name.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Name", this);
                        this.name = value;
                        this.OnAfterPropertyChanged("Name", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.name = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        /// <summary>
        /// Same change-check pattern as Name; the string comparison is case-sensitive.
        /// </summary>
        [DataMember]
        public string CellType
        {
            get
            {
                return this.cellType;
            }
            set
            {
                if ((this.cellType != null))
                {
                    if ((this.cellType.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("CellType", this);
                        this.cellType = value;
                        this.OnAfterPropertyChanged("CellType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("CellType", this);
                    this.cellType = value;
                    this.OnAfterPropertyChanged("CellType", this);
                }
            }
        }

        /// <summary>
        /// Same change-check pattern as Name.
        /// </summary>
        [DataMember]
        public ViewMapData ViewMap
        {
            get
            {
                return this.viewMap;
            }
            set
            {
                if ((this.viewMap != null))
                {
                    if ((this.viewMap.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ViewMap", this);
                        this.viewMap = value;
                        this.OnAfterPropertyChanged("ViewMap", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ViewMap", this);
                    this.viewMap = value;
                    this.OnAfterPropertyChanged("ViewMap", this);
                }
            }
        }

        /// <summary>
        /// Replacing the list raises change events, but edits made through Add on the existing list
        /// go through this getter and do not.
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get
            {
                return this.propertyList;
            }
            set
            {
                if ((this.propertyList != null))
                {
                    if ((this.propertyList.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("PropertyList", this);
                        this.propertyList = value;
                        this.OnAfterPropertyChanged("PropertyList", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("PropertyList", this);
                    this.propertyList = value;
                    this.OnAfterPropertyChanged("PropertyList", this);
                }
            }
        }

        /// <summary>
        /// Same behaviour as PropertyList, for the view collection.
        /// </summary>
        [DataMember]
        public ObservableCollection<ViewData> ViewList
        {
            get
            {
                return this.viewList;
            }
            set
            {
                if ((this.viewList != null))
                {
                    if ((this.viewList.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ViewList", this);
                        this.viewList = value;
                        this.OnAfterPropertyChanged("ViewList", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ViewList", this);
                    this.viewList = value;
                    this.OnAfterPropertyChanged("ViewList", this);
                }
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares Name, ViewMap and both
        /// collections with the original, while the two cache strings are copied by value.
        /// </summary>
        public virtual CellData Clone()
        {
            return ((CellData)(this.MemberwiseClone()));
        }
    }
}
